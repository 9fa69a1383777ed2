/*
 * Searches custom invoices in the numberofcontainerforcustominvoice table for the logged-in firm
 * and prints a gatepass, or its cover, for one of them. On load the form fills autocomplete lists
 * for the four text filters and presets the date range to the last 30 days. Search builds a SQL
 * query from the filters and binds the result to the grid. Clicking a row's Print button stores
 * that row's custom invoice number in the shared obocustominvoice object and shows the print
 * panel. The panel's Print button reads that object to fetch report data, warn about empty
 * shipping fields and open the report viewer, so a row must be picked and a radio button checked
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;   

namespace ExportERP
{
    /// <summary>
    /// Form with a filter group box on top and a result grid below. The grid has a designer-made
    /// Print button column, and the columns from the bound query are added alongside it.
    /// </summary>
    public class gatepasslist : Form
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gvList;
        private System.Windows.Forms.DateTimePicker dtpInvDateFrom;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpInvDateTo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ddlBuyerName;
        private System.Windows.Forms.Label lblcountry;
        private System.Windows.Forms.TextBox txtcountry;
        private System.Windows.Forms.TextBox txtperformainvoicenosearch;
        private System.Windows.Forms.Label lblinvoicedatefrom;
        private System.Windows.Forms.Label lblinvoicedateto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlpendingperformalist;
        private System.Windows.Forms.Label lblpendingperformalist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtcustominvoicenosearch;
        private System.Windows.Forms.DataGridViewButtonColumn Print;
        private System.Windows.Forms.Panel pnlprint;
        private System.Windows.Forms.RadioButton rbgatepass;
        private System.Windows.Forms.Button btnprintgatepass;
        private System.Windows.Forms.RadioButton rbgatepasscover;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs raw SQL text for the search. The BAL/BO pairs below are used for the autocomplete
        /// lists and the report data: each BO object carries the parameters into a BAL call
        /// together with a mode string.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();
        /// <summary>
        /// Shared between Bind_customInvoiceNo, the grid click and the print handler. The value
        /// last written to Custominvoiceno decides which invoice gets printed.
        /// </summary>
        BOcustominvoice obocustominvoice = new BOcustominvoice();
        BALcustominvoice obalcustominvoice=new BALcustominvoice();
        BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();
        /// <summary>
        /// Built up by btnprintgatepass_Click as a list of missing field labels, and reset at the
        /// start of every click.
        /// </summary>
        string msgbx = "";
        /// <summary>
        /// Stays true only when no checked field in the report data is empty; any empty value turns
        /// it false and triggers the warning box.
        /// </summary>
        bool iscontainernoexist = true;
        
        public string mode;
        public gatepasslist()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the Load, KeyDown, grid-click, search,
        /// print and date-change handlers. KeyPreview lets the form see Escape before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.gvList = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dtpInvDateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnsearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpInvDateTo = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.lblcountry = new System.Windows.Forms.Label();
            this.txtcountry = new System.Windows.Forms.TextBox();
            this.txtperformainvoicenosearch = new System.Windows.Forms.TextBox();
            this.lblinvoicedatefrom = new System.Windows.Forms.Label();
            this.lblinvoicedateto = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlprint = new System.Windows.Forms.Panel();
            this.rbgatepass = new System.Windows.Forms.RadioButton();
            this.btnprintgatepass = new System.Windows.Forms.Button();
            this.rbgatepasscover = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtcustominvoicenosearch = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlpendingperformalist = new System.Windows.Forms.Panel();
            this.lblpendingperformalist = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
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
            this.Print});
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.gvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvList.Location = new System.Drawing.Point(7, 20);
            this.gvList.Name = "gvList";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gvList.RowTemplate.Height = 24;
            this.gvList.Size = new System.Drawing.Size(728, 94);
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
            // dtpInvDateFrom
            // 
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new System.Drawing.Point(165, 14);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateFrom.TabIndex = 1;
            this.dtpInvDateFrom.Value = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.dtpInvDateFrom.ValueChanged += new System.EventHandler(this.dtpInvDateFrom_ValueChanged);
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
            // dtpInvDateTo
            // 
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new System.Drawing.Point(290, 13);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateTo.TabIndex = 2;
            this.dtpInvDateTo.ValueChanged += new System.EventHandler(this.dtpInvDateTo_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(263, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 15);
            this.label24.TabIndex = 78;
            this.label24.Text = "To";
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
            // txtcountry
            // 
            this.txtcountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcountry.Location = new System.Drawing.Point(165, 111);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new System.Drawing.Size(284, 20);
            this.txtcountry.TabIndex = 6;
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
            // lblinvoicedatefrom
            // 
            this.lblinvoicedatefrom.AutoSize = true;
            this.lblinvoicedatefrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvoicedatefrom.Location = new System.Drawing.Point(375, 21);
            this.lblinvoicedatefrom.Name = "lblinvoicedatefrom";
            this.lblinvoicedatefrom.Size = new System.Drawing.Size(0, 15);
            this.lblinvoicedatefrom.TabIndex = 188;
            this.lblinvoicedatefrom.Visible = false;
            // 
            // lblinvoicedateto
            // 
            this.lblinvoicedateto.AutoSize = true;
            this.lblinvoicedateto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvoicedateto.Location = new System.Drawing.Point(454, 23);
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
            this.groupBox1.Controls.Add(this.pnlprint);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtcustominvoicenosearch);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtperformainvoicenosearch);
            this.groupBox1.Controls.Add(this.dtpInvDateFrom);
            this.groupBox1.Controls.Add(this.lblinvoicedateto);
            this.groupBox1.Controls.Add(this.btnsearch);
            this.groupBox1.Controls.Add(this.lblinvoicedatefrom);
            this.groupBox1.Controls.Add(this.txtcountry);
            this.groupBox1.Controls.Add(this.dtpInvDateTo);
            this.groupBox1.Controls.Add(this.lblcountry);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.ddlBuyerName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(9, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(740, 141);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Gatepass";
            // 
            // pnlprint
            // 
            this.pnlprint.BackColor = System.Drawing.Color.Teal;
            this.pnlprint.Controls.Add(this.rbgatepass);
            this.pnlprint.Controls.Add(this.btnprintgatepass);
            this.pnlprint.Controls.Add(this.rbgatepasscover);
            this.pnlprint.Location = new System.Drawing.Point(565, 19);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(136, 88);
            this.pnlprint.TabIndex = 200;
            // 
            // rbgatepass
            // 
            this.rbgatepass.AutoSize = true;
            this.rbgatepass.Location = new System.Drawing.Point(3, 29);
            this.rbgatepass.Name = "rbgatepass";
            this.rbgatepass.Size = new System.Drawing.Size(78, 17);
            this.rbgatepass.TabIndex = 11;
            this.rbgatepass.TabStop = true;
            this.rbgatepass.Text = "Gatepass";
            this.rbgatepass.UseVisualStyleBackColor = true;
            // 
            // btnprintgatepass
            // 
            this.btnprintgatepass.BackColor = System.Drawing.Color.Black;
            this.btnprintgatepass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnprintgatepass.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprintgatepass.ForeColor = System.Drawing.Color.White;
            this.btnprintgatepass.Location = new System.Drawing.Point(60, 52);
            this.btnprintgatepass.Name = "btnprintgatepass";
            this.btnprintgatepass.Size = new System.Drawing.Size(57, 25);
            this.btnprintgatepass.TabIndex = 12;
            this.btnprintgatepass.Text = "Print";
            this.btnprintgatepass.UseVisualStyleBackColor = false;
            this.btnprintgatepass.Click += new System.EventHandler(this.btnprintgatepass_Click);
            // 
            // rbgatepasscover
            // 
            this.rbgatepasscover.AutoSize = true;
            this.rbgatepasscover.Location = new System.Drawing.Point(3, 6);
            this.rbgatepasscover.Name = "rbgatepasscover";
            this.rbgatepasscover.Size = new System.Drawing.Size(58, 17);
            this.rbgatepasscover.TabIndex = 10;
            this.rbgatepasscover.TabStop = true;
            this.rbgatepasscover.Text = "Cover";
            this.rbgatepasscover.UseVisualStyleBackColor = true;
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
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingperformalist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.lblpendingperformalist);
            this.pnlpendingperformalist.Controls.Add(this.gvList);
            this.pnlpendingperformalist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingperformalist.Location = new System.Drawing.Point(9, 153);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new System.Drawing.Size(740, 117);
            this.pnlpendingperformalist.TabIndex = 206;
            // 
            // lblpendingperformalist
            // 
            this.lblpendingperformalist.AutoSize = true;
            this.lblpendingperformalist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpendingperformalist.Location = new System.Drawing.Point(3, 2);
            this.lblpendingperformalist.Name = "lblpendingperformalist";
            this.lblpendingperformalist.Size = new System.Drawing.Size(98, 15);
            this.lblpendingperformalist.TabIndex = 204;
            this.lblpendingperformalist.Text = "Gatepass List:";
            // 
            // gatepasslist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(754, 276);
            this.Controls.Add(this.pnlpendingperformalist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "gatepasslist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gatepass List";
            this.Load += new System.EventHandler(this.gatepasslist_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Performa_InvoiceList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //Escapes single quotes of a text value used inside a SQL string literal.
        private static string SqlText(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil and stays inside the
            // surrounding '...' literal. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //Bind Custom Invoice No. Method
        private void Bind_customInvoiceNo()
        {
            try
            {
                // Fills the autocomplete list of custom invoice numbers. The current textbox text
                // is passed as the search value, and at load it is still empty.
                DataTable dtcustomInvoice = new DataTable();
                obocustominvoice.Custominvoiceno = txtcustominvoicenosearch.Text;
                dtcustomInvoice = obalcustominvoice.getcontainernumberbycustominvoice1("searchcustominvoice_number", obocustominvoice);
                if (dtcustomInvoice.Rows.Count > 0)
                {
                    AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtcustomInvoice.Rows.Count; i++)
                    {
                        // Items are inserted in row order, one per returned row. Duplicate values
                        // are kept as they come.
                        coll.Insert(i, dtcustomInvoice.Rows[i]["custominvoiceno"].ToString());

                    }
                    txtcustominvoicenosearch.AutoCompleteCustomSource = coll;
                }
                else
                {
                    // With no rows, any list from an earlier bind is cleared, so no stale
                    // suggestions remain.
                    txtcustominvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup is shown to the user and the form keeps running
                // without suggestions.
                MessageBox.Show(ex.Message, "Message");
            }
        }
        //Bind Performa Invoice No. Method
        private void Bind_performaInvoiceNo()
        {
            try
            {
                DataTable dtperformaInvoice = new DataTable();
                // Same pattern as the custom invoice list, reading the invoiceno column through
                // the performa BAL.
                oboperformainvoice.Invoiceno = txtperformainvoicenosearch.Text;
                dtperformaInvoice = obalperformainvoice.selectperformadetail("searchperforma_number", oboperformainvoice);
                if (dtperformaInvoice.Rows.Count > 0)
                {
                    AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtperformaInvoice.Rows.Count; i++)
                    {
                        coll.Insert(i, dtperformaInvoice.Rows[i]["invoiceno"].ToString());

                    }
                    txtperformainvoicenosearch.AutoCompleteCustomSource = coll;
                }
                else
                {
                    txtperformainvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        //Bind Buyer Name Method.
        private void Bind_Buyer()
        {
           try
            {
                DataTable dtfirm = new DataTable();
                // Fills buyer suggestions from the otherfirmname column. The BO object is passed
                // as constructed, with no field set here.
                dtfirm = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", obootherfirm);
                if (dtfirm.Rows.Count > 0)
                {
                    AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtfirm.Rows.Count; i++)
                    {
                        coll.Insert(i, dtfirm.Rows[i]["otherfirmname"].ToString());

                    }
                    ddlBuyerName.AutoCompleteCustomSource = coll;
                }
                else
                {
                    ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        //Load Event
        private void gatepasslist_Load(object sender, EventArgs e)
        {

            // The print panel stays hidden until a grid row's Print button is clicked.
            pnlprint.Visible = false;
            // The four autocomplete sources are bound before the dates are set. Setting the dates
            // fires the ValueChanged handlers, which copy the picker text into the hidden labels.
            Bind_customInvoiceNo();
            Bind_performaInvoiceNo();
            Bind_Buyer();
            Bind_Country();
            // Default search window: from 30 days ago to now. Time of day is dropped later when
            // the dates are formatted for SQL.
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = System.DateTime.Now;
            tab_index();
     }
        //Tab Index Method.
        private void tab_index()
        {
            // Replaces the designer tab order at load: dates, performa number, custom number,
            // buyer, country, Search, then the grid.
            groupBox1.TabIndex = 1;
            dtpInvDateFrom.TabIndex=2;
            dtpInvDateTo.TabIndex = 3;
            txtperformainvoicenosearch.TabIndex = 4;
            txtcustominvoicenosearch.TabIndex = 5;
            ddlBuyerName.TabIndex = 6;
            txtcountry.TabIndex = 7;
            btnsearch.TabIndex = 8;
            pnlpendingperformalist.TabIndex = 9;
            gvList.TabIndex = 10;
        }


        //Search Gatepass Button Event
        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The aliases are the grid's column headers. The Print click reads the cell under
                // "Custom Invoice No", so renaming that alias breaks printing. The trailing space
                // lets every appended clause start with " and ".
                string sqlcmd = "select distinct custominvoiceno as [Custom Invoice No],cm_buyername as [Buyer Name], Cm_countryofdestination  as [Country], custominvoicedate as [Custom Invoice Date],performainvoiceno as [Performa Invoice No], numberofcontainer as [No of Container] from numberofcontainerforcustominvoice  where loginfirmid = '" + ExportERP.Common.Userfirmid1 + "' ";
                string orwhere = " or "; string andwhere = " and "; string where="";
                string wherenew = "";
                string finalwhere = "";
                string clause="";
               
                // Quoting the slashes forces '/' whatever the culture's date separator, so
                // Split('/') always yields three parts.
                string timestrfrom = dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                string strfrom = timestrfrom;
                string[] Datefromsplit = strfrom.Split('/');

                // The parts are day, month, year in that order, whatever the variable names say.
                // Rejoining them as [2]/[1]/[0] turns 05/03/2024 into 2024/03/05, a year-first
                // string used as the SQL date literal.
                string yearfrom = Datefromsplit[0].ToString();
                string monthfrom = Datefromsplit[1].ToString();
                string datefrom =Datefromsplit[2].ToString();


                timestrfrom = datefrom + "/" + monthfrom + "/" + yearfrom;

                string timestrto = dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string strto = timestrto;
                string[] DatetoSplit = strto.Split('/');

                string yearto = DatetoSplit[0].ToString();
                string monthto = DatetoSplit[1].ToString();
                string dateto = DatetoSplit[2].ToString();


                timestrto = dateto + "/" + monthto + "/" + yearto;


                // Both strings come from the pickers and are never empty, so the date range clause
                // is always applied.
                if (timestrfrom != "" && timestrto != "")
                {
                    // BETWEEN includes both ends. Because the strings carry no time, the "to"
                    // bound is that day's midnight.
                    clause = andwhere + "custominvoicedate between '" + timestrfrom + "' and '" + timestrto + "'";
                    finalwhere = finalwhere + clause;
                }
             
                wherenew = "";
                if (txtperformainvoicenosearch.Text != "")
                {
                    // A non-empty filter adds an exact-match AND clause. The text is quote-escaped
                    // with SqlText before it is placed in the literal.
                    wherenew = andwhere +" performainvoiceno = '" + SqlText(txtperformainvoicenosearch.Text) + "'";
                    finalwhere = finalwhere + wherenew;
                }
                 if (txtperformainvoicenosearch.Text == "")
                {
                    wherenew = orwhere + " performainvoiceno='" + txtperformainvoicenosearch.Text + "'";
                    where = where + wherenew;
                }
                string whereconnew = "";
                if (txtcustominvoicenosearch.Text != "")
                {
                    // The custom invoice filter is also exact match, so a partial number returns
                    // no rows.
                    whereconnew = andwhere +  " custominvoiceno = '" + SqlText(txtcustominvoicenosearch.Text) + "'";
                    finalwhere = finalwhere + whereconnew;

                }
                 if (txtcustominvoicenosearch.Text == "")
                {
                    whereconnew = orwhere + " custominvoiceno='" + txtcustominvoicenosearch.Text + "'";
                    where = where + whereconnew;

                }
                string whereconsignee = "";
                if (ddlBuyerName.Text == "")
                {
                    whereconsignee = orwhere + " cm_buyername = ' " + ddlBuyerName.Text + "'";
                    where = where + whereconsignee;
                }
                if (ddlBuyerName.Text != "")
                {
                    // The buyer name must match the stored cm_buyername exactly, as picked from
                    // the autocomplete list.
                    whereconsignee = andwhere + " cm_buyername = '" + SqlText(ddlBuyerName.Text) + "'";
                    finalwhere = finalwhere + whereconsignee;
                }
              
                string wherecountry = "";
                if (txtcountry.Text == "")
                {
                    wherecountry = orwhere + "cm_countryofdestination = '" + txtcountry.Text + "'";
                    where = where + wherecountry;
                }
                if (txtcountry.Text != "")
                {
                    // The country filter is matched against cm_countryofdestination, which the
                    // query shows as the Country column.
                    wherecountry = andwhere + "cm_countryofdestination = '" + SqlText(txtcountry.Text) + "'";
                    finalwhere = finalwhere + wherecountry;
                }


                // Only the AND clauses collected in finalwhere reach the query. Example: from
                // 2024/03/05, to 2024/04/04 and buyer X gives the firm filter, then "and
                // custominvoicedate between '2024/03/05' and '2024/04/04'", then "and cm_buyername
                // = 'X'".
                sqlcmd = sqlcmd + finalwhere;
                DataTable dtgatepass = new DataTable();
                dtgatepass = odalcommon.selecttablebyquery(sqlcmd);
                // Binding regenerates the data columns on each search. Nulling the local
                // afterwards only drops this reference; the grid keeps the table.
                gvList.DataSource = dtgatepass;
                dtgatepass = null;
            }
            catch (Exception ex)
            {
                // A query or connection failure is shown as a message and the grid keeps its
                // previous rows.
                MessageBox.Show(ex.Message, "Message");
            }
        }
        //Key Down Event of Form.
        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any control, since KeyPreview routes keys to the form
            // first.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }
        //Value Changed Event of dtpInvDateFrom. Sets Value in lblinvoicedatefrom Text.
        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the hidden label in step with the picker's displayed text, in dd/MM/yyyy form.
            lblinvoicedatefrom.Text = dtpInvDateFrom.Text;
        }
        //Value Changed Event of dtpInvDateTo. Sets Value in lblinvoicedateto Text.
        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedateto.Text = dtpInvDateTo.Text;
        }
        //Bind Country method.
        private void Bind_Country()
        {
            try
            {
                DataTable dtfirm = new DataTable();
                dtfirm = obaladdcountry.selectcountrydetail("search_country_byname", oboaddcountry);
                // The null check sends a null result to the clear branch instead of the catch.
                if (dtfirm != null && dtfirm.Rows.Count > 0)
                {
                    AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtfirm.Rows.Count; i++)
                    {
                        coll.Insert(i, dtfirm.Rows[i]["countryname"].ToString());

                    }
                    txtcountry.AutoCompleteCustomSource = coll;
                }
                else
                {
                    txtcountry.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        
        }
        //Cell Content Click Event of GridView. Enable Print Button panel.
        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the Print button column. Clicks on the header row give RowIndex -1
            // and are skipped.
            if (e.ColumnIndex == gvList.Columns["Print"].Index && e.RowIndex >= 0)
            {
                // Overwrites the value set by Bind_customInvoiceNo, so the print handler prints
                // the row clicked last.
                obocustominvoice.Custominvoiceno = gvList["Custom Invoice No", e.RowIndex].Value.ToString();
                pnlprint.Visible = true;

            }
      
        }
       



        private void btnprintgatepass_Click(object sender, EventArgs e)
        {
            // Clears the result of any earlier print attempt, so labels from a previous invoice
            // don't pile up in the warning.
            msgbx = "";
            iscontainernoexist = true;
          
            // If neither radio button is checked, the click does nothing.
            if (rbgatepass.Checked == true)
            {

                DataSet dtset = new DataSet();
                // Report data for the chosen custom invoice. Only the first table is checked and
                // handed to the viewer.
                dtset = obalcustominvoice.getmainreport_bymode("rep_getpass_by_custominvoiceno", obocustominvoice);

                
                    // Each of the seven loops checks one column across all rows and adds its label
                    // once per empty row. Example: two rows with empty bookingno give "Booking NO,
                    // Booking NO, ".
                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["containerno"].ToString() == "")
                        {
                            iscontainernoexist = false;
                            msgbx = msgbx + "Container NO"+", ";
                        }
                    }
                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["bottalsealno"].ToString() == "")
                        {
                            iscontainernoexist = false;
                            msgbx = msgbx + "Bottal Seal NO"+", ";
                        }
                    }
                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["cargosize"].ToString() == "")
                        {
                            iscontainernoexist = false;
                             msgbx = msgbx + "Cargo Size"+", ";
                        }
                    }

                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["bookingno"].ToString() == "")
                        {
                            iscontainernoexist = false;
                            msgbx = msgbx + "Booking NO"+", ";
                        }
                    }
                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["shippingline"].ToString() == "")
                        {
                            iscontainernoexist = false;
                            msgbx = msgbx + "Shipping Line"+", ";
                        }
                    }
                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["vehicalno"].ToString() == "")
                        {
                            iscontainernoexist = false;
                         msgbx = msgbx +  "Vehical No " +", "; 
                        }
                    }
                    for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                    {
                        if (dtset.Tables[0].Rows[i]["vesselandvoyageno"].ToString() == "")
                        {
                            iscontainernoexist = false;
                         // Unlike the other labels, this one ends in a space, not a comma, before
                         // "Not Exist" is added.
                         msgbx = msgbx +  "Vessel And Voyage No "+" "; 
                        }
                    }

                    msgbx = msgbx + "Not Exist";
                    // The warning only informs: it has just an OK button, and the report opens
                    // afterwards whether or not fields were empty.
                    if (iscontainernoexist != true)
                    {
                        MessageBox.Show(msgbx, "Print?");
                    }

                    rptViewer res1 = new rptViewer();
                    // Opens the gatepass report with "P" and the same invoice number in both
                    // number parameters. The cover branch differs only in report name and "L".
                    res1.View_Report_Export_Value_Declaration_withpara("Export_GatepassReportashish1", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, dtset, "P");
                    res1.Show();
              
               
            }
            else if (rbgatepasscover.Checked == true)
            {
                // Same checks and message as the gatepass branch, with the cover report as the
                // target.
                DataSet dtset = new DataSet();
                dtset = obalcustominvoice.getmainreport_bymode("rep_getpass_by_custominvoiceno", obocustominvoice);


                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["containerno"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Container NO, ";
                    }
                }
                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["bottalsealno"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Bottal Seal NO, ";
                    }
                }
                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["cargosize"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Cargo Size, ";
                    }
                }

                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["bookingno"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Booking NO, ";
                    }
                }
                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["shippingline"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Shipping Line, ";
                    }
                }
                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["vehicalno"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Vehical No " + ", ";
                    }
                }
                for (int i = 0; i < dtset.Tables[0].Rows.Count; i++)
                {
                    if (dtset.Tables[0].Rows[i]["vesselandvoyageno"].ToString() == "")
                    {
                        iscontainernoexist = false;
                        msgbx = msgbx + "Vessel And Voyage No " + " ";
                    }
                }

                msgbx = msgbx + "Not Exist";
                if (iscontainernoexist != true)
                {
                    MessageBox.Show(msgbx, "Print?");
                }

                rptViewer res1 = new rptViewer();
                // The dataset built above goes to the cover report, and the report opens even
                // after a warning.
                res1.View_Report_Export_Value_Declaration_withpara("Export_GatepassReportcover", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, dtset, "L");
                res1.Show();

            }
            
           
           
        }

    }
}
