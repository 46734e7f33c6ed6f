using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using ObroRio.SaveAs.Forms;

// The log4net configuration that ships beside the exe, as in ObroRio.UI.exe.
[assembly: log4net.Config.XmlConfigurator(ConfigFile = "log4net.config")]

namespace ObroRio.SaveAs
{
    /// <summary>
    /// ObroRio.SaveAs.exe FILE: files the given document under an address of the ERP.
    /// </summary>
    static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));

        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                if (args.Length == 0)
                    throw new ArgumentException("Der Anwendung wurde keine Datei übergeben.");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmSaveAs(new FileInfo(args[0])));
            }
            catch (Exception reason)
            {
                log.Error("Exception in Program", reason);
            }
        }
    }
}
