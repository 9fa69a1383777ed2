namespace ExportERP
{
    partial class Purchase_receipt_onion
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
            this.btnsave = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.listitems = new System.Windows.Forms.ListBox();
            this.txtBagsTotal = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ddlRate = new System.Windows.Forms.ComboBox();
            this.txtitemname = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtActualWeight = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtaliasname = new System.Windows.Forms.TextBox();
            this.listsupplierfilter = new System.Windows.Forms.ListBox();
            this.gbreceiptentry = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dd_isstockaffected = new System.Windows.Forms.ComboBox();
            this.btnviewpr_detail = new System.Windows.Forms.Button();
            this.dtp_purchase_receipt_date = new System.Windows.Forms.DateTimePicker();
            this.btnupdate = new System.Windows.Forms.Button();
            this.lblunit = new System.Windows.Forms.Label();
            this.gbviewonionpurchasereceipt = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dg_purchasereceipt = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gbreceiptentry.SuspendLayout();
            this.gbviewonionpurchasereceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_purchasereceipt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.White;
            this.btnsave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnsave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.ForeColor = System.Drawing.Color.Black;
            this.btnsave.Location = new System.Drawing.Point(177, 218);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(62, 25);
            this.btnsave.TabIndex = 63;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(13, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(158, 15);
            this.label8.TabIndex = 51;
            this.label8.Text = "Purchase Receipt Date:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(13, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 15);
            this.label6.TabIndex = 56;
            this.label6.Text = "Supplier/Alias Name:";
            // 
            // listitems
            // 
            this.listitems.FormattingEnabled = true;
            this.listitems.Location = new System.Drawing.Point(177, 77);
            this.listitems.Name = "listitems";
            this.listitems.Size = new System.Drawing.Size(258, 82);
            this.listitems.TabIndex = 249;
            this.listitems.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listitems_MouseClick);
            this.listitems.SelectedIndexChanged += new System.EventHandler(this.listitems_SelectedIndexChanged);
            this.listitems.Leave += new System.EventHandler(this.listitems_Leave);
            this.listitems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listitems_KeyPress);
            // 
            // txtBagsTotal
            // 
            this.txtBagsTotal.Location = new System.Drawing.Point(177, 109);
            this.txtBagsTotal.Name = "txtBagsTotal";
            this.txtBagsTotal.Size = new System.Drawing.Size(123, 20);
            this.txtBagsTotal.TabIndex = 220;
            this.txtBagsTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBagsTotal_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(13, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 15);
            this.label11.TabIndex = 221;
            this.label11.Text = "Total Bags:";
            // 
            // ddlRate
            // 
            this.ddlRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlRate.FormattingEnabled = true;
            this.ddlRate.Items.AddRange(new object[] {
            "20 Kg",
            "Bag",
            "Kg"});
            this.ddlRate.Location = new System.Drawing.Point(328, 163);
            this.ddlRate.Name = "ddlRate";
            this.ddlRate.Size = new System.Drawing.Size(89, 21);
            this.ddlRate.TabIndex = 215;
            // 
            // txtitemname
            // 
            this.txtitemname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtitemname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtitemname.Location = new System.Drawing.Point(177, 57);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new System.Drawing.Size(258, 20);
            this.txtitemname.TabIndex = 211;
            this.txtitemname.TextChanged += new System.EventHandler(this.txtitemname_TextChanged);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(177, 160);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(125, 20);
            this.txtRate.TabIndex = 128;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(13, 161);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(74, 15);
            this.label55.TabIndex = 138;
            this.label55.Text = "Rate [Rs.]:";
            // 
            // txtActualWeight
            // 
            this.txtActualWeight.Location = new System.Drawing.Point(177, 134);
            this.txtActualWeight.Name = "txtActualWeight";
            this.txtActualWeight.Size = new System.Drawing.Size(125, 20);
            this.txtActualWeight.TabIndex = 126;
            this.txtActualWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtActualWeight_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(13, 135);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(63, 15);
            this.label34.TabIndex = 135;
            this.label34.Text = "Quantity:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(13, 57);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 15);
            this.label31.TabIndex = 132;
            this.label31.Text = "Item Name:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtaliasname
            // 
            this.txtaliasname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtaliasname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtaliasname.Location = new System.Drawing.Point(177, 83);
            this.txtaliasname.Name = "txtaliasname";
            this.txtaliasname.Size = new System.Drawing.Size(258, 20);
            this.txtaliasname.TabIndex = 212;
            this.txtaliasname.TextChanged += new System.EventHandler(this.txtaliasname_TextChanged);
            // 
            // listsupplierfilter
            // 
            this.listsupplierfilter.FormattingEnabled = true;
            this.listsupplierfilter.Location = new System.Drawing.Point(177, 104);
            this.listsupplierfilter.Name = "listsupplierfilter";
            this.listsupplierfilter.Size = new System.Drawing.Size(258, 108);
            this.listsupplierfilter.TabIndex = 248;
            this.listsupplierfilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listsupplierfilter_MouseClick);
            this.listsupplierfilter.SelectedIndexChanged += new System.EventHandler(this.listsupplierfilter_SelectedIndexChanged);
            this.listsupplierfilter.Leave += new System.EventHandler(this.listsupplierfilter_Leave);
            this.listsupplierfilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listsupplierfilter_KeyPress);
            // 
            // gbreceiptentry
            // 
            this.gbreceiptentry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbreceiptentry.Controls.Add(this.label2);
            this.gbreceiptentry.Controls.Add(this.dd_isstockaffected);
            this.gbreceiptentry.Controls.Add(this.btnviewpr_detail);
            this.gbreceiptentry.Controls.Add(this.dtp_purchase_receipt_date);
            this.gbreceiptentry.Controls.Add(this.btnupdate);
            this.gbreceiptentry.Controls.Add(this.btnsave);
            this.gbreceiptentry.Controls.Add(this.txtitemname);
            this.gbreceiptentry.Controls.Add(this.listsupplierfilter);
            this.gbreceiptentry.Controls.Add(this.listitems);
            this.gbreceiptentry.Controls.Add(this.label34);
            this.gbreceiptentry.Controls.Add(this.txtaliasname);
            this.gbreceiptentry.Controls.Add(this.txtBagsTotal);
            this.gbreceiptentry.Controls.Add(this.label6);
            this.gbreceiptentry.Controls.Add(this.txtActualWeight);
            this.gbreceiptentry.Controls.Add(this.label8);
            this.gbreceiptentry.Controls.Add(this.label31);
            this.gbreceiptentry.Controls.Add(this.label11);
            this.gbreceiptentry.Controls.Add(this.label55);
            this.gbreceiptentry.Controls.Add(this.txtRate);
            this.gbreceiptentry.Controls.Add(this.ddlRate);
            this.gbreceiptentry.Controls.Add(this.lblunit);
            this.gbreceiptentry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbreceiptentry.ForeColor = System.Drawing.Color.White;
            this.gbreceiptentry.Location = new System.Drawing.Point(13, 8);
            this.gbreceiptentry.Name = "gbreceiptentry";
            this.gbreceiptentry.Size = new System.Drawing.Size(845, 249);
            this.gbreceiptentry.TabIndex = 250;
            this.gbreceiptentry.TabStop = false;
            this.gbreceiptentry.Text = "Onion Purchase Receipt Entry";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(632, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 15);
            this.label2.TabIndex = 334;
            this.label2.Text = "Stock Affected?";
            // 
            // dd_isstockaffected
            // 
            this.dd_isstockaffected.FormattingEnabled = true;
            this.dd_isstockaffected.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.dd_isstockaffected.Location = new System.Drawing.Point(744, 18);
            this.dd_isstockaffected.Name = "dd_isstockaffected";
            this.dd_isstockaffected.Size = new System.Drawing.Size(89, 21);
            this.dd_isstockaffected.TabIndex = 333;
            // 
            // btnviewpr_detail
            // 
            this.btnviewpr_detail.BackColor = System.Drawing.Color.White;
            this.btnviewpr_detail.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnviewpr_detail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnviewpr_detail.ForeColor = System.Drawing.Color.Black;
            this.btnviewpr_detail.Location = new System.Drawing.Point(247, 218);
            this.btnviewpr_detail.Name = "btnviewpr_detail";
            this.btnviewpr_detail.Size = new System.Drawing.Size(82, 24);
            this.btnviewpr_detail.TabIndex = 330;
            this.btnviewpr_detail.Text = "Search";
            this.btnviewpr_detail.UseVisualStyleBackColor = false;
            this.btnviewpr_detail.Click += new System.EventHandler(this.btnviewpr_detail_Click);
            // 
            // dtp_purchase_receipt_date
            // 
            this.dtp_purchase_receipt_date.CustomFormat = "dd/MM/yyyy";
            this.dtp_purchase_receipt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_purchase_receipt_date.Location = new System.Drawing.Point(177, 31);
            this.dtp_purchase_receipt_date.Name = "dtp_purchase_receipt_date";
            this.dtp_purchase_receipt_date.Size = new System.Drawing.Size(140, 20);
            this.dtp_purchase_receipt_date.TabIndex = 329;
            // 
            // btnupdate
            // 
            this.btnupdate.BackColor = System.Drawing.Color.White;
            this.btnupdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnupdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdate.ForeColor = System.Drawing.Color.Black;
            this.btnupdate.Location = new System.Drawing.Point(335, 217);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(82, 25);
            this.btnupdate.TabIndex = 250;
            this.btnupdate.Text = "Update";
            this.btnupdate.UseVisualStyleBackColor = false;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // lblunit
            // 
            this.lblunit.AutoSize = true;
            this.lblunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblunit.ForeColor = System.Drawing.Color.Red;
            this.lblunit.Location = new System.Drawing.Point(328, 142);
            this.lblunit.Name = "lblunit";
            this.lblunit.Size = new System.Drawing.Size(22, 13);
            this.lblunit.TabIndex = 335;
            this.lblunit.Text = "Kg";
            // 
            // gbviewonionpurchasereceipt
            // 
            this.gbviewonionpurchasereceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbviewonionpurchasereceipt.Controls.Add(this.button1);
            this.gbviewonionpurchasereceipt.Controls.Add(this.dg_purchasereceipt);
            this.gbviewonionpurchasereceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbviewonionpurchasereceipt.ForeColor = System.Drawing.Color.White;
            this.gbviewonionpurchasereceipt.Location = new System.Drawing.Point(13, 261);
            this.gbviewonionpurchasereceipt.Name = "gbviewonionpurchasereceipt";
            this.gbviewonionpurchasereceipt.Size = new System.Drawing.Size(845, 160);
            this.gbviewonionpurchasereceipt.TabIndex = 251;
            this.gbviewonionpurchasereceipt.TabStop = false;
            this.gbviewonionpurchasereceipt.Text = "View Onion Purchase Receipt";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(692, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 25);
            this.button1.TabIndex = 333;
            this.button1.Text = "Export To Excel ";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dg_purchasereceipt
            // 
            this.dg_purchasereceipt.AllowUserToAddRows = false;
            this.dg_purchasereceipt.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_purchasereceipt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_purchasereceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_purchasereceipt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dg_purchasereceipt.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg_purchasereceipt.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_purchasereceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_purchasereceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_purchasereceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Edit,
            this.Delete});
            this.dg_purchasereceipt.Location = new System.Drawing.Point(16, 43);
            this.dg_purchasereceipt.Margin = new System.Windows.Forms.Padding(0);
            this.dg_purchasereceipt.Name = "dg_purchasereceipt";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_purchasereceipt.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_purchasereceipt.RowTemplate.Height = 24;
            this.dg_purchasereceipt.Size = new System.Drawing.Size(814, 112);
            this.dg_purchasereceipt.TabIndex = 332;
            this.dg_purchasereceipt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_purchasereceipt_CellContentClick);
            // 
            // Edit
            // 
            this.Edit.HeaderText = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Edit";
            this.Edit.UseColumnTextForButtonValue = true;
            this.Edit.Width = 35;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            // 
            // Purchase_receipt_onion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(865, 430);
            this.Controls.Add(this.gbviewonionpurchasereceipt);
            this.Controls.Add(this.gbreceiptentry);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "Purchase_receipt_onion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Receipt Onion";
            this.Load += new System.EventHandler(this.PurchaseOnion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PurchaseOnion_KeyDown);
            this.gbreceiptentry.ResumeLayout(false);
            this.gbreceiptentry.PerformLayout();
            this.gbviewonionpurchasereceipt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_purchasereceipt)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtActualWeight;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtaliasname;
        private System.Windows.Forms.TextBox txtitemname;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox ddlRate;
        private System.Windows.Forms.TextBox txtBagsTotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox listsupplierfilter;
        private System.Windows.Forms.ListBox listitems;
        private System.Windows.Forms.GroupBox gbreceiptentry;
        private System.Windows.Forms.Button btnupdate;
        private System.Windows.Forms.DateTimePicker dtp_purchase_receipt_date;
        private System.Windows.Forms.GroupBox gbviewonionpurchasereceipt;
        private System.Windows.Forms.Button btnviewpr_detail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox dd_isstockaffected;
        private System.Windows.Forms.DataGridView dg_purchasereceipt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblunit;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridViewButtonColumn Edit;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
    }
}
