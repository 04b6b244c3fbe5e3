namespace NetsuiteCarrierIntegrator
{
    partial class ExceptionVerification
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbllogpath = new System.Windows.Forms.Label();
            this.txtlogpath = new System.Windows.Forms.TextBox();
            this.txtlog = new System.Windows.Forms.TextBox();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbllogpath
            // 
            this.lbllogpath.AutoSize = true;
            this.lbllogpath.Location = new System.Drawing.Point(12, 15);
            this.lbllogpath.Name = "lbllogpath";
            this.lbllogpath.Text = "Exception Logs Path";
            // 
            // txtlogpath
            // 
            this.txtlogpath.Location = new System.Drawing.Point(130, 12);
            this.txtlogpath.Name = "txtlogpath";
            this.txtlogpath.ReadOnly = true;
            this.txtlogpath.Size = new System.Drawing.Size(442, 20);
            this.txtlogpath.TabIndex = 0;
            // 
            // txtlog
            // 
            this.txtlog.Location = new System.Drawing.Point(12, 40);
            this.txtlog.Multiline = true;
            this.txtlog.Name = "txtlog";
            this.txtlog.ReadOnly = true;
            this.txtlog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtlog.Size = new System.Drawing.Size(560, 280);
            this.txtlog.TabIndex = 1;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(497, 328);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 23);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // ExceptionVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.txtlog);
            this.Controls.Add(this.txtlogpath);
            this.Controls.Add(this.lbllogpath);
            this.Name = "ExceptionVerification";
            this.Text = "Exception Logs";
            this.Load += new System.EventHandler(this.ExceptionVerification_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExceptionVerification_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbllogpath;
        private System.Windows.Forms.TextBox txtlogpath;
        private System.Windows.Forms.TextBox txtlog;
        private System.Windows.Forms.Button btnclose;
    }
}
