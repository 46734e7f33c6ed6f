/*
 * Fills a read-only detail panel from one Logging record: SetData copies the record's user,
 * machine, time, level, module, message and exception message into the matching editors, which
 * InitializeComponent creates and lays out.
 */
using System.Windows.Forms;
using log4net;
using DevExpress.XtraEditors;
using ObroRio.MCModel;

namespace ObroRio.UI.Controls
{
    public partial class ctrlLogDetail : XtraUserControl
    {
        public ctrlLogDetail()
        {
            // Must run first, because it creates the editors that SetData writes to.
            InitializeComponent();
        }

        public void SetData(Logging data)
        {
            // A null record blanks every editor, so the panel never keeps values from a previously
            // shown record.
            if (Guard.CheckIsNull(data))
            {
                teLogUser.EditValue = null;
                teMachineName.EditValue = null;
                teLogTime.EditValue = null;
                teLogLevel.EditValue = null;
                teLogModule.EditValue = null;
                meLogMessage.EditValue = null;
                meLogExMessage.EditValue = null;
            }
            else
            {
                teLogUser.EditValue = data.UserName;
                teMachineName.EditValue = data.MachineName;
                // The editor shows the date with the time of day.
                teLogTime.EditValue = data.LogTime;
                teLogLevel.EditValue = data.Level;
                teLogModule.EditValue = data.Module;
                meLogMessage.EditValue = data.Message;
                meLogExMessage.EditValue = data.ExMessage;
            }
        }


    }
}
