using NetsuiteCarrierIntegrator.com.netsuite.webservices;

namespace NetsuiteCarrierIntegrator
{
    partial class frmNetsuiteintegrator
    {
        private System.ComponentModel.IContainer components = null;

        private NetSuiteService cnw = new NetSuiteService();
        private Passport NetSuitepassport = new Passport();
        private Preferences Pref;
        private SearchPreferences Spref;
        private bool closeeventflag;
        private SearchResult response1;

        public frmNetsuiteintegrator()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseConnectionSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptionLogsPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unInstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.dgSO = new System.Windows.Forms.DataGridView();
            this.lblshipmanifestrecordscount = new System.Windows.Forms.Label();
            this.lblexceptiondetails = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSO)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.totalSettingsToolStripMenuItem,
            this.passwordChangeToolStripMenuItem,
            this.otherSettingsToolStripMenuItem,
            this.databaseConnectionSettingsToolStripMenuItem,
            this.exceptionLogsPathToolStripMenuItem,
            this.unInstallToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // totalSettingsToolStripMenuItem
            // 
            this.totalSettingsToolStripMenuItem.Name = "totalSettingsToolStripMenuItem";
            this.totalSettingsToolStripMenuItem.Text = "Total Settings";
            this.totalSettingsToolStripMenuItem.Click += new System.EventHandler(this.totalSettingsToolStripMenuItem_Click);
            // 
            // passwordChangeToolStripMenuItem
            // 
            this.passwordChangeToolStripMenuItem.Name = "passwordChangeToolStripMenuItem";
            this.passwordChangeToolStripMenuItem.Text = "Password Change";
            this.passwordChangeToolStripMenuItem.Click += new System.EventHandler(this.passwordChangeToolStripMenuItem_Click);
            // 
            // otherSettingsToolStripMenuItem
            // 
            this.otherSettingsToolStripMenuItem.Name = "otherSettingsToolStripMenuItem";
            this.otherSettingsToolStripMenuItem.Text = "Other Settings";
            this.otherSettingsToolStripMenuItem.Click += new System.EventHandler(this.otherSettingsToolStripMenuItem_Click);
            // 
            // databaseConnectionSettingsToolStripMenuItem
            // 
            this.databaseConnectionSettingsToolStripMenuItem.Name = "databaseConnectionSettingsToolStripMenuItem";
            this.databaseConnectionSettingsToolStripMenuItem.Text = "Database Connection Settings";
            this.databaseConnectionSettingsToolStripMenuItem.Click += new System.EventHandler(this.databaseConnectionSettingsToolStripMenuItem_Click);
            // 
            // exceptionLogsPathToolStripMenuItem
            // 
            this.exceptionLogsPathToolStripMenuItem.Name = "exceptionLogsPathToolStripMenuItem";
            this.exceptionLogsPathToolStripMenuItem.Text = "Exception Logs Path";
            this.exceptionLogsPathToolStripMenuItem.Click += new System.EventHandler(this.exceptionLogsPathToolStripMenuItem_Click);
            // 
            // unInstallToolStripMenuItem
            // 
            this.unInstallToolStripMenuItem.Name = "unInstallToolStripMenuItem";
            this.unInstallToolStripMenuItem.Text = "UnInstall";
            this.unInstallToolStripMenuItem.Click += new System.EventHandler(this.unInstallToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 36);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 30);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(12, 36);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 30);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(118, 36);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(240, 45);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Change NetSuite credentials";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblshipmanifestrecordscount
            // 
            this.lblshipmanifestrecordscount.AutoSize = true;
            this.lblshipmanifestrecordscount.Location = new System.Drawing.Point(12, 76);
            this.lblshipmanifestrecordscount.Name = "lblshipmanifestrecordscount";
            this.lblshipmanifestrecordscount.TabIndex = 5;
            // 
            // dgSO
            // 
            this.dgSO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSO.Location = new System.Drawing.Point(12, 98);
            this.dgSO.Name = "dgSO";
            this.dgSO.ReadOnly = true;
            this.dgSO.Size = new System.Drawing.Size(760, 400);
            this.dgSO.TabIndex = 6;
            // 
            // lblexceptiondetails
            // 
            this.lblexceptiondetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblexceptiondetails.ForeColor = System.Drawing.Color.Red;
            this.lblexceptiondetails.Location = new System.Drawing.Point(12, 506);
            this.lblexceptiondetails.Name = "lblexceptiondetails";
            this.lblexceptiondetails.Size = new System.Drawing.Size(760, 40);
            this.lblexceptiondetails.TabIndex = 7;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmNetsuiteintegrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblexceptiondetails);
            this.Controls.Add(this.dgSO);
            this.Controls.Add(this.lblshipmanifestrecordscount);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmNetsuiteintegrator";
            this.Text = "Netsuite Carrier Integrator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSODownload_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSODownload_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwordChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseConnectionSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceptionLogsPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unInstallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView dgSO;
        private System.Windows.Forms.Label lblshipmanifestrecordscount;
        private System.Windows.Forms.Label lblexceptiondetails;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Timer timer1;
    }
}
