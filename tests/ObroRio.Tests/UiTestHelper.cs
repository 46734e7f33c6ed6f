using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ObroRio.Tests
{
    /// <summary>
    /// Plays the user of a window under Xvfb: reaches the designer's controls, pumps messages until
    /// something shows, and answers message boxes, keeping their texts.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        private static System.Windows.Forms.Timer watcher;

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Pumps window messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > seconds) throw new TimeoutException("Condition not reached");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Closes every message box that appears, answering with its default button.</summary>
        public static void AnswerMessageBoxes()
        {
            Messages.Clear();
            if (watcher != null) return;
            watcher = new System.Windows.Forms.Timer { Interval = 100 };
            watcher.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(m => m.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            watcher.Start();
        }
    }
}
