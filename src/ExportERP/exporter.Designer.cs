namespace ExportERP
{
    public partial class exporter : System.Windows.Forms.Form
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabmsterfirmdetail = new System.Windows.Forms.TabControl();
            this.tabpagemasterfirmdetail = new System.Windows.Forms.TabPage();
            this.tabpagemasterfirmbankdetail = new System.Windows.Forms.TabPage();
            this.tabpagemasterfirmfactorydetail = new System.Windows.Forms.TabPage();
            this.lblname = new System.Windows.Forms.Label();
            this.txt_mf_firmname = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_mf_firmshortname = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.lblpadd = new System.Windows.Forms.Label();
            this.txt_mf_printingaddress = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.lblcno1 = new System.Windows.Forms.Label();
            this.txt_mf_contactno1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_mf_contactno2 = new System.Windows.Forms.TextBox();
            this.lblemailid = new System.Windows.Forms.Label();
            this.txt_mf_emailid = new System.Windows.Forms.TextBox();
            this.lblwebsite = new System.Windows.Forms.Label();
            this.txt_mf_website = new System.Windows.Forms.TextBox();
            this.lblfaxno = new System.Windows.Forms.Label();
            this.txt_mf_faxno = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_mf_nafedcommissionpercentage = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtmf_nafedcommissionrspermt = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.chk_pushtotally = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbliecode = new System.Windows.Forms.Label();
            this.txt_mf_impexpcode = new System.Windows.Forms.TextBox();
            this.dtp_mf_impexpcodedate = new System.Windows.Forms.DateTimePicker();
            this.lblnafedrno = new System.Windows.Forms.Label();
            this.txt_mf_nafedno = new System.Windows.Forms.TextBox();
            this.dtp_mf_nafednodate = new System.Windows.Forms.DateTimePicker();
            this.lblbin = new System.Windows.Forms.Label();
            this.txt_mf_binno = new System.Windows.Forms.TextBox();
            this.lblpanno = new System.Windows.Forms.Label();
            this.txt_mf_panno = new System.Windows.Forms.TextBox();
            this.dtp_mf_pannodate = new System.Windows.Forms.DateTimePicker();
            this.lblcst = new System.Windows.Forms.Label();
            this.txt_mf_cstno = new System.Windows.Forms.TextBox();
            this.dtp_mf_cstnodate = new System.Windows.Forms.DateTimePicker();
            this.lblgst = new System.Windows.Forms.Label();
            this.txt_mf_gstno = new System.Windows.Forms.TextBox();
            this.dtp_mf_gstnodate = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_mf_tanno = new System.Windows.Forms.TextBox();
            this.dtp_mf_tannodate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_mf_ecgcpolicyno = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_mf_ecgcpolicymaxliability = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtp_mf_ecgcfromdate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.dtp_mf_ecgctodate = new System.Windows.Forms.DateTimePicker();
            this.label55 = new System.Windows.Forms.Label();
            this.pblatterhead = new System.Windows.Forms.PictureBox();
            this.bntselectlatterhead = new System.Windows.Forms.Button();
            this.btnsavelatterhead = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.pbsignature = new System.Windows.Forms.PictureBox();
            this.btnsignature = new System.Windows.Forms.Button();
            this.btnsavesignature = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.pbstamp = new System.Windows.Forms.PictureBox();
            this.btnselectstamp = new System.Windows.Forms.Button();
            this.btnsavestamp = new System.Windows.Forms.Button();
            this.gbViewotherfirm = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_mf_signpersonname = new System.Windows.Forms.TextBox();
            this.ddl_mf_designation = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_mf_signpersonname2 = new System.Windows.Forms.TextBox();
            this.ddl_mf_designation2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_mf_signpersonname3 = new System.Windows.Forms.TextBox();
            this.ddl_mf_designation3 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_mf_signpersonname4 = new System.Windows.Forms.TextBox();
            this.ddl_mf_designation4 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.pnlotherfirmsaveupdate = new System.Windows.Forms.Panel();
            this.btnsavefirmdetail = new System.Windows.Forms.Button();
            this.btnupdatefirmdetail = new System.Windows.Forms.Button();
            this.pnlpendingperformalist = new System.Windows.Forms.Panel();
            this.dgmasterfirmdetail = new System.Windows.Forms.DataGridView();
            this.label38 = new System.Windows.Forms.Label();
            this.txt_mfb_bankname = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_mfb_branchname = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txt_mfb_branchcode = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_mfb_accounttype = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_mfb_accountno = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txt_mfb_usdaccountno = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_mfb_euroaccountno = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_mfb_phoneno = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txt_mfb_faxno = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txt_mfb_address = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txt_mfb_ifscode = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txt_mfb_adcode = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txt_mfb_swiftcode = new System.Windows.Forms.TextBox();
            this.pnlotherfirm_bank_saveupdate = new System.Windows.Forms.Panel();
            this.btnsave_mfb = new System.Windows.Forms.Button();
            this.btnupdate_mfb = new System.Windows.Forms.Button();
            this.gbotherfirmbankdetail = new System.Windows.Forms.GroupBox();
            this.lnlotherfirmbankingdetail = new System.Windows.Forms.Panel();
            this.dgmasterfirmbankdetail = new System.Windows.Forms.DataGridView();
            this.Deletebank = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_mf_FactoryName = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txt_mf_FactoryAddress = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txt_mf_FactoryRegistrationNo = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.dtp_mf_FactoryRegistrationDate = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnsave_mf_factory = new System.Windows.Forms.Button();
            this.btnupdate_mf_factory = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgmasterfirmfactorydetail = new System.Windows.Forms.DataGridView();
            this.Deletefactory = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1.SuspendLayout();
            this.tabmsterfirmdetail.SuspendLayout();
            this.tabpagemasterfirmdetail.SuspendLayout();
            this.tabpagemasterfirmbankdetail.SuspendLayout();
            this.tabpagemasterfirmfactorydetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblatterhead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbsignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstamp)).BeginInit();
            this.gbViewotherfirm.SuspendLayout();
            this.pnlotherfirmsaveupdate.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgmasterfirmdetail)).BeginInit();
            this.pnlotherfirm_bank_saveupdate.SuspendLayout();
            this.gbotherfirmbankdetail.SuspendLayout();
            this.lnlotherfirmbankingdetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgmasterfirmbankdetail)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgmasterfirmfactorydetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabmsterfirmdetail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 677);
            this.panel1.TabIndex = 0;
            // 
            // tabmsterfirmdetail
            // 
            this.tabmsterfirmdetail.Controls.Add(this.tabpagemasterfirmdetail);
            this.tabmsterfirmdetail.Controls.Add(this.tabpagemasterfirmbankdetail);
            this.tabmsterfirmdetail.Controls.Add(this.tabpagemasterfirmfactorydetail);
            this.tabmsterfirmdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabmsterfirmdetail.Location = new System.Drawing.Point(0, 0);
            this.tabmsterfirmdetail.Name = "tabmsterfirmdetail";
            this.tabmsterfirmdetail.SelectedIndex = 0;
            this.tabmsterfirmdetail.Size = new System.Drawing.Size(1100, 677);
            this.tabmsterfirmdetail.TabIndex = 0;
            // 
            // tabpagemasterfirmdetail
            // 
            this.tabpagemasterfirmdetail.Controls.Add(this.lblname);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_firmname);
            this.tabpagemasterfirmdetail.Controls.Add(this.label51);
            this.tabpagemasterfirmdetail.Controls.Add(this.label19);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_firmshortname);
            this.tabpagemasterfirmdetail.Controls.Add(this.label52);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblpadd);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_printingaddress);
            this.tabpagemasterfirmdetail.Controls.Add(this.label59);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblcno1);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_contactno1);
            this.tabpagemasterfirmdetail.Controls.Add(this.label11);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_contactno2);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblemailid);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_emailid);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblwebsite);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_website);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblfaxno);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_faxno);
            this.tabpagemasterfirmdetail.Controls.Add(this.label13);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_nafedcommissionpercentage);
            this.tabpagemasterfirmdetail.Controls.Add(this.label14);
            this.tabpagemasterfirmdetail.Controls.Add(this.txtmf_nafedcommissionrspermt);
            this.tabpagemasterfirmdetail.Controls.Add(this.label63);
            this.tabpagemasterfirmdetail.Controls.Add(this.chk_pushtotally);
            this.tabpagemasterfirmdetail.Controls.Add(this.label16);
            this.tabpagemasterfirmdetail.Controls.Add(this.label2);
            this.tabpagemasterfirmdetail.Controls.Add(this.label1);
            this.tabpagemasterfirmdetail.Controls.Add(this.lbliecode);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_impexpcode);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_impexpcodedate);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblnafedrno);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_nafedno);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_nafednodate);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblbin);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_binno);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblpanno);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_panno);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_pannodate);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblcst);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_cstno);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_cstnodate);
            this.tabpagemasterfirmdetail.Controls.Add(this.lblgst);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_gstno);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_gstnodate);
            this.tabpagemasterfirmdetail.Controls.Add(this.label20);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_tanno);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_tannodate);
            this.tabpagemasterfirmdetail.Controls.Add(this.label12);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_ecgcpolicyno);
            this.tabpagemasterfirmdetail.Controls.Add(this.label15);
            this.tabpagemasterfirmdetail.Controls.Add(this.txt_mf_ecgcpolicymaxliability);
            this.tabpagemasterfirmdetail.Controls.Add(this.label18);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_ecgcfromdate);
            this.tabpagemasterfirmdetail.Controls.Add(this.label17);
            this.tabpagemasterfirmdetail.Controls.Add(this.dtp_mf_ecgctodate);
            this.tabpagemasterfirmdetail.Controls.Add(this.label55);
            this.tabpagemasterfirmdetail.Controls.Add(this.pblatterhead);
            this.tabpagemasterfirmdetail.Controls.Add(this.bntselectlatterhead);
            this.tabpagemasterfirmdetail.Controls.Add(this.btnsavelatterhead);
            this.tabpagemasterfirmdetail.Controls.Add(this.label45);
            this.tabpagemasterfirmdetail.Controls.Add(this.pbsignature);
            this.tabpagemasterfirmdetail.Controls.Add(this.btnsignature);
            this.tabpagemasterfirmdetail.Controls.Add(this.btnsavesignature);
            this.tabpagemasterfirmdetail.Controls.Add(this.label61);
            this.tabpagemasterfirmdetail.Controls.Add(this.pbstamp);
            this.tabpagemasterfirmdetail.Controls.Add(this.btnselectstamp);
            this.tabpagemasterfirmdetail.Controls.Add(this.btnsavestamp);
            this.tabpagemasterfirmdetail.Controls.Add(this.gbViewotherfirm);
            this.tabpagemasterfirmdetail.Controls.Add(this.pnlotherfirmsaveupdate);
            this.tabpagemasterfirmdetail.Controls.Add(this.pnlpendingperformalist);
            this.tabpagemasterfirmdetail.Location = new System.Drawing.Point(4, 22);
            this.tabpagemasterfirmdetail.Name = "tabpagemasterfirmdetail";
            this.tabpagemasterfirmdetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabpagemasterfirmdetail.Size = new System.Drawing.Size(1092, 651);
            this.tabpagemasterfirmdetail.TabIndex = 0;
            this.tabpagemasterfirmdetail.Text = "Firm Detail";
            this.tabpagemasterfirmdetail.UseVisualStyleBackColor = true;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(8, 12);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(63, 13);
            this.lblname.TabIndex = 101;
            this.lblname.Text = "Firm Name";
            // 
            // txt_mf_firmname
            // 
            this.txt_mf_firmname.Location = new System.Drawing.Point(160, 12);
            this.txt_mf_firmname.Name = "txt_mf_firmname";
            this.txt_mf_firmname.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_firmname.TabIndex = 0;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(414, 12);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(12, 13);
            this.label51.TabIndex = 102;
            this.label51.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(105, 13);
            this.label19.TabIndex = 103;
            this.label19.Text = "Firm Short Name";
            // 
            // txt_mf_firmshortname
            // 
            this.txt_mf_firmshortname.Location = new System.Drawing.Point(160, 38);
            this.txt_mf_firmshortname.Name = "txt_mf_firmshortname";
            this.txt_mf_firmshortname.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_firmshortname.TabIndex = 1;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Red;
            this.label52.Location = new System.Drawing.Point(414, 38);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(12, 13);
            this.label52.TabIndex = 104;
            this.label52.Text = "*";
            // 
            // lblpadd
            // 
            this.lblpadd.AutoSize = true;
            this.lblpadd.Location = new System.Drawing.Point(8, 64);
            this.lblpadd.Name = "lblpadd";
            this.lblpadd.Size = new System.Drawing.Size(112, 13);
            this.lblpadd.TabIndex = 105;
            this.lblpadd.Text = "Printing Address";
            // 
            // txt_mf_printingaddress
            // 
            this.txt_mf_printingaddress.Multiline = true;
            this.txt_mf_printingaddress.Location = new System.Drawing.Point(160, 64);
            this.txt_mf_printingaddress.Name = "txt_mf_printingaddress";
            this.txt_mf_printingaddress.Size = new System.Drawing.Size(250, 46);
            this.txt_mf_printingaddress.TabIndex = 2;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Red;
            this.label59.Location = new System.Drawing.Point(414, 64);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(12, 13);
            this.label59.TabIndex = 106;
            this.label59.Text = "*";
            // 
            // lblcno1
            // 
            this.lblcno1.AutoSize = true;
            this.lblcno1.Location = new System.Drawing.Point(8, 116);
            this.lblcno1.Name = "lblcno1";
            this.lblcno1.Size = new System.Drawing.Size(84, 13);
            this.lblcno1.TabIndex = 107;
            this.lblcno1.Text = "Contact No 1";
            // 
            // txt_mf_contactno1
            // 
            this.txt_mf_contactno1.Location = new System.Drawing.Point(160, 116);
            this.txt_mf_contactno1.Name = "txt_mf_contactno1";
            this.txt_mf_contactno1.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_contactno1.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 142);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 108;
            this.label11.Text = "Contact No 2";
            // 
            // txt_mf_contactno2
            // 
            this.txt_mf_contactno2.Location = new System.Drawing.Point(160, 142);
            this.txt_mf_contactno2.Name = "txt_mf_contactno2";
            this.txt_mf_contactno2.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_contactno2.TabIndex = 4;
            // 
            // lblemailid
            // 
            this.lblemailid.AutoSize = true;
            this.lblemailid.Location = new System.Drawing.Point(8, 168);
            this.lblemailid.Name = "lblemailid";
            this.lblemailid.Size = new System.Drawing.Size(56, 13);
            this.lblemailid.TabIndex = 109;
            this.lblemailid.Text = "Email ID";
            // 
            // txt_mf_emailid
            // 
            this.txt_mf_emailid.Location = new System.Drawing.Point(160, 168);
            this.txt_mf_emailid.Name = "txt_mf_emailid";
            this.txt_mf_emailid.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_emailid.TabIndex = 5;
            // 
            // lblwebsite
            // 
            this.lblwebsite.AutoSize = true;
            this.lblwebsite.Location = new System.Drawing.Point(8, 194);
            this.lblwebsite.Name = "lblwebsite";
            this.lblwebsite.Size = new System.Drawing.Size(49, 13);
            this.lblwebsite.TabIndex = 110;
            this.lblwebsite.Text = "Website";
            // 
            // txt_mf_website
            // 
            this.txt_mf_website.Location = new System.Drawing.Point(160, 194);
            this.txt_mf_website.Name = "txt_mf_website";
            this.txt_mf_website.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_website.TabIndex = 6;
            // 
            // lblfaxno
            // 
            this.lblfaxno.AutoSize = true;
            this.lblfaxno.Location = new System.Drawing.Point(8, 220);
            this.lblfaxno.Name = "lblfaxno";
            this.lblfaxno.Size = new System.Drawing.Size(42, 13);
            this.lblfaxno.TabIndex = 111;
            this.lblfaxno.Text = "Fax No";
            // 
            // txt_mf_faxno
            // 
            this.txt_mf_faxno.Location = new System.Drawing.Point(160, 220);
            this.txt_mf_faxno.Name = "txt_mf_faxno";
            this.txt_mf_faxno.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_faxno.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 246);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 13);
            this.label13.TabIndex = 112;
            this.label13.Text = "NAFED Commission (%)";
            // 
            // txt_mf_nafedcommissionpercentage
            // 
            this.txt_mf_nafedcommissionpercentage.Location = new System.Drawing.Point(160, 246);
            this.txt_mf_nafedcommissionpercentage.Name = "txt_mf_nafedcommissionpercentage";
            this.txt_mf_nafedcommissionpercentage.Size = new System.Drawing.Size(100, 20);
            this.txt_mf_nafedcommissionpercentage.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 272);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(147, 13);
            this.label14.TabIndex = 113;
            this.label14.Text = "NAFED Charges (Rs/MT)";
            // 
            // txtmf_nafedcommissionrspermt
            // 
            this.txtmf_nafedcommissionrspermt.Location = new System.Drawing.Point(160, 272);
            this.txtmf_nafedcommissionrspermt.Name = "txtmf_nafedcommissionrspermt";
            this.txtmf_nafedcommissionrspermt.Size = new System.Drawing.Size(100, 20);
            this.txtmf_nafedcommissionrspermt.TabIndex = 9;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 298);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(91, 13);
            this.label63.TabIndex = 114;
            this.label63.Text = "Push To Tally";
            // 
            // chk_pushtotally
            // 
            this.chk_pushtotally.AutoSize = true;
            this.chk_pushtotally.Location = new System.Drawing.Point(160, 298);
            this.chk_pushtotally.Name = "chk_pushtotally";
            this.chk_pushtotally.Size = new System.Drawing.Size(15, 14);
            this.chk_pushtotally.TabIndex = 36;
            this.chk_pushtotally.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(440, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 115;
            this.label16.Text = "Registration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 116;
            this.label2.Text = "Number";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(738, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 117;
            this.label1.Text = "Date";
            // 
            // lbliecode
            // 
            this.lbliecode.AutoSize = true;
            this.lbliecode.Location = new System.Drawing.Point(440, 38);
            this.lbliecode.Name = "lbliecode";
            this.lbliecode.Size = new System.Drawing.Size(56, 13);
            this.lbliecode.TabIndex = 118;
            this.lbliecode.Text = "IEC Code";
            // 
            // txt_mf_impexpcode
            // 
            this.txt_mf_impexpcode.Location = new System.Drawing.Point(580, 38);
            this.txt_mf_impexpcode.Name = "txt_mf_impexpcode";
            this.txt_mf_impexpcode.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_impexpcode.TabIndex = 10;
            // 
            // dtp_mf_impexpcodedate
            // 
            this.dtp_mf_impexpcodedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_impexpcodedate.Location = new System.Drawing.Point(738, 38);
            this.dtp_mf_impexpcodedate.Name = "dtp_mf_impexpcodedate";
            this.dtp_mf_impexpcodedate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_impexpcodedate.TabIndex = 11;
            // 
            // lblnafedrno
            // 
            this.lblnafedrno.AutoSize = true;
            this.lblnafedrno.Location = new System.Drawing.Point(440, 64);
            this.lblnafedrno.Name = "lblnafedrno";
            this.lblnafedrno.Size = new System.Drawing.Size(56, 13);
            this.lblnafedrno.TabIndex = 119;
            this.lblnafedrno.Text = "NAFED No";
            // 
            // txt_mf_nafedno
            // 
            this.txt_mf_nafedno.Location = new System.Drawing.Point(580, 64);
            this.txt_mf_nafedno.Name = "txt_mf_nafedno";
            this.txt_mf_nafedno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_nafedno.TabIndex = 12;
            // 
            // dtp_mf_nafednodate
            // 
            this.dtp_mf_nafednodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_nafednodate.Location = new System.Drawing.Point(738, 64);
            this.dtp_mf_nafednodate.Name = "dtp_mf_nafednodate";
            this.dtp_mf_nafednodate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_nafednodate.TabIndex = 13;
            // 
            // lblbin
            // 
            this.lblbin.AutoSize = true;
            this.lblbin.Location = new System.Drawing.Point(440, 90);
            this.lblbin.Name = "lblbin";
            this.lblbin.Size = new System.Drawing.Size(42, 13);
            this.lblbin.TabIndex = 120;
            this.lblbin.Text = "BIN No";
            // 
            // txt_mf_binno
            // 
            this.txt_mf_binno.Location = new System.Drawing.Point(580, 90);
            this.txt_mf_binno.Name = "txt_mf_binno";
            this.txt_mf_binno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_binno.TabIndex = 22;
            // 
            // lblpanno
            // 
            this.lblpanno.AutoSize = true;
            this.lblpanno.Location = new System.Drawing.Point(440, 116);
            this.lblpanno.Name = "lblpanno";
            this.lblpanno.Size = new System.Drawing.Size(42, 13);
            this.lblpanno.TabIndex = 121;
            this.lblpanno.Text = "PAN No";
            // 
            // txt_mf_panno
            // 
            this.txt_mf_panno.Location = new System.Drawing.Point(580, 116);
            this.txt_mf_panno.Name = "txt_mf_panno";
            this.txt_mf_panno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_panno.TabIndex = 16;
            // 
            // dtp_mf_pannodate
            // 
            this.dtp_mf_pannodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_pannodate.Location = new System.Drawing.Point(738, 116);
            this.dtp_mf_pannodate.Name = "dtp_mf_pannodate";
            this.dtp_mf_pannodate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_pannodate.TabIndex = 17;
            // 
            // lblcst
            // 
            this.lblcst.AutoSize = true;
            this.lblcst.Location = new System.Drawing.Point(440, 142);
            this.lblcst.Name = "lblcst";
            this.lblcst.Size = new System.Drawing.Size(42, 13);
            this.lblcst.TabIndex = 122;
            this.lblcst.Text = "CST No";
            // 
            // txt_mf_cstno
            // 
            this.txt_mf_cstno.Location = new System.Drawing.Point(580, 142);
            this.txt_mf_cstno.Name = "txt_mf_cstno";
            this.txt_mf_cstno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_cstno.TabIndex = 18;
            // 
            // dtp_mf_cstnodate
            // 
            this.dtp_mf_cstnodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_cstnodate.Location = new System.Drawing.Point(738, 142);
            this.dtp_mf_cstnodate.Name = "dtp_mf_cstnodate";
            this.dtp_mf_cstnodate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_cstnodate.TabIndex = 19;
            // 
            // lblgst
            // 
            this.lblgst.AutoSize = true;
            this.lblgst.Location = new System.Drawing.Point(440, 168);
            this.lblgst.Name = "lblgst";
            this.lblgst.Size = new System.Drawing.Size(42, 13);
            this.lblgst.TabIndex = 123;
            this.lblgst.Text = "GST No";
            // 
            // txt_mf_gstno
            // 
            this.txt_mf_gstno.Location = new System.Drawing.Point(580, 168);
            this.txt_mf_gstno.Name = "txt_mf_gstno";
            this.txt_mf_gstno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_gstno.TabIndex = 20;
            // 
            // dtp_mf_gstnodate
            // 
            this.dtp_mf_gstnodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_gstnodate.Location = new System.Drawing.Point(738, 168);
            this.dtp_mf_gstnodate.Name = "dtp_mf_gstnodate";
            this.dtp_mf_gstnodate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_gstnodate.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(440, 194);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 124;
            this.label20.Text = "TAN No";
            // 
            // txt_mf_tanno
            // 
            this.txt_mf_tanno.Location = new System.Drawing.Point(580, 194);
            this.txt_mf_tanno.Name = "txt_mf_tanno";
            this.txt_mf_tanno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_tanno.TabIndex = 14;
            // 
            // dtp_mf_tannodate
            // 
            this.dtp_mf_tannodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_tannodate.Location = new System.Drawing.Point(738, 194);
            this.dtp_mf_tannodate.Name = "dtp_mf_tannodate";
            this.dtp_mf_tannodate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_tannodate.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(440, 220);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 13);
            this.label12.TabIndex = 125;
            this.label12.Text = "ECGC Policy No";
            // 
            // txt_mf_ecgcpolicyno
            // 
            this.txt_mf_ecgcpolicyno.Location = new System.Drawing.Point(580, 220);
            this.txt_mf_ecgcpolicyno.Name = "txt_mf_ecgcpolicyno";
            this.txt_mf_ecgcpolicyno.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_ecgcpolicyno.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(440, 246);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(126, 13);
            this.label15.TabIndex = 126;
            this.label15.Text = "ECGC Max Liability";
            // 
            // txt_mf_ecgcpolicymaxliability
            // 
            this.txt_mf_ecgcpolicymaxliability.Location = new System.Drawing.Point(580, 246);
            this.txt_mf_ecgcpolicymaxliability.Name = "txt_mf_ecgcpolicymaxliability";
            this.txt_mf_ecgcpolicymaxliability.Size = new System.Drawing.Size(150, 20);
            this.txt_mf_ecgcpolicymaxliability.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(440, 272);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 13);
            this.label18.TabIndex = 127;
            this.label18.Text = "ECGC Period From";
            // 
            // dtp_mf_ecgcfromdate
            // 
            this.dtp_mf_ecgcfromdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_ecgcfromdate.Location = new System.Drawing.Point(580, 272);
            this.dtp_mf_ecgcfromdate.Name = "dtp_mf_ecgcfromdate";
            this.dtp_mf_ecgcfromdate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_ecgcfromdate.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(700, 272);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 13);
            this.label17.TabIndex = 128;
            this.label17.Text = "To";
            // 
            // dtp_mf_ecgctodate
            // 
            this.dtp_mf_ecgctodate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_ecgctodate.Location = new System.Drawing.Point(738, 272);
            this.dtp_mf_ecgctodate.Name = "dtp_mf_ecgctodate";
            this.dtp_mf_ecgctodate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_ecgctodate.TabIndex = 26;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(860, 12);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(70, 13);
            this.label55.TabIndex = 129;
            this.label55.Text = "Letterhead";
            // 
            // pblatterhead
            // 
            this.pblatterhead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pblatterhead.Location = new System.Drawing.Point(860, 30);
            this.pblatterhead.Name = "pblatterhead";
            this.pblatterhead.Size = new System.Drawing.Size(140, 70);
            this.pblatterhead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pblatterhead.TabIndex = 40;
            this.pblatterhead.TabStop = false;
            // 
            // bntselectlatterhead
            // 
            this.bntselectlatterhead.BackColor = System.Drawing.Color.Black;
            this.bntselectlatterhead.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntselectlatterhead.ForeColor = System.Drawing.Color.White;
            this.bntselectlatterhead.Location = new System.Drawing.Point(1006, 30);
            this.bntselectlatterhead.Name = "bntselectlatterhead";
            this.bntselectlatterhead.Size = new System.Drawing.Size(75, 25);
            this.bntselectlatterhead.TabIndex = 41;
            this.bntselectlatterhead.Text = "Select";
            this.bntselectlatterhead.UseVisualStyleBackColor = false;
            // 
            // btnsavelatterhead
            // 
            this.btnsavelatterhead.BackColor = System.Drawing.Color.Black;
            this.btnsavelatterhead.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavelatterhead.ForeColor = System.Drawing.Color.White;
            this.btnsavelatterhead.Location = new System.Drawing.Point(1006, 62);
            this.btnsavelatterhead.Name = "btnsavelatterhead";
            this.btnsavelatterhead.Size = new System.Drawing.Size(75, 25);
            this.btnsavelatterhead.TabIndex = 42;
            this.btnsavelatterhead.Text = "Save";
            this.btnsavelatterhead.UseVisualStyleBackColor = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(860, 110);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(63, 13);
            this.label45.TabIndex = 130;
            this.label45.Text = "Signature";
            // 
            // pbsignature
            // 
            this.pbsignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbsignature.Location = new System.Drawing.Point(860, 128);
            this.pbsignature.Name = "pbsignature";
            this.pbsignature.Size = new System.Drawing.Size(140, 70);
            this.pbsignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbsignature.TabIndex = 43;
            this.pbsignature.TabStop = false;
            // 
            // btnsignature
            // 
            this.btnsignature.BackColor = System.Drawing.Color.Black;
            this.btnsignature.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsignature.ForeColor = System.Drawing.Color.White;
            this.btnsignature.Location = new System.Drawing.Point(1006, 128);
            this.btnsignature.Name = "btnsignature";
            this.btnsignature.Size = new System.Drawing.Size(75, 25);
            this.btnsignature.TabIndex = 44;
            this.btnsignature.Text = "Select";
            this.btnsignature.UseVisualStyleBackColor = false;
            // 
            // btnsavesignature
            // 
            this.btnsavesignature.BackColor = System.Drawing.Color.Black;
            this.btnsavesignature.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavesignature.ForeColor = System.Drawing.Color.White;
            this.btnsavesignature.Location = new System.Drawing.Point(1006, 160);
            this.btnsavesignature.Name = "btnsavesignature";
            this.btnsavesignature.Size = new System.Drawing.Size(75, 25);
            this.btnsavesignature.TabIndex = 45;
            this.btnsavesignature.Text = "Save";
            this.btnsavesignature.UseVisualStyleBackColor = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(860, 208);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(35, 13);
            this.label61.TabIndex = 131;
            this.label61.Text = "Stamp";
            // 
            // pbstamp
            // 
            this.pbstamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbstamp.Location = new System.Drawing.Point(860, 226);
            this.pbstamp.Name = "pbstamp";
            this.pbstamp.Size = new System.Drawing.Size(140, 70);
            this.pbstamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbstamp.TabIndex = 46;
            this.pbstamp.TabStop = false;
            // 
            // btnselectstamp
            // 
            this.btnselectstamp.BackColor = System.Drawing.Color.Black;
            this.btnselectstamp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnselectstamp.ForeColor = System.Drawing.Color.White;
            this.btnselectstamp.Location = new System.Drawing.Point(1006, 226);
            this.btnselectstamp.Name = "btnselectstamp";
            this.btnselectstamp.Size = new System.Drawing.Size(75, 25);
            this.btnselectstamp.TabIndex = 47;
            this.btnselectstamp.Text = "Select";
            this.btnselectstamp.UseVisualStyleBackColor = false;
            // 
            // btnsavestamp
            // 
            this.btnsavestamp.BackColor = System.Drawing.Color.Black;
            this.btnsavestamp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavestamp.ForeColor = System.Drawing.Color.White;
            this.btnsavestamp.Location = new System.Drawing.Point(1006, 258);
            this.btnsavestamp.Name = "btnsavestamp";
            this.btnsavestamp.Size = new System.Drawing.Size(75, 25);
            this.btnsavestamp.TabIndex = 48;
            this.btnsavestamp.Text = "Save";
            this.btnsavestamp.UseVisualStyleBackColor = false;
            // 
            // gbViewotherfirm
            // 
            this.gbViewotherfirm.Controls.Add(this.label3);
            this.gbViewotherfirm.Controls.Add(this.label4);
            this.gbViewotherfirm.Controls.Add(this.label5);
            this.gbViewotherfirm.Controls.Add(this.txt_mf_signpersonname);
            this.gbViewotherfirm.Controls.Add(this.ddl_mf_designation);
            this.gbViewotherfirm.Controls.Add(this.label6);
            this.gbViewotherfirm.Controls.Add(this.txt_mf_signpersonname2);
            this.gbViewotherfirm.Controls.Add(this.ddl_mf_designation2);
            this.gbViewotherfirm.Controls.Add(this.label7);
            this.gbViewotherfirm.Controls.Add(this.txt_mf_signpersonname3);
            this.gbViewotherfirm.Controls.Add(this.ddl_mf_designation3);
            this.gbViewotherfirm.Controls.Add(this.label8);
            this.gbViewotherfirm.Controls.Add(this.txt_mf_signpersonname4);
            this.gbViewotherfirm.Controls.Add(this.ddl_mf_designation4);
            this.gbViewotherfirm.Controls.Add(this.label62);
            this.gbViewotherfirm.Location = new System.Drawing.Point(8, 330);
            this.gbViewotherfirm.Name = "gbViewotherfirm";
            this.gbViewotherfirm.Size = new System.Drawing.Size(640, 150);
            this.gbViewotherfirm.TabIndex = 27;
            this.gbViewotherfirm.TabStop = false;
            this.gbViewotherfirm.Text = "Authorised Signatory";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(110, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Sign Person Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(380, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "Designation";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 103;
            this.label5.Text = "Signatory 1";
            // 
            // txt_mf_signpersonname
            // 
            this.txt_mf_signpersonname.Location = new System.Drawing.Point(110, 38);
            this.txt_mf_signpersonname.Name = "txt_mf_signpersonname";
            this.txt_mf_signpersonname.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_signpersonname.TabIndex = 27;
            // 
            // ddl_mf_designation
            // 
            this.ddl_mf_designation.FormattingEnabled = true;
            this.ddl_mf_designation.Location = new System.Drawing.Point(380, 38);
            this.ddl_mf_designation.Name = "ddl_mf_designation";
            this.ddl_mf_designation.Size = new System.Drawing.Size(220, 21);
            this.ddl_mf_designation.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 104;
            this.label6.Text = "Signatory 2";
            // 
            // txt_mf_signpersonname2
            // 
            this.txt_mf_signpersonname2.Location = new System.Drawing.Point(110, 64);
            this.txt_mf_signpersonname2.Name = "txt_mf_signpersonname2";
            this.txt_mf_signpersonname2.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_signpersonname2.TabIndex = 29;
            // 
            // ddl_mf_designation2
            // 
            this.ddl_mf_designation2.FormattingEnabled = true;
            this.ddl_mf_designation2.Location = new System.Drawing.Point(380, 64);
            this.ddl_mf_designation2.Name = "ddl_mf_designation2";
            this.ddl_mf_designation2.Size = new System.Drawing.Size(220, 21);
            this.ddl_mf_designation2.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 105;
            this.label7.Text = "Signatory 3";
            // 
            // txt_mf_signpersonname3
            // 
            this.txt_mf_signpersonname3.Location = new System.Drawing.Point(110, 90);
            this.txt_mf_signpersonname3.Name = "txt_mf_signpersonname3";
            this.txt_mf_signpersonname3.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_signpersonname3.TabIndex = 31;
            // 
            // ddl_mf_designation3
            // 
            this.ddl_mf_designation3.FormattingEnabled = true;
            this.ddl_mf_designation3.Location = new System.Drawing.Point(380, 90);
            this.ddl_mf_designation3.Name = "ddl_mf_designation3";
            this.ddl_mf_designation3.Size = new System.Drawing.Size(220, 21);
            this.ddl_mf_designation3.TabIndex = 32;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 106;
            this.label8.Text = "Signatory 4";
            // 
            // txt_mf_signpersonname4
            // 
            this.txt_mf_signpersonname4.Location = new System.Drawing.Point(110, 116);
            this.txt_mf_signpersonname4.Name = "txt_mf_signpersonname4";
            this.txt_mf_signpersonname4.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_signpersonname4.TabIndex = 33;
            // 
            // ddl_mf_designation4
            // 
            this.ddl_mf_designation4.FormattingEnabled = true;
            this.ddl_mf_designation4.Location = new System.Drawing.Point(380, 116);
            this.ddl_mf_designation4.Name = "ddl_mf_designation4";
            this.ddl_mf_designation4.Size = new System.Drawing.Size(220, 21);
            this.ddl_mf_designation4.TabIndex = 34;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Red;
            this.label62.Location = new System.Drawing.Point(606, 38);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(12, 13);
            this.label62.TabIndex = 107;
            this.label62.Text = "*";
            // 
            // pnlotherfirmsaveupdate
            // 
            this.pnlotherfirmsaveupdate.Controls.Add(this.btnsavefirmdetail);
            this.pnlotherfirmsaveupdate.Controls.Add(this.btnupdatefirmdetail);
            this.pnlotherfirmsaveupdate.Location = new System.Drawing.Point(660, 340);
            this.pnlotherfirmsaveupdate.Name = "pnlotherfirmsaveupdate";
            this.pnlotherfirmsaveupdate.Size = new System.Drawing.Size(170, 40);
            this.pnlotherfirmsaveupdate.TabIndex = 35;
            // 
            // btnsavefirmdetail
            // 
            this.btnsavefirmdetail.BackColor = System.Drawing.Color.Black;
            this.btnsavefirmdetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavefirmdetail.ForeColor = System.Drawing.Color.White;
            this.btnsavefirmdetail.Location = new System.Drawing.Point(5, 7);
            this.btnsavefirmdetail.Name = "btnsavefirmdetail";
            this.btnsavefirmdetail.Size = new System.Drawing.Size(75, 25);
            this.btnsavefirmdetail.TabIndex = 35;
            this.btnsavefirmdetail.Text = "Save";
            this.btnsavefirmdetail.UseVisualStyleBackColor = false;
            // 
            // btnupdatefirmdetail
            // 
            this.btnupdatefirmdetail.BackColor = System.Drawing.Color.Black;
            this.btnupdatefirmdetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdatefirmdetail.ForeColor = System.Drawing.Color.White;
            this.btnupdatefirmdetail.Location = new System.Drawing.Point(86, 7);
            this.btnupdatefirmdetail.Name = "btnupdatefirmdetail";
            this.btnupdatefirmdetail.Size = new System.Drawing.Size(75, 25);
            this.btnupdatefirmdetail.TabIndex = 36;
            this.btnupdatefirmdetail.Text = "Update";
            this.btnupdatefirmdetail.UseVisualStyleBackColor = false;
            this.btnupdatefirmdetail.Click += new System.EventHandler(this.btnupdatefirmdetail_Click);
            // 
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingperformalist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.dgmasterfirmdetail);
            this.pnlpendingperformalist.Location = new System.Drawing.Point(8, 490);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new System.Drawing.Size(1074, 152);
            this.pnlpendingperformalist.TabIndex = 37;
            // 
            // dgmasterfirmdetail
            // 
            this.dgmasterfirmdetail.AllowUserToAddRows = false;
            this.dgmasterfirmdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgmasterfirmdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgmasterfirmdetail.Location = new System.Drawing.Point(0, 0);
            this.dgmasterfirmdetail.Name = "dgmasterfirmdetail";
            // The image columns are bound here because Mono's grid does not generate columns for byte[] data.
            foreach (string imagecolumn in new string[] { "mf_latterhead", "mf_signature", "mf_stamp" })
            {
                this.dgmasterfirmdetail.Columns.Add(new System.Windows.Forms.DataGridViewImageColumn { Name = imagecolumn, DataPropertyName = imagecolumn, Visible = false });
            }
            this.dgmasterfirmdetail.Size = new System.Drawing.Size(100, 100);
            this.dgmasterfirmdetail.TabIndex = 0;
            this.dgmasterfirmdetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgmasterfirmdetail_CellContentClick);
            // 
            // tabpagemasterfirmbankdetail
            // 
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label38);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_bankname);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label39);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label37);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_branchname);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label41);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_branchcode);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label35);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_accounttype);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label40);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_accountno);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label53);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_usdaccountno);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label36);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_euroaccountno);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label42);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_phoneno);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label46);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_faxno);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label43);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_address);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label49);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_ifscode);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label50);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_adcode);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.label48);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.txt_mfb_swiftcode);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.pnlotherfirm_bank_saveupdate);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.gbotherfirmbankdetail);
            this.tabpagemasterfirmbankdetail.Controls.Add(this.groupBox1);
            this.tabpagemasterfirmbankdetail.Location = new System.Drawing.Point(4, 22);
            this.tabpagemasterfirmbankdetail.Name = "tabpagemasterfirmbankdetail";
            this.tabpagemasterfirmbankdetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabpagemasterfirmbankdetail.Size = new System.Drawing.Size(1092, 651);
            this.tabpagemasterfirmbankdetail.TabIndex = 1;
            this.tabpagemasterfirmbankdetail.Text = "Bank Detail";
            this.tabpagemasterfirmbankdetail.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(63, 13);
            this.label38.TabIndex = 101;
            this.label38.Text = "Bank Name";
            // 
            // txt_mfb_bankname
            // 
            this.txt_mfb_bankname.Location = new System.Drawing.Point(160, 12);
            this.txt_mfb_bankname.Name = "txt_mfb_bankname";
            this.txt_mfb_bankname.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_bankname.TabIndex = 37;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(414, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(12, 13);
            this.label39.TabIndex = 102;
            this.label39.Text = "*";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 38);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 13);
            this.label37.TabIndex = 103;
            this.label37.Text = "Branch Name";
            // 
            // txt_mfb_branchname
            // 
            this.txt_mfb_branchname.Location = new System.Drawing.Point(160, 38);
            this.txt_mfb_branchname.Name = "txt_mfb_branchname";
            this.txt_mfb_branchname.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_branchname.TabIndex = 38;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 64);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 104;
            this.label41.Text = "Branch Code";
            // 
            // txt_mfb_branchcode
            // 
            this.txt_mfb_branchcode.Location = new System.Drawing.Point(160, 64);
            this.txt_mfb_branchcode.Name = "txt_mfb_branchcode";
            this.txt_mfb_branchcode.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_branchcode.TabIndex = 39;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 90);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 105;
            this.label35.Text = "Account Type";
            // 
            // txt_mfb_accounttype
            // 
            this.txt_mfb_accounttype.Location = new System.Drawing.Point(160, 90);
            this.txt_mfb_accounttype.Name = "txt_mfb_accounttype";
            this.txt_mfb_accounttype.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_accounttype.TabIndex = 40;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 116);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 13);
            this.label40.TabIndex = 106;
            this.label40.Text = "Account No";
            // 
            // txt_mfb_accountno
            // 
            this.txt_mfb_accountno.Location = new System.Drawing.Point(160, 116);
            this.txt_mfb_accountno.Name = "txt_mfb_accountno";
            this.txt_mfb_accountno.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_accountno.TabIndex = 41;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 142);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(98, 13);
            this.label53.TabIndex = 107;
            this.label53.Text = "USD Account No";
            // 
            // txt_mfb_usdaccountno
            // 
            this.txt_mfb_usdaccountno.Location = new System.Drawing.Point(160, 142);
            this.txt_mfb_usdaccountno.Name = "txt_mfb_usdaccountno";
            this.txt_mfb_usdaccountno.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_usdaccountno.TabIndex = 42;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 168);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(105, 13);
            this.label36.TabIndex = 108;
            this.label36.Text = "EURO Account No";
            // 
            // txt_mfb_euroaccountno
            // 
            this.txt_mfb_euroaccountno.Location = new System.Drawing.Point(160, 168);
            this.txt_mfb_euroaccountno.Name = "txt_mfb_euroaccountno";
            this.txt_mfb_euroaccountno.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_euroaccountno.TabIndex = 43;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(440, 12);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(56, 13);
            this.label42.TabIndex = 109;
            this.label42.Text = "Phone No";
            // 
            // txt_mfb_phoneno
            // 
            this.txt_mfb_phoneno.Location = new System.Drawing.Point(580, 12);
            this.txt_mfb_phoneno.Name = "txt_mfb_phoneno";
            this.txt_mfb_phoneno.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_phoneno.TabIndex = 44;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(440, 38);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(42, 13);
            this.label46.TabIndex = 110;
            this.label46.Text = "Fax No";
            // 
            // txt_mfb_faxno
            // 
            this.txt_mfb_faxno.Location = new System.Drawing.Point(580, 38);
            this.txt_mfb_faxno.Name = "txt_mfb_faxno";
            this.txt_mfb_faxno.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_faxno.TabIndex = 45;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(440, 64);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(49, 13);
            this.label43.TabIndex = 111;
            this.label43.Text = "Address";
            // 
            // txt_mfb_address
            // 
            this.txt_mfb_address.Multiline = true;
            this.txt_mfb_address.Location = new System.Drawing.Point(580, 64);
            this.txt_mfb_address.Name = "txt_mfb_address";
            this.txt_mfb_address.Size = new System.Drawing.Size(250, 46);
            this.txt_mfb_address.TabIndex = 46;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(440, 116);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(63, 13);
            this.label49.TabIndex = 112;
            this.label49.Text = "IFSC Code";
            // 
            // txt_mfb_ifscode
            // 
            this.txt_mfb_ifscode.Location = new System.Drawing.Point(580, 116);
            this.txt_mfb_ifscode.Name = "txt_mfb_ifscode";
            this.txt_mfb_ifscode.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_ifscode.TabIndex = 47;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(440, 142);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(49, 13);
            this.label50.TabIndex = 113;
            this.label50.Text = "AD Code";
            // 
            // txt_mfb_adcode
            // 
            this.txt_mfb_adcode.Location = new System.Drawing.Point(580, 142);
            this.txt_mfb_adcode.Name = "txt_mfb_adcode";
            this.txt_mfb_adcode.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_adcode.TabIndex = 48;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(440, 168);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(70, 13);
            this.label48.TabIndex = 114;
            this.label48.Text = "SWIFT Code";
            // 
            // txt_mfb_swiftcode
            // 
            this.txt_mfb_swiftcode.Location = new System.Drawing.Point(580, 168);
            this.txt_mfb_swiftcode.Name = "txt_mfb_swiftcode";
            this.txt_mfb_swiftcode.Size = new System.Drawing.Size(250, 20);
            this.txt_mfb_swiftcode.TabIndex = 49;
            // 
            // pnlotherfirm_bank_saveupdate
            // 
            this.pnlotherfirm_bank_saveupdate.Controls.Add(this.btnsave_mfb);
            this.pnlotherfirm_bank_saveupdate.Controls.Add(this.btnupdate_mfb);
            this.pnlotherfirm_bank_saveupdate.Location = new System.Drawing.Point(860, 12);
            this.pnlotherfirm_bank_saveupdate.Name = "pnlotherfirm_bank_saveupdate";
            this.pnlotherfirm_bank_saveupdate.Size = new System.Drawing.Size(170, 40);
            this.pnlotherfirm_bank_saveupdate.TabIndex = 50;
            // 
            // btnsave_mfb
            // 
            this.btnsave_mfb.BackColor = System.Drawing.Color.Black;
            this.btnsave_mfb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave_mfb.ForeColor = System.Drawing.Color.White;
            this.btnsave_mfb.Location = new System.Drawing.Point(5, 7);
            this.btnsave_mfb.Name = "btnsave_mfb";
            this.btnsave_mfb.Size = new System.Drawing.Size(75, 25);
            this.btnsave_mfb.TabIndex = 50;
            this.btnsave_mfb.Text = "Save";
            this.btnsave_mfb.UseVisualStyleBackColor = false;
            // 
            // btnupdate_mfb
            // 
            this.btnupdate_mfb.BackColor = System.Drawing.Color.Black;
            this.btnupdate_mfb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdate_mfb.ForeColor = System.Drawing.Color.White;
            this.btnupdate_mfb.Location = new System.Drawing.Point(86, 7);
            this.btnupdate_mfb.Name = "btnupdate_mfb";
            this.btnupdate_mfb.Size = new System.Drawing.Size(75, 25);
            this.btnupdate_mfb.TabIndex = 51;
            this.btnupdate_mfb.Text = "Update";
            this.btnupdate_mfb.UseVisualStyleBackColor = false;
            // 
            // gbotherfirmbankdetail
            // 
            this.gbotherfirmbankdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbotherfirmbankdetail.Controls.Add(this.lnlotherfirmbankingdetail);
            this.gbotherfirmbankdetail.Location = new System.Drawing.Point(8, 200);
            this.gbotherfirmbankdetail.Name = "gbotherfirmbankdetail";
            this.gbotherfirmbankdetail.Size = new System.Drawing.Size(1074, 442);
            this.gbotherfirmbankdetail.TabIndex = 52;
            this.gbotherfirmbankdetail.TabStop = false;
            this.gbotherfirmbankdetail.Text = "Bank Detail List";
            // 
            // lnlotherfirmbankingdetail
            // 
            this.lnlotherfirmbankingdetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lnlotherfirmbankingdetail.Controls.Add(this.dgmasterfirmbankdetail);
            this.lnlotherfirmbankingdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnlotherfirmbankingdetail.Location = new System.Drawing.Point(3, 16);
            this.lnlotherfirmbankingdetail.Name = "lnlotherfirmbankingdetail";
            this.lnlotherfirmbankingdetail.Size = new System.Drawing.Size(1068, 423);
            this.lnlotherfirmbankingdetail.TabIndex = 0;
            // 
            // dgmasterfirmbankdetail
            // 
            this.dgmasterfirmbankdetail.AllowUserToAddRows = false;
            this.dgmasterfirmbankdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgmasterfirmbankdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Deletebank});
            this.dgmasterfirmbankdetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgmasterfirmbankdetail.Location = new System.Drawing.Point(0, 0);
            this.dgmasterfirmbankdetail.Name = "dgmasterfirmbankdetail";
            this.dgmasterfirmbankdetail.Size = new System.Drawing.Size(100, 100);
            this.dgmasterfirmbankdetail.TabIndex = 0;
            // 
            // Deletebank
            // 
            this.Deletebank.HeaderText = "Delete";
            this.Deletebank.Name = "Deletebank";
            this.Deletebank.Text = "Delete";
            this.Deletebank.UseColumnTextForButtonValue = true;
            this.Deletebank.Width = 50;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.textBox12);
            this.groupBox1.Controls.Add(this.textBox13);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(8, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1074, 442);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 101;
            this.label9.Text = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 102;
            this.label10.Text = "label10";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 103;
            this.label21.Text = "label21";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 98);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 104;
            this.label22.Text = "label22";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 124);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 13);
            this.label23.TabIndex = 105;
            this.label23.Text = "label23";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 150);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 13);
            this.label24.TabIndex = 106;
            this.label24.Text = "label24";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "label25";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 202);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 13);
            this.label26.TabIndex = 108;
            this.label26.Text = "label26";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(438, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "label27";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(438, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "label28";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(438, 72);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "label29";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(438, 98);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 13);
            this.label30.TabIndex = 112;
            this.label30.Text = "label30";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(438, 124);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(49, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "label31";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(438, 150);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 13);
            this.label32.TabIndex = 114;
            this.label32.Text = "label32";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(438, 176);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(49, 13);
            this.label33.TabIndex = 115;
            this.label33.Text = "label33";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(438, 202);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 13);
            this.label34.TabIndex = 116;
            this.label34.Text = "label34";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(150, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 20);
            this.textBox1.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(150, 46);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(250, 20);
            this.textBox2.TabIndex = 1;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(150, 72);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(250, 20);
            this.textBox3.TabIndex = 2;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(150, 98);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(250, 20);
            this.textBox4.TabIndex = 3;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(150, 124);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(250, 20);
            this.textBox5.TabIndex = 4;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(150, 150);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(250, 20);
            this.textBox6.TabIndex = 5;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(150, 176);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(250, 20);
            this.textBox7.TabIndex = 6;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(150, 202);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(250, 20);
            this.textBox8.TabIndex = 7;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(580, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(250, 20);
            this.textBox9.TabIndex = 8;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(580, 46);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(250, 20);
            this.textBox10.TabIndex = 9;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(580, 72);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(250, 20);
            this.textBox11.TabIndex = 10;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(580, 98);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(250, 20);
            this.textBox12.TabIndex = 11;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(580, 124);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(250, 20);
            this.textBox13.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Location = new System.Drawing.Point(860, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(170, 40);
            this.panel3.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(5, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Black;
            this.button2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(86, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Location = new System.Drawing.Point(8, 232);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1058, 200);
            this.panel2.TabIndex = 14;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewButtonColumn1});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(100, 100);
            this.dataGridView1.TabIndex = 0;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "Delete";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Text = "Delete";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 50;
            // 
            // tabpagemasterfirmfactorydetail
            // 
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.label58);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.txt_mf_FactoryName);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.label57);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.label54);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.txt_mf_FactoryAddress);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.label56);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.txt_mf_FactoryRegistrationNo);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.label60);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.dtp_mf_FactoryRegistrationDate);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.panel4);
            this.tabpagemasterfirmfactorydetail.Controls.Add(this.groupBox2);
            this.tabpagemasterfirmfactorydetail.Location = new System.Drawing.Point(4, 22);
            this.tabpagemasterfirmfactorydetail.Name = "tabpagemasterfirmfactorydetail";
            this.tabpagemasterfirmfactorydetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabpagemasterfirmfactorydetail.Size = new System.Drawing.Size(1092, 651);
            this.tabpagemasterfirmfactorydetail.TabIndex = 2;
            this.tabpagemasterfirmfactorydetail.Text = "Factory Detail";
            this.tabpagemasterfirmfactorydetail.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(8, 12);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(84, 13);
            this.label58.TabIndex = 101;
            this.label58.Text = "Factory Name";
            // 
            // txt_mf_FactoryName
            // 
            this.txt_mf_FactoryName.Location = new System.Drawing.Point(160, 12);
            this.txt_mf_FactoryName.Name = "txt_mf_FactoryName";
            this.txt_mf_FactoryName.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_FactoryName.TabIndex = 51;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new System.Drawing.Point(414, 12);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(12, 13);
            this.label57.TabIndex = 102;
            this.label57.Text = "*";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(8, 38);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(105, 13);
            this.label54.TabIndex = 103;
            this.label54.Text = "Factory Address";
            // 
            // txt_mf_FactoryAddress
            // 
            this.txt_mf_FactoryAddress.Multiline = true;
            this.txt_mf_FactoryAddress.Location = new System.Drawing.Point(160, 38);
            this.txt_mf_FactoryAddress.Name = "txt_mf_FactoryAddress";
            this.txt_mf_FactoryAddress.Size = new System.Drawing.Size(250, 46);
            this.txt_mf_FactoryAddress.TabIndex = 52;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 90);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(105, 13);
            this.label56.TabIndex = 104;
            this.label56.Text = "Registration No";
            // 
            // txt_mf_FactoryRegistrationNo
            // 
            this.txt_mf_FactoryRegistrationNo.Location = new System.Drawing.Point(160, 90);
            this.txt_mf_FactoryRegistrationNo.Name = "txt_mf_FactoryRegistrationNo";
            this.txt_mf_FactoryRegistrationNo.Size = new System.Drawing.Size(250, 20);
            this.txt_mf_FactoryRegistrationNo.TabIndex = 53;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(8, 116);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(119, 13);
            this.label60.TabIndex = 105;
            this.label60.Text = "Registration Date";
            // 
            // dtp_mf_FactoryRegistrationDate
            // 
            this.dtp_mf_FactoryRegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_mf_FactoryRegistrationDate.Location = new System.Drawing.Point(160, 116);
            this.dtp_mf_FactoryRegistrationDate.Name = "dtp_mf_FactoryRegistrationDate";
            this.dtp_mf_FactoryRegistrationDate.Size = new System.Drawing.Size(100, 20);
            this.dtp_mf_FactoryRegistrationDate.TabIndex = 54;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnsave_mf_factory);
            this.panel4.Controls.Add(this.btnupdate_mf_factory);
            this.panel4.Location = new System.Drawing.Point(440, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 40);
            this.panel4.TabIndex = 55;
            // 
            // btnsave_mf_factory
            // 
            this.btnsave_mf_factory.BackColor = System.Drawing.Color.Black;
            this.btnsave_mf_factory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave_mf_factory.ForeColor = System.Drawing.Color.White;
            this.btnsave_mf_factory.Location = new System.Drawing.Point(5, 7);
            this.btnsave_mf_factory.Name = "btnsave_mf_factory";
            this.btnsave_mf_factory.Size = new System.Drawing.Size(75, 25);
            this.btnsave_mf_factory.TabIndex = 55;
            this.btnsave_mf_factory.Text = "Save";
            this.btnsave_mf_factory.UseVisualStyleBackColor = false;
            // 
            // btnupdate_mf_factory
            // 
            this.btnupdate_mf_factory.BackColor = System.Drawing.Color.Black;
            this.btnupdate_mf_factory.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdate_mf_factory.ForeColor = System.Drawing.Color.White;
            this.btnupdate_mf_factory.Location = new System.Drawing.Point(86, 7);
            this.btnupdate_mf_factory.Name = "btnupdate_mf_factory";
            this.btnupdate_mf_factory.Size = new System.Drawing.Size(75, 25);
            this.btnupdate_mf_factory.TabIndex = 56;
            this.btnupdate_mf_factory.Text = "Update";
            this.btnupdate_mf_factory.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.panel5);
            this.groupBox2.Location = new System.Drawing.Point(8, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1074, 492);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Factory Detail List";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel5.Controls.Add(this.dgmasterfirmfactorydetail);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1068, 473);
            this.panel5.TabIndex = 0;
            // 
            // dgmasterfirmfactorydetail
            // 
            this.dgmasterfirmfactorydetail.AllowUserToAddRows = false;
            this.dgmasterfirmfactorydetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgmasterfirmfactorydetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Deletefactory});
            this.dgmasterfirmfactorydetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgmasterfirmfactorydetail.Location = new System.Drawing.Point(0, 0);
            this.dgmasterfirmfactorydetail.Name = "dgmasterfirmfactorydetail";
            this.dgmasterfirmfactorydetail.Size = new System.Drawing.Size(100, 100);
            this.dgmasterfirmfactorydetail.TabIndex = 0;
            // 
            // Deletefactory
            // 
            this.Deletefactory.HeaderText = "Delete";
            this.Deletefactory.Name = "Deletefactory";
            this.Deletefactory.Text = "Delete";
            this.Deletefactory.UseColumnTextForButtonValue = true;
            this.Deletefactory.Width = 50;
            // 
            // exporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 677);
            this.Controls.Add(this.panel1);
            this.Name = "exporter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firm Detail";
            this.btnsave_mfb.Click += new System.EventHandler(this.btnsave_mfb_Click);
            this.btnupdate_mfb.Click += new System.EventHandler(this.btnupdate_mfb_Click);
            this.dgmasterfirmbankdetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgmasterfirmbankdetail_CellContentClick);
            this.btnsave_mf_factory.Click += new System.EventHandler(this.btnsave_mf_factory_Click);
            this.btnupdate_mf_factory.Click += new System.EventHandler(this.btnupdate_mf_factory_Click);
            this.dgmasterfirmfactorydetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgmasterfirmfactorydetail_CellContentClick);
            this.bntselectlatterhead.Click += new System.EventHandler(this.bntselectlatterhead_Click);
            this.btnsavelatterhead.Click += new System.EventHandler(this.btnsavelatterhead_Click);
            this.btnsignature.Click += new System.EventHandler(this.btnsignature_Click);
            this.btnsavesignature.Click += new System.EventHandler(this.btnsavesignature_Click);
            this.btnselectstamp.Click += new System.EventHandler(this.btnselectstamp_Click);
            this.btnsavestamp.Click += new System.EventHandler(this.btnsavestamp_Click);
            this.Load += new System.EventHandler(this.exporter_Load);
            this.panel1.ResumeLayout(false);
            this.tabmsterfirmdetail.ResumeLayout(false);
            this.tabpagemasterfirmdetail.ResumeLayout(false);
            this.tabpagemasterfirmdetail.PerformLayout();
            this.tabpagemasterfirmbankdetail.ResumeLayout(false);
            this.tabpagemasterfirmbankdetail.PerformLayout();
            this.tabpagemasterfirmfactorydetail.ResumeLayout(false);
            this.tabpagemasterfirmfactorydetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblatterhead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbsignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbstamp)).EndInit();
            this.gbViewotherfirm.ResumeLayout(false);
            this.gbViewotherfirm.PerformLayout();
            this.pnlotherfirmsaveupdate.ResumeLayout(false);
            this.pnlotherfirmsaveupdate.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgmasterfirmdetail)).EndInit();
            this.pnlotherfirm_bank_saveupdate.ResumeLayout(false);
            this.pnlotherfirm_bank_saveupdate.PerformLayout();
            this.gbotherfirmbankdetail.ResumeLayout(false);
            this.lnlotherfirmbankingdetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgmasterfirmbankdetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgmasterfirmfactorydetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabmsterfirmdetail;
        private System.Windows.Forms.TabPage tabpagemasterfirmdetail;
        private System.Windows.Forms.TabPage tabpagemasterfirmbankdetail;
        private System.Windows.Forms.DateTimePicker dtp_mf_tannodate;
        private System.Windows.Forms.TextBox txt_mf_tanno;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_mf_firmshortname;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtp_mf_ecgctodate;
        private System.Windows.Forms.DateTimePicker dtp_mf_ecgcfromdate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_mf_ecgcpolicymaxliability;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtmf_nafedcommissionrspermt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_mf_nafedcommissionpercentage;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_mf_firmname;
        private System.Windows.Forms.TextBox txt_mf_ecgcpolicyno;
        private System.Windows.Forms.Label lblpadd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_mf_printingaddress;
        private System.Windows.Forms.DateTimePicker dtp_mf_gstnodate;
        private System.Windows.Forms.Label lblcno1;
        private System.Windows.Forms.DateTimePicker dtp_mf_cstnodate;
        private System.Windows.Forms.TextBox txt_mf_contactno2;
        private System.Windows.Forms.DateTimePicker dtp_mf_pannodate;
        private System.Windows.Forms.TextBox txt_mf_contactno1;
        private System.Windows.Forms.Label lblemailid;
        private System.Windows.Forms.DateTimePicker dtp_mf_nafednodate;
        private System.Windows.Forms.TextBox txt_mf_emailid;
        private System.Windows.Forms.DateTimePicker dtp_mf_impexpcodedate;
        private System.Windows.Forms.Label lblwebsite;
        private System.Windows.Forms.TextBox txt_mf_faxno;
        private System.Windows.Forms.TextBox txt_mf_website;
        private System.Windows.Forms.Label lblfaxno;
        private System.Windows.Forms.Label lbliecode;
        private System.Windows.Forms.TextBox txt_mf_impexpcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblnafedrno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_mf_nafedno;
        private System.Windows.Forms.TextBox txt_mf_gstno;
        private System.Windows.Forms.Label lblbin;
        private System.Windows.Forms.TextBox txt_mf_cstno;
        private System.Windows.Forms.TextBox txt_mf_binno;
        private System.Windows.Forms.Label lblgst;
        private System.Windows.Forms.Label lblpanno;
        private System.Windows.Forms.Label lblcst;
        private System.Windows.Forms.TextBox txt_mf_panno;
        private System.Windows.Forms.Panel pnlotherfirmsaveupdate;
        private System.Windows.Forms.Button btnsavefirmdetail;
        private System.Windows.Forms.Button btnupdatefirmdetail;
        private System.Windows.Forms.GroupBox gbViewotherfirm;
        private System.Windows.Forms.Panel pnlpendingperformalist;
        private System.Windows.Forms.ComboBox ddl_mf_designation2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_mf_signpersonname4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_mf_signpersonname3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_mf_signpersonname2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_mf_signpersonname;
        private System.Windows.Forms.ComboBox ddl_mf_designation;
        private System.Windows.Forms.ComboBox ddl_mf_designation4;
        private System.Windows.Forms.ComboBox ddl_mf_designation3;
        private System.Windows.Forms.DataGridView dgmasterfirmdetail;
        private System.Windows.Forms.Panel pnlotherfirm_bank_saveupdate;
        private System.Windows.Forms.Button btnsave_mfb;
        private System.Windows.Forms.Button btnupdate_mfb;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txt_mfb_swiftcode;
        private System.Windows.Forms.TextBox txt_mfb_faxno;
        private System.Windows.Forms.TextBox txt_mfb_ifscode;
        private System.Windows.Forms.TextBox txt_mfb_adcode;
        private System.Windows.Forms.TextBox txt_mfb_phoneno;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txt_mfb_branchname;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txt_mfb_bankname;
        private System.Windows.Forms.TextBox txt_mfb_accountno;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txt_mfb_branchcode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txt_mfb_address;
        private System.Windows.Forms.GroupBox gbotherfirmbankdetail;
        private System.Windows.Forms.Panel lnlotherfirmbankingdetail;
        private System.Windows.Forms.DataGridView dgmasterfirmbankdetail;
        private System.Windows.Forms.DataGridViewButtonColumn Deletebank;
        private System.Windows.Forms.TextBox txt_mfb_usdaccountno;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txt_mfb_euroaccountno;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txt_mfb_accounttype;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabpagemasterfirmfactorydetail;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnsave_mf_factory;
        private System.Windows.Forms.Button btnupdate_mf_factory;
        private System.Windows.Forms.TextBox txt_mf_FactoryAddress;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txt_mf_FactoryRegistrationNo;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txt_mf_FactoryName;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.DateTimePicker dtp_mf_FactoryRegistrationDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dgmasterfirmfactorydetail;
        private System.Windows.Forms.DataGridViewButtonColumn Deletefactory;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.PictureBox pbstamp;
        private System.Windows.Forms.PictureBox pbsignature;
        private System.Windows.Forms.PictureBox pblatterhead;
        private System.Windows.Forms.Button bntselectlatterhead;
        private System.Windows.Forms.Button btnsignature;
        private System.Windows.Forms.Button btnselectstamp;
        private System.Windows.Forms.Button btnsavelatterhead;
        private System.Windows.Forms.Button btnsavestamp;
        private System.Windows.Forms.Button btnsavesignature;
        private System.Windows.Forms.CheckBox chk_pushtotally;
        private System.Windows.Forms.Label label63;
        private byte[] btstamp;
        private byte[] btlatterhead;
        private byte[] btsignature;
    }
}
