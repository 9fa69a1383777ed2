namespace ExportERP
{
    partial class Custom_InvoiceList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.gvList = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlpendingperformalist = new System.Windows.Forms.Panel();
            this.lblpendingperformalist = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblcountry = new System.Windows.Forms.Label();
            this.dtpInvDateTo = new System.Windows.Forms.DateTimePicker();
            this.txtcountry = new System.Windows.Forms.TextBox();
            this.btnsearch = new System.Windows.Forms.Button();
            this.dtpInvDateFrom = new System.Windows.Forms.DateTimePicker();
            this.txtperformainvoicenosearch = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlprint = new System.Windows.Forms.Panel();
            this.rbcustominvoicepackinglist = new System.Windows.Forms.RadioButton();
            this.rbcustominvoicecumpackinglist = new System.Windows.Forms.RadioButton();
            this.btnprintperformaonvoice_withoutheader = new System.Windows.Forms.Button();
            this.rbcustominvoice = new System.Windows.Forms.RadioButton();
            this.txtcustominvoicenosearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.pnlpendingperformalist.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(553, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 15);
            this.label2.TabIndex = 72;
            this.label2.Text = "Total Invoice:";
            // 
            // gvList
            // 
            this.gvList.AllowUserToAddRows = false;
            this.gvList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Print});
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.gvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvList.Location = new System.Drawing.Point(6, 20);
            this.gvList.Name = "gvList";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gvList.RowTemplate.Height = 24;
            this.gvList.Size = new System.Drawing.Size(823, 104);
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
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingperformalist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.lblpendingperformalist);
            this.pnlpendingperformalist.Controls.Add(this.gvList);
            this.pnlpendingperformalist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingperformalist.Location = new System.Drawing.Point(17, 156);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new System.Drawing.Size(832, 127);
            this.pnlpendingperformalist.TabIndex = 206;
            // 
            // lblpendingperformalist
            // 
            this.lblpendingperformalist.AutoSize = true;
            this.lblpendingperformalist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpendingperformalist.Location = new System.Drawing.Point(3, 2);
            this.lblpendingperformalist.Name = "lblpendingperformalist";
            this.lblpendingperformalist.Size = new System.Drawing.Size(135, 15);
            this.lblpendingperformalist.TabIndex = 204;
            this.lblpendingperformalist.Text = "Custom Invoice List:";
            this.lblpendingperformalist.Click += new System.EventHandler(this.lblpendingperformalist_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 15);
            this.label5.TabIndex = 81;
            this.label5.Text = "Buyer Name:";
            // 
            // ddlBuyerName
            // 
            this.ddlBuyerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new System.Drawing.Point(165, 87);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new System.Drawing.Size(284, 20);
            this.ddlBuyerName.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(263, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 15);
            this.label24.TabIndex = 78;
            this.label24.Text = "To";
            // 
            // lblcountry
            // 
            this.lblcountry.AutoSize = true;
            this.lblcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcountry.Location = new System.Drawing.Point(16, 116);
            this.lblcountry.Name = "lblcountry";
            this.lblcountry.Size = new System.Drawing.Size(59, 15);
            this.lblcountry.TabIndex = 185;
            this.lblcountry.Text = "Country:";
            // 
            // dtpInvDateTo
            // 
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new System.Drawing.Point(290, 14);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateTo.TabIndex = 2;
            this.dtpInvDateTo.ValueChanged += new System.EventHandler(this.dtpInvDateTo_ValueChanged);
            // 
            // txtcountry
            // 
            this.txtcountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcountry.Location = new System.Drawing.Point(165, 111);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new System.Drawing.Size(284, 20);
            this.txtcountry.TabIndex = 6;
            // 
            // btnsearch
            // 
            this.btnsearch.BackColor = System.Drawing.Color.Black;
            this.btnsearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnsearch.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsearch.ForeColor = System.Drawing.Color.White;
            this.btnsearch.Location = new System.Drawing.Point(466, 106);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(70, 25);
            this.btnsearch.TabIndex = 7;
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = false;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // dtpInvDateFrom
            // 
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new System.Drawing.Point(165, 13);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateFrom.TabIndex = 1;
            this.dtpInvDateFrom.Value = new System.DateTime(2013, 4, 1, 0, 0, 0, 0);
            this.dtpInvDateFrom.ValueChanged += new System.EventHandler(this.dtpInvDateFrom_ValueChanged);
            // 
            // txtperformainvoicenosearch
            // 
            this.txtperformainvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtperformainvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtperformainvoicenosearch.Location = new System.Drawing.Point(165, 39);
            this.txtperformainvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtperformainvoicenosearch.Name = "txtperformainvoicenosearch";
            this.txtperformainvoicenosearch.Size = new System.Drawing.Size(217, 20);
            this.txtperformainvoicenosearch.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 50;
            this.label3.Text = "Invoice Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 15);
            this.label4.TabIndex = 193;
            this.label4.Text = "Performa Invoice No:";
            // 
            // pnlprint
            // 
            this.pnlprint.Controls.Add(this.rbcustominvoicepackinglist);
            this.pnlprint.Controls.Add(this.rbcustominvoicecumpackinglist);
            this.pnlprint.Controls.Add(this.btnprintperformaonvoice_withoutheader);
            this.pnlprint.Controls.Add(this.rbcustominvoice);
            this.pnlprint.Location = new System.Drawing.Point(542, 18);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(282, 110);
            this.pnlprint.TabIndex = 197;
            // 
            // rbcustominvoicepackinglist
            // 
            this.rbcustominvoicepackinglist.AutoSize = true;
            this.rbcustominvoicepackinglist.Location = new System.Drawing.Point(3, 50);
            this.rbcustominvoicepackinglist.Name = "rbcustominvoicepackinglist";
            this.rbcustominvoicepackinglist.Size = new System.Drawing.Size(186, 17);
            this.rbcustominvoicepackinglist.TabIndex = 197;
            this.rbcustominvoicepackinglist.TabStop = true;
            this.rbcustominvoicepackinglist.Text = "Custom Invoice Packing List";
            this.rbcustominvoicepackinglist.UseVisualStyleBackColor = true;
            // 
            // rbcustominvoicecumpackinglist
            // 
            this.rbcustominvoicecumpackinglist.AutoSize = true;
            this.rbcustominvoicecumpackinglist.Location = new System.Drawing.Point(3, 29);
            this.rbcustominvoicecumpackinglist.Name = "rbcustominvoicecumpackinglist";
            this.rbcustominvoicecumpackinglist.Size = new System.Drawing.Size(214, 17);
            this.rbcustominvoicecumpackinglist.TabIndex = 1;
            this.rbcustominvoicecumpackinglist.TabStop = true;
            this.rbcustominvoicecumpackinglist.Text = "Custom Invoice Cum Packing List";
            this.rbcustominvoicecumpackinglist.UseVisualStyleBackColor = true;
            // 
            // btnprintperformaonvoice_withoutheader
            // 
            this.btnprintperformaonvoice_withoutheader.BackColor = System.Drawing.Color.Black;
            this.btnprintperformaonvoice_withoutheader.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnprintperformaonvoice_withoutheader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprintperformaonvoice_withoutheader.ForeColor = System.Drawing.Color.White;
            this.btnprintperformaonvoice_withoutheader.Location = new System.Drawing.Point(205, 82);
            this.btnprintperformaonvoice_withoutheader.Name = "btnprintperformaonvoice_withoutheader";
            this.btnprintperformaonvoice_withoutheader.Size = new System.Drawing.Size(57, 25);
            this.btnprintperformaonvoice_withoutheader.TabIndex = 196;
            this.btnprintperformaonvoice_withoutheader.Text = "Print";
            this.btnprintperformaonvoice_withoutheader.UseVisualStyleBackColor = false;
            this.btnprintperformaonvoice_withoutheader.Click += new System.EventHandler(this.btnprintperformaonvoice_withoutheader_Click);
            // 
            // rbcustominvoice
            // 
            this.rbcustominvoice.AutoSize = true;
            this.rbcustominvoice.Location = new System.Drawing.Point(3, 6);
            this.rbcustominvoice.Name = "rbcustominvoice";
            this.rbcustominvoice.Size = new System.Drawing.Size(112, 17);
            this.rbcustominvoice.TabIndex = 0;
            this.rbcustominvoice.TabStop = true;
            this.rbcustominvoice.Text = "Custom Invoice";
            this.rbcustominvoice.UseVisualStyleBackColor = true;
            // 
            // txtcustominvoicenosearch
            // 
            this.txtcustominvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcustominvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustominvoicenosearch.Location = new System.Drawing.Point(165, 63);
            this.txtcustominvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtcustominvoicenosearch.Name = "txtcustominvoicenosearch";
            this.txtcustominvoicenosearch.Size = new System.Drawing.Size(217, 20);
            this.txtcustominvoicenosearch.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 15);
            this.label1.TabIndex = 199;
            this.label1.Text = "Custom Invoice No:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Maroon;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtcustominvoicenosearch);
            this.groupBox1.Controls.Add(this.pnlprint);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtperformainvoicenosearch);
            this.groupBox1.Controls.Add(this.dtpInvDateFrom);
            this.groupBox1.Controls.Add(this.btnsearch);
            this.groupBox1.Controls.Add(this.txtcountry);
            this.groupBox1.Controls.Add(this.dtpInvDateTo);
            this.groupBox1.Controls.Add(this.lblcountry);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.ddlBuyerName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(17, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(832, 141);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Custom Invoice ";
            // 
            // Custom_InvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(860, 295);
            this.Controls.Add(this.pnlpendingperformalist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "Custom_InvoiceList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Invoice List";
            this.Load += new System.EventHandler(this.Custom_InvoiceList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Performa_InvoiceList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gvList;
        private System.Windows.Forms.Panel pnlpendingperformalist;
        private System.Windows.Forms.Label lblpendingperformalist;
        private System.Windows.Forms.DataGridViewButtonColumn Print;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ddlBuyerName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblcountry;
        private System.Windows.Forms.DateTimePicker dtpInvDateTo;
        private System.Windows.Forms.TextBox txtcountry;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.DateTimePicker dtpInvDateFrom;
        private System.Windows.Forms.TextBox txtperformainvoicenosearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlprint;
        private System.Windows.Forms.RadioButton rbcustominvoicepackinglist;
        private System.Windows.Forms.RadioButton rbcustominvoicecumpackinglist;
        private System.Windows.Forms.Button btnprintperformaonvoice_withoutheader;
        private System.Windows.Forms.RadioButton rbcustominvoice;
        private System.Windows.Forms.TextBox txtcustominvoicenosearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
