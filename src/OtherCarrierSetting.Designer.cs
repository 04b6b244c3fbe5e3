using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NetsuiteCarrierIntegrator.Classes;
using System.Data.Odbc;
using System.Configuration;
using System.Web.Services;

namespace NetsuiteCarrierIntegrator
{
    partial class OtherCarrierSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.othercarriernametxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHiddenupsmdbpath = new System.Windows.Forms.TextBox();
            this.OtherCarrierIntegrationcheckbox = new System.Windows.Forms.CheckBox();
            this.upsmdbbutton = new System.Windows.Forms.Button();
            this.Worldshipbutton = new System.Windows.Forms.Button();
            this.purolatermdbpath = new System.Windows.Forms.TextBox();
            this.purolaterworldshippath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnsave = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.othercarriernametxt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtHiddenupsmdbpath);
            this.groupBox1.Controls.Add(this.OtherCarrierIntegrationcheckbox);
            this.groupBox1.Controls.Add(this.upsmdbbutton);
            this.groupBox1.Controls.Add(this.Worldshipbutton);
            this.groupBox1.Controls.Add(this.purolatermdbpath);
            this.groupBox1.Controls.Add(this.purolaterworldshippath);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(14, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(518, 188);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Other Carrier Settings";
            // 
            // othercarriernametxt
            // 
            this.othercarriernametxt.Location = new System.Drawing.Point(154, 114);
            this.othercarriernametxt.Name = "othercarriernametxt";
            this.othercarriernametxt.Size = new System.Drawing.Size(132, 20);
            this.othercarriernametxt.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "OtherCarrierName";
            // 
            // txtHiddenupsmdbpath
            // 
            this.txtHiddenupsmdbpath.Location = new System.Drawing.Point(365, 75);
            this.txtHiddenupsmdbpath.Name = "txtHiddenupsmdbpath";
            this.txtHiddenupsmdbpath.Size = new System.Drawing.Size(122, 20);
            this.txtHiddenupsmdbpath.TabIndex = 25;
            this.txtHiddenupsmdbpath.Tag = "HiddenMdbPath";
            this.txtHiddenupsmdbpath.Visible = false;
            // 
            // OtherCarrierIntegrationcheckbox
            // 
            this.OtherCarrierIntegrationcheckbox.AutoSize = true;
            this.OtherCarrierIntegrationcheckbox.Location = new System.Drawing.Point(11, 19);
            this.OtherCarrierIntegrationcheckbox.Name = "OtherCarrierIntegrationcheckbox";
            this.OtherCarrierIntegrationcheckbox.Size = new System.Drawing.Size(138, 17);
            this.OtherCarrierIntegrationcheckbox.TabIndex = 18;
            this.OtherCarrierIntegrationcheckbox.Text = "Other Carrier Integration";
            this.OtherCarrierIntegrationcheckbox.UseVisualStyleBackColor = true;
            // 
            // upsmdbbutton
            // 
            this.upsmdbbutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.upsmdbbutton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upsmdbbutton.Location = new System.Drawing.Point(292, 77);
            this.upsmdbbutton.Name = "upsmdbbutton";
            this.upsmdbbutton.Size = new System.Drawing.Size(60, 23);
            this.upsmdbbutton.TabIndex = 17;
            this.upsmdbbutton.Text = "Upload";
            this.upsmdbbutton.UseVisualStyleBackColor = false;
            this.upsmdbbutton.Visible = false;
            this.upsmdbbutton.Click += new System.EventHandler(this.upsmdbbutton_Click);
            // 
            // Worldshipbutton
            // 
            this.Worldshipbutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Worldshipbutton.Location = new System.Drawing.Point(291, 42);
            this.Worldshipbutton.Name = "Worldshipbutton";
            this.Worldshipbutton.Size = new System.Drawing.Size(60, 23);
            this.Worldshipbutton.TabIndex = 16;
            this.Worldshipbutton.Text = "Upload";
            this.Worldshipbutton.UseVisualStyleBackColor = false;
            this.Worldshipbutton.Click += new System.EventHandler(this.Worldshipbutton_Click);
            // 
            // purolatermdbpath
            // 
            this.purolatermdbpath.Location = new System.Drawing.Point(154, 79);
            this.purolatermdbpath.Name = "purolatermdbpath";
            this.purolatermdbpath.Size = new System.Drawing.Size(132, 20);
            this.purolatermdbpath.TabIndex = 15;
            this.purolatermdbpath.Visible = false;
            // 
            // purolaterworldshippath
            // 
            this.purolaterworldshippath.Location = new System.Drawing.Point(154, 45);
            this.purolaterworldshippath.Name = "purolaterworldshippath";
            this.purolaterworldshippath.Size = new System.Drawing.Size(132, 20);
            this.purolaterworldshippath.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(8, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "WorldShip Path";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Other Carrier DataBase Path";
            this.label1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnsave.Location = new System.Drawing.Point(278, 441);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 7;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ExitButton.Location = new System.Drawing.Point(386, 442);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = false;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // OtherCarrierSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(544, 524);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.groupBox1);
            this.Name = "OtherCarrierSetting";
            this.Text = "Other Carrier Setting";
            this.Load += new System.EventHandler(this.OtherCarrierSetting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtherCarrierSetting_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox purolaterworldshippath;
        private System.Windows.Forms.TextBox purolatermdbpath;
        private System.Windows.Forms.Button Worldshipbutton;
        private System.Windows.Forms.Button upsmdbbutton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox OtherCarrierIntegrationcheckbox;
        private System.Windows.Forms.TextBox txtHiddenupsmdbpath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        private System.Windows.Forms.TextBox othercarriernametxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button ExitButton;
    }
}
