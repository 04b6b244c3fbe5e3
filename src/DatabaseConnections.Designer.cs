namespace NetsuiteCarrierIntegrator
{
    partial class DatabaseConnections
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
            this.FedexConfigurationBox = new System.Windows.Forms.GroupBox();
            this.txthdnfedexconnection10 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection9 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection8 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection7 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection6 = new System.Windows.Forms.TextBox();
            this.btnfedexconn10 = new System.Windows.Forms.Button();
            this.txtfedexconenction10 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnfedexconn9 = new System.Windows.Forms.Button();
            this.txtfedexconenction9 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnfedexconn8 = new System.Windows.Forms.Button();
            this.txtfedexconenction8 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnfedexconn7 = new System.Windows.Forms.Button();
            this.txtfedexconenction7 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnfedexconn6 = new System.Windows.Forms.Button();
            this.txtfedexconenction6 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txthdnfedexconnection5 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection4 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection3 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection2 = new System.Windows.Forms.TextBox();
            this.txthdnfedexconnection1 = new System.Windows.Forms.TextBox();
            this.btnfedexconn5 = new System.Windows.Forms.Button();
            this.btnfedexconn4 = new System.Windows.Forms.Button();
            this.btnfedexconn3 = new System.Windows.Forms.Button();
            this.btnfedexconn2 = new System.Windows.Forms.Button();
            this.btnfedexconn1 = new System.Windows.Forms.Button();
            this.txtfedexconenction5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtfedexconenction4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtfedexconenction3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtfedexconenction2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtfedexconenction1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UpsConfigurationBox = new System.Windows.Forms.GroupBox();
            this.txthdnupsconnection10 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection9 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection8 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection7 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection6 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection5 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection4 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection3 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection2 = new System.Windows.Forms.TextBox();
            this.txthdnupsconnection1 = new System.Windows.Forms.TextBox();
            this.btnupsconn10 = new System.Windows.Forms.Button();
            this.txtupsconenction10 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnupsconn9 = new System.Windows.Forms.Button();
            this.txtupsconenction9 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnupsconn8 = new System.Windows.Forms.Button();
            this.txtupsconenction8 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnupsconn7 = new System.Windows.Forms.Button();
            this.txtupsconenction7 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnupsconn6 = new System.Windows.Forms.Button();
            this.txtupsconenction6 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnupsconn5 = new System.Windows.Forms.Button();
            this.btnupsconn4 = new System.Windows.Forms.Button();
            this.btnupsconn3 = new System.Windows.Forms.Button();
            this.btnupsconn2 = new System.Windows.Forms.Button();
            this.btnupsconn1 = new System.Windows.Forms.Button();
            this.txtupsconenction5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtupsconenction4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtupsconenction3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtupsconenction2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtupsconenction1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btndbconnectionsave = new System.Windows.Forms.Button();
            this.btndbconenctioncancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.FedexConfigurationBox.SuspendLayout();
            this.UpsConfigurationBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FedexConfigurationBox
            // 
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection10);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection9);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection8);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection7);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection6);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn10);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction10);
            this.FedexConfigurationBox.Controls.Add(this.label15);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn9);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction9);
            this.FedexConfigurationBox.Controls.Add(this.label14);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn8);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction8);
            this.FedexConfigurationBox.Controls.Add(this.label13);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn7);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction7);
            this.FedexConfigurationBox.Controls.Add(this.label12);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn6);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction6);
            this.FedexConfigurationBox.Controls.Add(this.label11);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection5);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection4);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection3);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection2);
            this.FedexConfigurationBox.Controls.Add(this.txthdnfedexconnection1);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn5);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn4);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn3);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn2);
            this.FedexConfigurationBox.Controls.Add(this.btnfedexconn1);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction5);
            this.FedexConfigurationBox.Controls.Add(this.label5);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction4);
            this.FedexConfigurationBox.Controls.Add(this.label4);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction3);
            this.FedexConfigurationBox.Controls.Add(this.label3);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction2);
            this.FedexConfigurationBox.Controls.Add(this.label2);
            this.FedexConfigurationBox.Controls.Add(this.txtfedexconenction1);
            this.FedexConfigurationBox.Controls.Add(this.label1);
            this.FedexConfigurationBox.Location = new System.Drawing.Point(12, 24);
            this.FedexConfigurationBox.Name = "FedexConfigurationBox";
            this.FedexConfigurationBox.Size = new System.Drawing.Size(425, 346);
            this.FedexConfigurationBox.TabIndex = 0;
            this.FedexConfigurationBox.TabStop = false;
            this.FedexConfigurationBox.Text = "FedEx/USPS MDB Connections";
            // 
            // txthdnfedexconnection10
            // 
            this.txthdnfedexconnection10.Location = new System.Drawing.Point(405, 309);
            this.txthdnfedexconnection10.Name = "txthdnfedexconnection10";
            this.txthdnfedexconnection10.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection10.TabIndex = 39;
            this.txthdnfedexconnection10.Visible = false;
            // 
            // txthdnfedexconnection9
            // 
            this.txthdnfedexconnection9.Location = new System.Drawing.Point(405, 278);
            this.txthdnfedexconnection9.Name = "txthdnfedexconnection9";
            this.txthdnfedexconnection9.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection9.TabIndex = 38;
            this.txthdnfedexconnection9.Visible = false;
            // 
            // txthdnfedexconnection8
            // 
            this.txthdnfedexconnection8.Location = new System.Drawing.Point(405, 249);
            this.txthdnfedexconnection8.Name = "txthdnfedexconnection8";
            this.txthdnfedexconnection8.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection8.TabIndex = 37;
            this.txthdnfedexconnection8.Visible = false;
            // 
            // txthdnfedexconnection7
            // 
            this.txthdnfedexconnection7.Location = new System.Drawing.Point(405, 221);
            this.txthdnfedexconnection7.Name = "txthdnfedexconnection7";
            this.txthdnfedexconnection7.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection7.TabIndex = 36;
            this.txthdnfedexconnection7.Visible = false;
            // 
            // txthdnfedexconnection6
            // 
            this.txthdnfedexconnection6.Location = new System.Drawing.Point(405, 190);
            this.txthdnfedexconnection6.Name = "txthdnfedexconnection6";
            this.txthdnfedexconnection6.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection6.TabIndex = 35;
            this.txthdnfedexconnection6.Visible = false;
            // 
            // btnfedexconn10
            // 
            this.btnfedexconn10.Location = new System.Drawing.Point(328, 307);
            this.btnfedexconn10.Name = "btnfedexconn10";
            this.btnfedexconn10.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn10.TabIndex = 34;
            this.btnfedexconn10.Text = "Upload";
            this.btnfedexconn10.UseVisualStyleBackColor = true;
            this.btnfedexconn10.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // txtfedexconenction10
            // 
            this.txtfedexconenction10.Location = new System.Drawing.Point(119, 307);
            this.txtfedexconenction10.Name = "txtfedexconenction10";
            this.txtfedexconenction10.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction10.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 310);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 17);
            this.label15.TabIndex = 32;
            this.label15.Text = "Connection10";
            // 
            // btnfedexconn9
            // 
            this.btnfedexconn9.Location = new System.Drawing.Point(328, 277);
            this.btnfedexconn9.Name = "btnfedexconn9";
            this.btnfedexconn9.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn9.TabIndex = 31;
            this.btnfedexconn9.Text = "Upload";
            this.btnfedexconn9.UseVisualStyleBackColor = true;
            this.btnfedexconn9.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // txtfedexconenction9
            // 
            this.txtfedexconenction9.Location = new System.Drawing.Point(119, 277);
            this.txtfedexconenction9.Name = "txtfedexconenction9";
            this.txtfedexconenction9.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction9.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 280);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 17);
            this.label14.TabIndex = 29;
            this.label14.Text = "Connection9";
            // 
            // btnfedexconn8
            // 
            this.btnfedexconn8.Location = new System.Drawing.Point(328, 248);
            this.btnfedexconn8.Name = "btnfedexconn8";
            this.btnfedexconn8.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn8.TabIndex = 28;
            this.btnfedexconn8.Text = "Upload";
            this.btnfedexconn8.UseVisualStyleBackColor = true;
            this.btnfedexconn8.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // txtfedexconenction8
            // 
            this.txtfedexconenction8.Location = new System.Drawing.Point(119, 248);
            this.txtfedexconenction8.Name = "txtfedexconenction8";
            this.txtfedexconenction8.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction8.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 251);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 17);
            this.label13.TabIndex = 26;
            this.label13.Text = "Connection8";
            // 
            // btnfedexconn7
            // 
            this.btnfedexconn7.Location = new System.Drawing.Point(328, 220);
            this.btnfedexconn7.Name = "btnfedexconn7";
            this.btnfedexconn7.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn7.TabIndex = 25;
            this.btnfedexconn7.Text = "Upload";
            this.btnfedexconn7.UseVisualStyleBackColor = true;
            this.btnfedexconn7.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // txtfedexconenction7
            // 
            this.txtfedexconenction7.Location = new System.Drawing.Point(119, 220);
            this.txtfedexconenction7.Name = "txtfedexconenction7";
            this.txtfedexconenction7.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction7.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 17);
            this.label12.TabIndex = 23;
            this.label12.Text = "Connection7";
            // 
            // btnfedexconn6
            // 
            this.btnfedexconn6.Location = new System.Drawing.Point(328, 189);
            this.btnfedexconn6.Name = "btnfedexconn6";
            this.btnfedexconn6.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn6.TabIndex = 22;
            this.btnfedexconn6.Text = "Upload";
            this.btnfedexconn6.UseVisualStyleBackColor = true;
            this.btnfedexconn6.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // txtfedexconenction6
            // 
            this.txtfedexconenction6.Location = new System.Drawing.Point(119, 189);
            this.txtfedexconenction6.Name = "txtfedexconenction6";
            this.txtfedexconenction6.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction6.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 17);
            this.label11.TabIndex = 20;
            this.label11.Text = "Connection6";
            // 
            // txthdnfedexconnection5
            // 
            this.txthdnfedexconnection5.Location = new System.Drawing.Point(405, 159);
            this.txthdnfedexconnection5.Name = "txthdnfedexconnection5";
            this.txthdnfedexconnection5.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection5.TabIndex = 19;
            this.txthdnfedexconnection5.Visible = false;
            // 
            // txthdnfedexconnection4
            // 
            this.txthdnfedexconnection4.Location = new System.Drawing.Point(405, 130);
            this.txthdnfedexconnection4.Name = "txthdnfedexconnection4";
            this.txthdnfedexconnection4.Size = new System.Drawing.Size(11, 22);
            this.txthdnfedexconnection4.TabIndex = 18;
            this.txthdnfedexconnection4.Visible = false;
            // 
            // txthdnfedexconnection3
            // 
            this.txthdnfedexconnection3.Location = new System.Drawing.Point(406, 97);
            this.txthdnfedexconnection3.Name = "txthdnfedexconnection3";
            this.txthdnfedexconnection3.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection3.TabIndex = 17;
            this.txthdnfedexconnection3.Visible = false;
            // 
            // txthdnfedexconnection2
            // 
            this.txthdnfedexconnection2.Location = new System.Drawing.Point(406, 66);
            this.txthdnfedexconnection2.Name = "txthdnfedexconnection2";
            this.txthdnfedexconnection2.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection2.TabIndex = 16;
            this.txthdnfedexconnection2.Visible = false;
            // 
            // txthdnfedexconnection1
            // 
            this.txthdnfedexconnection1.Location = new System.Drawing.Point(406, 37);
            this.txthdnfedexconnection1.Name = "txthdnfedexconnection1";
            this.txthdnfedexconnection1.Size = new System.Drawing.Size(10, 22);
            this.txthdnfedexconnection1.TabIndex = 15;
            this.txthdnfedexconnection1.Visible = false;
            // 
            // btnfedexconn5
            // 
            this.btnfedexconn5.Location = new System.Drawing.Point(327, 157);
            this.btnfedexconn5.Name = "btnfedexconn5";
            this.btnfedexconn5.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn5.TabIndex = 14;
            this.btnfedexconn5.Text = "Upload";
            this.btnfedexconn5.UseVisualStyleBackColor = true;
            this.btnfedexconn5.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // btnfedexconn4
            // 
            this.btnfedexconn4.Location = new System.Drawing.Point(327, 127);
            this.btnfedexconn4.Name = "btnfedexconn4";
            this.btnfedexconn4.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn4.TabIndex = 13;
            this.btnfedexconn4.Text = "Upload";
            this.btnfedexconn4.UseVisualStyleBackColor = true;
            this.btnfedexconn4.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // btnfedexconn3
            // 
            this.btnfedexconn3.Location = new System.Drawing.Point(327, 94);
            this.btnfedexconn3.Name = "btnfedexconn3";
            this.btnfedexconn3.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn3.TabIndex = 12;
            this.btnfedexconn3.Text = "Upload";
            this.btnfedexconn3.UseVisualStyleBackColor = true;
            this.btnfedexconn3.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // btnfedexconn2
            // 
            this.btnfedexconn2.Location = new System.Drawing.Point(327, 64);
            this.btnfedexconn2.Name = "btnfedexconn2";
            this.btnfedexconn2.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn2.TabIndex = 11;
            this.btnfedexconn2.Text = "Upload";
            this.btnfedexconn2.UseVisualStyleBackColor = true;
            this.btnfedexconn2.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // btnfedexconn1
            // 
            this.btnfedexconn1.Location = new System.Drawing.Point(327, 35);
            this.btnfedexconn1.Name = "btnfedexconn1";
            this.btnfedexconn1.Size = new System.Drawing.Size(75, 23);
            this.btnfedexconn1.TabIndex = 10;
            this.btnfedexconn1.Text = "Upload";
            this.btnfedexconn1.UseVisualStyleBackColor = true;
            this.btnfedexconn1.Click += new System.EventHandler(this.btndbfedexConnection_Click);
            // 
            // txtfedexconenction5
            // 
            this.txtfedexconenction5.Location = new System.Drawing.Point(118, 157);
            this.txtfedexconenction5.Name = "txtfedexconenction5";
            this.txtfedexconenction5.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction5.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Connection5";
            // 
            // txtfedexconenction4
            // 
            this.txtfedexconenction4.Location = new System.Drawing.Point(118, 127);
            this.txtfedexconenction4.Name = "txtfedexconenction4";
            this.txtfedexconenction4.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction4.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "Connection4";
            // 
            // txtfedexconenction3
            // 
            this.txtfedexconenction3.Location = new System.Drawing.Point(118, 96);
            this.txtfedexconenction3.Name = "txtfedexconenction3";
            this.txtfedexconenction3.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction3.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Connection3";
            // 
            // txtfedexconenction2
            // 
            this.txtfedexconenction2.Location = new System.Drawing.Point(118, 66);
            this.txtfedexconenction2.Name = "txtfedexconenction2";
            this.txtfedexconenction2.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Connection2";
            // 
            // txtfedexconenction1
            // 
            this.txtfedexconenction1.Location = new System.Drawing.Point(118, 37);
            this.txtfedexconenction1.Name = "txtfedexconenction1";
            this.txtfedexconenction1.Size = new System.Drawing.Size(185, 22);
            this.txtfedexconenction1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Connection1";
            // 
            // UpsConfigurationBox
            // 
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection10);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection9);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection8);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection7);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection6);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection5);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection4);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection3);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection2);
            this.UpsConfigurationBox.Controls.Add(this.txthdnupsconnection1);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn10);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction10);
            this.UpsConfigurationBox.Controls.Add(this.label20);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn9);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction9);
            this.UpsConfigurationBox.Controls.Add(this.label19);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn8);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction8);
            this.UpsConfigurationBox.Controls.Add(this.label18);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn7);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction7);
            this.UpsConfigurationBox.Controls.Add(this.label17);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn6);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction6);
            this.UpsConfigurationBox.Controls.Add(this.label16);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn5);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn4);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn3);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn2);
            this.UpsConfigurationBox.Controls.Add(this.btnupsconn1);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction5);
            this.UpsConfigurationBox.Controls.Add(this.label10);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction4);
            this.UpsConfigurationBox.Controls.Add(this.label9);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction3);
            this.UpsConfigurationBox.Controls.Add(this.label8);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction2);
            this.UpsConfigurationBox.Controls.Add(this.label7);
            this.UpsConfigurationBox.Controls.Add(this.txtupsconenction1);
            this.UpsConfigurationBox.Controls.Add(this.label6);
            this.UpsConfigurationBox.Location = new System.Drawing.Point(454, 24);
            this.UpsConfigurationBox.Name = "UpsConfigurationBox";
            this.UpsConfigurationBox.Size = new System.Drawing.Size(406, 346);
            this.UpsConfigurationBox.TabIndex = 1;
            this.UpsConfigurationBox.TabStop = false;
            this.UpsConfigurationBox.Text = "UPS MDB Connections";
            // 
            // txthdnupsconnection10
            // 
            this.txthdnupsconnection10.Location = new System.Drawing.Point(391, 311);
            this.txthdnupsconnection10.Name = "txthdnupsconnection10";
            this.txthdnupsconnection10.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection10.TabIndex = 41;
            this.txthdnupsconnection10.Visible = false;
            // 
            // txthdnupsconnection9
            // 
            this.txthdnupsconnection9.Location = new System.Drawing.Point(390, 280);
            this.txthdnupsconnection9.Name = "txthdnupsconnection9";
            this.txthdnupsconnection9.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection9.TabIndex = 40;
            this.txthdnupsconnection9.Visible = false;
            // 
            // txthdnupsconnection8
            // 
            this.txthdnupsconnection8.Location = new System.Drawing.Point(390, 248);
            this.txthdnupsconnection8.Name = "txthdnupsconnection8";
            this.txthdnupsconnection8.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection8.TabIndex = 39;
            this.txthdnupsconnection8.Visible = false;
            // 
            // txthdnupsconnection7
            // 
            this.txthdnupsconnection7.Location = new System.Drawing.Point(390, 217);
            this.txthdnupsconnection7.Name = "txthdnupsconnection7";
            this.txthdnupsconnection7.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection7.TabIndex = 38;
            this.txthdnupsconnection7.Visible = false;
            // 
            // txthdnupsconnection6
            // 
            this.txthdnupsconnection6.Location = new System.Drawing.Point(390, 190);
            this.txthdnupsconnection6.Name = "txthdnupsconnection6";
            this.txthdnupsconnection6.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection6.TabIndex = 37;
            this.txthdnupsconnection6.Visible = false;
            // 
            // txthdnupsconnection5
            // 
            this.txthdnupsconnection5.Location = new System.Drawing.Point(390, 161);
            this.txthdnupsconnection5.Name = "txthdnupsconnection5";
            this.txthdnupsconnection5.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection5.TabIndex = 36;
            this.txthdnupsconnection5.Visible = false;
            // 
            // txthdnupsconnection4
            // 
            this.txthdnupsconnection4.Location = new System.Drawing.Point(391, 134);
            this.txthdnupsconnection4.Name = "txthdnupsconnection4";
            this.txthdnupsconnection4.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection4.TabIndex = 35;
            this.txthdnupsconnection4.Visible = false;
            // 
            // txthdnupsconnection3
            // 
            this.txthdnupsconnection3.Location = new System.Drawing.Point(391, 100);
            this.txthdnupsconnection3.Name = "txthdnupsconnection3";
            this.txthdnupsconnection3.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection3.TabIndex = 34;
            this.txthdnupsconnection3.Visible = false;
            // 
            // txthdnupsconnection2
            // 
            this.txthdnupsconnection2.Location = new System.Drawing.Point(390, 71);
            this.txthdnupsconnection2.Name = "txthdnupsconnection2";
            this.txthdnupsconnection2.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection2.TabIndex = 33;
            this.txthdnupsconnection2.Visible = false;
            // 
            // txthdnupsconnection1
            // 
            this.txthdnupsconnection1.Location = new System.Drawing.Point(391, 43);
            this.txthdnupsconnection1.Name = "txthdnupsconnection1";
            this.txthdnupsconnection1.Size = new System.Drawing.Size(10, 22);
            this.txthdnupsconnection1.TabIndex = 32;
            this.txthdnupsconnection1.Visible = false;
            // 
            // btnupsconn10
            // 
            this.btnupsconn10.Location = new System.Drawing.Point(313, 309);
            this.btnupsconn10.Name = "btnupsconn10";
            this.btnupsconn10.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn10.TabIndex = 31;
            this.btnupsconn10.Text = "Upload";
            this.btnupsconn10.UseVisualStyleBackColor = true;
            this.btnupsconn10.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // txtupsconenction10
            // 
            this.txtupsconenction10.Location = new System.Drawing.Point(109, 309);
            this.txtupsconenction10.Name = "txtupsconenction10";
            this.txtupsconenction10.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction10.TabIndex = 30;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 312);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 17);
            this.label20.TabIndex = 29;
            this.label20.Text = "Connection10";
            // 
            // btnupsconn9
            // 
            this.btnupsconn9.Location = new System.Drawing.Point(311, 278);
            this.btnupsconn9.Name = "btnupsconn9";
            this.btnupsconn9.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn9.TabIndex = 28;
            this.btnupsconn9.Text = "Upload";
            this.btnupsconn9.UseVisualStyleBackColor = true;
            this.btnupsconn9.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // txtupsconenction9
            // 
            this.txtupsconenction9.Location = new System.Drawing.Point(107, 278);
            this.txtupsconenction9.Name = "txtupsconenction9";
            this.txtupsconenction9.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction9.TabIndex = 27;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 281);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 17);
            this.label19.TabIndex = 26;
            this.label19.Text = "Connection9";
            // 
            // btnupsconn8
            // 
            this.btnupsconn8.Location = new System.Drawing.Point(311, 248);
            this.btnupsconn8.Name = "btnupsconn8";
            this.btnupsconn8.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn8.TabIndex = 25;
            this.btnupsconn8.Text = "Upload";
            this.btnupsconn8.UseVisualStyleBackColor = true;
            this.btnupsconn8.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // txtupsconenction8
            // 
            this.txtupsconenction8.Location = new System.Drawing.Point(107, 248);
            this.txtupsconenction8.Name = "txtupsconenction8";
            this.txtupsconenction8.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction8.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 251);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 17);
            this.label18.TabIndex = 23;
            this.label18.Text = "Connection8";
            // 
            // btnupsconn7
            // 
            this.btnupsconn7.Location = new System.Drawing.Point(311, 217);
            this.btnupsconn7.Name = "btnupsconn7";
            this.btnupsconn7.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn7.TabIndex = 22;
            this.btnupsconn7.Text = "Upload";
            this.btnupsconn7.UseVisualStyleBackColor = true;
            this.btnupsconn7.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // txtupsconenction7
            // 
            this.txtupsconenction7.Location = new System.Drawing.Point(107, 217);
            this.txtupsconenction7.Name = "txtupsconenction7";
            this.txtupsconenction7.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction7.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 220);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 17);
            this.label17.TabIndex = 20;
            this.label17.Text = "Connection7";
            // 
            // btnupsconn6
            // 
            this.btnupsconn6.Location = new System.Drawing.Point(311, 187);
            this.btnupsconn6.Name = "btnupsconn6";
            this.btnupsconn6.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn6.TabIndex = 19;
            this.btnupsconn6.Text = "Upload";
            this.btnupsconn6.UseVisualStyleBackColor = true;
            this.btnupsconn6.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // txtupsconenction6
            // 
            this.txtupsconenction6.Location = new System.Drawing.Point(107, 187);
            this.txtupsconenction6.Name = "txtupsconenction6";
            this.txtupsconenction6.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction6.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 190);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 17);
            this.label16.TabIndex = 17;
            this.label16.Text = "Connection6";
            // 
            // btnupsconn5
            // 
            this.btnupsconn5.Location = new System.Drawing.Point(310, 158);
            this.btnupsconn5.Name = "btnupsconn5";
            this.btnupsconn5.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn5.TabIndex = 16;
            this.btnupsconn5.Text = "Upload";
            this.btnupsconn5.UseVisualStyleBackColor = true;
            this.btnupsconn5.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // btnupsconn4
            // 
            this.btnupsconn4.Location = new System.Drawing.Point(310, 131);
            this.btnupsconn4.Name = "btnupsconn4";
            this.btnupsconn4.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn4.TabIndex = 15;
            this.btnupsconn4.Text = "Upload";
            this.btnupsconn4.UseVisualStyleBackColor = true;
            this.btnupsconn4.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // btnupsconn3
            // 
            this.btnupsconn3.Location = new System.Drawing.Point(310, 97);
            this.btnupsconn3.Name = "btnupsconn3";
            this.btnupsconn3.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn3.TabIndex = 14;
            this.btnupsconn3.Text = "Upload";
            this.btnupsconn3.UseVisualStyleBackColor = true;
            this.btnupsconn3.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // btnupsconn2
            // 
            this.btnupsconn2.Location = new System.Drawing.Point(310, 68);
            this.btnupsconn2.Name = "btnupsconn2";
            this.btnupsconn2.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn2.TabIndex = 13;
            this.btnupsconn2.Text = "Upload";
            this.btnupsconn2.UseVisualStyleBackColor = true;
            this.btnupsconn2.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // btnupsconn1
            // 
            this.btnupsconn1.Location = new System.Drawing.Point(310, 40);
            this.btnupsconn1.Name = "btnupsconn1";
            this.btnupsconn1.Size = new System.Drawing.Size(75, 23);
            this.btnupsconn1.TabIndex = 12;
            this.btnupsconn1.Text = "Upload";
            this.btnupsconn1.UseVisualStyleBackColor = true;
            this.btnupsconn1.Click += new System.EventHandler(this.btndbUPSConnection_Click);
            // 
            // txtupsconenction5
            // 
            this.txtupsconenction5.Location = new System.Drawing.Point(106, 158);
            this.txtupsconenction5.Name = "txtupsconenction5";
            this.txtupsconenction5.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction5.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 17);
            this.label10.TabIndex = 10;
            this.label10.Text = "Connection5";
            // 
            // txtupsconenction4
            // 
            this.txtupsconenction4.Location = new System.Drawing.Point(106, 128);
            this.txtupsconenction4.Name = "txtupsconenction4";
            this.txtupsconenction4.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction4.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "Connection4";
            // 
            // txtupsconenction3
            // 
            this.txtupsconenction3.Location = new System.Drawing.Point(106, 97);
            this.txtupsconenction3.Name = "txtupsconenction3";
            this.txtupsconenction3.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction3.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "Connection3";
            // 
            // txtupsconenction2
            // 
            this.txtupsconenction2.Location = new System.Drawing.Point(106, 68);
            this.txtupsconenction2.Name = "txtupsconenction2";
            this.txtupsconenction2.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction2.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Connection2";
            // 
            // txtupsconenction1
            // 
            this.txtupsconenction1.Location = new System.Drawing.Point(106, 40);
            this.txtupsconenction1.Name = "txtupsconenction1";
            this.txtupsconenction1.Size = new System.Drawing.Size(185, 22);
            this.txtupsconenction1.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Connection1";
            // 
            // btndbconnectionsave
            // 
            this.btndbconnectionsave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btndbconnectionsave.Location = new System.Drawing.Point(361, 384);
            this.btndbconnectionsave.Name = "btndbconnectionsave";
            this.btndbconnectionsave.Size = new System.Drawing.Size(75, 23);
            this.btndbconnectionsave.TabIndex = 2;
            this.btndbconnectionsave.Text = "Save";
            this.btndbconnectionsave.UseVisualStyleBackColor = false;
            this.btndbconnectionsave.Click += new System.EventHandler(this.btndbconnectionsave_Click);
            // 
            // btndbconenctioncancel
            // 
            this.btndbconenctioncancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btndbconenctioncancel.Location = new System.Drawing.Point(452, 384);
            this.btndbconenctioncancel.Name = "btndbconenctioncancel";
            this.btndbconenctioncancel.Size = new System.Drawing.Size(75, 23);
            this.btndbconenctioncancel.TabIndex = 3;
            this.btndbconenctioncancel.Text = "Exit";
            this.btndbconenctioncancel.UseVisualStyleBackColor = false;
            this.btndbconenctioncancel.Click += new System.EventHandler(this.btndbconenctioncancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DatabaseConnections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(889, 423);
            this.Controls.Add(this.btndbconenctioncancel);
            this.Controls.Add(this.btndbconnectionsave);
            this.Controls.Add(this.UpsConfigurationBox);
            this.Controls.Add(this.FedexConfigurationBox);
            this.Name = "DatabaseConnections";
            this.Text = "Export Database Connection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseConnections_FormClosing);
            this.Load += new System.EventHandler(this.DatabaseConnections_Load);
            this.FedexConfigurationBox.ResumeLayout(false);
            this.FedexConfigurationBox.PerformLayout();
            this.UpsConfigurationBox.ResumeLayout(false);
            this.UpsConfigurationBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox FedexConfigurationBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtfedexconenction5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtfedexconenction4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtfedexconenction3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtfedexconenction2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtfedexconenction1;
        private System.Windows.Forms.GroupBox UpsConfigurationBox;
        private System.Windows.Forms.TextBox txtupsconenction5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtupsconenction4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtupsconenction3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtupsconenction2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtupsconenction1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btndbconnectionsave;
        private System.Windows.Forms.Button btndbconenctioncancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnfedexconn5;
        private System.Windows.Forms.Button btnfedexconn4;
        private System.Windows.Forms.Button btnfedexconn3;
        private System.Windows.Forms.Button btnfedexconn2;
        private System.Windows.Forms.Button btnfedexconn1;
        private System.Windows.Forms.TextBox txthdnfedexconnection5;
        private System.Windows.Forms.TextBox txthdnfedexconnection4;
        private System.Windows.Forms.TextBox txthdnfedexconnection3;
        private System.Windows.Forms.TextBox txthdnfedexconnection2;
        private System.Windows.Forms.TextBox txthdnfedexconnection1;
        private System.Windows.Forms.Button btnfedexconn10;
        private System.Windows.Forms.TextBox txtfedexconenction10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnfedexconn9;
        private System.Windows.Forms.TextBox txtfedexconenction9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnfedexconn8;
        private System.Windows.Forms.TextBox txtfedexconenction8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnfedexconn7;
        private System.Windows.Forms.TextBox txtfedexconenction7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnfedexconn6;
        private System.Windows.Forms.TextBox txtfedexconenction6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnupsconn10;
        private System.Windows.Forms.TextBox txtupsconenction10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnupsconn9;
        private System.Windows.Forms.TextBox txtupsconenction9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnupsconn8;
        private System.Windows.Forms.TextBox txtupsconenction8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnupsconn7;
        private System.Windows.Forms.TextBox txtupsconenction7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnupsconn6;
        private System.Windows.Forms.TextBox txtupsconenction6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnupsconn5;
        private System.Windows.Forms.Button btnupsconn4;
        private System.Windows.Forms.Button btnupsconn3;
        private System.Windows.Forms.Button btnupsconn2;
        private System.Windows.Forms.Button btnupsconn1;
        private System.Windows.Forms.TextBox txthdnfedexconnection10;
        private System.Windows.Forms.TextBox txthdnfedexconnection9;
        private System.Windows.Forms.TextBox txthdnfedexconnection8;
        private System.Windows.Forms.TextBox txthdnfedexconnection7;
        private System.Windows.Forms.TextBox txthdnfedexconnection6;
        private System.Windows.Forms.TextBox txthdnupsconnection10;
        private System.Windows.Forms.TextBox txthdnupsconnection9;
        private System.Windows.Forms.TextBox txthdnupsconnection8;
        private System.Windows.Forms.TextBox txthdnupsconnection7;
        private System.Windows.Forms.TextBox txthdnupsconnection6;
        private System.Windows.Forms.TextBox txthdnupsconnection5;
        private System.Windows.Forms.TextBox txthdnupsconnection4;
        private System.Windows.Forms.TextBox txthdnupsconnection3;
        private System.Windows.Forms.TextBox txthdnupsconnection2;
        private System.Windows.Forms.TextBox txthdnupsconnection1;
    }
}
