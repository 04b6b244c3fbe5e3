namespace NetsuiteCarrierIntegrator
{
    partial class OtherSettings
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkreprintshiplabels = new System.Windows.Forms.CheckBox();
            this.txtfedexurl = new System.Windows.Forms.TextBox();
            this.txthubid = new System.Windows.Forms.TextBox();
            this.lblhubid = new System.Windows.Forms.Label();
            this.chkmultipleshipments = new System.Windows.Forms.CheckBox();
            this.lblFedExURL = new System.Windows.Forms.Label();
            this.zplradiobutton = new System.Windows.Forms.RadioButton();
            this.pdfradiobutton = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.fedexpasswordtext = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fedexmetertext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fedexkey = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.fedexaccount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnsave = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.chkUSPSShipamanger = new System.Windows.Forms.CheckBox();
            this.chkUPSShipmanager = new System.Windows.Forms.CheckBox();
            this.chkFedExShipmanager = new System.Windows.Forms.CheckBox();
            this.txtUpsUrl = new System.Windows.Forms.TextBox();
            this.lblupsurl = new System.Windows.Forms.Label();
            this.chkUPSReprintlabels = new System.Windows.Forms.CheckBox();
            this.rbUPSzpl = new System.Windows.Forms.RadioButton();
            this.rbUPSgif = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUPSPassword = new System.Windows.Forms.TextBox();
            this.grpUPSSettings = new System.Windows.Forms.GroupBox();
            this.lblUPSPassword = new System.Windows.Forms.Label();
            this.txtUPSLogin = new System.Windows.Forms.TextBox();
            this.lblupslogin = new System.Windows.Forms.Label();
            this.txtupsMeter = new System.Windows.Forms.TextBox();
            this.lblupsmeter = new System.Windows.Forms.Label();
            this.txtUPSAccount = new System.Windows.Forms.TextBox();
            this.lblupsAccount = new System.Windows.Forms.Label();
            this.txtuspsurl = new System.Windows.Forms.TextBox();
            this.lbluspsurl = new System.Windows.Forms.Label();
            this.txtuspspassword = new System.Windows.Forms.TextBox();
            this.lbluspspassword = new System.Windows.Forms.Label();
            this.txtuspslogin = new System.Windows.Forms.TextBox();
            this.txtuspsaccount = new System.Windows.Forms.TextBox();
            this.gbUSPSConfiguration = new System.Windows.Forms.GroupBox();
            this.txtuspspartnerid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbluspslogin = new System.Windows.Forms.Label();
            this.lbluspsaccount = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.grpUPSSettings.SuspendLayout();
            this.gbUSPSConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkreprintshiplabels);
            this.groupBox1.Controls.Add(this.txtfedexurl);
            this.groupBox1.Controls.Add(this.txthubid);
            this.groupBox1.Controls.Add(this.lblhubid);
            this.groupBox1.Controls.Add(this.chkmultipleshipments);
            this.groupBox1.Controls.Add(this.lblFedExURL);
            this.groupBox1.Controls.Add(this.zplradiobutton);
            this.groupBox1.Controls.Add(this.pdfradiobutton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.fedexpasswordtext);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.fedexmetertext);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.fedexkey);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.fedexaccount);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(6, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 308);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fedex Account Configuration";
            // 
            // chkreprintshiplabels
            // 
            this.chkreprintshiplabels.AutoSize = true;
            this.chkreprintshiplabels.Location = new System.Drawing.Point(124, 285);
            this.chkreprintshiplabels.Name = "chkreprintshiplabels";
            this.chkreprintshiplabels.Size = new System.Drawing.Size(116, 17);
            this.chkreprintshiplabels.TabIndex = 47;
            this.chkreprintshiplabels.Text = "RePrint ShipLabels";
            this.chkreprintshiplabels.UseVisualStyleBackColor = true;
            // 
            // txtfedexurl
            // 
            this.txtfedexurl.Location = new System.Drawing.Point(119, 170);
            this.txtfedexurl.Name = "txtfedexurl";
            this.txtfedexurl.Size = new System.Drawing.Size(170, 20);
            this.txtfedexurl.TabIndex = 46;
            // 
            // txthubid
            // 
            this.txthubid.Location = new System.Drawing.Point(119, 202);
            this.txthubid.Name = "txthubid";
            this.txthubid.Size = new System.Drawing.Size(170, 20);
            this.txthubid.TabIndex = 45;
            // 
            // lblhubid
            // 
            this.lblhubid.AutoSize = true;
            this.lblhubid.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhubid.Location = new System.Drawing.Point(9, 205);
            this.lblhubid.Name = "lblhubid";
            this.lblhubid.Size = new System.Drawing.Size(40, 14);
            this.lblhubid.TabIndex = 44;
            this.lblhubid.Text = "HubId";
            this.lblhubid.Click += new System.EventHandler(this.label4_Click_1);
            // 
            // chkmultipleshipments
            // 
            this.chkmultipleshipments.AutoSize = true;
            this.chkmultipleshipments.Location = new System.Drawing.Point(124, 257);
            this.chkmultipleshipments.Name = "chkmultipleshipments";
            this.chkmultipleshipments.Size = new System.Drawing.Size(114, 17);
            this.chkmultipleshipments.TabIndex = 43;
            this.chkmultipleshipments.Text = "Multiple Shipments";
            this.chkmultipleshipments.UseVisualStyleBackColor = true;
            // 
            // lblFedExURL
            // 
            this.lblFedExURL.AutoSize = true;
            this.lblFedExURL.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFedExURL.Location = new System.Drawing.Point(9, 176);
            this.lblFedExURL.Name = "lblFedExURL";
            this.lblFedExURL.Size = new System.Drawing.Size(61, 14);
            this.lblFedExURL.TabIndex = 42;
            this.lblFedExURL.Text = "FedEx URL";
            // 
            // zplradiobutton
            // 
            this.zplradiobutton.AllowDrop = true;
            this.zplradiobutton.AutoSize = true;
            this.zplradiobutton.Checked = true;
            this.zplradiobutton.Location = new System.Drawing.Point(207, 232);
            this.zplradiobutton.Name = "zplradiobutton";
            this.zplradiobutton.Size = new System.Drawing.Size(45, 17);
            this.zplradiobutton.TabIndex = 6;
            this.zplradiobutton.TabStop = true;
            this.zplradiobutton.Text = "ZPL";
            this.zplradiobutton.UseVisualStyleBackColor = true;
            // 
            // pdfradiobutton
            // 
            this.pdfradiobutton.AutoSize = true;
            this.pdfradiobutton.Location = new System.Drawing.Point(124, 234);
            this.pdfradiobutton.Name = "pdfradiobutton";
            this.pdfradiobutton.Size = new System.Drawing.Size(46, 17);
            this.pdfradiobutton.TabIndex = 5;
            this.pdfradiobutton.Text = "PDF";
            this.pdfradiobutton.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 14);
            this.label3.TabIndex = 35;
            this.label3.Text = "Label Output Format";
            // 
            // fedexpasswordtext
            // 
            this.fedexpasswordtext.Location = new System.Drawing.Point(119, 136);
            this.fedexpasswordtext.Name = "fedexpasswordtext";
            this.fedexpasswordtext.Size = new System.Drawing.Size(171, 20);
            this.fedexpasswordtext.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "FedEx Password";
            // 
            // fedexmetertext
            // 
            this.fedexmetertext.Location = new System.Drawing.Point(119, 99);
            this.fedexmetertext.Name = "fedexmetertext";
            this.fedexmetertext.Size = new System.Drawing.Size(171, 20);
            this.fedexmetertext.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "Meter";
            // 
            // fedexkey
            // 
            this.fedexkey.Location = new System.Drawing.Point(120, 66);
            this.fedexkey.Name = "fedexkey";
            this.fedexkey.Size = new System.Drawing.Size(170, 20);
            this.fedexkey.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Calibri", 9F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(9, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 14);
            this.label11.TabIndex = 29;
            this.label11.Text = "Key";
            // 
            // fedexaccount
            // 
            this.fedexaccount.Location = new System.Drawing.Point(120, 34);
            this.fedexaccount.Name = "fedexaccount";
            this.fedexaccount.Size = new System.Drawing.Size(170, 20);
            this.fedexaccount.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 9F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(10, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "FedEx Account";
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnsave.Location = new System.Drawing.Point(409, 466);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 1;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ExitButton.Location = new System.Drawing.Point(501, 466);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 2;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = false;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // chkUSPSShipamanger
            // 
            this.chkUSPSShipamanger.AutoSize = true;
            this.chkUSPSShipamanger.Location = new System.Drawing.Point(326, 8);
            this.chkUSPSShipamanger.Name = "chkUSPSShipamanger";
            this.chkUSPSShipamanger.Size = new System.Drawing.Size(121, 17);
            this.chkUSPSShipamanger.TabIndex = 9;
            this.chkUSPSShipamanger.Text = "USPS ShipManager";
            this.chkUSPSShipamanger.UseVisualStyleBackColor = true;
            this.chkUSPSShipamanger.Visible = false;
            // 
            // chkUPSShipmanager
            // 
            this.chkUPSShipmanager.AutoSize = true;
            this.chkUPSShipmanager.Location = new System.Drawing.Point(181, 8);
            this.chkUPSShipmanager.Name = "chkUPSShipmanager";
            this.chkUPSShipmanager.Size = new System.Drawing.Size(114, 17);
            this.chkUPSShipmanager.TabIndex = 8;
            this.chkUPSShipmanager.Text = "UPS ShipManager";
            this.chkUPSShipmanager.UseVisualStyleBackColor = true;
            // 
            // chkFedExShipmanager
            // 
            this.chkFedExShipmanager.AutoSize = true;
            this.chkFedExShipmanager.Location = new System.Drawing.Point(34, 8);
            this.chkFedExShipmanager.Name = "chkFedExShipmanager";
            this.chkFedExShipmanager.Size = new System.Drawing.Size(122, 17);
            this.chkFedExShipmanager.TabIndex = 7;
            this.chkFedExShipmanager.Text = "FedEx ShipManager";
            this.chkFedExShipmanager.UseVisualStyleBackColor = true;
            // 
            // txtUpsUrl
            // 
            this.txtUpsUrl.Location = new System.Drawing.Point(116, 170);
            this.txtUpsUrl.Name = "txtUpsUrl";
            this.txtUpsUrl.Size = new System.Drawing.Size(144, 20);
            this.txtUpsUrl.TabIndex = 50;
            // 
            // lblupsurl
            // 
            this.lblupsurl.AutoSize = true;
            this.lblupsurl.Location = new System.Drawing.Point(24, 170);
            this.lblupsurl.Name = "lblupsurl";
            this.lblupsurl.Size = new System.Drawing.Size(54, 13);
            this.lblupsurl.TabIndex = 49;
            this.lblupsurl.Text = "UPS URL";
            // 
            // chkUPSReprintlabels
            // 
            this.chkUPSReprintlabels.AutoSize = true;
            this.chkUPSReprintlabels.Location = new System.Drawing.Point(102, 269);
            this.chkUPSReprintlabels.Name = "chkUPSReprintlabels";
            this.chkUPSReprintlabels.Size = new System.Drawing.Size(116, 17);
            this.chkUPSReprintlabels.TabIndex = 48;
            this.chkUPSReprintlabels.Text = "RePrint ShipLabels";
            this.chkUPSReprintlabels.UseVisualStyleBackColor = true;
            // 
            // rbUPSzpl
            // 
            this.rbUPSzpl.AllowDrop = true;
            this.rbUPSzpl.AutoSize = true;
            this.rbUPSzpl.Checked = true;
            this.rbUPSzpl.Location = new System.Drawing.Point(179, 229);
            this.rbUPSzpl.Name = "rbUPSzpl";
            this.rbUPSzpl.Size = new System.Drawing.Size(45, 17);
            this.rbUPSzpl.TabIndex = 37;
            this.rbUPSzpl.TabStop = true;
            this.rbUPSzpl.Text = "ZPL";
            this.rbUPSzpl.UseVisualStyleBackColor = true;
            this.rbUPSzpl.Visible = false;
            // 
            // rbUPSgif
            // 
            this.rbUPSgif.AutoSize = true;
            this.rbUPSgif.Location = new System.Drawing.Point(125, 231);
            this.rbUPSgif.Name = "rbUPSgif";
            this.rbUPSgif.Size = new System.Drawing.Size(42, 17);
            this.rbUPSgif.TabIndex = 36;
            this.rbUPSgif.Text = "GIF";
            this.rbUPSgif.UseVisualStyleBackColor = true;
            this.rbUPSgif.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(7, 231);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 14);
            this.label4.TabIndex = 38;
            this.label4.Text = "Label Output Format";
            this.label4.Visible = false;
            // 
            // txtUPSPassword
            // 
            this.txtUPSPassword.Location = new System.Drawing.Point(116, 136);
            this.txtUPSPassword.Name = "txtUPSPassword";
            this.txtUPSPassword.Size = new System.Drawing.Size(144, 20);
            this.txtUPSPassword.TabIndex = 7;
            // 
            // grpUPSSettings
            // 
            this.grpUPSSettings.Controls.Add(this.txtUpsUrl);
            this.grpUPSSettings.Controls.Add(this.lblupsurl);
            this.grpUPSSettings.Controls.Add(this.chkUPSReprintlabels);
            this.grpUPSSettings.Controls.Add(this.rbUPSzpl);
            this.grpUPSSettings.Controls.Add(this.rbUPSgif);
            this.grpUPSSettings.Controls.Add(this.label4);
            this.grpUPSSettings.Controls.Add(this.txtUPSPassword);
            this.grpUPSSettings.Controls.Add(this.lblUPSPassword);
            this.grpUPSSettings.Controls.Add(this.txtUPSLogin);
            this.grpUPSSettings.Controls.Add(this.lblupslogin);
            this.grpUPSSettings.Controls.Add(this.txtupsMeter);
            this.grpUPSSettings.Controls.Add(this.lblupsmeter);
            this.grpUPSSettings.Controls.Add(this.txtUPSAccount);
            this.grpUPSSettings.Controls.Add(this.lblupsAccount);
            this.grpUPSSettings.Location = new System.Drawing.Point(326, 31);
            this.grpUPSSettings.Name = "grpUPSSettings";
            this.grpUPSSettings.Size = new System.Drawing.Size(266, 308);
            this.grpUPSSettings.TabIndex = 10;
            this.grpUPSSettings.TabStop = false;
            this.grpUPSSettings.Text = "UPS Account Configuration";
            // 
            // lblUPSPassword
            // 
            this.lblUPSPassword.AutoSize = true;
            this.lblUPSPassword.Location = new System.Drawing.Point(21, 136);
            this.lblUPSPassword.Name = "lblUPSPassword";
            this.lblUPSPassword.Size = new System.Drawing.Size(78, 13);
            this.lblUPSPassword.TabIndex = 6;
            this.lblUPSPassword.Text = "UPS Password";
            // 
            // txtUPSLogin
            // 
            this.txtUPSLogin.Location = new System.Drawing.Point(116, 100);
            this.txtUPSLogin.Name = "txtUPSLogin";
            this.txtUPSLogin.Size = new System.Drawing.Size(144, 20);
            this.txtUPSLogin.TabIndex = 5;
            // 
            // lblupslogin
            // 
            this.lblupslogin.AutoSize = true;
            this.lblupslogin.Location = new System.Drawing.Point(21, 104);
            this.lblupslogin.Name = "lblupslogin";
            this.lblupslogin.Size = new System.Drawing.Size(58, 13);
            this.lblupslogin.TabIndex = 4;
            this.lblupslogin.Text = "UPS Login";
            // 
            // txtupsMeter
            // 
            this.txtupsMeter.Location = new System.Drawing.Point(116, 69);
            this.txtupsMeter.Name = "txtupsMeter";
            this.txtupsMeter.Size = new System.Drawing.Size(144, 20);
            this.txtupsMeter.TabIndex = 3;
            // 
            // lblupsmeter
            // 
            this.lblupsmeter.AutoSize = true;
            this.lblupsmeter.Location = new System.Drawing.Point(21, 73);
            this.lblupsmeter.Name = "lblupsmeter";
            this.lblupsmeter.Size = new System.Drawing.Size(34, 13);
            this.lblupsmeter.TabIndex = 2;
            this.lblupsmeter.Text = "Meter";
            // 
            // txtUPSAccount
            // 
            this.txtUPSAccount.Location = new System.Drawing.Point(116, 38);
            this.txtUPSAccount.Name = "txtUPSAccount";
            this.txtUPSAccount.Size = new System.Drawing.Size(144, 20);
            this.txtUPSAccount.TabIndex = 1;
            // 
            // lblupsAccount
            // 
            this.lblupsAccount.AutoSize = true;
            this.lblupsAccount.Location = new System.Drawing.Point(21, 40);
            this.lblupsAccount.Name = "lblupsAccount";
            this.lblupsAccount.Size = new System.Drawing.Size(72, 13);
            this.lblupsAccount.TabIndex = 0;
            this.lblupsAccount.Text = "UPS Account";
            // 
            // txtuspsurl
            // 
            this.txtuspsurl.Location = new System.Drawing.Point(116, 175);
            this.txtuspsurl.Name = "txtuspsurl";
            this.txtuspsurl.Size = new System.Drawing.Size(144, 20);
            this.txtuspsurl.TabIndex = 50;
            // 
            // lbluspsurl
            // 
            this.lbluspsurl.AutoSize = true;
            this.lbluspsurl.Location = new System.Drawing.Point(25, 179);
            this.lbluspsurl.Name = "lbluspsurl";
            this.lbluspsurl.Size = new System.Drawing.Size(61, 13);
            this.lbluspsurl.TabIndex = 49;
            this.lbluspsurl.Text = "USPS URL";
            // 
            // txtuspspassword
            // 
            this.txtuspspassword.Location = new System.Drawing.Point(116, 72);
            this.txtuspspassword.Name = "txtuspspassword";
            this.txtuspspassword.Size = new System.Drawing.Size(144, 20);
            this.txtuspspassword.TabIndex = 7;
            // 
            // lbluspspassword
            // 
            this.lbluspspassword.AutoSize = true;
            this.lbluspspassword.Location = new System.Drawing.Point(21, 72);
            this.lbluspspassword.Name = "lbluspspassword";
            this.lbluspspassword.Size = new System.Drawing.Size(85, 13);
            this.lbluspspassword.TabIndex = 6;
            this.lbluspspassword.Text = "USPS Password";
            // 
            // txtuspslogin
            // 
            this.txtuspslogin.Location = new System.Drawing.Point(116, 39);
            this.txtuspslogin.Name = "txtuspslogin";
            this.txtuspslogin.Size = new System.Drawing.Size(144, 20);
            this.txtuspslogin.TabIndex = 5;
            // 
            // txtuspsaccount
            // 
            this.txtuspsaccount.Location = new System.Drawing.Point(116, 106);
            this.txtuspsaccount.Name = "txtuspsaccount";
            this.txtuspsaccount.Size = new System.Drawing.Size(144, 20);
            this.txtuspsaccount.TabIndex = 1;
            // 
            // gbUSPSConfiguration
            // 
            this.gbUSPSConfiguration.Controls.Add(this.txtuspspartnerid);
            this.gbUSPSConfiguration.Controls.Add(this.label5);
            this.gbUSPSConfiguration.Controls.Add(this.txtuspsurl);
            this.gbUSPSConfiguration.Controls.Add(this.lbluspsurl);
            this.gbUSPSConfiguration.Controls.Add(this.txtuspspassword);
            this.gbUSPSConfiguration.Controls.Add(this.lbluspspassword);
            this.gbUSPSConfiguration.Controls.Add(this.txtuspslogin);
            this.gbUSPSConfiguration.Controls.Add(this.lbluspslogin);
            this.gbUSPSConfiguration.Controls.Add(this.txtuspsaccount);
            this.gbUSPSConfiguration.Controls.Add(this.lbluspsaccount);
            this.gbUSPSConfiguration.Location = new System.Drawing.Point(613, 31);
            this.gbUSPSConfiguration.Name = "gbUSPSConfiguration";
            this.gbUSPSConfiguration.Size = new System.Drawing.Size(266, 308);
            this.gbUSPSConfiguration.TabIndex = 11;
            this.gbUSPSConfiguration.TabStop = false;
            this.gbUSPSConfiguration.Text = "USPS Account Configuration";
            this.gbUSPSConfiguration.Visible = false;
            // 
            // txtuspspartnerid
            // 
            this.txtuspspartnerid.Location = new System.Drawing.Point(116, 142);
            this.txtuspspartnerid.Name = "txtuspspartnerid";
            this.txtuspspartnerid.Size = new System.Drawing.Size(144, 20);
            this.txtuspspartnerid.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "USPS Partner ID";
            // 
            // lbluspslogin
            // 
            this.lbluspslogin.AutoSize = true;
            this.lbluspslogin.Location = new System.Drawing.Point(21, 43);
            this.lbluspslogin.Name = "lbluspslogin";
            this.lbluspslogin.Size = new System.Drawing.Size(65, 13);
            this.lbluspslogin.TabIndex = 4;
            this.lbluspslogin.Text = "USPS Login";
            // 
            // lbluspsaccount
            // 
            this.lbluspsaccount.AutoSize = true;
            this.lbluspsaccount.Location = new System.Drawing.Point(21, 108);
            this.lbluspsaccount.Name = "lbluspsaccount";
            this.lbluspsaccount.Size = new System.Drawing.Size(79, 13);
            this.lbluspsaccount.TabIndex = 0;
            this.lbluspsaccount.Text = "USPS Account";
            // 
            // OtherSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(898, 524);
            this.Controls.Add(this.gbUSPSConfiguration);
            this.Controls.Add(this.grpUPSSettings);
            this.Controls.Add(this.chkUSPSShipamanger);
            this.Controls.Add(this.chkUPSShipmanager);
            this.Controls.Add(this.chkFedExShipmanager);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.groupBox1);
            this.Name = "OtherSettings";
            this.Text = "Webservice Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OtherSettings_FormClosed);
            this.Load += new System.EventHandler(this.panel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpUPSSettings.ResumeLayout(false);
            this.grpUPSSettings.PerformLayout();
            this.gbUSPSConfiguration.ResumeLayout(false);
            this.gbUSPSConfiguration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox fedexaccount;
        private System.Windows.Forms.TextBox fedexkey;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox fedexmetertext;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox fedexpasswordtext;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton zplradiobutton;
        private System.Windows.Forms.RadioButton pdfradiobutton;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Label lblFedExURL;
        private System.Windows.Forms.CheckBox chkmultipleshipments;
        private System.Windows.Forms.Label lblhubid;
        private System.Windows.Forms.TextBox txthubid;
        private System.Windows.Forms.TextBox txtfedexurl;
        private System.Windows.Forms.CheckBox chkreprintshiplabels;
        private System.Windows.Forms.CheckBox chkUSPSShipamanger;
        private System.Windows.Forms.CheckBox chkUPSShipmanager;
        private System.Windows.Forms.CheckBox chkFedExShipmanager;
        private System.Windows.Forms.TextBox txtUpsUrl;
        private System.Windows.Forms.Label lblupsurl;
        private System.Windows.Forms.CheckBox chkUPSReprintlabels;
        private System.Windows.Forms.RadioButton rbUPSzpl;
        private System.Windows.Forms.RadioButton rbUPSgif;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUPSPassword;
        private System.Windows.Forms.GroupBox grpUPSSettings;
        private System.Windows.Forms.Label lblUPSPassword;
        private System.Windows.Forms.TextBox txtUPSLogin;
        private System.Windows.Forms.Label lblupslogin;
        private System.Windows.Forms.TextBox txtupsMeter;
        private System.Windows.Forms.Label lblupsmeter;
        private System.Windows.Forms.TextBox txtUPSAccount;
        private System.Windows.Forms.Label lblupsAccount;
        private System.Windows.Forms.TextBox txtuspsurl;
        private System.Windows.Forms.Label lbluspsurl;
        private System.Windows.Forms.TextBox txtuspspassword;
        private System.Windows.Forms.Label lbluspspassword;
        private System.Windows.Forms.TextBox txtuspslogin;
        private System.Windows.Forms.TextBox txtuspsaccount;
        private System.Windows.Forms.GroupBox gbUSPSConfiguration;
        private System.Windows.Forms.Label lbluspslogin;
        private System.Windows.Forms.Label lbluspsaccount;
        private System.Windows.Forms.TextBox txtuspspartnerid;
        private System.Windows.Forms.Label label5;
    }
}
