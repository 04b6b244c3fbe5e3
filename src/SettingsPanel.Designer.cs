namespace NetsuiteCarrierIntegrator
{
    partial class SettingsPanel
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtextlabelid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtopentaskid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcommodityshipmentid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtlabelprintingid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtshipmanifestid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnsave = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnfedexclear = new System.Windows.Forms.Button();
            this.btnupsclear = new System.Windows.Forms.Button();
            this.btnimgclear = new System.Windows.Forms.Button();
            this.btnexelabelclear = new System.Windows.Forms.Button();
            this.btnworldshipclear = new System.Windows.Forms.Button();
            this.txthiddenfedexmdbbox = new System.Windows.Forms.TextBox();
            this.fedexmdbbutton = new System.Windows.Forms.Button();
            this.txtfedexmdbpath = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtHiddenupsmdbpath = new System.Windows.Forms.TextBox();
            this.upsmdbbutton = new System.Windows.Forms.Button();
            this.txtupsmdbfilepath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Imagebutton = new System.Windows.Forms.Button();
            this.txtImagetextbox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelspathbutton = new System.Windows.Forms.Button();
            this.txtlabelspath = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtworldshipfilepath = new System.Windows.Forms.TextBox();
            this.Worldshipbutton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtlaserprinter = new System.Windows.Forms.TextBox();
            this.txtzebraprinter = new System.Windows.Forms.TextBox();
            this.lbllaserprinter = new System.Windows.Forms.Label();
            this.lblzebraprinter = new System.Windows.Forms.Label();
            this.grpothersettings = new System.Windows.Forms.GroupBox();
            this.txtfilerefreshintervaltext = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Subsidiary = new System.Windows.Forms.Label();
            this.Subsidiarytextbox = new System.Windows.Forms.TextBox();
            this.txtinterval = new System.Windows.Forms.TextBox();
            this.txtsiteid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.zebralabelsgeneration = new System.Windows.Forms.CheckBox();
            this.chkautomaticintegration = new System.Windows.Forms.CheckBox();
            this.chkbartenderlabelsgeneratrion = new System.Windows.Forms.CheckBox();
            this.chkHtmlPickReports = new System.Windows.Forms.CheckBox();
            this.chkHtmlPackReports = new System.Windows.Forms.CheckBox();
            this.chkupdatefedexTrackno = new System.Windows.Forms.CheckBox();
            this.chkUpdateUPSTrackingNo = new System.Windows.Forms.CheckBox();
            this.chkGetNSShipMentData = new System.Windows.Forms.CheckBox();
            this.chkCommedityShipmentRequired = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ExitButton = new System.Windows.Forms.Button();
            this.grpBartenderlabelsgeneration = new System.Windows.Forms.GroupBox();
            this.rbDynamic = new System.Windows.Forms.RadioButton();
            this.rbStatic = new System.Windows.Forms.RadioButton();
            this.grpautoshiplabels = new System.Windows.Forms.GroupBox();
            this.chkEndicia = new System.Windows.Forms.CheckBox();
            this.chkFedex = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpothersettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpBartenderlabelsgeneration.SuspendLayout();
            this.grpautoshiplabels.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtextlabelid);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtopentaskid);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtcommodityshipmentid);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtlabelprintingid);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtshipmanifestid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(275, 197);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Record Types";
            // 
            // txtextlabelid
            // 
            this.txtextlabelid.Location = new System.Drawing.Point(159, 152);
            this.txtextlabelid.Name = "txtextlabelid";
            this.txtextlabelid.Size = new System.Drawing.Size(90, 29);
            this.txtextlabelid.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(46, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 22);
            this.label5.TabIndex = 19;
            this.label5.Text = "Externallabel ID";
            // 
            // txtopentaskid
            // 
            this.txtopentaskid.Location = new System.Drawing.Point(159, 121);
            this.txtopentaskid.Name = "txtopentaskid";
            this.txtopentaskid.Size = new System.Drawing.Size(90, 29);
            this.txtopentaskid.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(66, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 22);
            this.label4.TabIndex = 17;
            this.label4.Text = "OpenTask ID";
            // 
            // txtcommodityshipmentid
            // 
            this.txtcommodityshipmentid.Location = new System.Drawing.Point(159, 90);
            this.txtcommodityshipmentid.Name = "txtcommodityshipmentid";
            this.txtcommodityshipmentid.Size = new System.Drawing.Size(90, 29);
            this.txtcommodityshipmentid.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(183, 22);
            this.label3.TabIndex = 15;
            this.label3.Text = "CommodityShipment ID";
            // 
            // txtlabelprintingid
            // 
            this.txtlabelprintingid.Location = new System.Drawing.Point(159, 60);
            this.txtlabelprintingid.Name = "txtlabelprintingid";
            this.txtlabelprintingid.Size = new System.Drawing.Size(90, 29);
            this.txtlabelprintingid.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(48, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 22);
            this.label2.TabIndex = 13;
            this.label2.Text = "LabelPrinting ID";
            // 
            // txtshipmanifestid
            // 
            this.txtshipmanifestid.Location = new System.Drawing.Point(159, 31);
            this.txtshipmanifestid.Name = "txtshipmanifestid";
            this.txtshipmanifestid.Size = new System.Drawing.Size(90, 29);
            this.txtshipmanifestid.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(46, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "ShipManifest ID";
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnsave.Location = new System.Drawing.Point(334, 491);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.TabIndex = 5;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.linkLabel1);
            this.groupBox4.Controls.Add(this.btnfedexclear);
            this.groupBox4.Controls.Add(this.btnupsclear);
            this.groupBox4.Controls.Add(this.btnimgclear);
            this.groupBox4.Controls.Add(this.btnexelabelclear);
            this.groupBox4.Controls.Add(this.btnworldshipclear);
            this.groupBox4.Controls.Add(this.txthiddenfedexmdbbox);
            this.groupBox4.Controls.Add(this.fedexmdbbutton);
            this.groupBox4.Controls.Add(this.txtfedexmdbpath);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtHiddenupsmdbpath);
            this.groupBox4.Controls.Add(this.upsmdbbutton);
            this.groupBox4.Controls.Add(this.txtupsmdbfilepath);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.Imagebutton);
            this.groupBox4.Controls.Add(this.txtImagetextbox);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.labelspathbutton);
            this.groupBox4.Controls.Add(this.txtlabelspath);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtworldshipfilepath);
            this.groupBox4.Controls.Add(this.Worldshipbutton);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(284, 157);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(490, 230);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Odbc Connection";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(15, 208);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(166, 22);
            this.linkLabel1.TabIndex = 30;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Other Carrier Settings";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnfedexclear
            // 
            this.btnfedexclear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnfedexclear.Location = new System.Drawing.Point(369, 176);
            this.btnfedexclear.Name = "btnfedexclear";
            this.btnfedexclear.Size = new System.Drawing.Size(66, 23);
            this.btnfedexclear.TabIndex = 14;
            this.btnfedexclear.Text = "Clear";
            this.btnfedexclear.UseVisualStyleBackColor = false;
            this.btnfedexclear.Click += new System.EventHandler(this.btnfedexclear_Click);
            // 
            // btnupsclear
            // 
            this.btnupsclear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnupsclear.Location = new System.Drawing.Point(369, 142);
            this.btnupsclear.Name = "btnupsclear";
            this.btnupsclear.Size = new System.Drawing.Size(66, 23);
            this.btnupsclear.TabIndex = 11;
            this.btnupsclear.Text = "Clear";
            this.btnupsclear.UseVisualStyleBackColor = false;
            this.btnupsclear.Click += new System.EventHandler(this.btnupsclear_Click);
            // 
            // btnimgclear
            // 
            this.btnimgclear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnimgclear.Location = new System.Drawing.Point(369, 110);
            this.btnimgclear.Name = "btnimgclear";
            this.btnimgclear.Size = new System.Drawing.Size(66, 23);
            this.btnimgclear.TabIndex = 8;
            this.btnimgclear.Text = "Clear";
            this.btnimgclear.UseVisualStyleBackColor = false;
            this.btnimgclear.Click += new System.EventHandler(this.btnimgclear_Click);
            // 
            // btnexelabelclear
            // 
            this.btnexelabelclear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnexelabelclear.Location = new System.Drawing.Point(369, 71);
            this.btnexelabelclear.Name = "btnexelabelclear";
            this.btnexelabelclear.Size = new System.Drawing.Size(66, 23);
            this.btnexelabelclear.TabIndex = 5;
            this.btnexelabelclear.Text = "Clear";
            this.btnexelabelclear.UseVisualStyleBackColor = false;
            this.btnexelabelclear.Click += new System.EventHandler(this.btnexelabelclear_Click);
            // 
            // btnworldshipclear
            // 
            this.btnworldshipclear.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnworldshipclear.Location = new System.Drawing.Point(369, 33);
            this.btnworldshipclear.Name = "btnworldshipclear";
            this.btnworldshipclear.Size = new System.Drawing.Size(66, 23);
            this.btnworldshipclear.TabIndex = 2;
            this.btnworldshipclear.Text = "Clear";
            this.btnworldshipclear.UseVisualStyleBackColor = false;
            this.btnworldshipclear.Click += new System.EventHandler(this.btnworldshipclear_Click);
            // 
            // txthiddenfedexmdbbox
            // 
            this.txthiddenfedexmdbbox.Location = new System.Drawing.Point(364, 174);
            this.txthiddenfedexmdbbox.Name = "txthiddenfedexmdbbox";
            this.txthiddenfedexmdbbox.Size = new System.Drawing.Size(122, 29);
            this.txthiddenfedexmdbbox.TabIndex = 28;
            this.txthiddenfedexmdbbox.Tag = "HiddenMdbPath";
            this.txthiddenfedexmdbbox.Visible = false;
            // 
            // fedexmdbbutton
            // 
            this.fedexmdbbutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.fedexmdbbutton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.fedexmdbbutton.Location = new System.Drawing.Point(299, 174);
            this.fedexmdbbutton.Name = "fedexmdbbutton";
            this.fedexmdbbutton.Size = new System.Drawing.Size(60, 23);
            this.fedexmdbbutton.TabIndex = 13;
            this.fedexmdbbutton.Text = "Upload";
            this.fedexmdbbutton.UseVisualStyleBackColor = false;
            this.fedexmdbbutton.Click += new System.EventHandler(this.fedexmdbbutton_Click);
            // 
            // txtfedexmdbpath
            // 
            this.txtfedexmdbpath.Location = new System.Drawing.Point(133, 176);
            this.txtfedexmdbpath.Name = "txtfedexmdbpath";
            this.txtfedexmdbpath.Size = new System.Drawing.Size(162, 29);
            this.txtfedexmdbpath.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 179);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 22);
            this.label12.TabIndex = 25;
            this.label12.Text = "Fedex MDB Path";
            // 
            // txtHiddenupsmdbpath
            // 
            this.txtHiddenupsmdbpath.Location = new System.Drawing.Point(363, 142);
            this.txtHiddenupsmdbpath.Name = "txtHiddenupsmdbpath";
            this.txtHiddenupsmdbpath.Size = new System.Drawing.Size(122, 29);
            this.txtHiddenupsmdbpath.TabIndex = 24;
            this.txtHiddenupsmdbpath.Tag = "HiddenMdbPath";
            this.txtHiddenupsmdbpath.Visible = false;
            // 
            // upsmdbbutton
            // 
            this.upsmdbbutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.upsmdbbutton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upsmdbbutton.Location = new System.Drawing.Point(299, 141);
            this.upsmdbbutton.Name = "upsmdbbutton";
            this.upsmdbbutton.Size = new System.Drawing.Size(60, 23);
            this.upsmdbbutton.TabIndex = 10;
            this.upsmdbbutton.Text = "Upload";
            this.upsmdbbutton.UseVisualStyleBackColor = false;
            this.upsmdbbutton.Click += new System.EventHandler(this.upsmdbbutton_Click);
            // 
            // txtupsmdbfilepath
            // 
            this.txtupsmdbfilepath.Location = new System.Drawing.Point(132, 143);
            this.txtupsmdbfilepath.Name = "txtupsmdbfilepath";
            this.txtupsmdbfilepath.Size = new System.Drawing.Size(163, 29);
            this.txtupsmdbfilepath.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 148);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 22);
            this.label11.TabIndex = 21;
            this.label11.Text = "UPS MDB Path";
            // 
            // Imagebutton
            // 
            this.Imagebutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Imagebutton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Imagebutton.Location = new System.Drawing.Point(299, 108);
            this.Imagebutton.Name = "Imagebutton";
            this.Imagebutton.Size = new System.Drawing.Size(60, 23);
            this.Imagebutton.TabIndex = 7;
            this.Imagebutton.Text = "Upload";
            this.Imagebutton.UseVisualStyleBackColor = false;
            this.Imagebutton.Click += new System.EventHandler(this.Imagebutton_Click);
            // 
            // txtImagetextbox
            // 
            this.txtImagetextbox.Location = new System.Drawing.Point(132, 110);
            this.txtImagetextbox.Name = "txtImagetextbox";
            this.txtImagetextbox.Size = new System.Drawing.Size(163, 29);
            this.txtImagetextbox.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 22);
            this.label10.TabIndex = 18;
            this.label10.Text = "Image Path";
            // 
            // labelspathbutton
            // 
            this.labelspathbutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelspathbutton.Location = new System.Drawing.Point(299, 69);
            this.labelspathbutton.Name = "labelspathbutton";
            this.labelspathbutton.Size = new System.Drawing.Size(60, 23);
            this.labelspathbutton.TabIndex = 4;
            this.labelspathbutton.Text = "Upload";
            this.labelspathbutton.UseVisualStyleBackColor = false;
            this.labelspathbutton.Click += new System.EventHandler(this.txtextlabelbutton_Click);
            // 
            // txtlabelspath
            // 
            this.txtlabelspath.Location = new System.Drawing.Point(133, 71);
            this.txtlabelspath.Name = "txtlabelspath";
            this.txtlabelspath.Size = new System.Drawing.Size(163, 29);
            this.txtlabelspath.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 22);
            this.label9.TabIndex = 15;
            this.label9.Text = "Label Path";
            // 
            // txtworldshipfilepath
            // 
            this.txtworldshipfilepath.Location = new System.Drawing.Point(133, 35);
            this.txtworldshipfilepath.Name = "txtworldshipfilepath";
            this.txtworldshipfilepath.Size = new System.Drawing.Size(163, 29);
            this.txtworldshipfilepath.TabIndex = 0;
            // 
            // Worldshipbutton
            // 
            this.Worldshipbutton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Worldshipbutton.Location = new System.Drawing.Point(299, 33);
            this.Worldshipbutton.Name = "Worldshipbutton";
            this.Worldshipbutton.Size = new System.Drawing.Size(60, 23);
            this.Worldshipbutton.TabIndex = 1;
            this.Worldshipbutton.Text = "Upload";
            this.Worldshipbutton.UseVisualStyleBackColor = false;
            this.Worldshipbutton.Click += new System.EventHandler(this.Worldshipbutton_click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(11, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 22);
            this.label6.TabIndex = 12;
            this.label6.Text = "WorldShip Path";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtlaserprinter);
            this.groupBox3.Controls.Add(this.txtzebraprinter);
            this.groupBox3.Controls.Add(this.lbllaserprinter);
            this.groupBox3.Controls.Add(this.lblzebraprinter);
            this.groupBox3.Location = new System.Drawing.Point(284, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(222, 138);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Printer Settings";
            // 
            // txtlaserprinter
            // 
            this.txtlaserprinter.Location = new System.Drawing.Point(112, 55);
            this.txtlaserprinter.Name = "txtlaserprinter";
            this.txtlaserprinter.Size = new System.Drawing.Size(90, 29);
            this.txtlaserprinter.TabIndex = 1;
            // 
            // txtzebraprinter
            // 
            this.txtzebraprinter.Location = new System.Drawing.Point(111, 23);
            this.txtzebraprinter.Name = "txtzebraprinter";
            this.txtzebraprinter.Size = new System.Drawing.Size(90, 29);
            this.txtzebraprinter.TabIndex = 0;
            // 
            // lbllaserprinter
            // 
            this.lbllaserprinter.AutoSize = true;
            this.lbllaserprinter.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllaserprinter.Location = new System.Drawing.Point(19, 57);
            this.lbllaserprinter.Name = "lbllaserprinter";
            this.lbllaserprinter.Size = new System.Drawing.Size(102, 22);
            this.lbllaserprinter.TabIndex = 5;
            this.lbllaserprinter.Text = "Laser Printer";
            // 
            // lblzebraprinter
            // 
            this.lblzebraprinter.AutoSize = true;
            this.lblzebraprinter.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblzebraprinter.Location = new System.Drawing.Point(19, 25);
            this.lblzebraprinter.Name = "lblzebraprinter";
            this.lblzebraprinter.Size = new System.Drawing.Size(104, 22);
            this.lblzebraprinter.TabIndex = 4;
            this.lblzebraprinter.Text = "Zebra Printer";
            // 
            // grpothersettings
            // 
            this.grpothersettings.Controls.Add(this.txtfilerefreshintervaltext);
            this.grpothersettings.Controls.Add(this.label13);
            this.grpothersettings.Controls.Add(this.Subsidiary);
            this.grpothersettings.Controls.Add(this.Subsidiarytextbox);
            this.grpothersettings.Controls.Add(this.txtinterval);
            this.grpothersettings.Controls.Add(this.txtsiteid);
            this.grpothersettings.Controls.Add(this.label7);
            this.grpothersettings.Controls.Add(this.label8);
            this.grpothersettings.Location = new System.Drawing.Point(520, 9);
            this.grpothersettings.Name = "grpothersettings";
            this.grpothersettings.Size = new System.Drawing.Size(254, 139);
            this.grpothersettings.TabIndex = 3;
            this.grpothersettings.TabStop = false;
            this.grpothersettings.Text = "Other Settings";
            // 
            // txtfilerefreshintervaltext
            // 
            this.txtfilerefreshintervaltext.Location = new System.Drawing.Point(107, 113);
            this.txtfilerefreshintervaltext.Name = "txtfilerefreshintervaltext";
            this.txtfilerefreshintervaltext.Size = new System.Drawing.Size(90, 29);
            this.txtfilerefreshintervaltext.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 117);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(126, 22);
            this.label13.TabIndex = 10;
            this.label13.Text = "Refresh Interval";
            // 
            // Subsidiary
            // 
            this.Subsidiary.AutoSize = true;
            this.Subsidiary.Location = new System.Drawing.Point(11, 59);
            this.Subsidiary.Name = "Subsidiary";
            this.Subsidiary.Size = new System.Drawing.Size(83, 22);
            this.Subsidiary.TabIndex = 9;
            this.Subsidiary.Text = "Subsidiary";
            // 
            // Subsidiarytextbox
            // 
            this.Subsidiarytextbox.Location = new System.Drawing.Point(107, 54);
            this.Subsidiarytextbox.Name = "Subsidiarytextbox";
            this.Subsidiarytextbox.Size = new System.Drawing.Size(90, 29);
            this.Subsidiarytextbox.TabIndex = 8;
            // 
            // txtinterval
            // 
            this.txtinterval.Location = new System.Drawing.Point(108, 83);
            this.txtinterval.Name = "txtinterval";
            this.txtinterval.Size = new System.Drawing.Size(90, 29);
            this.txtinterval.TabIndex = 1;
            // 
            // txtsiteid
            // 
            this.txtsiteid.Location = new System.Drawing.Point(107, 25);
            this.txtsiteid.Name = "txtsiteid";
            this.txtsiteid.Size = new System.Drawing.Size(90, 29);
            this.txtsiteid.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "Interval";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "Site ID";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.zebralabelsgeneration);
            this.groupBox2.Controls.Add(this.chkautomaticintegration);
            this.groupBox2.Controls.Add(this.chkbartenderlabelsgeneratrion);
            this.groupBox2.Controls.Add(this.chkHtmlPickReports);
            this.groupBox2.Controls.Add(this.chkHtmlPackReports);
            this.groupBox2.Controls.Add(this.chkupdatefedexTrackno);
            this.groupBox2.Controls.Add(this.chkUpdateUPSTrackingNo);
            this.groupBox2.Controls.Add(this.chkGetNSShipMentData);
            this.groupBox2.Controls.Add(this.chkCommedityShipmentRequired);
            this.groupBox2.Location = new System.Drawing.Point(1, 204);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(274, 292);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Flags";
            // 
            // zebralabelsgeneration
            // 
            this.zebralabelsgeneration.AutoSize = true;
            this.zebralabelsgeneration.Location = new System.Drawing.Point(55, 204);
            this.zebralabelsgeneration.Name = "zebralabelsgeneration";
            this.zebralabelsgeneration.Size = new System.Drawing.Size(206, 26);
            this.zebralabelsgeneration.TabIndex = 10;
            this.zebralabelsgeneration.Text = "Zebra Label Generation";
            this.zebralabelsgeneration.UseVisualStyleBackColor = true;
            // 
            // chkautomaticintegration
            // 
            this.chkautomaticintegration.AutoSize = true;
            this.chkautomaticintegration.Location = new System.Drawing.Point(55, 173);
            this.chkautomaticintegration.Name = "chkautomaticintegration";
            this.chkautomaticintegration.Size = new System.Drawing.Size(250, 26);
            this.chkautomaticintegration.TabIndex = 7;
            this.chkautomaticintegration.Text = "Enable Automatic Integration";
            this.chkautomaticintegration.UseVisualStyleBackColor = true;
            this.chkautomaticintegration.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkbartenderlabelsgeneratrion
            // 
            this.chkbartenderlabelsgeneratrion.AutoSize = true;
            this.chkbartenderlabelsgeneratrion.Location = new System.Drawing.Point(55, 146);
            this.chkbartenderlabelsgeneratrion.Name = "chkbartenderlabelsgeneratrion";
            this.chkbartenderlabelsgeneratrion.Size = new System.Drawing.Size(246, 26);
            this.chkbartenderlabelsgeneratrion.TabIndex = 6;
            this.chkbartenderlabelsgeneratrion.Text = "BarTender Labels Generation";
            this.chkbartenderlabelsgeneratrion.UseVisualStyleBackColor = true;
            this.chkbartenderlabelsgeneratrion.CheckedChanged += new System.EventHandler(this.chkbartenderlabelsgeneratrion_CheckedChanged);
            // 
            // chkHtmlPickReports
            // 
            this.chkHtmlPickReports.AutoSize = true;
            this.chkHtmlPickReports.Location = new System.Drawing.Point(55, 260);
            this.chkHtmlPickReports.Name = "chkHtmlPickReports";
            this.chkHtmlPickReports.Size = new System.Drawing.Size(161, 26);
            this.chkHtmlPickReports.TabIndex = 5;
            this.chkHtmlPickReports.Text = "Html PickReports";
            this.chkHtmlPickReports.UseVisualStyleBackColor = true;
            this.chkHtmlPickReports.Visible = false;
            // 
            // chkHtmlPackReports
            // 
            this.chkHtmlPackReports.AutoSize = true;
            this.chkHtmlPackReports.Location = new System.Drawing.Point(55, 236);
            this.chkHtmlPackReports.Name = "chkHtmlPackReports";
            this.chkHtmlPackReports.Size = new System.Drawing.Size(166, 26);
            this.chkHtmlPackReports.TabIndex = 4;
            this.chkHtmlPackReports.Text = "Html PackReports";
            this.chkHtmlPackReports.UseVisualStyleBackColor = true;
            this.chkHtmlPackReports.Visible = false;
            this.chkHtmlPackReports.CheckedChanged += new System.EventHandler(this.chkHtmlPackReports_CheckedChanged);
            // 
            // chkupdatefedexTrackno
            // 
            this.chkupdatefedexTrackno.AutoSize = true;
            this.chkupdatefedexTrackno.Location = new System.Drawing.Point(55, 119);
            this.chkupdatefedexTrackno.Name = "chkupdatefedexTrackno";
            this.chkupdatefedexTrackno.Size = new System.Drawing.Size(210, 26);
            this.chkupdatefedexTrackno.TabIndex = 3;
            this.chkupdatefedexTrackno.Text = "Update FedEx Tracking#";
            this.chkupdatefedexTrackno.UseVisualStyleBackColor = true;
            this.chkupdatefedexTrackno.CheckedChanged += new System.EventHandler(this.chkupdatefedexTrackno_CheckedChanged);
            // 
            // chkUpdateUPSTrackingNo
            // 
            this.chkUpdateUPSTrackingNo.AutoSize = true;
            this.chkUpdateUPSTrackingNo.Location = new System.Drawing.Point(55, 86);
            this.chkUpdateUPSTrackingNo.Name = "chkUpdateUPSTrackingNo";
            this.chkUpdateUPSTrackingNo.Size = new System.Drawing.Size(196, 26);
            this.chkUpdateUPSTrackingNo.TabIndex = 2;
            this.chkUpdateUPSTrackingNo.Text = "Update UPS Tracking#";
            this.chkUpdateUPSTrackingNo.UseVisualStyleBackColor = true;
            this.chkUpdateUPSTrackingNo.CheckedChanged += new System.EventHandler(this.chkUpdateUPSTrackingNo_CheckedChanged);
            // 
            // chkGetNSShipMentData
            // 
            this.chkGetNSShipMentData.AutoSize = true;
            this.chkGetNSShipMentData.Location = new System.Drawing.Point(55, 53);
            this.chkGetNSShipMentData.Name = "chkGetNSShipMentData";
            this.chkGetNSShipMentData.Size = new System.Drawing.Size(174, 26);
            this.chkGetNSShipMentData.TabIndex = 1;
            this.chkGetNSShipMentData.Text = "Get ShipMent Data";
            this.chkGetNSShipMentData.UseVisualStyleBackColor = true;
            this.chkGetNSShipMentData.CheckedChanged += new System.EventHandler(this.chkGetNSShipMentData_CheckedChanged);
            // 
            // chkCommedityShipmentRequired
            // 
            this.chkCommedityShipmentRequired.AutoSize = true;
            this.chkCommedityShipmentRequired.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCommedityShipmentRequired.Location = new System.Drawing.Point(55, 23);
            this.chkCommedityShipmentRequired.Name = "chkCommedityShipmentRequired";
            this.chkCommedityShipmentRequired.Size = new System.Drawing.Size(203, 26);
            this.chkCommedityShipmentRequired.TabIndex = 0;
            this.chkCommedityShipmentRequired.Text = "International Shipment";
            this.chkCommedityShipmentRequired.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ExitButton.Location = new System.Drawing.Point(428, 490);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 6;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = false;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // grpBartenderlabelsgeneration
            // 
            this.grpBartenderlabelsgeneration.Controls.Add(this.rbDynamic);
            this.grpBartenderlabelsgeneration.Controls.Add(this.rbStatic);
            this.grpBartenderlabelsgeneration.Location = new System.Drawing.Point(284, 393);
            this.grpBartenderlabelsgeneration.Name = "grpBartenderlabelsgeneration";
            this.grpBartenderlabelsgeneration.Size = new System.Drawing.Size(200, 76);
            this.grpBartenderlabelsgeneration.TabIndex = 11;
            this.grpBartenderlabelsgeneration.TabStop = false;
            this.grpBartenderlabelsgeneration.Text = "BarTender labels Generation";
            // 
            // rbDynamic
            // 
            this.rbDynamic.AutoSize = true;
            this.rbDynamic.Location = new System.Drawing.Point(22, 46);
            this.rbDynamic.Name = "rbDynamic";
            this.rbDynamic.Size = new System.Drawing.Size(158, 26);
            this.rbDynamic.TabIndex = 1;
            this.rbDynamic.TabStop = true;
            this.rbDynamic.Text = "Dynamic Printers";
            this.rbDynamic.UseVisualStyleBackColor = true;
            // 
            // rbStatic
            // 
            this.rbStatic.AutoSize = true;
            this.rbStatic.Location = new System.Drawing.Point(22, 21);
            this.rbStatic.Name = "rbStatic";
            this.rbStatic.Size = new System.Drawing.Size(136, 26);
            this.rbStatic.TabIndex = 0;
            this.rbStatic.TabStop = true;
            this.rbStatic.Text = "Static Printers";
            this.rbStatic.UseVisualStyleBackColor = true;
            // 
            // grpautoshiplabels
            // 
            this.grpautoshiplabels.Controls.Add(this.chkEndicia);
            this.grpautoshiplabels.Controls.Add(this.chkFedex);
            this.grpautoshiplabels.Location = new System.Drawing.Point(511, 394);
            this.grpautoshiplabels.Name = "grpautoshiplabels";
            this.grpautoshiplabels.Size = new System.Drawing.Size(263, 75);
            this.grpautoshiplabels.TabIndex = 12;
            this.grpautoshiplabels.TabStop = false;
            this.grpautoshiplabels.Text = "Auto Ship Labels";
            // 
            // chkEndicia
            // 
            this.chkEndicia.AutoSize = true;
            this.chkEndicia.Location = new System.Drawing.Point(154, 20);
            this.chkEndicia.Name = "chkEndicia";
            this.chkEndicia.Size = new System.Drawing.Size(88, 26);
            this.chkEndicia.TabIndex = 1;
            this.chkEndicia.Text = "Endicia";
            this.chkEndicia.UseVisualStyleBackColor = true;
            // 
            // chkFedex
            // 
            this.chkFedex.AutoSize = true;
            this.chkFedex.Location = new System.Drawing.Point(9, 20);
            this.chkFedex.Name = "chkFedex";
            this.chkFedex.Size = new System.Drawing.Size(79, 26);
            this.chkFedex.TabIndex = 0;
            this.chkFedex.Text = "FedEx";
            this.chkFedex.UseVisualStyleBackColor = true;
            // 
            // SettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(876, 534);
            this.Controls.Add(this.grpautoshiplabels);
            this.Controls.Add(this.grpBartenderlabelsgeneration);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpothersettings);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SettingsPanel";
            this.Text = "Configuration Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsPanel_FormClosing);
            this.Load += new System.EventHandler(this.panel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpothersettings.ResumeLayout(false);
            this.grpothersettings.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpBartenderlabelsgeneration.ResumeLayout(false);
            this.grpBartenderlabelsgeneration.PerformLayout();
            this.grpautoshiplabels.ResumeLayout(false);
            this.grpautoshiplabels.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtextlabelid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtopentaskid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcommodityshipmentid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtlabelprintingid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtshipmanifestid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtlaserprinter;
        private System.Windows.Forms.TextBox txtzebraprinter;
        private System.Windows.Forms.Label lbllaserprinter;
        private System.Windows.Forms.Label lblzebraprinter;
        private System.Windows.Forms.GroupBox grpothersettings;
        private System.Windows.Forms.TextBox txtinterval;
        private System.Windows.Forms.TextBox txtsiteid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkupdatefedexTrackno;
        private System.Windows.Forms.CheckBox chkUpdateUPSTrackingNo;
        private System.Windows.Forms.CheckBox chkGetNSShipMentData;
        private System.Windows.Forms.CheckBox chkCommedityShipmentRequired;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Worldshipbutton;
        private System.Windows.Forms.TextBox txtworldshipfilepath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox txtlabelspath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button labelspathbutton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtImagetextbox;
        private System.Windows.Forms.Button Imagebutton;
        private System.Windows.Forms.TextBox txtupsmdbfilepath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button upsmdbbutton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtHiddenupsmdbpath;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtfedexmdbpath;
        private System.Windows.Forms.Button fedexmdbbutton;
        private System.Windows.Forms.TextBox txthiddenfedexmdbbox;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.CheckBox chkHtmlPickReports;
        private System.Windows.Forms.CheckBox chkHtmlPackReports;
        private System.Windows.Forms.GroupBox grpBartenderlabelsgeneration;
        private System.Windows.Forms.RadioButton rbDynamic;
        private System.Windows.Forms.RadioButton rbStatic;
        private System.Windows.Forms.CheckBox chkbartenderlabelsgeneratrion;
        private System.Windows.Forms.Button btnfedexclear;
        private System.Windows.Forms.Button btnupsclear;
        private System.Windows.Forms.Button btnimgclear;
        private System.Windows.Forms.Button btnexelabelclear;
        private System.Windows.Forms.Button btnworldshipclear;
        private System.Windows.Forms.CheckBox chkautomaticintegration;
        private System.Windows.Forms.GroupBox grpautoshiplabels;
        private System.Windows.Forms.CheckBox chkEndicia;
        private System.Windows.Forms.CheckBox chkFedex;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox Subsidiarytextbox;
        private System.Windows.Forms.Label Subsidiary;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtfilerefreshintervaltext;
        private System.Windows.Forms.CheckBox zebralabelsgeneration;
    }
}
