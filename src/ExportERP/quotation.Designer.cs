namespace ExportERP
{
    partial class quotation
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlquotationinvoiceheader = new System.Windows.Forms.Panel();
            this.btnprintquotationinvoice_withheader = new System.Windows.Forms.Button();
            this.btncreatenewquotationinvoice = new System.Windows.Forms.Button();
            this.lblquotation_invoice_no_editthis = new System.Windows.Forms.Label();
            this.dtpquotationinvoicedate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.txtquotationinvoicesuffixno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtquotationinvoiceprefixno = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ddlCountryofOrigin = new System.Windows.Forms.ComboBox();
            this.lblcountryoforiginofgoods = new System.Windows.Forms.Label();
            this.ddlCountryofDestination = new System.Windows.Forms.ComboBox();
            this.lblcountryoffd = new System.Windows.Forms.Label();
            this.ddlPortofLoading = new System.Windows.Forms.ComboBox();
            this.lblportofloading = new System.Windows.Forms.Label();
            this.ddlPortofDischarge = new System.Windows.Forms.ComboBox();
            this.lblportofdischarge = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewLinkColumn3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ItemReq = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ItemTotalBag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemGrossWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemQUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ItemDeduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNetWeightActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRate20Kg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRateBag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRateUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCommOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemMarketFeeOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDueDays1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDuePaymentOn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDueDays2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDuePaymentOn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.ItemDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNetWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemAvgWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCommAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemMarketFeeAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPaidRateAtDay1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemAmountAtDay1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemTotalAtDay1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPaidRateAtDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemAmountAtDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemTotalAtDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ddlPaymentTerms = new System.Windows.Forms.ComboBox();
            this.ddlDeliveryTerms = new System.Windows.Forms.ComboBox();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.gbbuyerdetail = new System.Windows.Forms.GroupBox();
            this.btnaddportofdescharge = new System.Windows.Forms.Button();
            this.btnaddcountryoffd = new System.Windows.Forms.Button();
            this.btnaddpaymentterms = new System.Windows.Forms.Button();
            this.btnaddbuyername = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pnlpendingquotationlist = new System.Windows.Forms.Panel();
            this.dgpendingquotationdetail = new System.Windows.Forms.DataGridView();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblpendingquotationlist = new System.Windows.Forms.Label();
            this.btnbuyerdetailupdate = new System.Windows.Forms.Button();
            this.btnbuyerdetailsave = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTotalCIF = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGTotalCIF = new System.Windows.Forms.TextBox();
            this.gbitemdetail = new System.Windows.Forms.GroupBox();
            this.btnadditemname = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbquotationinvoiceitem = new System.Windows.Forms.GroupBox();
            this.lnlotherfirmbankingdetail = new System.Windows.Forms.Panel();
            this.dgquotationinvoiceitemdetail = new System.Windows.Forms.DataGridView();
            this.Deleteitem = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.btnsavegrandtotal = new System.Windows.Forms.Button();
            this.btnupdateitemdetail = new System.Windows.Forms.Button();
            this.txtdescriptionofgoods = new System.Windows.Forms.TextBox();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAdditemdetail = new System.Windows.Forms.Button();
            this.ddlitemquantity_measuresinunit = new System.Windows.Forms.ComboBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.ddlrate_measuredin_unitname = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtNoand_kingofpacking = new System.Windows.Forms.TextBox();
            this.txtMarksnadnumbers = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlquotationinvoiceheader.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.gbbuyerdetail.SuspendLayout();
            this.pnlpendingquotationlist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgpendingquotationdetail)).BeginInit();
            this.gbitemdetail.SuspendLayout();
            this.gbquotationinvoiceitem.SuspendLayout();
            this.lnlotherfirmbankingdetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgquotationinvoiceitemdetail)).BeginInit();
            this.pnlfooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlquotationinvoiceheader
            // 
            this.pnlquotationinvoiceheader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlquotationinvoiceheader.BackColor = System.Drawing.Color.Maroon;
            this.pnlquotationinvoiceheader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlquotationinvoiceheader.Controls.Add(this.btnprintquotationinvoice_withheader);
            this.pnlquotationinvoiceheader.Controls.Add(this.btncreatenewquotationinvoice);
            this.pnlquotationinvoiceheader.Controls.Add(this.lblquotation_invoice_no_editthis);
            this.pnlquotationinvoiceheader.Controls.Add(this.dtpquotationinvoicedate);
            this.pnlquotationinvoiceheader.Controls.Add(this.label8);
            this.pnlquotationinvoiceheader.Controls.Add(this.txtquotationinvoicesuffixno);
            this.pnlquotationinvoiceheader.Controls.Add(this.label3);
            this.pnlquotationinvoiceheader.Controls.Add(this.txtquotationinvoiceprefixno);
            this.pnlquotationinvoiceheader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlquotationinvoiceheader.Location = new System.Drawing.Point(2, 0);
            this.pnlquotationinvoiceheader.Name = "pnlquotationinvoiceheader";
            this.pnlquotationinvoiceheader.Size = new System.Drawing.Size(992, 49);
            this.pnlquotationinvoiceheader.TabIndex = 27;
            // 
            // btnprintquotationinvoice_withheader
            // 
            this.btnprintquotationinvoice_withheader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnprintquotationinvoice_withheader.BackColor = System.Drawing.Color.Black;
            this.btnprintquotationinvoice_withheader.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnprintquotationinvoice_withheader.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprintquotationinvoice_withheader.ForeColor = System.Drawing.Color.White;
            this.btnprintquotationinvoice_withheader.Location = new System.Drawing.Point(929, 10);
            this.btnprintquotationinvoice_withheader.Name = "btnprintquotationinvoice_withheader";
            this.btnprintquotationinvoice_withheader.Size = new System.Drawing.Size(46, 30);
            this.btnprintquotationinvoice_withheader.TabIndex = 125;
            this.btnprintquotationinvoice_withheader.Text = "Print";
            this.btnprintquotationinvoice_withheader.UseVisualStyleBackColor = false;
            this.btnprintquotationinvoice_withheader.Click += new System.EventHandler(this.btnprintquotationinvoice_withheader_Click);
            // 
            // btncreatenewquotationinvoice
            // 
            this.btncreatenewquotationinvoice.BackColor = System.Drawing.Color.Black;
            this.btncreatenewquotationinvoice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btncreatenewquotationinvoice.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncreatenewquotationinvoice.ForeColor = System.Drawing.Color.White;
            this.btncreatenewquotationinvoice.Location = new System.Drawing.Point(9, 8);
            this.btncreatenewquotationinvoice.Name = "btncreatenewquotationinvoice";
            this.btncreatenewquotationinvoice.Size = new System.Drawing.Size(70, 25);
            this.btncreatenewquotationinvoice.TabIndex = 124;
            this.btncreatenewquotationinvoice.Tag = "1";
            this.btncreatenewquotationinvoice.Text = "New";
            this.btncreatenewquotationinvoice.UseVisualStyleBackColor = false;
            this.btncreatenewquotationinvoice.Click += new System.EventHandler(this.btncreatenewquotationinvoice_Click);
            // 
            // lblquotation_invoice_no_editthis
            // 
            this.lblquotation_invoice_no_editthis.AutoSize = true;
            this.lblquotation_invoice_no_editthis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblquotation_invoice_no_editthis.ForeColor = System.Drawing.Color.White;
            this.lblquotation_invoice_no_editthis.Location = new System.Drawing.Point(364, 13);
            this.lblquotation_invoice_no_editthis.Name = "lblquotation_invoice_no_editthis";
            this.lblquotation_invoice_no_editthis.Size = new System.Drawing.Size(0, 15);
            this.lblquotation_invoice_no_editthis.TabIndex = 123;
            // 
            // dtpquotationinvoicedate
            // 
            this.dtpquotationinvoicedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpquotationinvoicedate.Location = new System.Drawing.Point(135, 12);
            this.dtpquotationinvoicedate.Name = "dtpquotationinvoicedate";
            this.dtpquotationinvoicedate.Size = new System.Drawing.Size(92, 20);
            this.dtpquotationinvoicedate.TabIndex = 2;
            this.dtpquotationinvoicedate.Tag = "2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(92, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 15);
            this.label8.TabIndex = 51;
            this.label8.Text = "Date:";
            // 
            // txtquotationinvoicesuffixno
            // 
            this.txtquotationinvoicesuffixno.Location = new System.Drawing.Point(472, 12);
            this.txtquotationinvoicesuffixno.Name = "txtquotationinvoicesuffixno";
            this.txtquotationinvoicesuffixno.Size = new System.Drawing.Size(50, 20);
            this.txtquotationinvoicesuffixno.TabIndex = 4;
            this.txtquotationinvoicesuffixno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtquotationinvoicesuffixno_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(258, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 15);
            this.label3.TabIndex = 78;
            this.label3.Text = "Quotation No:";
            // 
            // txtquotationinvoiceprefixno
            // 
            this.txtquotationinvoiceprefixno.Location = new System.Drawing.Point(362, 12);
            this.txtquotationinvoiceprefixno.Name = "txtquotationinvoiceprefixno";
            this.txtquotationinvoiceprefixno.ReadOnly = true;
            this.txtquotationinvoiceprefixno.Size = new System.Drawing.Size(104, 20);
            this.txtquotationinvoiceprefixno.TabIndex = 79;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(19, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 15);
            this.label12.TabIndex = 61;
            this.label12.Text = "Buyer Name:";
            // 
            // ddlCountryofOrigin
            // 
            this.ddlCountryofOrigin.FormattingEnabled = true;
            this.ddlCountryofOrigin.Items.AddRange(new object[] {
            "INDIA"});
            this.ddlCountryofOrigin.Location = new System.Drawing.Point(169, 96);
            this.ddlCountryofOrigin.Name = "ddlCountryofOrigin";
            this.ddlCountryofOrigin.Size = new System.Drawing.Size(143, 21);
            this.ddlCountryofOrigin.TabIndex = 14;
            this.ddlCountryofOrigin.SelectedIndexChanged += new System.EventHandler(this.ddlCountryofOrigin_SelectedIndexChanged);
            // 
            // lblcountryoforiginofgoods
            // 
            this.lblcountryoforiginofgoods.AutoSize = true;
            this.lblcountryoforiginofgoods.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcountryoforiginofgoods.Location = new System.Drawing.Point(19, 102);
            this.lblcountryoforiginofgoods.Name = "lblcountryoforiginofgoods";
            this.lblcountryoforiginofgoods.Size = new System.Drawing.Size(118, 15);
            this.lblcountryoforiginofgoods.TabIndex = 85;
            this.lblcountryoforiginofgoods.Text = "Country of Origin:";
            // 
            // ddlCountryofDestination
            // 
            this.ddlCountryofDestination.FormattingEnabled = true;
            this.ddlCountryofDestination.Location = new System.Drawing.Point(169, 150);
            this.ddlCountryofDestination.Name = "ddlCountryofDestination";
            this.ddlCountryofDestination.Size = new System.Drawing.Size(143, 21);
            this.ddlCountryofDestination.TabIndex = 16;
            this.ddlCountryofDestination.SelectedIndexChanged += new System.EventHandler(this.ddlCountryofDestination_SelectedIndexChanged);
            // 
            // lblcountryoffd
            // 
            this.lblcountryoffd.AutoSize = true;
            this.lblcountryoffd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcountryoffd.Location = new System.Drawing.Point(19, 156);
            this.lblcountryoffd.Name = "lblcountryoffd";
            this.lblcountryoffd.Size = new System.Drawing.Size(148, 15);
            this.lblcountryoffd.TabIndex = 90;
            this.lblcountryoffd.Text = "Country of Final Dest.:";
            // 
            // ddlPortofLoading
            // 
            this.ddlPortofLoading.FormattingEnabled = true;
            this.ddlPortofLoading.Location = new System.Drawing.Point(169, 123);
            this.ddlPortofLoading.Name = "ddlPortofLoading";
            this.ddlPortofLoading.Size = new System.Drawing.Size(143, 21);
            this.ddlPortofLoading.TabIndex = 15;
            // 
            // lblportofloading
            // 
            this.lblportofloading.AutoSize = true;
            this.lblportofloading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblportofloading.Location = new System.Drawing.Point(19, 129);
            this.lblportofloading.Name = "lblportofloading";
            this.lblportofloading.Size = new System.Drawing.Size(109, 15);
            this.lblportofloading.TabIndex = 93;
            this.lblportofloading.Text = "Port of Loading:";
            // 
            // ddlPortofDischarge
            // 
            this.ddlPortofDischarge.FormattingEnabled = true;
            this.ddlPortofDischarge.Location = new System.Drawing.Point(169, 177);
            this.ddlPortofDischarge.Name = "ddlPortofDischarge";
            this.ddlPortofDischarge.Size = new System.Drawing.Size(143, 21);
            this.ddlPortofDischarge.TabIndex = 17;
            // 
            // lblportofdischarge
            // 
            this.lblportofdischarge.AutoSize = true;
            this.lblportofdischarge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblportofdischarge.Location = new System.Drawing.Point(19, 183);
            this.lblportofdischarge.Name = "lblportofdischarge";
            this.lblportofdischarge.Size = new System.Drawing.Size(122, 15);
            this.lblportofdischarge.TabIndex = 96;
            this.lblportofdischarge.Text = "Port of Discharge:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(19, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 15);
            this.label33.TabIndex = 108;
            this.label33.Text = "Payment Terms:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(19, 75);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(106, 15);
            this.label34.TabIndex = 110;
            this.label34.Text = "Delivery Terms:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dataGridView3);
            this.panel8.Location = new System.Drawing.Point(7, 15);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(860, 103);
            this.panel8.TabIndex = 73;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewLinkColumn3,
            this.ItemReq,
            this.ItemName,
            this.ItemTotalBag,
            this.ItemGrossWeight,
            this.ItemQUnit,
            this.ItemDeduction,
            this.ItemNetWeightActual,
            this.ItemRate20Kg,
            this.ItemRateBag,
            this.ItemRateUnit,
            this.ItemCommOn,
            this.ItemMarketFeeOn,
            this.ItemDueDays1,
            this.ItemDuePaymentOn1,
            this.ItemDueDays2,
            this.ItemDuePaymentOn2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView3.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView3.Location = new System.Drawing.Point(3, 4);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView3.RowTemplate.Height = 24;
            this.dataGridView3.Size = new System.Drawing.Size(854, 91);
            this.dataGridView3.TabIndex = 63;
            // 
            // dataGridViewLinkColumn3
            // 
            this.dataGridViewLinkColumn3.FillWeight = 40F;
            this.dataGridViewLinkColumn3.HeaderText = "Add";
            this.dataGridViewLinkColumn3.Name = "dataGridViewLinkColumn3";
            this.dataGridViewLinkColumn3.ReadOnly = true;
            this.dataGridViewLinkColumn3.Text = "Add";
            this.dataGridViewLinkColumn3.ToolTipText = "Click here to insert new record!";
            this.dataGridViewLinkColumn3.Width = 40;
            // 
            // ItemReq
            // 
            this.ItemReq.FillWeight = 50F;
            this.ItemReq.HeaderText = "General Item?";
            this.ItemReq.Name = "ItemReq";
            this.ItemReq.ReadOnly = true;
            this.ItemReq.Width = 50;
            // 
            // ItemName
            // 
            this.ItemName.FillWeight = 130F;
            this.ItemName.HeaderText = "Item Name";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ItemName.Width = 130;
            // 
            // ItemTotalBag
            // 
            this.ItemTotalBag.HeaderText = "Total Bags";
            this.ItemTotalBag.Name = "ItemTotalBag";
            this.ItemTotalBag.ReadOnly = true;
            // 
            // ItemGrossWeight
            // 
            this.ItemGrossWeight.FillWeight = 60F;
            this.ItemGrossWeight.HeaderText = "Gross Weight";
            this.ItemGrossWeight.Name = "ItemGrossWeight";
            this.ItemGrossWeight.ReadOnly = true;
            this.ItemGrossWeight.Width = 60;
            // 
            // ItemQUnit
            // 
            this.ItemQUnit.FillWeight = 80F;
            this.ItemQUnit.HeaderText = "Unit";
            this.ItemQUnit.Name = "ItemQUnit";
            this.ItemQUnit.ReadOnly = true;
            this.ItemQUnit.Width = 80;
            // 
            // ItemDeduction
            // 
            this.ItemDeduction.HeaderText = "Deduction / Bag [%]";
            this.ItemDeduction.Name = "ItemDeduction";
            this.ItemDeduction.ReadOnly = true;
            // 
            // ItemNetWeightActual
            // 
            this.ItemNetWeightActual.HeaderText = "Weight (Net) Actual";
            this.ItemNetWeightActual.Name = "ItemNetWeightActual";
            this.ItemNetWeightActual.ReadOnly = true;
            // 
            // ItemRate20Kg
            // 
            this.ItemRate20Kg.HeaderText = "Rate / 20 Kg. [Rs.]";
            this.ItemRate20Kg.Name = "ItemRate20Kg";
            this.ItemRate20Kg.ReadOnly = true;
            // 
            // ItemRateBag
            // 
            this.ItemRateBag.HeaderText = "Rate / Bag [Rs.]";
            this.ItemRateBag.Name = "ItemRateBag";
            this.ItemRateBag.ReadOnly = true;
            // 
            // ItemRateUnit
            // 
            this.ItemRateUnit.HeaderText = "Rate / Unit [Rs.]";
            this.ItemRateUnit.Name = "ItemRateUnit";
            this.ItemRateUnit.ReadOnly = true;
            // 
            // ItemCommOn
            // 
            this.ItemCommOn.HeaderText = "Commission on [%]";
            this.ItemCommOn.Name = "ItemCommOn";
            this.ItemCommOn.ReadOnly = true;
            // 
            // ItemMarketFeeOn
            // 
            this.ItemMarketFeeOn.HeaderText = "Market Fee on [%]";
            this.ItemMarketFeeOn.Name = "ItemMarketFeeOn";
            this.ItemMarketFeeOn.ReadOnly = true;
            // 
            // ItemDueDays1
            // 
            this.ItemDueDays1.HeaderText = "Due Payment days 1";
            this.ItemDueDays1.Name = "ItemDueDays1";
            this.ItemDueDays1.ReadOnly = true;
            // 
            // ItemDuePaymentOn1
            // 
            this.ItemDuePaymentOn1.HeaderText = "Due Payment on [%]";
            this.ItemDuePaymentOn1.Name = "ItemDuePaymentOn1";
            this.ItemDuePaymentOn1.ReadOnly = true;
            // 
            // ItemDueDays2
            // 
            this.ItemDueDays2.HeaderText = "Due Payment days 2";
            this.ItemDueDays2.Name = "ItemDueDays2";
            this.ItemDueDays2.ReadOnly = true;
            // 
            // ItemDuePaymentOn2
            // 
            this.ItemDuePaymentOn2.HeaderText = "Due Payment on [%]";
            this.ItemDuePaymentOn2.Name = "ItemDuePaymentOn2";
            this.ItemDuePaymentOn2.ReadOnly = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dataGridView4);
            this.panel9.Location = new System.Drawing.Point(7, 124);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(860, 206);
            this.panel9.TabIndex = 74;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemDelete,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewComboBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.ItemNetWeight,
            this.dataGridViewTextBoxColumn4,
            this.ItemAvgWeight,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.ItemAmount,
            this.dataGridViewTextBoxColumn8,
            this.ItemCommAt,
            this.dataGridViewTextBoxColumn9,
            this.ItemMarketFeeAt,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.ItemPaidRateAtDay1,
            this.ItemAmountAtDay1,
            this.ItemTotalAtDay1,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.ItemPaidRateAtDay2,
            this.ItemAmountAtDay2,
            this.ItemTotalAtDay2,
            this.ItemTotalAmount});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView4.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView4.Location = new System.Drawing.Point(3, 3);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView4.RowTemplate.Height = 24;
            this.dataGridView4.Size = new System.Drawing.Size(854, 200);
            this.dataGridView4.TabIndex = 64;
            // 
            // ItemDelete
            // 
            this.ItemDelete.FillWeight = 50F;
            this.ItemDelete.HeaderText = "Delete";
            this.ItemDelete.Name = "ItemDelete";
            this.ItemDelete.ReadOnly = true;
            this.ItemDelete.Text = "Delete";
            this.ItemDelete.ToolTipText = "Click here to delete this record!";
            this.ItemDelete.Width = 50;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 50F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "General Item?";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.FillWeight = 130F;
            this.dataGridViewComboBoxColumn1.HeaderText = "Item Name";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ReadOnly = true;
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.Width = 130;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Total Bags";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 60F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Gross Weight";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.FillWeight = 80F;
            this.dataGridViewComboBoxColumn2.HeaderText = "Unit";
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            this.dataGridViewComboBoxColumn2.ReadOnly = true;
            this.dataGridViewComboBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Deduction / Bag [%]";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // ItemNetWeight
            // 
            this.ItemNetWeight.HeaderText = "Net Weight";
            this.ItemNetWeight.Name = "ItemNetWeight";
            this.ItemNetWeight.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Weight (Net) Actual";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // ItemAvgWeight
            // 
            this.ItemAvgWeight.HeaderText = "Avg. Weight / Bag";
            this.ItemAvgWeight.Name = "ItemAvgWeight";
            this.ItemAvgWeight.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Rate / 20 Kg. [Rs.]";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Rate / Bag [Rs.]";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Rate / Unit [Rs.]";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // ItemAmount
            // 
            this.ItemAmount.HeaderText = "Amount @ Rate [Rs.]";
            this.ItemAmount.Name = "ItemAmount";
            this.ItemAmount.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Commission on [%]";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // ItemCommAt
            // 
            this.ItemCommAt.HeaderText = "Commission [Rs.]";
            this.ItemCommAt.Name = "ItemCommAt";
            this.ItemCommAt.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Market Fee on [%]";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // ItemMarketFeeAt
            // 
            this.ItemMarketFeeAt.HeaderText = "Market Fee [Rs.]";
            this.ItemMarketFeeAt.Name = "ItemMarketFeeAt";
            this.ItemMarketFeeAt.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Due Payment days 1";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Due Payment on [%]";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // ItemPaidRateAtDay1
            // 
            this.ItemPaidRateAtDay1.HeaderText = "Paid Rate @ due payment [Rs.]";
            this.ItemPaidRateAtDay1.Name = "ItemPaidRateAtDay1";
            this.ItemPaidRateAtDay1.ReadOnly = true;
            // 
            // ItemAmountAtDay1
            // 
            this.ItemAmountAtDay1.HeaderText = "Amount @ paid rate [Rs.]";
            this.ItemAmountAtDay1.Name = "ItemAmountAtDay1";
            this.ItemAmountAtDay1.ReadOnly = true;
            // 
            // ItemTotalAtDay1
            // 
            this.ItemTotalAtDay1.HeaderText = "Total @ due payment [Rs.]";
            this.ItemTotalAtDay1.Name = "ItemTotalAtDay1";
            this.ItemTotalAtDay1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Due Payment days 2";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Due Payment on [%]";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // ItemPaidRateAtDay2
            // 
            this.ItemPaidRateAtDay2.HeaderText = "Paid Rate @ due payment [Rs.]";
            this.ItemPaidRateAtDay2.Name = "ItemPaidRateAtDay2";
            this.ItemPaidRateAtDay2.ReadOnly = true;
            // 
            // ItemAmountAtDay2
            // 
            this.ItemAmountAtDay2.HeaderText = "Amount @ paid rate [Rs.]";
            this.ItemAmountAtDay2.Name = "ItemAmountAtDay2";
            this.ItemAmountAtDay2.ReadOnly = true;
            // 
            // ItemTotalAtDay2
            // 
            this.ItemTotalAtDay2.HeaderText = "Total @ due payment [Rs.]";
            this.ItemTotalAtDay2.Name = "ItemTotalAtDay2";
            this.ItemTotalAtDay2.ReadOnly = true;
            // 
            // ItemTotalAmount
            // 
            this.ItemTotalAmount.HeaderText = "Total Amount [Rs.]";
            this.ItemTotalAmount.Name = "ItemTotalAmount";
            this.ItemTotalAmount.ReadOnly = true;
            // 
            // ddlPaymentTerms
            // 
            this.ddlPaymentTerms.FormattingEnabled = true;
            this.ddlPaymentTerms.Location = new System.Drawing.Point(169, 42);
            this.ddlPaymentTerms.Name = "ddlPaymentTerms";
            this.ddlPaymentTerms.Size = new System.Drawing.Size(143, 21);
            this.ddlPaymentTerms.TabIndex = 9;
            // 
            // ddlDeliveryTerms
            // 
            this.ddlDeliveryTerms.FormattingEnabled = true;
            this.ddlDeliveryTerms.Items.AddRange(new object[] {
            "EX-FACTORY",
            "FOR",
            "FOB",
            "CNF",
            "CIF"});
            this.ddlDeliveryTerms.Location = new System.Drawing.Point(169, 69);
            this.ddlDeliveryTerms.Name = "ddlDeliveryTerms";
            this.ddlDeliveryTerms.Size = new System.Drawing.Size(143, 21);
            this.ddlDeliveryTerms.TabIndex = 10;
            // 
            // ddlBuyerName
            // 
            this.ddlBuyerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new System.Drawing.Point(169, 16);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new System.Drawing.Size(143, 20);
            this.ddlBuyerName.TabIndex = 7;
            this.ddlBuyerName.TextChanged += new System.EventHandler(this.ddlBuyerName_TextChanged);
            // 
            // gbbuyerdetail
            // 
            this.gbbuyerdetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbbuyerdetail.BackColor = System.Drawing.Color.Black;
            this.gbbuyerdetail.Controls.Add(this.btnaddportofdescharge);
            this.gbbuyerdetail.Controls.Add(this.btnaddcountryoffd);
            this.gbbuyerdetail.Controls.Add(this.btnaddpaymentterms);
            this.gbbuyerdetail.Controls.Add(this.btnaddbuyername);
            this.gbbuyerdetail.Controls.Add(this.label25);
            this.gbbuyerdetail.Controls.Add(this.label24);
            this.gbbuyerdetail.Controls.Add(this.label20);
            this.gbbuyerdetail.Controls.Add(this.pnlpendingquotationlist);
            this.gbbuyerdetail.Controls.Add(this.btnbuyerdetailupdate);
            this.gbbuyerdetail.Controls.Add(this.btnbuyerdetailsave);
            this.gbbuyerdetail.Controls.Add(this.label12);
            this.gbbuyerdetail.Controls.Add(this.lblcountryoforiginofgoods);
            this.gbbuyerdetail.Controls.Add(this.ddlCountryofOrigin);
            this.gbbuyerdetail.Controls.Add(this.lblcountryoffd);
            this.gbbuyerdetail.Controls.Add(this.ddlCountryofDestination);
            this.gbbuyerdetail.Controls.Add(this.lblportofloading);
            this.gbbuyerdetail.Controls.Add(this.ddlPortofLoading);
            this.gbbuyerdetail.Controls.Add(this.ddlBuyerName);
            this.gbbuyerdetail.Controls.Add(this.lblportofdischarge);
            this.gbbuyerdetail.Controls.Add(this.ddlDeliveryTerms);
            this.gbbuyerdetail.Controls.Add(this.ddlPortofDischarge);
            this.gbbuyerdetail.Controls.Add(this.ddlPaymentTerms);
            this.gbbuyerdetail.Controls.Add(this.label34);
            this.gbbuyerdetail.Controls.Add(this.label33);
            this.gbbuyerdetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbbuyerdetail.ForeColor = System.Drawing.Color.White;
            this.gbbuyerdetail.Location = new System.Drawing.Point(12, 47);
            this.gbbuyerdetail.Name = "gbbuyerdetail";
            this.gbbuyerdetail.Size = new System.Drawing.Size(983, 244);
            this.gbbuyerdetail.TabIndex = 196;
            this.gbbuyerdetail.TabStop = false;
            this.gbbuyerdetail.Text = "Buyer Detail";
            // 
            // btnaddportofdescharge
            // 
            this.btnaddportofdescharge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnaddportofdescharge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnaddportofdescharge.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnaddportofdescharge.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaddportofdescharge.ForeColor = System.Drawing.Color.Yellow;
            this.btnaddportofdescharge.Location = new System.Drawing.Point(316, 178);
            this.btnaddportofdescharge.Name = "btnaddportofdescharge";
            this.btnaddportofdescharge.Size = new System.Drawing.Size(18, 18);
            this.btnaddportofdescharge.TabIndex = 278;
            this.btnaddportofdescharge.Text = "+";
            this.btnaddportofdescharge.UseVisualStyleBackColor = false;
            this.btnaddportofdescharge.Click += new System.EventHandler(this.btnaddportofdescharge_Click);
            // 
            // btnaddcountryoffd
            // 
            this.btnaddcountryoffd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnaddcountryoffd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnaddcountryoffd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnaddcountryoffd.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaddcountryoffd.ForeColor = System.Drawing.Color.Yellow;
            this.btnaddcountryoffd.Location = new System.Drawing.Point(316, 150);
            this.btnaddcountryoffd.Name = "btnaddcountryoffd";
            this.btnaddcountryoffd.Size = new System.Drawing.Size(18, 18);
            this.btnaddcountryoffd.TabIndex = 277;
            this.btnaddcountryoffd.Text = "+";
            this.btnaddcountryoffd.UseVisualStyleBackColor = false;
            this.btnaddcountryoffd.Click += new System.EventHandler(this.btnaddcountryoffd_Click);
            // 
            // btnaddpaymentterms
            // 
            this.btnaddpaymentterms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnaddpaymentterms.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnaddpaymentterms.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnaddpaymentterms.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaddpaymentterms.ForeColor = System.Drawing.Color.Yellow;
            this.btnaddpaymentterms.Location = new System.Drawing.Point(316, 44);
            this.btnaddpaymentterms.Name = "btnaddpaymentterms";
            this.btnaddpaymentterms.Size = new System.Drawing.Size(18, 18);
            this.btnaddpaymentterms.TabIndex = 273;
            this.btnaddpaymentterms.Text = "+";
            this.btnaddpaymentterms.UseVisualStyleBackColor = false;
            this.btnaddpaymentterms.Click += new System.EventHandler(this.btnaddpaymentterms_Click);
            // 
            // btnaddbuyername
            // 
            this.btnaddbuyername.BackColor = System.Drawing.Color.Black;
            this.btnaddbuyername.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnaddbuyername.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnaddbuyername.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaddbuyername.ForeColor = System.Drawing.Color.Yellow;
            this.btnaddbuyername.Location = new System.Drawing.Point(315, 17);
            this.btnaddbuyername.Name = "btnaddbuyername";
            this.btnaddbuyername.Size = new System.Drawing.Size(18, 18);
            this.btnaddbuyername.TabIndex = 268;
            this.btnaddbuyername.Text = "+";
            this.btnaddbuyername.UseVisualStyleBackColor = false;
            this.btnaddbuyername.Click += new System.EventHandler(this.btnaddbuyername_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(154, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 15);
            this.label25.TabIndex = 269;
            this.label25.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(154, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 15);
            this.label24.TabIndex = 268;
            this.label24.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(154, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 15);
            this.label20.TabIndex = 266;
            this.label20.Text = "*";
            // 
            // pnlpendingquotationlist
            // 
            this.pnlpendingquotationlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingquotationlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingquotationlist.Controls.Add(this.dgpendingquotationdetail);
            this.pnlpendingquotationlist.Controls.Add(this.lblpendingquotationlist);
            this.pnlpendingquotationlist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingquotationlist.Location = new System.Drawing.Point(402, 13);
            this.pnlpendingquotationlist.Name = "pnlpendingquotationlist";
            this.pnlpendingquotationlist.Size = new System.Drawing.Size(573, 225);
            this.pnlpendingquotationlist.TabIndex = 205;
            // 
            // dgpendingquotationdetail
            // 
            this.dgpendingquotationdetail.AllowUserToAddRows = false;
            this.dgpendingquotationdetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dgpendingquotationdetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgpendingquotationdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgpendingquotationdetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgpendingquotationdetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgpendingquotationdetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgpendingquotationdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgpendingquotationdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dgpendingquotationdetail.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgpendingquotationdetail.Location = new System.Drawing.Point(6, 20);
            this.dgpendingquotationdetail.Name = "dgpendingquotationdetail";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dgpendingquotationdetail.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgpendingquotationdetail.RowTemplate.Height = 24;
            this.dgpendingquotationdetail.Size = new System.Drawing.Size(562, 199);
            this.dgpendingquotationdetail.TabIndex = 203;
            this.dgpendingquotationdetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgpendingquotationdetail_CellContentClick);
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.ToolTipText = "Click this button to delete quotation Invoice";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            // 
            // lblpendingquotationlist
            // 
            this.lblpendingquotationlist.AutoSize = true;
            this.lblpendingquotationlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpendingquotationlist.Location = new System.Drawing.Point(3, 2);
            this.lblpendingquotationlist.Name = "lblpendingquotationlist";
            this.lblpendingquotationlist.Size = new System.Drawing.Size(206, 15);
            this.lblpendingquotationlist.TabIndex = 204;
            this.lblpendingquotationlist.Text = "Pending Quotation Invoice List:";
            // 
            // btnbuyerdetailupdate
            // 
            this.btnbuyerdetailupdate.BackColor = System.Drawing.Color.Black;
            this.btnbuyerdetailupdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnbuyerdetailupdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbuyerdetailupdate.ForeColor = System.Drawing.Color.White;
            this.btnbuyerdetailupdate.Location = new System.Drawing.Point(242, 202);
            this.btnbuyerdetailupdate.Name = "btnbuyerdetailupdate";
            this.btnbuyerdetailupdate.Size = new System.Drawing.Size(70, 25);
            this.btnbuyerdetailupdate.TabIndex = 24;
            this.btnbuyerdetailupdate.Text = "Update";
            this.btnbuyerdetailupdate.UseVisualStyleBackColor = false;
            this.btnbuyerdetailupdate.Click += new System.EventHandler(this.btnbuyerdetailupdate_Click);
            // 
            // btnbuyerdetailsave
            // 
            this.btnbuyerdetailsave.BackColor = System.Drawing.Color.Black;
            this.btnbuyerdetailsave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnbuyerdetailsave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbuyerdetailsave.ForeColor = System.Drawing.Color.White;
            this.btnbuyerdetailsave.Location = new System.Drawing.Point(169, 202);
            this.btnbuyerdetailsave.Name = "btnbuyerdetailsave";
            this.btnbuyerdetailsave.Size = new System.Drawing.Size(70, 25);
            this.btnbuyerdetailsave.TabIndex = 23;
            this.btnbuyerdetailsave.Text = "Save";
            this.btnbuyerdetailsave.UseVisualStyleBackColor = false;
            this.btnbuyerdetailsave.Click += new System.EventHandler(this.btnbuyerdetailsave_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 15);
            this.label22.TabIndex = 215;
            this.label22.Text = "Total:";
            // 
            // txtTotalCIF
            // 
            this.txtTotalCIF.Location = new System.Drawing.Point(77, 7);
            this.txtTotalCIF.Name = "txtTotalCIF";
            this.txtTotalCIF.Size = new System.Drawing.Size(143, 20);
            this.txtTotalCIF.TabIndex = 35;
            this.txtTotalCIF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalCIF_KeyPress);
            this.txtTotalCIF.LostFocus += new System.EventHandler(this.txtTotalCIF_LostFocus);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(251, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 15);
            this.label2.TabIndex = 212;
            this.label2.Text = "Grand Total:";
            // 
            // txtGTotalCIF
            // 
            this.txtGTotalCIF.Location = new System.Drawing.Point(355, 8);
            this.txtGTotalCIF.Name = "txtGTotalCIF";
            this.txtGTotalCIF.Size = new System.Drawing.Size(145, 20);
            this.txtGTotalCIF.TabIndex = 36;
            this.txtGTotalCIF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGTotalCIF_KeyPress);
            // 
            // gbitemdetail
            // 
            this.gbitemdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbitemdetail.BackColor = System.Drawing.Color.DarkGreen;
            this.gbitemdetail.Controls.Add(this.btnadditemname);
            this.gbitemdetail.Controls.Add(this.label18);
            this.gbitemdetail.Controls.Add(this.label17);
            this.gbitemdetail.Controls.Add(this.label16);
            this.gbitemdetail.Controls.Add(this.label1);
            this.gbitemdetail.Controls.Add(this.gbquotationinvoiceitem);
            this.gbitemdetail.Controls.Add(this.pnlfooter);
            this.gbitemdetail.Controls.Add(this.btnupdateitemdetail);
            this.gbitemdetail.Controls.Add(this.txtdescriptionofgoods);
            this.gbitemdetail.Controls.Add(this.txtItemName);
            this.gbitemdetail.Controls.Add(this.label6);
            this.gbitemdetail.Controls.Add(this.btnAdditemdetail);
            this.gbitemdetail.Controls.Add(this.ddlitemquantity_measuresinunit);
            this.gbitemdetail.Controls.Add(this.txtRate);
            this.gbitemdetail.Controls.Add(this.txtQuantity);
            this.gbitemdetail.Controls.Add(this.label41);
            this.gbitemdetail.Controls.Add(this.ddlrate_measuredin_unitname);
            this.gbitemdetail.Controls.Add(this.label48);
            this.gbitemdetail.Controls.Add(this.txtNoand_kingofpacking);
            this.gbitemdetail.Controls.Add(this.txtMarksnadnumbers);
            this.gbitemdetail.Controls.Add(this.label9);
            this.gbitemdetail.Controls.Add(this.label10);
            this.gbitemdetail.Controls.Add(this.label15);
            this.gbitemdetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbitemdetail.ForeColor = System.Drawing.Color.White;
            this.gbitemdetail.Location = new System.Drawing.Point(12, 295);
            this.gbitemdetail.Name = "gbitemdetail";
            this.gbitemdetail.Size = new System.Drawing.Size(982, 365);
            this.gbitemdetail.TabIndex = 187;
            this.gbitemdetail.TabStop = false;
            this.gbitemdetail.Text = "Item Detail";
            // 
            // btnadditemname
            // 
            this.btnadditemname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnadditemname.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnadditemname.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnadditemname.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnadditemname.ForeColor = System.Drawing.Color.Black;
            this.btnadditemname.Location = new System.Drawing.Point(900, 19);
            this.btnadditemname.Name = "btnadditemname";
            this.btnadditemname.Size = new System.Drawing.Size(18, 18);
            this.btnadditemname.TabIndex = 279;
            this.btnadditemname.Text = "+";
            this.btnadditemname.UseVisualStyleBackColor = false;
            this.btnadditemname.Click += new System.EventHandler(this.btnadditemname_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(681, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 15);
            this.label18.TabIndex = 267;
            this.label18.Text = "*";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(681, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 15);
            this.label17.TabIndex = 266;
            this.label17.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(681, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 15);
            this.label16.TabIndex = 265;
            this.label16.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(178, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 216;
            this.label1.Text = "*";
            // 
            // gbquotationinvoiceitem
            // 
            this.gbquotationinvoiceitem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbquotationinvoiceitem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbquotationinvoiceitem.Controls.Add(this.lnlotherfirmbankingdetail);
            this.gbquotationinvoiceitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbquotationinvoiceitem.ForeColor = System.Drawing.Color.Black;
            this.gbquotationinvoiceitem.Location = new System.Drawing.Point(11, 151);
            this.gbquotationinvoiceitem.Name = "gbquotationinvoiceitem";
            this.gbquotationinvoiceitem.Size = new System.Drawing.Size(966, 174);
            this.gbquotationinvoiceitem.TabIndex = 262;
            this.gbquotationinvoiceitem.TabStop = false;
            this.gbquotationinvoiceitem.Text = "Invoice Item List";
            // 
            // lnlotherfirmbankingdetail
            // 
            this.lnlotherfirmbankingdetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lnlotherfirmbankingdetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lnlotherfirmbankingdetail.Controls.Add(this.dgquotationinvoiceitemdetail);
            this.lnlotherfirmbankingdetail.ForeColor = System.Drawing.Color.Black;
            this.lnlotherfirmbankingdetail.Location = new System.Drawing.Point(9, 19);
            this.lnlotherfirmbankingdetail.Name = "lnlotherfirmbankingdetail";
            this.lnlotherfirmbankingdetail.Size = new System.Drawing.Size(950, 148);
            this.lnlotherfirmbankingdetail.TabIndex = 206;
            // 
            // dgquotationinvoiceitemdetail
            // 
            this.dgquotationinvoiceitemdetail.AllowUserToAddRows = false;
            this.dgquotationinvoiceitemdetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            this.dgquotationinvoiceitemdetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgquotationinvoiceitemdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgquotationinvoiceitemdetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgquotationinvoiceitemdetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgquotationinvoiceitemdetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgquotationinvoiceitemdetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgquotationinvoiceitemdetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Deleteitem});
            this.dgquotationinvoiceitemdetail.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgquotationinvoiceitemdetail.Location = new System.Drawing.Point(0, 4);
            this.dgquotationinvoiceitemdetail.Name = "dgquotationinvoiceitemdetail";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgquotationinvoiceitemdetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgquotationinvoiceitemdetail.RowHeadersWidth = 40;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.dgquotationinvoiceitemdetail.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgquotationinvoiceitemdetail.RowTemplate.Height = 24;
            this.dgquotationinvoiceitemdetail.Size = new System.Drawing.Size(946, 140);
            this.dgquotationinvoiceitemdetail.TabIndex = 203;
            this.dgquotationinvoiceitemdetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgquotationinvoiceitemdetail_CellContentClick);
            // 
            // Deleteitem
            // 
            this.Deleteitem.HeaderText = "Delete";
            this.Deleteitem.Name = "Deleteitem";
            this.Deleteitem.Text = "Delete";
            this.Deleteitem.ToolTipText = "Click here to Delete Record";
            this.Deleteitem.UseColumnTextForButtonValue = true;
            this.Deleteitem.Width = 60;
            // 
            // pnlfooter
            // 
            this.pnlfooter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlfooter.BackColor = System.Drawing.Color.Maroon;
            this.pnlfooter.Controls.Add(this.btnsavegrandtotal);
            this.pnlfooter.Controls.Add(this.label2);
            this.pnlfooter.Controls.Add(this.txtGTotalCIF);
            this.pnlfooter.Controls.Add(this.label22);
            this.pnlfooter.Controls.Add(this.txtTotalCIF);
            this.pnlfooter.Location = new System.Drawing.Point(2, 327);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(975, 35);
            this.pnlfooter.TabIndex = 216;
            // 
            // btnsavegrandtotal
            // 
            this.btnsavegrandtotal.BackColor = System.Drawing.Color.Black;
            this.btnsavegrandtotal.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnsavegrandtotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavegrandtotal.ForeColor = System.Drawing.Color.White;
            this.btnsavegrandtotal.Location = new System.Drawing.Point(514, 7);
            this.btnsavegrandtotal.Name = "btnsavegrandtotal";
            this.btnsavegrandtotal.Size = new System.Drawing.Size(70, 25);
            this.btnsavegrandtotal.TabIndex = 37;
            this.btnsavegrandtotal.Text = "Save";
            this.btnsavegrandtotal.UseVisualStyleBackColor = false;
            this.btnsavegrandtotal.Click += new System.EventHandler(this.btnsavegrandtotal_Click);
            // 
            // btnupdateitemdetail
            // 
            this.btnupdateitemdetail.BackColor = System.Drawing.Color.Black;
            this.btnupdateitemdetail.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnupdateitemdetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdateitemdetail.ForeColor = System.Drawing.Color.White;
            this.btnupdateitemdetail.Location = new System.Drawing.Point(829, 99);
            this.btnupdateitemdetail.Name = "btnupdateitemdetail";
            this.btnupdateitemdetail.Size = new System.Drawing.Size(70, 25);
            this.btnupdateitemdetail.TabIndex = 34;
            this.btnupdateitemdetail.Text = "Update";
            this.btnupdateitemdetail.UseVisualStyleBackColor = false;
            this.btnupdateitemdetail.Click += new System.EventHandler(this.btnupdateitemdetail_Click);
            // 
            // txtdescriptionofgoods
            // 
            this.txtdescriptionofgoods.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtdescriptionofgoods.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtdescriptionofgoods.Location = new System.Drawing.Point(197, 71);
            this.txtdescriptionofgoods.Name = "txtdescriptionofgoods";
            this.txtdescriptionofgoods.Size = new System.Drawing.Size(316, 20);
            this.txtdescriptionofgoods.TabIndex = 27;
            // 
            // txtItemName
            // 
            this.txtItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtItemName.Location = new System.Drawing.Point(700, 19);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(199, 20);
            this.txtItemName.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(19, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 15);
            this.label6.TabIndex = 201;
            this.label6.Text = "Description of Goods:";
            // 
            // btnAdditemdetail
            // 
            this.btnAdditemdetail.BackColor = System.Drawing.Color.Black;
            this.btnAdditemdetail.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnAdditemdetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditemdetail.ForeColor = System.Drawing.Color.White;
            this.btnAdditemdetail.Location = new System.Drawing.Point(753, 99);
            this.btnAdditemdetail.Name = "btnAdditemdetail";
            this.btnAdditemdetail.Size = new System.Drawing.Size(70, 25);
            this.btnAdditemdetail.TabIndex = 33;
            this.btnAdditemdetail.Text = "Add";
            this.btnAdditemdetail.UseVisualStyleBackColor = false;
            this.btnAdditemdetail.Click += new System.EventHandler(this.btnAdditemdetail_Click);
            // 
            // ddlitemquantity_measuresinunit
            // 
            this.ddlitemquantity_measuresinunit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlitemquantity_measuresinunit.FormattingEnabled = true;
            this.ddlitemquantity_measuresinunit.Location = new System.Drawing.Point(789, 45);
            this.ddlitemquantity_measuresinunit.Name = "ddlitemquantity_measuresinunit";
            this.ddlitemquantity_measuresinunit.Size = new System.Drawing.Size(110, 21);
            this.ddlitemquantity_measuresinunit.TabIndex = 30;
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(700, 71);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(82, 20);
            this.txtRate.TabIndex = 31;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(700, 45);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(82, 20);
            this.txtQuantity.TabIndex = 29;
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(568, 67);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 15);
            this.label41.TabIndex = 194;
            this.label41.Text = "Rate / Unit:";
            // 
            // ddlrate_measuredin_unitname
            // 
            this.ddlrate_measuredin_unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlrate_measuredin_unitname.FormattingEnabled = true;
            this.ddlrate_measuredin_unitname.Items.AddRange(new object[] {
            "USD",
            "EURO",
            "RS"});
            this.ddlrate_measuredin_unitname.Location = new System.Drawing.Point(789, 72);
            this.ddlrate_measuredin_unitname.Name = "ddlrate_measuredin_unitname";
            this.ddlrate_measuredin_unitname.Size = new System.Drawing.Size(110, 21);
            this.ddlrate_measuredin_unitname.TabIndex = 32;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(568, 45);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(108, 15);
            this.label48.TabIndex = 193;
            this.label48.Text = "Goods Quantity:";
            // 
            // txtNoand_kingofpacking
            // 
            this.txtNoand_kingofpacking.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtNoand_kingofpacking.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNoand_kingofpacking.Location = new System.Drawing.Point(197, 45);
            this.txtNoand_kingofpacking.Name = "txtNoand_kingofpacking";
            this.txtNoand_kingofpacking.Size = new System.Drawing.Size(316, 20);
            this.txtNoand_kingofpacking.TabIndex = 26;
            // 
            // txtMarksnadnumbers
            // 
            this.txtMarksnadnumbers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtMarksnadnumbers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtMarksnadnumbers.Location = new System.Drawing.Point(197, 19);
            this.txtMarksnadnumbers.Name = "txtMarksnadnumbers";
            this.txtMarksnadnumbers.Size = new System.Drawing.Size(317, 20);
            this.txtMarksnadnumbers.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(165, 15);
            this.label9.TabIndex = 190;
            this.label9.Text = "No. and Kind of Packing:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(19, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 15);
            this.label10.TabIndex = 189;
            this.label10.Text = "Marks and Nos:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(569, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 15);
            this.label15.TabIndex = 188;
            this.label15.Text = "Item Name:";
            // 
            // quotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(997, 663);
            this.Controls.Add(this.gbitemdetail);
            this.Controls.Add(this.gbbuyerdetail);
            this.Controls.Add(this.pnlquotationinvoiceheader);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "quotation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quotation Invoice";
            this.Load += new System.EventHandler(this.quotation_Load_1);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.quotation_KeyDown_1);
            this.pnlquotationinvoiceheader.ResumeLayout(false);
            this.pnlquotationinvoiceheader.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.gbbuyerdetail.ResumeLayout(false);
            this.gbbuyerdetail.PerformLayout();
            this.pnlpendingquotationlist.ResumeLayout(false);
            this.pnlpendingquotationlist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgpendingquotationdetail)).EndInit();
            this.gbitemdetail.ResumeLayout(false);
            this.gbitemdetail.PerformLayout();
            this.gbquotationinvoiceitem.ResumeLayout(false);
            this.lnlotherfirmbankingdetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgquotationinvoiceitemdetail)).EndInit();
            this.pnlfooter.ResumeLayout(false);
            this.pnlfooter.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlquotationinvoiceheader;
        private System.Windows.Forms.DateTimePicker dtpquotationinvoicedate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtquotationinvoiceprefixno;
        private System.Windows.Forms.ComboBox ddlCountryofOrigin;
        private System.Windows.Forms.Label lblcountryoforiginofgoods;
        private System.Windows.Forms.ComboBox ddlCountryofDestination;
        private System.Windows.Forms.Label lblcountryoffd;
        private System.Windows.Forms.ComboBox ddlPortofLoading;
        private System.Windows.Forms.Label lblportofloading;
        private System.Windows.Forms.ComboBox ddlPortofDischarge;
        private System.Windows.Forms.Label lblportofdischarge;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ItemReq;
        private System.Windows.Forms.DataGridViewComboBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTotalBag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemGrossWeight;
        private System.Windows.Forms.DataGridViewComboBoxColumn ItemQUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNetWeightActual;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRate20Kg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRateBag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRateUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCommOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemMarketFeeOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDueDays1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDuePaymentOn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDueDays2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDuePaymentOn2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewLinkColumn ItemDelete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNetWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemAvgWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCommAt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemMarketFeeAt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemPaidRateAtDay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemAmountAtDay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTotalAtDay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemPaidRateAtDay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemAmountAtDay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTotalAtDay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTotalAmount;
        private System.Windows.Forms.ComboBox ddlPaymentTerms;
        private System.Windows.Forms.ComboBox ddlDeliveryTerms;
        private System.Windows.Forms.TextBox txtquotationinvoicesuffixno;
        private System.Windows.Forms.TextBox ddlBuyerName;
        private System.Windows.Forms.GroupBox gbbuyerdetail;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtTotalCIF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtGTotalCIF;
        private System.Windows.Forms.GroupBox gbitemdetail;
        private System.Windows.Forms.Button btnupdateitemdetail;
        private System.Windows.Forms.TextBox txtdescriptionofgoods;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnAdditemdetail;
        private System.Windows.Forms.ComboBox ddlitemquantity_measuresinunit;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox ddlrate_measuredin_unitname;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtNoand_kingofpacking;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnlfooter;
        private System.Windows.Forms.Label lblquotation_invoice_no_editthis;
        private System.Windows.Forms.Button btnbuyerdetailsave;
        private System.Windows.Forms.Button btnbuyerdetailupdate;
        private System.Windows.Forms.Label lblpendingquotationlist;
        private System.Windows.Forms.DataGridView dgpendingquotationdetail;
        private System.Windows.Forms.Button btncreatenewquotationinvoice;
        private System.Windows.Forms.Panel pnlpendingquotationlist;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.GroupBox gbquotationinvoiceitem;
        private System.Windows.Forms.Panel lnlotherfirmbankingdetail;
        private System.Windows.Forms.DataGridView dgquotationinvoiceitemdetail;
        private System.Windows.Forms.DataGridViewButtonColumn Deleteitem;
        private System.Windows.Forms.Button btnprintquotationinvoice_withheader;
        private System.Windows.Forms.Button btnsavegrandtotal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnaddbuyername;
        private System.Windows.Forms.Button btnaddpaymentterms;
        private System.Windows.Forms.Button btnaddportofdescharge;
        private System.Windows.Forms.Button btnaddcountryoffd;
        private System.Windows.Forms.Button btnadditemname;
        private System.Windows.Forms.TextBox txtMarksnadnumbers;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
    }
}
