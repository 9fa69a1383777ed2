namespace ExportERP
{
    partial class ECGC_to_bank_given_view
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
            this.gvList = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpInvDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpInvDateTo = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.lblcountry = new System.Windows.Forms.Label();
            this.txtcountry = new System.Windows.Forms.TextBox();
            this.txtinvoicenosearch = new System.Windows.Forms.TextBox();
            this.lblinvoicedatefrom = new System.Windows.Forms.Label();
            this.lblinvoicedateto = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ddlperformainvoicetype = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlpendingperformalist = new System.Windows.Forms.Panel();
            this.lblpendingperformalist = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvList
            // 
            this.gvList.AllowUserToAddRows = false;
            this.gvList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Print,
            this.Delete});
            this.gvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvList.Location = new System.Drawing.Point(6, 20);
            this.gvList.Name = "gvList";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gvList.RowTemplate.Height = 24;
            this.gvList.Size = new System.Drawing.Size(671, 87);
            this.gvList.TabIndex = 7;
            this.gvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvList_CellContentClick);
            // 
            // Print
            // 
            this.Print.HeaderText = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.ToolTipText = "Click here to print this invoice";
            this.Print.UseColumnTextForButtonValue = true;
            this.Print.Width = 39;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(16, 63);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 15);
            this.label26.TabIndex = 49;
            this.label26.Text = "Invoice Type:";
            // 
            // dtpInvDateFrom
            // 
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new System.Drawing.Point(163, 32);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateFrom.TabIndex = 1;
            this.dtpInvDateFrom.Value = new System.DateTime(2012, 9, 26, 22, 6, 7, 0);
            this.dtpInvDateFrom.ValueChanged += new System.EventHandler(this.dtpInvDateFrom_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 50;
            this.label3.Text = "Invoice Date:";
            // 
            // dtpInvDateTo
            // 
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new System.Drawing.Point(288, 32);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateTo.TabIndex = 2;
            this.dtpInvDateTo.ValueChanged += new System.EventHandler(this.dtpInvDateTo_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(261, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 15);
            this.label24.TabIndex = 78;
            this.label24.Text = "To";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 15);
            this.label5.TabIndex = 81;
            this.label5.Text = "Buyer Name:";
            // 
            // ddlBuyerName
            // 
            this.ddlBuyerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new System.Drawing.Point(163, 108);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new System.Drawing.Size(321, 20);
            this.ddlBuyerName.TabIndex = 5;
            // 
            // lblcountry
            // 
            this.lblcountry.AutoSize = true;
            this.lblcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcountry.Location = new System.Drawing.Point(15, 135);
            this.lblcountry.Name = "lblcountry";
            this.lblcountry.Size = new System.Drawing.Size(59, 15);
            this.lblcountry.TabIndex = 185;
            this.lblcountry.Text = "Country:";
            // 
            // txtcountry
            // 
            this.txtcountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcountry.Location = new System.Drawing.Point(163, 133);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new System.Drawing.Size(321, 20);
            this.txtcountry.TabIndex = 6;
            this.txtcountry.LostFocus += new System.EventHandler(this.txtcountry__LostFocus);
            // 
            // txtinvoicenosearch
            // 
            this.txtinvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtinvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtinvoicenosearch.Location = new System.Drawing.Point(163, 83);
            this.txtinvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtinvoicenosearch.Name = "txtinvoicenosearch";
            this.txtinvoicenosearch.Size = new System.Drawing.Size(217, 20);
            this.txtinvoicenosearch.TabIndex = 4;
            // 
            // lblinvoicedatefrom
            // 
            this.lblinvoicedatefrom.AutoSize = true;
            this.lblinvoicedatefrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvoicedatefrom.Location = new System.Drawing.Point(409, 21);
            this.lblinvoicedatefrom.Name = "lblinvoicedatefrom";
            this.lblinvoicedatefrom.Size = new System.Drawing.Size(0, 15);
            this.lblinvoicedatefrom.TabIndex = 188;
            this.lblinvoicedatefrom.Visible = false;
            // 
            // lblinvoicedateto
            // 
            this.lblinvoicedateto.AutoSize = true;
            this.lblinvoicedateto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvoicedateto.Location = new System.Drawing.Point(488, 23);
            this.lblinvoicedateto.Name = "lblinvoicedateto";
            this.lblinvoicedateto.Size = new System.Drawing.Size(0, 15);
            this.lblinvoicedateto.TabIndex = 189;
            this.lblinvoicedateto.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Maroon;
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.ddlperformainvoicetype);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtinvoicenosearch);
            this.groupBox1.Controls.Add(this.dtpInvDateFrom);
            this.groupBox1.Controls.Add(this.lblinvoicedateto);
            this.groupBox1.Controls.Add(this.lblinvoicedatefrom);
            this.groupBox1.Controls.Add(this.txtcountry);
            this.groupBox1.Controls.Add(this.dtpInvDateTo);
            this.groupBox1.Controls.Add(this.lblcountry);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.ddlBuyerName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(683, 183);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter Performa Invoice  - ECGC Given To Bank";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(490, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ddlperformainvoicetype
            // 
            this.ddlperformainvoicetype.FormattingEnabled = true;
            this.ddlperformainvoicetype.Items.AddRange(new object[] {
            "Export Invoice"});
            this.ddlperformainvoicetype.Location = new System.Drawing.Point(163, 57);
            this.ddlperformainvoicetype.Name = "ddlperformainvoicetype";
            this.ddlperformainvoicetype.Size = new System.Drawing.Size(217, 21);
            this.ddlperformainvoicetype.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 15);
            this.label4.TabIndex = 193;
            this.label4.Text = "Performa Invoice No:";
            // 
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingperformalist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.lblpendingperformalist);
            this.pnlpendingperformalist.Controls.Add(this.gvList);
            this.pnlpendingperformalist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingperformalist.Location = new System.Drawing.Point(9, 194);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new System.Drawing.Size(682, 110);
            this.pnlpendingperformalist.TabIndex = 206;
            // 
            // lblpendingperformalist
            // 
            this.lblpendingperformalist.AutoSize = true;
            this.lblpendingperformalist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpendingperformalist.Location = new System.Drawing.Point(3, 2);
            this.lblpendingperformalist.Name = "lblpendingperformalist";
            this.lblpendingperformalist.Size = new System.Drawing.Size(297, 15);
            this.lblpendingperformalist.TabIndex = 204;
            this.lblpendingperformalist.Text = "Performa Invoice - ECGC Given For Bank List:";
            // 
            // ECGC_to_bank_given_view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(697, 309);
            this.Controls.Add(this.pnlpendingperformalist);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "ECGC_to_bank_given_view";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ECGC For Bank Given List";
            this.Load += new System.EventHandler(this.ECGC_to_bank_given_view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Performa_InvoiceList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView gvList;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker dtpInvDateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpInvDateTo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ddlBuyerName;
        private System.Windows.Forms.Label lblcountry;
        private System.Windows.Forms.TextBox txtcountry;
        private System.Windows.Forms.TextBox txtinvoicenosearch;
        private System.Windows.Forms.Label lblinvoicedatefrom;
        private System.Windows.Forms.Label lblinvoicedateto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlpendingperformalist;
        private System.Windows.Forms.Label lblpendingperformalist;
        private System.Windows.Forms.ComboBox ddlperformainvoicetype;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewButtonColumn Print;
        private System.Windows.Forms.DataGridViewButtonColumn Delete;
    }
}
