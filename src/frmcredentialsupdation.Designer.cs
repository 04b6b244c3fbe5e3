namespace NetsuiteCarrierIntegrator
{
    partial class frmcredentialsupdation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcredentialsupdation));
            this.btnSubmit = new System.Windows.Forms.Button();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.txtAccountID = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtrolebox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblenvironment = new System.Windows.Forms.Label();
            this.rbsandbox = new System.Windows.Forms.RadioButton();
            this.rbproduction = new System.Windows.Forms.RadioButton();
            this.lblurl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSubmit.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.ForeColor = System.Drawing.Color.Black;
            this.btnSubmit.Location = new System.Drawing.Point(191, 231);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountID.ForeColor = System.Drawing.Color.Black;
            this.lblAccountID.Location = new System.Drawing.Point(119, 101);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(64, 14);
            this.lblAccountID.TabIndex = 5;
            this.lblAccountID.Text = "Account ID";
            // 
            // txtAccountID
            // 
            this.txtAccountID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txtAccountID.Location = new System.Drawing.Point(221, 94);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Size = new System.Drawing.Size(165, 20);
            this.txtAccountID.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnExit.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(283, 230);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 26);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.ExistPassword_Click);
            // 
            // txtrolebox
            // 
            this.txtrolebox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txtrolebox.Location = new System.Drawing.Point(221, 60);
            this.txtrolebox.Name = "txtrolebox";
            this.txtrolebox.Size = new System.Drawing.Size(165, 20);
            this.txtrolebox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(119, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Role";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(221, 129);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(168, 20);
            this.txtUsername.TabIndex = 4;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsername.ForeColor = System.Drawing.Color.Black;
            this.lblUsername.Location = new System.Drawing.Point(119, 137);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(38, 14);
            this.lblUsername.TabIndex = 12;
            this.lblUsername.Text = "Email";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(221, 169);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(167, 20);
            this.txtPassword.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(119, 176);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(59, 14);
            this.lblPassword.TabIndex = 14;
            this.lblPassword.Text = "Password";
            // 
            // lblenvironment
            // 
            this.lblenvironment.AutoSize = true;
            this.lblenvironment.Location = new System.Drawing.Point(119, 38);
            this.lblenvironment.Name = "lblenvironment";
            this.lblenvironment.Size = new System.Drawing.Size(66, 13);
            this.lblenvironment.TabIndex = 26;
            this.lblenvironment.Text = "Environment";
            // 
            // rbsandbox
            // 
            this.rbsandbox.AutoSize = true;
            this.rbsandbox.Checked = true;
            this.rbsandbox.Location = new System.Drawing.Point(221, 33);
            this.rbsandbox.Name = "rbsandbox";
            this.rbsandbox.Size = new System.Drawing.Size(67, 17);
            this.rbsandbox.TabIndex = 0;
            this.rbsandbox.TabStop = true;
            this.rbsandbox.Text = "Sandbox";
            this.rbsandbox.UseVisualStyleBackColor = true;
            this.rbsandbox.CheckedChanged += new System.EventHandler(this.rbsandbox_CheckedChanged);
            // 
            // rbproduction
            // 
            this.rbproduction.AutoSize = true;
            this.rbproduction.Location = new System.Drawing.Point(313, 33);
            this.rbproduction.Name = "rbproduction";
            this.rbproduction.Size = new System.Drawing.Size(76, 17);
            this.rbproduction.TabIndex = 1;
            this.rbproduction.Text = "Production";
            this.rbproduction.UseVisualStyleBackColor = true;
            this.rbproduction.CheckedChanged += new System.EventHandler(this.rbproduction_CheckedChanged);
            this.rbproduction.Click += new System.EventHandler(this.rbproduction_Click);
            // 
            // lblurl
            // 
            this.lblurl.AutoSize = true;
            this.lblurl.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblurl.Location = new System.Drawing.Point(34, 208);
            this.lblurl.Name = "lblurl";
            this.lblurl.Size = new System.Drawing.Size(0, 14);
            this.lblurl.TabIndex = 29;
            this.lblurl.Visible = false;
            // 
            // frmcredentialsupdation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(499, 265);
            this.Controls.Add(this.lblurl);
            this.Controls.Add(this.rbproduction);
            this.Controls.Add(this.rbsandbox);
            this.Controls.Add(this.lblenvironment);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtrolebox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtAccountID);
            this.Controls.Add(this.lblAccountID);
            this.Controls.Add(this.btnSubmit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmcredentialsupdation";
            this.Text = "Login/Environment Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmcredentialsupdation_FormClosing);
            this.Load += new System.EventHandler(this.frmcredentialsupdation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label lblAccountID;
        private System.Windows.Forms.TextBox txtAccountID;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtrolebox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblenvironment;
        private System.Windows.Forms.RadioButton rbsandbox;
        private System.Windows.Forms.RadioButton rbproduction;
        private System.Windows.Forms.Label lblurl;
    }
}
