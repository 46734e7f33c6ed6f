/*
 * Lists the job configurations on the left and edits the selected one on the right. LoadData
 * rebinds the list and refreshes the editors; saving writes the editor values back by job ID and
 * reloads, keeping the same row selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObroRio.MCModel;

namespace ObroRio.UI.Forms
{
    /// <summary>
    /// The scheduled jobs (J_JobConfiguration); the selected job is edited and saved through
    /// J_JobConfiguration.UpdateJob.
    /// </summary>
    public class frmBackupConfig : XtraForm
    {
        private SplitContainerControl splitContainer;
        private ListBoxControl lbJobs;
        private CheckEdit ceActive;
        private TextEdit teDescription;
        private TextEdit teCronString;
        private MemoEdit meJobData;
        private SimpleButton bbiSave;

        public frmBackupConfig()
        {
            InitializeComponent();
            Text = ConstStrings.BACKUP_CONFIG_FORM_TEXT;
            LoadData();
        }

        private void LoadData()
        {
            // The handler is detached while the data source changes and is then called once by
            // hand. This fills the editors once for the new selection, or clears them and disables
            // Save when the list is empty.
            lbJobs.SelectedIndexChanged -= lbJobs_SelectedIndexChanged;
            lbJobs.DataSource = J_JobConfiguration.GetJobConfigurations();
            lbJobs.DisplayMember = "Name";
            lbJobs.SelectedIndexChanged += lbJobs_SelectedIndexChanged;
            lbJobs_SelectedIndexChanged(lbJobs, EventArgs.Empty);
        }

        private J_JobConfiguration SelectedJob
        {
            get { return lbJobs.SelectedItem as J_JobConfiguration; }
        }

        private void lbJobs_SelectedIndexChanged(object sender, EventArgs e)
        {
            J_JobConfiguration job = SelectedJob;
            bbiSave.Enabled = !Guard.CheckIsNull(job);
            ceActive.Checked = !Guard.CheckIsNull(job) && job.Active;
            teDescription.Text = Guard.CheckIsNull(job) ? null : job.Description;
            teCronString.Text = Guard.CheckIsNull(job) ? null : job.CronString;
            meJobData.Text = Guard.CheckIsNull(job) ? null : job.JobData;
        }

        private void bbiSave_Click(object sender, EventArgs e)
        {
            // Reloading resets the selection, so the index is kept and restored afterwards. Save
            // is only enabled while a job is selected, so SelectedJob is set here.
            int index = lbJobs.SelectedIndex;
            J_JobConfiguration.UpdateJob(SelectedJob.ID, ceActive.Checked, teDescription.Text, teCronString.Text, meJobData.Text);
            LoadData();
            lbJobs.SelectedIndex = index;
        }

        private void InitializeComponent()
        {
            splitContainer = new SplitContainerControl();
            lbJobs = new ListBoxControl();
            ceActive = new CheckEdit();
            teDescription = new TextEdit();
            teCronString = new TextEdit();
            meJobData = new MemoEdit();
            bbiSave = new SimpleButton();
            splitContainer.SuspendLayout();
            SuspendLayout();

            lbJobs.Dock = DockStyle.Fill;
            lbJobs.Name = "lbJobs";
            ceActive.Name = "ceActive";
            ceActive.Properties.Caption = "Aktiv";
            ceActive.SetBounds(110, 10, 200, 22);
            teDescription.Name = "teDescription";
            teDescription.SetBounds(110, 40, 330, 22);
            teCronString.Name = "teCronString";
            teCronString.SetBounds(110, 70, 330, 22);
            meJobData.Name = "meJobData";
            meJobData.SetBounds(110, 100, 330, 120);
            bbiSave.Name = "bbiSave";
            bbiSave.Text = "Speichern";
            bbiSave.SetBounds(110, 230, 120, 26);
            bbiSave.Click += bbiSave_Click;
            splitContainer.Panel2.Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Beschreibung:", Location = new System.Drawing.Point(10, 43) },
                new LabelControl { Text = "Zeitplan (Cron):", Location = new System.Drawing.Point(10, 73) },
                new LabelControl { Text = "Job-Daten:", Location = new System.Drawing.Point(10, 103) },
                ceActive, teDescription, teCronString, meJobData, bbiSave
            });
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(lbJobs);

            ClientSize = new System.Drawing.Size(700, 280);
            Controls.Add(splitContainer);
            Name = "frmBackupConfig";
            StartPosition = FormStartPosition.CenterScreen;
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            splitContainer.SplitterDistance = 220;
        }
    }
}
