/*
 * Lists commercial invoices that have ECCL with bank process records for the logged-in firm, lets
 * the user filter them, and prints or deletes the record behind a grid row. On load, the Bind_
 * methods fill the autocomplete lists of the search boxes and the date range is set to the last 30
 * days. The Search button builds a SQL string from the filters, runs it through the DAL and binds
 * the result to the grid. The grid's Print and Delete button columns act on the row's Custom
 * Invoice No, which each handler first copies into the shared obocustominvoice object before
 * calling the business layer. A delete re-runs the search so the grid drops the removed row.
 */
namespace ExportERP
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ECCL_with_process_list : Form
    {
        public string mode;
        private Label label2;
        private DataGridView gvList;
        private DateTimePicker dtpInvDateFrom;
        private Button btnsearch;
        private Label label3;
        private DateTimePicker dtpInvDateTo;
        private Label label24;
        private Label label5;
        private TextBox ddlBuyerName;
        private Label lblcountry;
        private TextBox txtcountry;
        private TextBox txtperformainvoicenosearch;
        private Label lblinvoicedatefrom;
        private Label lblinvoicedateto;
        private GroupBox groupBox1;
        private Label label4;
        private Panel pnlpendingperformalist;
        private Label lblpendingperformalist;
        private Label label1;
        private TextBox txtcustominvoicenosearch;
        private DataGridViewButtonColumn Print;
        private DataGridViewButtonColumn Delete;
        /// <summary>
        /// Runs the raw SQL text that btnsearch_Click assembles; the other objects below go through
        /// named modes on their BAL classes instead.
        /// </summary>
        private DAL odalcommon = new DAL();
        private BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        private BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        private BAL_master_country obaladdcountry = new BAL_master_country();
        private BO_master_country oboaddcountry = new BO_master_country();
        /// <summary>
        /// Shared by the autocomplete binding, Print and Delete; each sets Custominvoiceno right
        /// before its BAL call, so the value left over from an earlier call never matters.
        /// </summary>
        private BOcustominvoice obocustominvoice = new BOcustominvoice();
        private BALcustominvoice obalcustominvoice = new BALcustominvoice();
        private BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        private BO_master_otherfirm obootherfirm = new BO_master_otherfirm();
        private System.ComponentModel.IContainer components = null;

        public ECCL_with_process_list()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fetches invoice numbers matching the box's current text, which is empty when called from
        /// Load. It then rebuilds the box's autocomplete list from the custominvoiceno column in
        /// row order. No rows clears the old list, so stale suggestions do not linger. Any
        /// exception is shown in a message box and leaves the list as it was.
        /// </summary>
        private void Bind_customInvoiceNo()
        {
            try
            {
                DataTable table = new DataTable();
                this.obocustominvoice.Custominvoiceno = this.txtcustominvoicenosearch.Text;
                table = this.obalcustominvoice.getcontainernumberbycustominvoice1("searchcustominvoice_number", this.obocustominvoice);
                if (table.Rows.Count > 0)
                {
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        source.Insert(i, table.Rows[i]["custominvoiceno"].ToString());
                    }
                    this.txtcustominvoicenosearch.AutoCompleteCustomSource = source;
                }
                else
                {
                    this.txtcustominvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Message");
            }
        }

        /// <summary>
        /// Same pattern as Bind_customInvoiceNo, filled from the invoiceno column of the performa
        /// search mode and filtered by the performa box's current text.
        /// </summary>
        private void Bind_performaInvoiceNo()
        {
            try
            {
                DataTable table = new DataTable();
                this.oboperformainvoice.Invoiceno = this.txtperformainvoicenosearch.Text;
                table = this.obalperformainvoice.selectperformadetail("searchperforma_number", this.oboperformainvoice);
                if (table.Rows.Count > 0)
                {
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        source.Insert(i, table.Rows[i]["invoiceno"].ToString());
                    }
                    this.txtperformainvoicenosearch.AutoCompleteCustomSource = source;
                }
                else
                {
                    this.txtperformainvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Message");
            }
        }

        /// <summary>
        /// Fills buyer suggestions from the otherfirmname column; obootherfirm is passed without
        /// any field set by this form.
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                DataTable table = new DataTable();
                table = this.obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", this.obootherfirm);
                if (table.Rows.Count > 0)
                {
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        source.Insert(i, table.Rows[i]["otherfirmname"].ToString());
                    }
                    this.ddlBuyerName.AutoCompleteCustomSource = source;
                }
                else
                {
                    this.ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Message");
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SQL string by appending " and …" conditions to a base query, then binds the
        /// result to gvList. Only non-empty boxes add a condition, so an empty box leaves that
        /// column unfiltered and all filters are combined with AND. Any failure from the query is
        /// shown as a message and leaves the grid unchanged.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Joining on custominvoiceno keeps only invoices that have a bank process detail
                // row, and distinct removes duplicates when an invoice has several such rows. The
                // aliases become the grid's column headers.
                string strselectquery = "select distinct ci.custominvoiceno as [Custom Invoice No],ci.cm_buyername as [Buyer Name], ci.Cm_countryofdestination as [Country],  ci.custominvoicedate as [Custom Invoice Date], ci.performainvoiceno as [Performa Invoice No] from numberofcontainerforcustominvoice ci inner join ECCL_withbankprocess_detail ecclwbp on ci.custominvoiceno =ecclwbp.custominvoiceno  where  ci.loginfirmid = '" + Common.Userfirmid1 + "' ";
                string oppor1 = " or ";
                string oppor2 = " and ";
                string SQry1 = "";
                string query = "";
                string strcondition = "";
                // The quoted '/' in the format forces a literal slash whatever the culture's date
                // separator is, so the split always yields day, month and year. Those parts are
                // rejoined as yyyy/MM/dd; a picker showing 07/04 for day and month gives
                // year/04/07.
                string fromdate = this.dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                string[] strfdate = fromdate.Split(new char[] { '/' });
                string strdd = strfdate[0].ToString();
                string strmm = strfdate[1].ToString();
                string stryy = strfdate[2].ToString();
                fromdate = stryy + "/" + strmm + "/" + strdd;
                string todate = this.dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string[] strtdate = todate.Split(new char[] { '/' });
                string strdd1 = strtdate[0].ToString();
                string strmm1 = strtdate[1].ToString();
                string stryy1 = strtdate[2].ToString();
                todate = stryy1 + "/" + strmm1 + "/" + strdd1;
                // BETWEEN includes both ends, so invoices dated on either boundary day are listed.
                if ((this.dtpInvDateFrom.Text != "") && (this.dtpInvDateTo.Text != ""))
                {
                    strcondition = oppor2 + "custominvoicedate between '" + fromdate + "' and '" + todate + "'";
                    query = query + strcondition;
                }
                string conperformasearch = "";
                // Typed filter text goes through SqlText before it is placed inside quotes.
                if (this.txtperformainvoicenosearch.Text != "")
                {
                    conperformasearch = oppor2 + " ci.performainvoiceno = '" + SqlText(this.txtperformainvoicenosearch.Text) + "'";
                    query = query + conperformasearch;
                }
                if (this.txtperformainvoicenosearch.Text == "")
                {
                    conperformasearch = oppor1 + " ci.performainvoiceno='" + this.txtperformainvoicenosearch.Text + "'";
                    SQry1 = SQry1 + conperformasearch;
                }
                string concustomsearch = "";
                if (this.txtcustominvoicenosearch.Text != "")
                {
                    concustomsearch = oppor2 + " ci.custominvoiceno = '" + SqlText(this.txtcustominvoicenosearch.Text) + "'";
                    query = query + concustomsearch;
                }
                if (this.txtcustominvoicenosearch.Text == "")
                {
                    concustomsearch = oppor1 + " ci.custominvoiceno='" + this.txtcustominvoicenosearch.Text + "'";
                    SQry1 = SQry1 + concustomsearch;
                }
                string conbuyersearch = "";
                if (this.ddlBuyerName.Text == "")
                {
                    conbuyersearch = oppor1 + " ci.cm_buyername = ' " + this.ddlBuyerName.Text + "'";
                    SQry1 = SQry1 + conbuyersearch;
                }
                if (this.ddlBuyerName.Text != "")
                {
                    conbuyersearch = oppor2 + " ci.cm_buyername = '" + SqlText(this.ddlBuyerName.Text) + "'";
                    query = query + conbuyersearch;
                }
                string concountrysearch = "";
                if (this.txtcountry.Text == "")
                {
                    concountrysearch = oppor1 + "ci.cm_countryofdestination = '" + this.txtcountry.Text + "'";
                    SQry1 = SQry1 + concountrysearch;
                }
                if (this.txtcountry.Text != "")
                {
                    concountrysearch = oppor2 + "ci.cm_countryofdestination = '" + SqlText(this.txtcountry.Text) + "'";
                    query = query + concountrysearch;
                }
                strselectquery = strselectquery + query;
                DataTable table = new DataTable();
                table = this.odalcommon.selecttablebyquery(strselectquery);
                this.gvList.DataSource = table;
                table = null;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Message");
            }
        }

        /// <summary>
        /// Fires for keys pressed in any child control because the form has KeyPreview set, so
        /// Escape closes the form from anywhere.
        /// </summary>
        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Mirrors the picker's formatted text into a hidden label; the label is created with
        /// Visible false.
        /// </summary>
        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedatefrom.Text = dtpInvDateFrom.Text;
        }

        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedateto.Text = dtpInvDateTo.Text;
        }

        /// <summary>
        /// Same autocomplete pattern for the country box, filled from the countryname column;
        /// unlike the other Bind_ methods it also treats a null table as empty.
        /// </summary>
        private void Bind_Country()
        {
            try
            {
                DataTable table = new DataTable();
                table = this.obaladdcountry.selectcountrydetail("search_country_byname", this.oboaddcountry);
                if ((table != null) && (table.Rows.Count > 0))
                {
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        source.Insert(i, table.Rows[i]["countryname"].ToString());
                    }
                    this.txtcountry.AutoCompleteCustomSource = source;
                }
                else
                {
                    this.txtcountry.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Message");
            }
        }

        /// <summary>
        /// Header clicks report RowIndex -1, so both branches check RowIndex &gt;= 0 before reading
        /// a row.
        /// </summary>
        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == this.gvList.Columns["Print"].Index) && (e.RowIndex >= 0))
            {
                try
                {
                    // The cell is looked up by the alias "Custom Invoice No" from btnsearch_Click;
                    // renaming that alias breaks Print and Delete. The invoice number is passed
                    // twice to the viewer along with the fetched report data.
                    this.obocustominvoice.Custominvoiceno = this.gvList["Custom Invoice No", e.RowIndex].Value.ToString();
                    rptViewer viewer = new rptViewer();
                    DataSet dataset = new DataSet();
                    dataset = this.obalcustominvoice.getmainreport_bymode("rpt_ECCL_bankrocess", this.obocustominvoice);
                    viewer.View_Report_ECCL_with_bankprocess("ExportAdvanceCoveringLetterthroughbanknew", this.obocustominvoice.Custominvoiceno, this.obocustominvoice.Custominvoiceno, dataset, "P");
                    viewer.Show();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Message");
                }
            }
            if ((e.ColumnIndex == this.gvList.Columns["Delete"].Index) && (e.RowIndex >= 0))
            {
                // Button2 makes No the default, so pressing Enter does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        this.obocustominvoice.Custominvoiceno = this.gvList["Custom Invoice No", e.RowIndex].Value.ToString();
                        this.obalcustominvoice.managecontainernumberbycustominvoice1("delete_ECCL_withbankprocess_detail_by_custominvoiceno", this.obocustominvoice);
                        // Reloads the grid with the current filters; the search handler ignores
                        // its sender and args, so nulls are passed. If the delete call throws,
                        // both the refresh and the success message are skipped.
                        this.btnsearch_Click(null, null);
                        MessageBox.Show("Deleted Successfully", "Deleted");
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, "Message");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the designer's TabIndex values so Tab walks the search fields top to bottom,
        /// then the Search button, then the grid panel.
        /// </summary>
        private void tab_index()
        {
            this.groupBox1.TabIndex = 1;
            this.dtpInvDateFrom.TabIndex = 2;
            this.dtpInvDateTo.TabIndex = 3;
            this.txtperformainvoicenosearch.TabIndex = 4;
            this.txtcustominvoicenosearch.TabIndex = 5;
            this.ddlBuyerName.TabIndex = 6;
            this.txtcountry.TabIndex = 7;
            this.btnsearch.TabIndex = 8;
            this.pnlpendingperformalist.TabIndex = 9;
            this.gvList.TabIndex = 10;
        }

        /// <summary>
        /// Fills all autocomplete lists first, then sets the date range and finally the tab order.
        /// The grid stays empty until Search is clicked.
        /// </summary>
        private void ECCL_with_process_list_Load(object sender, EventArgs e)
        {
            this.Bind_customInvoiceNo();
            this.Bind_performaInvoiceNo();
            this.Bind_Buyer();
            this.Bind_Country();
            // Setting Value raises ValueChanged, which copies the new text into the hidden date
            // labels.
            this.dtpInvDateFrom.Value = DateTime.Now.AddDays(-30.0);
            this.dtpInvDateTo.Value = DateTime.Now;
            this.tab_index();
        }

        /// <summary>
        /// Disposes the designer component container when present before the base Form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, wires the Load, KeyDown, Click, ValueChanged and
        /// CellContentClick handlers, and adds the Print and Delete button columns to gvList.
        /// Layout is suspended while the properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.gvList = new DataGridView();
            this.Print = new DataGridViewButtonColumn();
            this.Delete = new DataGridViewButtonColumn();
            this.dtpInvDateFrom = new DateTimePicker();
            this.btnsearch = new Button();
            this.label3 = new Label();
            this.dtpInvDateTo = new DateTimePicker();
            this.label24 = new Label();
            this.label5 = new Label();
            this.ddlBuyerName = new TextBox();
            this.lblcountry = new Label();
            this.txtcountry = new TextBox();
            this.txtperformainvoicenosearch = new TextBox();
            this.lblinvoicedatefrom = new Label();
            this.lblinvoicedateto = new Label();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtcustominvoicenosearch = new TextBox();
            this.label4 = new Label();
            this.pnlpendingperformalist = new Panel();
            this.lblpendingperformalist = new Label();
            ((ISupportInitialize)this.gvList).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
            base.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x229, 0xb0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x5c, 15);
            this.label2.TabIndex = 0x48;
            this.label2.Text = "Total Invoice:";
            this.gvList.AllowUserToAddRows = false;
            this.gvList.AllowUserToOrderColumns = true;
            style.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = Color.Red;
            style.SelectionForeColor = Color.Black;
            this.gvList.AlternatingRowsDefaultCellStyle = style;
            this.gvList.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gvList.BackgroundColor = Color.FromArgb(0xff, 0xff, 0xc0);
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.gvList.ColumnHeadersDefaultCellStyle = style2;
            this.gvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvList.Columns.AddRange(new DataGridViewColumn[] { this.Print, this.Delete });
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.gvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvList.Location = new Point(6, 20);
            this.gvList.Name = "gvList";
            style3.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = Color.Red;
            style3.SelectionForeColor = Color.Black;
            this.gvList.RowsDefaultCellStyle = style3;
            this.gvList.RowTemplate.Height = 0x18;
            this.gvList.Size = new Size(0x215, 0x2d);
            this.gvList.TabIndex = 7;
            this.gvList.CellContentClick += new DataGridViewCellEventHandler(this.gvList_CellContentClick);
            this.Print.HeaderText = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.ToolTipText = "Click here to print this invoice";
            this.Print.UseColumnTextForButtonValue = true;
            this.Print.Width = 0x27;
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Format = DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new Point(0xb4, 14);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.Size = new Size(0x5c, 20);
            this.dtpInvDateFrom.TabIndex = 4;
            this.dtpInvDateFrom.Value = new DateTime(2012, 9, 0x1a, 22, 6, 7, 0);
            this.dtpInvDateFrom.ValueChanged += new EventHandler(this.dtpInvDateFrom_ValueChanged);
            this.btnsearch.BackColor = Color.Black;
            this.btnsearch.FlatAppearance.BorderColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.btnsearch.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnsearch.ForeColor = Color.White;
            this.btnsearch.Location = new Point(0x1d2, 0x6a);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new Size(70, 0x19);
            this.btnsearch.TabIndex = 5;
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = false;
            this.btnsearch.Click += new EventHandler(this.btnsearch_Click);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(15, 0x12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 15);
            this.label3.TabIndex = 50;
            this.label3.Text = "Invoice Date:";
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Format = DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new Point(0x131, 13);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.Size = new Size(0x5c, 20);
            this.dtpInvDateTo.TabIndex = 0x34;
            this.dtpInvDateTo.ValueChanged += new EventHandler(this.dtpInvDateTo_ValueChanged);
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.Location = new Point(0x116, 0x13);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x15, 15);
            this.label24.TabIndex = 0x4e;
            this.label24.Text = "To";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(0x10, 0x5c);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x59, 15);
            this.label5.TabIndex = 0x51;
            this.label5.Text = "Buyer Name:";
            this.ddlBuyerName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new Point(180, 0x57);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new Size(0x11c, 20);
            this.ddlBuyerName.TabIndex = 0xb8;
            this.lblcountry.AutoSize = true;
            this.lblcountry.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblcountry.Location = new Point(0x10, 0x74);
            this.lblcountry.Name = "lblcountry";
            this.lblcountry.Size = new Size(0x3b, 15);
            this.lblcountry.TabIndex = 0xb9;
            this.lblcountry.Text = "Country:";
            this.txtcountry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtcountry.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtcountry.Location = new Point(180, 0x6f);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new Size(0x11c, 20);
            this.txtcountry.TabIndex = 0xbb;
            this.txtperformainvoicenosearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtperformainvoicenosearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtperformainvoicenosearch.Location = new Point(180, 0x27);
            this.txtperformainvoicenosearch.Margin = new Padding(2);
            this.txtperformainvoicenosearch.Name = "txtperformainvoicenosearch";
            this.txtperformainvoicenosearch.Size = new Size(0xd9, 20);
            this.txtperformainvoicenosearch.TabIndex = 190;
            this.lblinvoicedatefrom.AutoSize = true;
            this.lblinvoicedatefrom.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblinvoicedatefrom.Location = new Point(0x177, 0x15);
            this.lblinvoicedatefrom.Name = "lblinvoicedatefrom";
            this.lblinvoicedatefrom.Size = new Size(0, 15);
            this.lblinvoicedatefrom.TabIndex = 0xbc;
            this.lblinvoicedatefrom.Visible = false;
            this.lblinvoicedateto.AutoSize = true;
            this.lblinvoicedateto.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblinvoicedateto.Location = new Point(0x1c6, 0x17);
            this.lblinvoicedateto.Name = "lblinvoicedateto";
            this.lblinvoicedateto.Size = new Size(0, 15);
            this.lblinvoicedateto.TabIndex = 0xbd;
            this.lblinvoicedateto.Visible = false;
            this.groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.BackColor = Color.Maroon;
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
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(9, 9);
            this.groupBox1.Margin = new Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(0x21e, 141);
            this.groupBox1.TabIndex = 0x5c;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search ECCL With Bank Process";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x10, 0x44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9f, 15);
            this.label1.TabIndex = 0xc7;
            this.label1.Text = "Commercial Invoice No:";
            this.txtcustominvoicenosearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtcustominvoicenosearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtcustominvoicenosearch.Location = new Point(180, 0x3f);
            this.txtcustominvoicenosearch.Margin = new Padding(2);
            this.txtcustominvoicenosearch.Name = "txtcustominvoicenosearch";
            this.txtcustominvoicenosearch.Size = new Size(0xd9, 20);
            this.txtcustominvoicenosearch.TabIndex = 0xc6;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x10, 0x2c);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x8d, 15);
            this.label4.TabIndex = 193;
            this.label4.Text = "Performa Invoice No:";
            this.pnlpendingperformalist.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.pnlpendingperformalist.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.pnlpendingperformalist.Controls.Add(this.lblpendingperformalist);
            this.pnlpendingperformalist.Controls.Add(this.gvList);
            this.pnlpendingperformalist.ForeColor = Color.Black;
            this.pnlpendingperformalist.Location = new Point(9, 0x9b);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new Size(0x21e, 0x44);
            this.pnlpendingperformalist.TabIndex = 206;
            this.lblpendingperformalist.AutoSize = true;
            this.lblpendingperformalist.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblpendingperformalist.Location = new Point(3, 2);
            this.lblpendingperformalist.Name = "lblpendingperformalist";
            this.lblpendingperformalist.Size = new Size(0xa5, 15);
            this.lblpendingperformalist.TabIndex = 204;
            this.lblpendingperformalist.Text = "ECCL With Bank Process";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.ClientSize = new Size(558, 0xe5);
            base.Controls.Add(this.pnlpendingperformalist);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.groupBox1);
            base.KeyPreview = true;
            base.Name = "ECCL_with_process_list";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Export Colletion Covering Letter - Bank Process";
            base.Load += new EventHandler(this.ECCL_with_process_list_Load);
            base.KeyDown += new KeyEventHandler(this.Performa_InvoiceList_KeyDown);
            ((ISupportInitialize)this.gvList).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
