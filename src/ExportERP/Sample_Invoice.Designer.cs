namespace ExportERP
{
    partial class Sample_Invoice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSampleinvoiceheader = new System.Windows.Forms.Panel();
            this.pnlprint = new System.Windows.Forms.Panel();
            this.rbsa = new System.Windows.Forms.RadioButton();
            this.rbsd = new System.Windows.Forms.RadioButton();
            this.rbsi = new System.Windows.Forms.RadioButton();
            this.btnprintperformaonvoice_withoutheader = new System.Windows.Forms.Button();
            this.rbsl = new System.Windows.Forms.RadioButton();
            this.btnremovelistitem = new System.Windows.Forms.Button();
            this.gbbuyerdetail = new System.Windows.Forms.GroupBox();
            this.pnlpendingSamplelist = new System.Windows.Forms.Panel();
            this.dgpendingSampledetail = new System.Windows.Forms.DataGridView();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtpersonname = new System.Windows.Forms.TextBox();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.btnbuyerdetailupdate = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnbuyerdetailsave = new System.Windows.Forms.Button();
            this.btncreatenewSampleinvoice = new System.Windows.Forms.Button();
            this.lblSample_invoice_no_editthis = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpSampleinvoicedate = new System.Windows.Forms.DateTimePicker();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.txtdescriptionofgoods = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSampleinvoicesuffixno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.txtSampleinvoiceprefixno = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNoand_kingofpacking = new System.Windows.Forms.TextBox();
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
            this.pnlSampleinvoiceheader.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.gbbuyerdetail.SuspendLayout();
            this.pnlpendingSamplelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgpendingSampledetail)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSampleinvoiceheader
            // 
            this.pnlSampleinvoiceheader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSampleinvoiceheader.BackColor = System.Drawing.Color.Maroon;
            this.pnlSampleinvoiceheader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSampleinvoiceheader.Controls.Add(this.pnlprint);
            this.pnlSampleinvoiceheader.Controls.Add(this.btnremovelistitem);
            this.pnlSampleinvoiceheader.Controls.Add(this.gbbuyerdetail);
            this.pnlSampleinvoiceheader.Controls.Add(this.listBox1);
            this.pnlSampleinvoiceheader.Controls.Add(this.label4);
            this.pnlSampleinvoiceheader.Controls.Add(this.button1);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtpersonname);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtItemName);
            this.pnlSampleinvoiceheader.Controls.Add(this.btnbuyerdetailupdate);
            this.pnlSampleinvoiceheader.Controls.Add(this.label15);
            this.pnlSampleinvoiceheader.Controls.Add(this.btnbuyerdetailsave);
            this.pnlSampleinvoiceheader.Controls.Add(this.btncreatenewSampleinvoice);
            this.pnlSampleinvoiceheader.Controls.Add(this.lblSample_invoice_no_editthis);
            this.pnlSampleinvoiceheader.Controls.Add(this.label12);
            this.pnlSampleinvoiceheader.Controls.Add(this.dtpSampleinvoicedate);
            this.pnlSampleinvoiceheader.Controls.Add(this.ddlBuyerName);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtdescriptionofgoods);
            this.pnlSampleinvoiceheader.Controls.Add(this.label8);
            this.pnlSampleinvoiceheader.Controls.Add(this.label6);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtSampleinvoicesuffixno);
            this.pnlSampleinvoiceheader.Controls.Add(this.label3);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtRate);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtSampleinvoiceprefixno);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtQuantity);
            this.pnlSampleinvoiceheader.Controls.Add(this.label41);
            this.pnlSampleinvoiceheader.Controls.Add(this.label48);
            this.pnlSampleinvoiceheader.Controls.Add(this.label9);
            this.pnlSampleinvoiceheader.Controls.Add(this.txtNoand_kingofpacking);
            this.pnlSampleinvoiceheader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlSampleinvoiceheader.Location = new System.Drawing.Point(2, 0);
            this.pnlSampleinvoiceheader.Name = "pnlSampleinvoiceheader";
            this.pnlSampleinvoiceheader.Size = new System.Drawing.Size(1091, 411);
            this.pnlSampleinvoiceheader.TabIndex = 27;
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = System.Drawing.Color.Teal;
            this.pnlprint.Controls.Add(this.rbsa);
            this.pnlprint.Controls.Add(this.rbsd);
            this.pnlprint.Controls.Add(this.rbsi);
            this.pnlprint.Controls.Add(this.btnprintperformaonvoice_withoutheader);
            this.pnlprint.Controls.Add(this.rbsl);
            this.pnlprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlprint.Location = new System.Drawing.Point(896, 46);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(189, 110);
            this.pnlprint.TabIndex = 275;
            // 
            // rbsa
            // 
            this.rbsa.AutoSize = true;
            this.rbsa.ForeColor = System.Drawing.Color.White;
            this.rbsa.Location = new System.Drawing.Point(3, 73);
            this.rbsa.Name = "rbsa";
            this.rbsa.Size = new System.Drawing.Size(115, 17);
            this.rbsa.TabIndex = 198;
            this.rbsa.TabStop = true;
            this.rbsa.Text = "Sample Address";
            this.rbsa.UseVisualStyleBackColor = true;
            // 
            // rbsd
            // 
            this.rbsd.AutoSize = true;
            this.rbsd.ForeColor = System.Drawing.Color.White;
            this.rbsd.Location = new System.Drawing.Point(3, 50);
            this.rbsd.Name = "rbsd";
            this.rbsd.Size = new System.Drawing.Size(135, 17);
            this.rbsd.TabIndex = 197;
            this.rbsd.TabStop = true;
            this.rbsd.Text = "Sample Declaration";
            this.rbsd.UseVisualStyleBackColor = true;
            // 
            // rbsi
            // 
            this.rbsi.AutoSize = true;
            this.rbsi.ForeColor = System.Drawing.Color.White;
            this.rbsi.Location = new System.Drawing.Point(3, 29);
            this.rbsi.Name = "rbsi";
            this.rbsi.Size = new System.Drawing.Size(112, 17);
            this.rbsi.TabIndex = 1;
            this.rbsi.TabStop = true;
            this.rbsi.Text = "Sample Invoice";
            this.rbsi.UseVisualStyleBackColor = true;
            // 
            // btnprintperformaonvoice_withoutheader
            // 
            this.btnprintperformaonvoice_withoutheader.BackColor = System.Drawing.Color.Black;
            this.btnprintperformaonvoice_withoutheader.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnprintperformaonvoice_withoutheader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprintperformaonvoice_withoutheader.ForeColor = System.Drawing.Color.White;
            this.btnprintperformaonvoice_withoutheader.Location = new System.Drawing.Point(121, 82);
            this.btnprintperformaonvoice_withoutheader.Name = "btnprintperformaonvoice_withoutheader";
            this.btnprintperformaonvoice_withoutheader.Size = new System.Drawing.Size(57, 25);
            this.btnprintperformaonvoice_withoutheader.TabIndex = 196;
            this.btnprintperformaonvoice_withoutheader.Text = "Print";
            this.btnprintperformaonvoice_withoutheader.UseVisualStyleBackColor = false;
            this.btnprintperformaonvoice_withoutheader.Click += new System.EventHandler(this.btnprintperformaonvoice_withoutheader_Click);
            // 
            // rbsl
            // 
            this.rbsl.AutoSize = true;
            this.rbsl.ForeColor = System.Drawing.Color.White;
            this.rbsl.Location = new System.Drawing.Point(3, 6);
            this.rbsl.Name = "rbsl";
            this.rbsl.Size = new System.Drawing.Size(103, 17);
            this.rbsl.TabIndex = 0;
            this.rbsl.TabStop = true;
            this.rbsl.Text = "Sample Latter";
            this.rbsl.UseVisualStyleBackColor = true;
            // 
            // btnremovelistitem
            // 
            this.btnremovelistitem.BackColor = System.Drawing.Color.Black;
            this.btnremovelistitem.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnremovelistitem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnremovelistitem.ForeColor = System.Drawing.Color.White;
            this.btnremovelistitem.Location = new System.Drawing.Point(624, 66);
            this.btnremovelistitem.Name = "btnremovelistitem";
            this.btnremovelistitem.Size = new System.Drawing.Size(70, 25);
            this.btnremovelistitem.TabIndex = 274;
            this.btnremovelistitem.Text = "Remove";
            this.btnremovelistitem.UseVisualStyleBackColor = false;
            this.btnremovelistitem.Click += new System.EventHandler(this.btnremovelistitem_Click_1);
            // 
            // gbbuyerdetail
            // 
            this.gbbuyerdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbbuyerdetail.BackColor = System.Drawing.Color.Black;
            this.gbbuyerdetail.Controls.Add(this.pnlpendingSamplelist);
            this.gbbuyerdetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbbuyerdetail.ForeColor = System.Drawing.Color.White;
            this.gbbuyerdetail.Location = new System.Drawing.Point(6, 260);
            this.gbbuyerdetail.Name = "gbbuyerdetail";
            this.gbbuyerdetail.Size = new System.Drawing.Size(1080, 146);
            this.gbbuyerdetail.TabIndex = 14;
            this.gbbuyerdetail.TabStop = false;
            this.gbbuyerdetail.Text = "Sample Invoice List";
            // 
            // pnlpendingSamplelist
            // 
            this.pnlpendingSamplelist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingSamplelist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingSamplelist.Controls.Add(this.dgpendingSampledetail);
            this.pnlpendingSamplelist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingSamplelist.Location = new System.Drawing.Point(9, 18);
            this.pnlpendingSamplelist.Name = "pnlpendingSamplelist";
            this.pnlpendingSamplelist.Size = new System.Drawing.Size(1064, 120);
            this.pnlpendingSamplelist.TabIndex = 15;
            this.pnlpendingSamplelist.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlpendingSamplelist_Paint);
            // 
            // dgpendingSampledetail
            // 
            this.dgpendingSampledetail.AllowUserToAddRows = false;
            this.dgpendingSampledetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgpendingSampledetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgpendingSampledetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgpendingSampledetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgpendingSampledetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgpendingSampledetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgpendingSampledetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgpendingSampledetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete,
            this.Print});
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.dgpendingSampledetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgpendingSampledetail.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dgpendingSampledetail.Location = new System.Drawing.Point(3, 3);
            this.dgpendingSampledetail.Name = "dgpendingSampledetail";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgpendingSampledetail.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgpendingSampledetail.RowTemplate.Height = 24;
            this.dgpendingSampledetail.Size = new System.Drawing.Size(1046, 100);
            this.dgpendingSampledetail.TabIndex = 16;
            this.dgpendingSampledetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgpendingSampledetail_CellContentClick);
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.ToolTipText = "Click this button to delete Sample Invoice";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            // 
            // Print
            // 
            this.Print.HeaderText = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.UseColumnTextForButtonValue = true;
            this.Print.Width = 39;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(548, 97);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(316, 121);
            this.listBox1.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(50, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 15);
            this.label4.TabIndex = 268;
            this.label4.Text = "Person Name:";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(548, 66);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 25);
            this.button1.TabIndex = 11;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtpersonname
            // 
            this.txtpersonname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtpersonname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtpersonname.Location = new System.Drawing.Point(224, 103);
            this.txtpersonname.Name = "txtpersonname";
            this.txtpersonname.Size = new System.Drawing.Size(274, 20);
            this.txtpersonname.TabIndex = 5;
            // 
            // txtItemName
            // 
            this.txtItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtItemName.Location = new System.Drawing.Point(224, 153);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(199, 20);
            this.txtItemName.TabIndex = 7;
            // 
            // btnbuyerdetailupdate
            // 
            this.btnbuyerdetailupdate.BackColor = System.Drawing.Color.Black;
            this.btnbuyerdetailupdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnbuyerdetailupdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbuyerdetailupdate.ForeColor = System.Drawing.Color.White;
            this.btnbuyerdetailupdate.Location = new System.Drawing.Point(797, 224);
            this.btnbuyerdetailupdate.Name = "btnbuyerdetailupdate";
            this.btnbuyerdetailupdate.Size = new System.Drawing.Size(70, 25);
            this.btnbuyerdetailupdate.TabIndex = 24;
            this.btnbuyerdetailupdate.Text = "Update";
            this.btnbuyerdetailupdate.UseVisualStyleBackColor = false;
            this.btnbuyerdetailupdate.Click += new System.EventHandler(this.btnbuyerdetailupdate_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(50, 157);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(145, 15);
            this.label15.TabIndex = 269;
            this.label15.Text = "Description of Goods:";
            // 
            // btnbuyerdetailsave
            // 
            this.btnbuyerdetailsave.BackColor = System.Drawing.Color.Black;
            this.btnbuyerdetailsave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnbuyerdetailsave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbuyerdetailsave.ForeColor = System.Drawing.Color.White;
            this.btnbuyerdetailsave.Location = new System.Drawing.Point(708, 224);
            this.btnbuyerdetailsave.Name = "btnbuyerdetailsave";
            this.btnbuyerdetailsave.Size = new System.Drawing.Size(70, 25);
            this.btnbuyerdetailsave.TabIndex = 13;
            this.btnbuyerdetailsave.Text = "Save";
            this.btnbuyerdetailsave.UseVisualStyleBackColor = false;
            this.btnbuyerdetailsave.Click += new System.EventHandler(this.btnbuyerdetailsave_Click);
            // 
            // btncreatenewSampleinvoice
            // 
            this.btncreatenewSampleinvoice.BackColor = System.Drawing.Color.Black;
            this.btncreatenewSampleinvoice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btncreatenewSampleinvoice.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncreatenewSampleinvoice.ForeColor = System.Drawing.Color.White;
            this.btncreatenewSampleinvoice.Location = new System.Drawing.Point(3, -1);
            this.btncreatenewSampleinvoice.Name = "btncreatenewSampleinvoice";
            this.btncreatenewSampleinvoice.Size = new System.Drawing.Size(70, 25);
            this.btncreatenewSampleinvoice.TabIndex = 1;
            this.btncreatenewSampleinvoice.Tag = "1";
            this.btncreatenewSampleinvoice.Text = "New";
            this.btncreatenewSampleinvoice.UseVisualStyleBackColor = false;
            this.btncreatenewSampleinvoice.Click += new System.EventHandler(this.btncreatenewSampleinvoice_Click);
            // 
            // lblSample_invoice_no_editthis
            // 
            this.lblSample_invoice_no_editthis.AutoSize = true;
            this.lblSample_invoice_no_editthis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSample_invoice_no_editthis.ForeColor = System.Drawing.Color.White;
            this.lblSample_invoice_no_editthis.Location = new System.Drawing.Point(224, 56);
            this.lblSample_invoice_no_editthis.Name = "lblSample_invoice_no_editthis";
            this.lblSample_invoice_no_editthis.Size = new System.Drawing.Size(0, 15);
            this.lblSample_invoice_no_editthis.TabIndex = 123;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(50, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 15);
            this.label12.TabIndex = 61;
            this.label12.Text = "Buyer Name:";
            // 
            // dtpSampleinvoicedate
            // 
            this.dtpSampleinvoicedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSampleinvoicedate.Location = new System.Drawing.Point(224, 28);
            this.dtpSampleinvoicedate.Name = "dtpSampleinvoicedate";
            this.dtpSampleinvoicedate.Size = new System.Drawing.Size(141, 20);
            this.dtpSampleinvoicedate.TabIndex = 2;
            this.dtpSampleinvoicedate.Tag = "2";
            // 
            // ddlBuyerName
            // 
            this.ddlBuyerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new System.Drawing.Point(224, 78);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new System.Drawing.Size(274, 20);
            this.ddlBuyerName.TabIndex = 4;
            this.ddlBuyerName.TextChanged += new System.EventHandler(this.ddlBuyerName_TextChanged);
            // 
            // txtdescriptionofgoods
            // 
            this.txtdescriptionofgoods.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtdescriptionofgoods.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtdescriptionofgoods.Location = new System.Drawing.Point(548, 46);
            this.txtdescriptionofgoods.Name = "txtdescriptionofgoods";
            this.txtdescriptionofgoods.Size = new System.Drawing.Size(316, 20);
            this.txtdescriptionofgoods.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(50, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 15);
            this.label8.TabIndex = 51;
            this.label8.Text = "Sample Invoice Date:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(545, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 15);
            this.label6.TabIndex = 201;
            this.label6.Text = "Sample Products to be Sent";
            // 
            // txtSampleinvoicesuffixno
            // 
            this.txtSampleinvoicesuffixno.Location = new System.Drawing.Point(373, 53);
            this.txtSampleinvoicesuffixno.Name = "txtSampleinvoicesuffixno";
            this.txtSampleinvoicesuffixno.Size = new System.Drawing.Size(50, 20);
            this.txtSampleinvoicesuffixno.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(50, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 15);
            this.label3.TabIndex = 78;
            this.label3.Text = "Sample Invoice No:";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(224, 203);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(201, 20);
            this.txtRate.TabIndex = 9;
            // 
            // txtSampleinvoiceprefixno
            // 
            this.txtSampleinvoiceprefixno.Location = new System.Drawing.Point(224, 53);
            this.txtSampleinvoiceprefixno.Name = "txtSampleinvoiceprefixno";
            this.txtSampleinvoiceprefixno.ReadOnly = true;
            this.txtSampleinvoiceprefixno.Size = new System.Drawing.Size(143, 20);
            this.txtSampleinvoiceprefixno.TabIndex = 79;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(224, 178);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(201, 20);
            this.txtQuantity.TabIndex = 8;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(50, 207);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(112, 15);
            this.label41.TabIndex = 194;
            this.label41.Text = "Sample Amount:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(50, 182);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(108, 15);
            this.label48.TabIndex = 193;
            this.label48.Text = "Sample Weight:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(50, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(165, 15);
            this.label9.TabIndex = 190;
            this.label9.Text = "No. and Kind of Packing:";
            // 
            // txtNoand_kingofpacking
            // 
            this.txtNoand_kingofpacking.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtNoand_kingofpacking.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtNoand_kingofpacking.Location = new System.Drawing.Point(224, 128);
            this.txtNoand_kingofpacking.Name = "txtNoand_kingofpacking";
            this.txtNoand_kingofpacking.Size = new System.Drawing.Size(274, 20);
            this.txtNoand_kingofpacking.TabIndex = 6;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView3.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView3.Location = new System.Drawing.Point(3, 4);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView4.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView4.Location = new System.Drawing.Point(3, 3);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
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
            // Sample_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1094, 412);
            this.Controls.Add(this.pnlSampleinvoiceheader);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "Sample_Invoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sample Invoice";
            this.Load += new System.EventHandler(this.Sample_Invoice_Load_1);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sample_Invoice_KeyDown);
            this.pnlSampleinvoiceheader.ResumeLayout(false);
            this.pnlSampleinvoiceheader.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.gbbuyerdetail.ResumeLayout(false);
            this.pnlpendingSamplelist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgpendingSampledetail)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSampleinvoiceheader;
        private System.Windows.Forms.DateTimePicker dtpSampleinvoicedate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSampleinvoiceprefixno;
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
        private System.Windows.Forms.TextBox txtSampleinvoicesuffixno;
        private System.Windows.Forms.TextBox ddlBuyerName;
        private System.Windows.Forms.GroupBox gbbuyerdetail;
        private System.Windows.Forms.TextBox txtdescriptionofgoods;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblSample_invoice_no_editthis;
        private System.Windows.Forms.Button btnbuyerdetailsave;
        private System.Windows.Forms.Button btnbuyerdetailupdate;
        private System.Windows.Forms.DataGridView dgpendingSampledetail;
        private System.Windows.Forms.Button btncreatenewSampleinvoice;
        private System.Windows.Forms.Panel pnlpendingSamplelist;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtpersonname;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtNoand_kingofpacking;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewButtonColumn Print;
        private System.Windows.Forms.Button btnremovelistitem;
        private System.Windows.Forms.Panel pnlprint;
        private System.Windows.Forms.RadioButton rbsd;
        private System.Windows.Forms.RadioButton rbsi;
        private System.Windows.Forms.Button btnprintperformaonvoice_withoutheader;
        private System.Windows.Forms.RadioButton rbsl;
        private System.Windows.Forms.RadioButton rbsa;
    }
}
