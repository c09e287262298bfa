namespace Obsalin
{
    partial class FrmCityletsCoUk
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new System.Windows.Forms.ComboBox();
            this.LimitResults = new System.Windows.Forms.NumericUpDown();
            this.SaveToList = new System.Windows.Forms.ComboBox();
            this.BtnAddList = new System.Windows.Forms.Button();
            this.BtnRefreshList = new System.Windows.Forms.Button();
            this.BtnOtherOptions = new System.Windows.Forms.Button();
            this.BtnActions = new System.Windows.Forms.Button();
            this.BtnProses = new System.Windows.Forms.Button();
            this.BtnExportToExcel = new System.Windows.Forms.Button();
            this.BtnContinue = new System.Windows.Forms.Button();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.Label();
            this.Browser = new Obsalin.BrowserControl();
            this.Result = new Obsalin.ResultGrid();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Category
            // 
            this.Category.Location = new System.Drawing.Point(12, 12);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(150, 21);
            // 
            // LimitResults
            // 
            this.LimitResults.Location = new System.Drawing.Point(168, 12);
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(60, 20);
            // 
            // SaveToList
            // 
            this.SaveToList.Location = new System.Drawing.Point(234, 12);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(150, 21);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(390, 11);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(30, 23);
            this.BtnAddList.Text = "+";
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(426, 11);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Size = new System.Drawing.Size(30, 23);
            this.BtnRefreshList.Text = "↻";
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Location = new System.Drawing.Point(462, 11);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Size = new System.Drawing.Size(75, 23);
            this.BtnOtherOptions.Text = "Options";
            // 
            // BtnActions
            // 
            this.BtnActions.Location = new System.Drawing.Point(543, 11);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Size = new System.Drawing.Size(75, 23);
            this.BtnActions.Text = "Actions";
            // 
            // BtnProses
            // 
            this.BtnProses.Location = new System.Drawing.Point(624, 11);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Size = new System.Drawing.Size(75, 23);
            this.BtnProses.Text = BaseConfig<CT>.Current.Start;
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Location = new System.Drawing.Point(705, 11);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Size = new System.Drawing.Size(75, 23);
            this.BtnExportToExcel.Text = "Export";
            this.BtnExportToExcel.Visible = false;
            // 
            // BtnContinue
            // 
            this.BtnContinue.Location = new System.Drawing.Point(786, 11);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Size = new System.Drawing.Size(75, 23);
            this.BtnContinue.Text = "Continue";
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(12, 40);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(500, 15);
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.AutoSize = true;
            this.Waiting.Location = new System.Drawing.Point(518, 40);
            this.Waiting.Name = "Waiting";
            this.Waiting.Text = "...";
            this.Waiting.Visible = false;
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(884, 0);
            // 
            // Result
            // 
            this.Result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Result.Location = new System.Drawing.Point(12, 61);
            this.Result.Name = "Result";
            this.Result.AllowUserToAddRows = false;
            this.Result.ReadOnly = true;
            this.Result.Size = new System.Drawing.Size(860, 488);
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Tick += (sender, e) => this.TimerWaiting_Tick();
            // 
            // FrmCityletsCoUk
            // 
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.Result);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.Category);
            this.Name = "FrmCityletsCoUk";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox Category;
        private System.Windows.Forms.NumericUpDown LimitResults;
        private System.Windows.Forms.ComboBox SaveToList;
        private System.Windows.Forms.Button BtnAddList;
        private System.Windows.Forms.Button BtnRefreshList;
        private System.Windows.Forms.Button BtnOtherOptions;
        private System.Windows.Forms.Button BtnActions;
        private System.Windows.Forms.Button BtnProses;
        private System.Windows.Forms.Button BtnExportToExcel;
        private System.Windows.Forms.Button BtnContinue;
        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.Label Waiting;
        private BrowserControl Browser;
        private ResultGrid Result;
        private System.Windows.Forms.Timer TimerWaiting;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
    }
}
