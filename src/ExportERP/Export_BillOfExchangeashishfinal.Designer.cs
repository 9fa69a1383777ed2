namespace ExportERP
{
    partial class Export_BillOfExchangeashishfinal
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
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_boe_date = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_boe_place = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_custominvoice_boe_amount = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblAmountWord = new System.Windows.Forms.Label();
            this.lblInvDate = new System.Windows.Forms.Label();
            this.txt_add_info_for_exch_amount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblcustominvoiceno = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dtp_boe_lc_Date = new System.Windows.Forms.DateTimePicker();
            this.txt_boe_lcno = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.gbBOEDetail = new System.Windows.Forms.GroupBox();
            this.lbl_grandtotal_amount_unit = new System.Windows.Forms.Label();
            this.btn_updt_boe_by_custom_invoiceno = new System.Windows.Forms.Button();
            this.btn_save_boe_bycustominvoiceno = new System.Windows.Forms.Button();
            this.gbedit = new System.Windows.Forms.GroupBox();
            this.pnlprint = new System.Windows.Forms.Panel();
            this.btnclosepnlprint = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.rbsecond = new System.Windows.Forms.RadioButton();
            this.rbfirst = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gv_commercialinvoce_detail_pending = new System.Windows.Forms.DataGridView();
            this.gv_commercialinvoce_detail = new System.Windows.Forms.DataGridView();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlheader = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.dg_payment_received_detail = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.gbBOEDetail.SuspendLayout();
            this.gbedit.SuspendLayout();
            this.pnlprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_commercialinvoce_detail_pending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_commercialinvoce_detail)).BeginInit();
            this.pnlheader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_payment_received_detail)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 375;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 15);
            this.label4.TabIndex = 119;
            this.label4.Text = "Bill Of Exchange Date:";
            // 
            // dtp_boe_date
            // 
            this.dtp_boe_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_boe_date.Location = new System.Drawing.Point(178, 25);
            this.dtp_boe_date.Name = "dtp_boe_date";
            this.dtp_boe_date.Size = new System.Drawing.Size(148, 20);
            this.dtp_boe_date.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 15);
            this.label5.TabIndex = 123;
            this.label5.Text = "Place:";
            // 
            // txt_boe_place
            // 
            this.txt_boe_place.Location = new System.Drawing.Point(178, 51);
            this.txt_boe_place.Name = "txt_boe_place";
            this.txt_boe_place.Size = new System.Drawing.Size(148, 20);
            this.txt_boe_place.TabIndex = 3;
            this.txt_boe_place.Text = "MAHUVA";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(349, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 15);
            this.label6.TabIndex = 125;
            this.label6.Text = "Exchange for Amount:";
            // 
            // txt_custominvoice_boe_amount
            // 
            this.txt_custominvoice_boe_amount.Location = new System.Drawing.Point(513, 20);
            this.txt_custominvoice_boe_amount.Name = "txt_custominvoice_boe_amount";
            this.txt_custominvoice_boe_amount.Size = new System.Drawing.Size(148, 20);
            this.txt_custominvoice_boe_amount.TabIndex = 6;
            this.txt_custominvoice_boe_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_custominvoice_boe_amount_KeyPress);
            this.txt_custominvoice_boe_amount.LostFocus += new System.EventHandler(this.txt_custominvoice_boe_amount_LostFocus);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDescription.Location = new System.Drawing.Point(11, 160);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(724, 249);
            this.txtDescription.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(16, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 15);
            this.label14.TabIndex = 138;
            this.label14.Text = "Letter Description:";
            // 
            // lblAmountWord
            // 
            this.lblAmountWord.AutoSize = true;
            this.lblAmountWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountWord.Location = new System.Drawing.Point(39, 450);
            this.lblAmountWord.Name = "lblAmountWord";
            this.lblAmountWord.Size = new System.Drawing.Size(0, 15);
            this.lblAmountWord.TabIndex = 174;
            this.lblAmountWord.Visible = false;
            // 
            // lblInvDate
            // 
            this.lblInvDate.AutoSize = true;
            this.lblInvDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvDate.Location = new System.Drawing.Point(283, 142);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(0, 15);
            this.lblInvDate.TabIndex = 175;
            this.lblInvDate.Visible = false;
            // 
            // txt_add_info_for_exch_amount
            // 
            this.txt_add_info_for_exch_amount.Location = new System.Drawing.Point(514, 46);
            this.txt_add_info_for_exch_amount.Multiline = true;
            this.txt_add_info_for_exch_amount.Name = "txt_add_info_for_exch_amount";
            this.txt_add_info_for_exch_amount.Size = new System.Drawing.Size(224, 46);
            this.txt_add_info_for_exch_amount.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(349, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 15);
            this.label1.TabIndex = 177;
            this.label1.Text = "Additional Information:";
            // 
            // lblcustominvoiceno
            // 
            this.lblcustominvoiceno.AutoSize = true;
            this.lblcustominvoiceno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcustominvoiceno.Location = new System.Drawing.Point(143, 20);
            this.lblcustominvoiceno.Name = "lblcustominvoiceno";
            this.lblcustominvoiceno.Size = new System.Drawing.Size(0, 15);
            this.lblcustominvoiceno.TabIndex = 372;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(16, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 15);
            this.label19.TabIndex = 183;
            this.label19.Text = "LC No:";
            // 
            // dtp_boe_lc_Date
            // 
            this.dtp_boe_lc_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_boe_lc_Date.Location = new System.Drawing.Point(178, 103);
            this.dtp_boe_lc_Date.Name = "dtp_boe_lc_Date";
            this.dtp_boe_lc_Date.Size = new System.Drawing.Size(148, 20);
            this.dtp_boe_lc_Date.TabIndex = 5;
            // 
            // txt_boe_lcno
            // 
            this.txt_boe_lcno.Location = new System.Drawing.Point(178, 77);
            this.txt_boe_lcno.Name = "txt_boe_lcno";
            this.txt_boe_lcno.Size = new System.Drawing.Size(148, 20);
            this.txt_boe_lcno.TabIndex = 4;
            this.txt_boe_lcno.LostFocus += new System.EventHandler(this.txt_boe_lcno_LostFocus);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(14, 103);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 15);
            this.label24.TabIndex = 184;
            this.label24.Text = "LC Date:";
            // 
            // gbBOEDetail
            // 
            this.gbBOEDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBOEDetail.Controls.Add(this.lbl_grandtotal_amount_unit);
            this.gbBOEDetail.Controls.Add(this.btn_save_boe_bycustominvoiceno);
            this.gbBOEDetail.Controls.Add(this.dtp_boe_lc_Date);
            this.gbBOEDetail.Controls.Add(this.label4);
            this.gbBOEDetail.Controls.Add(this.btn_updt_boe_by_custom_invoiceno);
            this.gbBOEDetail.Controls.Add(this.label14);
            this.gbBOEDetail.Controls.Add(this.txtDescription);
            this.gbBOEDetail.Controls.Add(this.dtp_boe_date);
            this.gbBOEDetail.Controls.Add(this.label24);
            this.gbBOEDetail.Controls.Add(this.label5);
            this.gbBOEDetail.Controls.Add(this.txt_boe_place);
            this.gbBOEDetail.Controls.Add(this.txt_boe_lcno);
            this.gbBOEDetail.Controls.Add(this.label6);
            this.gbBOEDetail.Controls.Add(this.label19);
            this.gbBOEDetail.Controls.Add(this.txt_custominvoice_boe_amount);
            this.gbBOEDetail.Controls.Add(this.label1);
            this.gbBOEDetail.Controls.Add(this.txt_add_info_for_exch_amount);
            this.gbBOEDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBOEDetail.ForeColor = System.Drawing.Color.White;
            this.gbBOEDetail.Location = new System.Drawing.Point(4, 47);
            this.gbBOEDetail.Name = "gbBOEDetail";
            this.gbBOEDetail.Size = new System.Drawing.Size(741, 418);
            this.gbBOEDetail.TabIndex = 1;
            this.gbBOEDetail.TabStop = false;
            this.gbBOEDetail.Text = "Bill of Exchange Detail";
            // 
            // lbl_grandtotal_amount_unit
            // 
            this.lbl_grandtotal_amount_unit.AutoSize = true;
            this.lbl_grandtotal_amount_unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_grandtotal_amount_unit.ForeColor = System.Drawing.Color.Red;
            this.lbl_grandtotal_amount_unit.Location = new System.Drawing.Point(667, 24);
            this.lbl_grandtotal_amount_unit.Name = "lbl_grandtotal_amount_unit";
            this.lbl_grandtotal_amount_unit.Size = new System.Drawing.Size(17, 15);
            this.lbl_grandtotal_amount_unit.TabIndex = 374;
            this.lbl_grandtotal_amount_unit.Text = "U";
            // 
            // btn_updt_boe_by_custom_invoiceno
            // 
            this.btn_updt_boe_by_custom_invoiceno.BackColor = System.Drawing.Color.Black;
            this.btn_updt_boe_by_custom_invoiceno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_updt_boe_by_custom_invoiceno.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_updt_boe_by_custom_invoiceno.ForeColor = System.Drawing.Color.White;
            this.btn_updt_boe_by_custom_invoiceno.Location = new System.Drawing.Point(591, 103);
            this.btn_updt_boe_by_custom_invoiceno.Name = "btn_updt_boe_by_custom_invoiceno";
            this.btn_updt_boe_by_custom_invoiceno.Size = new System.Drawing.Size(70, 25);
            this.btn_updt_boe_by_custom_invoiceno.TabIndex = 10;
            this.btn_updt_boe_by_custom_invoiceno.Text = "Update";
            this.btn_updt_boe_by_custom_invoiceno.UseVisualStyleBackColor = false;
            this.btn_updt_boe_by_custom_invoiceno.Click += new System.EventHandler(this.btn_updt_boe_by_custom_invoiceno_Click);
            // 
            // btn_save_boe_bycustominvoiceno
            // 
            this.btn_save_boe_bycustominvoiceno.BackColor = System.Drawing.Color.Black;
            this.btn_save_boe_bycustominvoiceno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_save_boe_bycustominvoiceno.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save_boe_bycustominvoiceno.ForeColor = System.Drawing.Color.White;
            this.btn_save_boe_bycustominvoiceno.Location = new System.Drawing.Point(521, 103);
            this.btn_save_boe_bycustominvoiceno.Name = "btn_save_boe_bycustominvoiceno";
            this.btn_save_boe_bycustominvoiceno.Size = new System.Drawing.Size(70, 25);
            this.btn_save_boe_bycustominvoiceno.TabIndex = 9;
            this.btn_save_boe_bycustominvoiceno.Text = "Save";
            this.btn_save_boe_bycustominvoiceno.UseVisualStyleBackColor = false;
            this.btn_save_boe_bycustominvoiceno.Click += new System.EventHandler(this.btn_save_boe_bycustominvoiceno_Click);
            // 
            // gbedit
            // 
            this.gbedit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbedit.Controls.Add(this.pnlprint);
            this.gbedit.Controls.Add(this.label3);
            this.gbedit.Controls.Add(this.label2);
            this.gbedit.Controls.Add(this.gv_commercialinvoce_detail_pending);
            this.gbedit.Controls.Add(this.gv_commercialinvoce_detail);
            this.gbedit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbedit.ForeColor = System.Drawing.Color.White;
            this.gbedit.Location = new System.Drawing.Point(749, 50);
            this.gbedit.Name = "gbedit";
            this.gbedit.Size = new System.Drawing.Size(517, 374);
            this.gbedit.TabIndex = 374;
            this.gbedit.TabStop = false;
            this.gbedit.Text = "Bill of Exchange";
            // 
            // pnlprint
            // 
            this.pnlprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlprint.BackColor = System.Drawing.Color.Teal;
            this.pnlprint.Controls.Add(this.btnclosepnlprint);
            this.pnlprint.Controls.Add(this.btnprint);
            this.pnlprint.Controls.Add(this.rbsecond);
            this.pnlprint.Controls.Add(this.rbfirst);
            this.pnlprint.Location = new System.Drawing.Point(389, 9);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(128, 77);
            this.pnlprint.TabIndex = 201;
            // 
            // btnclosepnlprint
            // 
            this.btnclosepnlprint.BackColor = System.Drawing.Color.Black;
            this.btnclosepnlprint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnclosepnlprint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclosepnlprint.ForeColor = System.Drawing.Color.White;
            this.btnclosepnlprint.Location = new System.Drawing.Point(98, -1);
            this.btnclosepnlprint.Name = "btnclosepnlprint";
            this.btnclosepnlprint.Size = new System.Drawing.Size(31, 25);
            this.btnclosepnlprint.TabIndex = 7;
            this.btnclosepnlprint.Text = "X";
            this.btnclosepnlprint.UseVisualStyleBackColor = false;
            this.btnclosepnlprint.Click += new System.EventHandler(this.btnclosepnlprint_Click);
            // 
            // btnprint
            // 
            this.btnprint.BackColor = System.Drawing.Color.Black;
            this.btnprint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnprint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.Color.White;
            this.btnprint.Location = new System.Drawing.Point(55, 49);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(70, 25);
            this.btnprint.TabIndex = 6;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // rbsecond
            // 
            this.rbsecond.AutoSize = true;
            this.rbsecond.Location = new System.Drawing.Point(0, 26);
            this.rbsecond.Name = "rbsecond";
            this.rbsecond.Size = new System.Drawing.Size(68, 17);
            this.rbsecond.TabIndex = 1;
            this.rbsecond.TabStop = true;
            this.rbsecond.Text = "Second";
            this.rbsecond.UseVisualStyleBackColor = true;
            // 
            // rbfirst
            // 
            this.rbfirst.AutoSize = true;
            this.rbfirst.Location = new System.Drawing.Point(3, 3);
            this.rbfirst.Name = "rbfirst";
            this.rbfirst.Size = new System.Drawing.Size(49, 17);
            this.rbfirst.TabIndex = 0;
            this.rbfirst.TabStop = true;
            this.rbfirst.Text = "First";
            this.rbfirst.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(165, 15);
            this.label3.TabIndex = 200;
            this.label3.Text = "Created Bill of Exchange";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 15);
            this.label2.TabIndex = 199;
            this.label2.Text = "Pending Bill of Exchange";
            // 
            // gv_commercialinvoce_detail_pending
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gv_commercialinvoce_detail_pending.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gv_commercialinvoce_detail_pending.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // No new-row placeholder: with AutoSizeColumnsMode set, Mono fails to add the bound columns beside it.
            this.gv_commercialinvoce_detail_pending.AllowUserToAddRows = false;
            this.gv_commercialinvoce_detail_pending.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gv_commercialinvoce_detail_pending.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv_commercialinvoce_detail_pending.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv_commercialinvoce_detail_pending.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_commercialinvoce_detail_pending.GridColor = System.Drawing.Color.Silver;
            this.gv_commercialinvoce_detail_pending.Location = new System.Drawing.Point(5, 34);
            this.gv_commercialinvoce_detail_pending.Name = "gv_commercialinvoce_detail_pending";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gv_commercialinvoce_detail_pending.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gv_commercialinvoce_detail_pending.RowTemplate.Height = 24;
            this.gv_commercialinvoce_detail_pending.Size = new System.Drawing.Size(501, 165);
            this.gv_commercialinvoce_detail_pending.TabIndex = 198;
            this.gv_commercialinvoce_detail_pending.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_commercialinvoce_detail_pending_CellContentClick);
            // 
            // gv_commercialinvoce_detail
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.gv_commercialinvoce_detail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gv_commercialinvoce_detail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gv_commercialinvoce_detail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv_commercialinvoce_detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gv_commercialinvoce_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_commercialinvoce_detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete,
            this.Print});
            // No new-row placeholder: with AutoSizeColumnsMode set, Mono fails to add the bound columns beside it.
            this.gv_commercialinvoce_detail.AllowUserToAddRows = false;
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.gv_commercialinvoce_detail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gv_commercialinvoce_detail.GridColor = System.Drawing.Color.Silver;
            this.gv_commercialinvoce_detail.Location = new System.Drawing.Point(8, 229);
            this.gv_commercialinvoce_detail.Name = "gv_commercialinvoce_detail";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.gv_commercialinvoce_detail.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gv_commercialinvoce_detail.RowTemplate.Height = 24;
            this.gv_commercialinvoce_detail.Size = new System.Drawing.Size(498, 139);
            this.gv_commercialinvoce_detail.TabIndex = 197;
            this.gv_commercialinvoce_detail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_commercialinvoce_detail_CellContentClick);
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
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
            // pnlheader
            // 
            this.pnlheader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlheader.BackColor = System.Drawing.Color.Maroon;
            this.pnlheader.Controls.Add(this.label7);
            this.pnlheader.Controls.Add(this.lblcustominvoiceno);
            this.pnlheader.Location = new System.Drawing.Point(0, 0);
            this.pnlheader.Name = "pnlheader";
            this.pnlheader.Size = new System.Drawing.Size(1265, 44);
            this.pnlheader.TabIndex = 376;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 15);
            this.label7.TabIndex = 201;
            this.label7.Text = "Custom Invoice No:";
            // 
            // dg_payment_received_detail
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_payment_received_detail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dg_payment_received_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // No new-row placeholder: with AutoSizeColumnsMode set, Mono fails to add the bound columns beside it.
            this.dg_payment_received_detail.AllowUserToAddRows = false;
            this.dg_payment_received_detail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dg_payment_received_detail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_payment_received_detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dg_payment_received_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_payment_received_detail.GridColor = System.Drawing.Color.Silver;
            this.dg_payment_received_detail.Location = new System.Drawing.Point(754, 451);
            this.dg_payment_received_detail.Name = "dg_payment_received_detail";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_payment_received_detail.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dg_payment_received_detail.RowTemplate.Height = 24;
            this.dg_payment_received_detail.Size = new System.Drawing.Size(511, 1);
            this.dg_payment_received_detail.TabIndex = 377;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(751, 431);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 15);
            this.label8.TabIndex = 378;
            this.label8.Text = "Foreign Payment Detail:";
            // 
            // Export_BillOfExchangeashishfinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1267, 475);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dg_payment_received_detail);
            this.Controls.Add(this.pnlheader);
            this.Controls.Add(this.gbedit);
            this.Controls.Add(this.gbBOEDetail);
            this.Controls.Add(this.lblInvDate);
            this.Controls.Add(this.lblAmountWord);
            this.Controls.Add(this.label10);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Export_BillOfExchangeashishfinal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill of Exchange";
            this.Load += new System.EventHandler(this.Export_BillOfExchange_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Export_BillOfExchange_KeyDown);
            this.gbBOEDetail.ResumeLayout(false);
            this.gbBOEDetail.PerformLayout();
            this.gbedit.ResumeLayout(false);
            this.gbedit.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_commercialinvoce_detail_pending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_commercialinvoce_detail)).EndInit();
            this.pnlheader.ResumeLayout(false);
            this.pnlheader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_payment_received_detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_boe_date;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_boe_place;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_custominvoice_boe_amount;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblAmountWord;
        private System.Windows.Forms.Label lblInvDate;
        private System.Windows.Forms.TextBox txt_add_info_for_exch_amount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblcustominvoiceno;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtp_boe_lc_Date;
        private System.Windows.Forms.TextBox txt_boe_lcno;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox gbBOEDetail;
        private System.Windows.Forms.Button btn_updt_boe_by_custom_invoiceno;
        private System.Windows.Forms.Button btn_save_boe_bycustominvoiceno;
        private System.Windows.Forms.GroupBox gbedit;
        private System.Windows.Forms.DataGridView gv_commercialinvoce_detail;
        private System.Windows.Forms.Label lbl_grandtotal_amount_unit;
        private System.Windows.Forms.DataGridView gv_commercialinvoce_detail_pending;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlheader;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dg_payment_received_detail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
        private System.Windows.Forms.DataGridViewButtonColumn Print;
        private System.Windows.Forms.Panel pnlprint;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.RadioButton rbsecond;
        private System.Windows.Forms.RadioButton rbfirst;
        private System.Windows.Forms.Button btnclosepnlprint;
    }
}
