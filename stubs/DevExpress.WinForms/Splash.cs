// Stand-in for DevExpress XtraSplashScreen and XtraWaitForm (not the real library): a manager that
// shows a wait form non-modally (code continues while it is shown), forwards caption and
// description to it and closes it; calls from other threads are passed to the form's thread.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of wait forms; the SplashScreenManager calls SetCaption / SetDescription.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
        }

        public virtual void SetCaption(string caption) { }

        public virtual void SetDescription(string description) { }
    }

    /// <summary>Animated busy indicator with a bold Caption and a Description below it.</summary>
    public class ProgressPanel : Control
    {
        private string caption = "Please Wait", description = "Loading ...";
        private readonly Timer timer = new Timer { Interval = 100 };
        private int step;

        public ProgressPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            timer.Tick += (s, e) => { step = (step + 1) % 8; Invalidate(new Rectangle(0, 0, Height, Height)); };
            Size = new Size(246, 66);
        }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Invalidate(); } }
        public string Description { get { return description; } set { description = value ?? string.Empty; Invalidate(); } }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int size = Math.Min(Height, 40), cx = 8 + size / 2, cy = Height / 2, radius = size / 2 - 5;
            for (int i = 0; i < 8; i++)
            {
                double angle = Math.PI * 2 * i / 8;
                int alpha = 60 + 195 * ((i - step + 8) % 8) / 7;
                using (var b = new SolidBrush(Color.FromArgb(alpha, SystemColors.Highlight)))
                    g.FillEllipse(b, cx + (int)(radius * Math.Cos(angle)) - 3, cy + (int)(radius * Math.Sin(angle)) - 3, 6, 6);
            }
            int x = size + 16;
            var captionFont = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold);
            var textArea = new Rectangle(x, 0, Math.Max(0, Width - x - 4), Height);
            var top = new Rectangle(textArea.X, textArea.Y, textArea.Width, Height / 2);
            var bottom = new Rectangle(textArea.X, Height / 2, textArea.Width, Height / 2);
            TextRenderer.DrawText(g, caption, captionFont, top, ForeColor, TextFormatFlags.Left | TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, description, Font, bottom, ForeColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis);
            captionFont.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentType { Form, UserControl }

    public class SplashScreenManager : Component
    {
        private readonly Control parent;
        private readonly Type waitFormType;
        private Form waitForm;
        private volatile bool visible;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, so the form appears and closes
        /// without the fade animation that DevExpress plays when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
            : this((Control)parentForm, waitFormType) { }

        /// <summary>
        /// parentType is ignored here as well as the fade flags.
        /// </summary>
        public SplashScreenManager(UserControl parentControl, Type waitFormType, bool useFadeIn, bool useFadeOut, ParentType parentType)
            : this((Control)parentControl, waitFormType) { }

        private SplashScreenManager(Control parent, Type waitFormType)
        {
            if (waitFormType == null) throw new ArgumentNullException("waitFormType");
            this.parent = parent;
            this.waitFormType = waitFormType;
        }

        public bool IsSplashFormVisible { get { return visible; } }

        /// <summary>Creates and shows an instance of the wait-form type; returns at once.</summary>
        public void ShowWaitForm()
        {
            // This stub shows the wait form on the parent's UI thread and returns after Show.
            // DevExpress runs splash and wait forms on a separate thread of their own. Here the
            // form repaints only while that UI thread processes messages, which is why Refresh
            // follows each change.
            if (parent != null && parent.IsHandleCreated && parent.InvokeRequired)
            {
                parent.Invoke(new MethodInvoker(ShowWaitForm));
                return;
            }
            if (visible) return;
            var form = (Form)Activator.CreateInstance(waitFormType);
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = CenteredLocation(form.Size);
            var ownerForm = parent != null ? parent.FindForm() : null;
            if (ownerForm != null) form.Owner = ownerForm; else form.TopMost = true;
            waitForm = form;
            visible = true;
            form.Show();
            form.Refresh();
            // Shown from a constructor, the wait form would end up behind its form when that form
            // appears; it is centred on the form and raised then.
            if (ownerForm != null && !ownerForm.Visible)
            {
                EventHandler raise = null;
                raise = (s, e) =>
                {
                    ownerForm.Shown -= raise;
                    if (waitForm != form || form.IsDisposed) return;
                    form.Location = CenteredLocation(form.Size);
                    form.BringToFront();
                    form.Refresh();
                };
                ownerForm.Shown += raise;
            }
        }

        public void SetWaitFormCaption(string caption)
        {
            Run(f => { var w = f as WaitForm; if (w != null) w.SetCaption(caption); else f.Text = caption; });
        }

        public void SetWaitFormDescription(string description)
        {
            Run(f => { var w = f as WaitForm; if (w != null) w.SetDescription(description); });
        }

        public void CloseWaitForm()
        {
            var form = waitForm;
            waitForm = null;
            visible = false;
            if (form == null || form.IsDisposed) return;
            Action close = () => { form.Close(); form.Dispose(); };
            if (form.InvokeRequired) form.BeginInvoke(close); else close();
        }

        private void Run(Action<Form> action)
        {
            var form = waitForm;
            if (form == null || form.IsDisposed) return;
            Action work = () =>
            {
                if (form.IsDisposed) return;
                action(form);
                form.Refresh();
            };
            if (form.InvokeRequired) form.BeginInvoke(work); else work();
        }

        private Point CenteredLocation(Size size)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            if (parent != null && parent.IsHandleCreated && parent.Visible && parent.Width > 0)
                area = parent.RectangleToScreen(parent.ClientRectangle);
            return new Point(area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && visible) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
