/*
 * Lists Annexure C1 records for the logged-in firm and lets the user print or delete them from a
 * grid. On load the form fills the autocomplete lists of the four text filters from business-layer
 * lookups and then sets the tab order. The Search button builds a SQL select joining
 * anexture_detail to numberofcontainerforcustominvoice, narrowed by firm, date range and any
 * filled-in filters, and binds the result to the grid. The grid's Print button builds a
 * per-container table from two more queries, checks that its container, seal and cargo fields are
 * filled, and passes it with a report data set to rptViewer. The Delete button removes the record
 * by custom invoice number and reruns the search; the shared obocustominvoice object has its
 * Custominvoiceno set by each path just before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Search-and-list form for Annexture C1 records, with the Print and Delete button columns
    /// defined in the designer and bound data columns added at search time.
    /// </summary>
    public class AnnextureC1_List : Form
    {
        public string mode;
        private Label label2;
        private GroupBox groupBox1;
        private Label label7;
        private TextBox txtcustominvoicenosearch;
        private Button btn_search;
        private Label label3;
        private Label label5;
        private TextBox txtperformainvoicenosearch;
        private DateTimePicker dtpInvDateFrom;
        private Label lblinvoicedateto;
        private Label lblinvoicedatefrom;
        private TextBox txtcountry;
        private DateTimePicker dtpInvDateTo;
        private Label lblcountry;
        private Label label24;
        private TextBox ddlBuyerName;
        private Label label6;
        private Panel pnlpendingperformalist;
        private Label lableheader;
        private DataGridView dgannexure;
        private DataGridViewButtonColumn Print;
        private DataGridViewButtonColumn Delete;
        /// <summary>
        /// Data-access and business-layer objects created once per form and reused by every
        /// handler, so values left on the BO objects by one call stay there until the next call
        /// overwrites them.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();
        /// <summary>
        /// Shared by the autocomplete binding, Print and Delete; each of them writes
        /// Custominvoiceno before calling into obalcustominvoice, so the order of those two steps
        /// matters.
        /// </summary>
        BOcustominvoice obocustominvoice = new BOcustominvoice();
        BALcustominvoice obalcustominvoice = new BALcustominvoice();
        /// <summary>
        /// Validation flags for Print; both are reset to true at the start of each Print click and
        /// set to false by any container row that fails a check.
        /// </summary>
        bool iscontainernoexist = true;
        bool iscentralesno = true;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region "FUNCTIONS"
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event.
        /// </summary>
        public AnnextureC1_List()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape a text value for use inside a quoted SQL literal
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region "BIND_CONTROLS"

        /// <summary>
        /// Clear Controls
        /// </summary>
        private void Controls_Clear()
        {
            // Resets the date range to the thirty days ending now.
            this.dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            this.dtpInvDateTo.Value = System.DateTime.Now;
        }
        /// <summary>
        /// Bind Custom Invoice No for Auto Complete Serach
        /// </summary>
        private void Bind_customInvoiceNo()
        {
            System.Data.DataTable dtCustomInvoice = new System.Data.DataTable();
            // The current text, empty when called from Load, is passed as the search value
            // together with the "searchcustominvoice_number" mode.
            this.obocustominvoice.Custominvoiceno = txtcustominvoicenosearch.Text;
            dtCustomInvoice = obalcustominvoice.getcontainernumberbycustominvoice1("searchcustominvoice_number", this.obocustominvoice);
            if (dtCustomInvoice.Rows.Count > 0)
            {
                // A fresh collection replaces the old source rather than being merged into it, so
                // the list holds only the latest result.
                System.Windows.Forms.AutoCompleteStringCollection coll = new System.Windows.Forms.AutoCompleteStringCollection();
                for (int i = 0; i < dtCustomInvoice.Rows.Count; i++)
                {
                    // Insert at index i keeps the suggestions in the row order the query returned.
                    coll.Insert(i, dtCustomInvoice.Rows[i]["custominvoiceno"].ToString());
                }
                this.txtcustominvoicenosearch.AutoCompleteCustomSource = coll;
            }
            else
            {
                // An empty result clears the existing suggestions instead of leaving the previous
                // ones in place.
                this.txtcustominvoicenosearch.AutoCompleteCustomSource.Clear();
            }
        }
        /// <summary>
        /// Bind Performa Invoice No for AutoCompelete Search
        /// </summary>
        private void Bind_performaInvoiceNo()
        {
            System.Data.DataTable dtPerformaInvoice = new System.Data.DataTable();
            // Same pattern as Bind_customInvoiceNo, keyed on the performa text box and the
            // "searchperforma_number" mode.
            this.oboperformainvoice.Invoiceno = this.txtperformainvoicenosearch.Text;
            dtPerformaInvoice = this.obalperformainvoice.selectperformadetail("searchperforma_number", this.oboperformainvoice);
            if (dtPerformaInvoice.Rows.Count > 0)
            {
                System.Windows.Forms.AutoCompleteStringCollection coll = new System.Windows.Forms.AutoCompleteStringCollection();
                for (int i = 0; i < dtPerformaInvoice.Rows.Count; i++)
                {
                    coll.Insert(i, dtPerformaInvoice.Rows[i]["invoiceno"].ToString());
                }
                this.txtperformainvoicenosearch.AutoCompleteCustomSource = coll;
            }
            else
            {
                this.txtperformainvoicenosearch.AutoCompleteCustomSource.Clear();
            }
        }
        /// <summary>
        /// Bind Buyer From Buyer Database
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                System.Data.DataTable dtBuyer = new System.Data.DataTable();
                // Uses a fresh, unfilled BO object, so the lookup is driven only by the mode name
                // "select_otherfirmdetail_byname_importer".
                BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
                BO_master_otherfirm oboaddbuyer = new BO_master_otherfirm();
                dtBuyer = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", oboaddbuyer);
                if (dtBuyer.Rows.Count > 0)
                {
                    System.Windows.Forms.AutoCompleteStringCollection coll = new System.Windows.Forms.AutoCompleteStringCollection();
                    for (int i = 0; i < dtBuyer.Rows.Count; i++)
                    {
                        coll.Insert(i, dtBuyer.Rows[i]["otherfirmname"].ToString());
                    }
                    this.ddlBuyerName.AutoCompleteCustomSource = coll;
                }
                else
                {
                    this.ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception e)
            {
                // Any failure while loading buyers is shown to the user and the form keeps loading
                // with whatever suggestions the box already had.
                System.Windows.Forms.MessageBox.Show(e.Message, "Message");
            }

        }
        #endregion

        /// <summary>
        /// Annexture C1 list Load event
        /// </summary>
        private void AnnextureC1_List_Load(object sender, EventArgs e)
        {
            //Bind Custom Invoice No
            Bind_customInvoiceNo();
            //Bind Perfoma Invoice No
            Bind_performaInvoiceNo();
            //Bind Buyer
            Bind_Buyer();
            //Bind Country
            Bind_Country();
            //Tabb Index
            this.tab_index();

        }
        /// <summary>
        /// Tab Index
        /// </summary>
        private void tab_index()
        {
            // Overrides the designer's tab indexes for the group box, panel and grid, so focus
            // moves from the search group through the filters and button to the result grid.
            this.groupBox1.TabIndex = 1;
            this.dtpInvDateFrom.TabIndex = 2;
            this.dtpInvDateTo.TabIndex = 3;
            this.txtperformainvoicenosearch.TabIndex = 4;
            this.txtcustominvoicenosearch.TabIndex = 5;
            this.ddlBuyerName.TabIndex = 6;
            this.txtcountry.TabIndex = 7;
            this.btn_search.TabIndex = 8;
            this.pnlpendingperformalist.TabIndex = 9;
            this.dgannexure.TabIndex = 10;
        }

        /// <summary>
        /// Search Related To Invoice Date, Performa Invoice No,Custom Invoice No, Buyer Name, Country when click on Search Button
        /// </summary>
        private void btnsearch_Click(object sender, System.EventArgs e)
        {
            // Builds its query on numberofcontainerforcustominvoice alone, reading dates from the
            // pickers' displayed text and deciding the date clause from the hidden date labels.
            string query = "select distinct custominvoiceno,performainvoiceno, numberofcontainer, custominvoicedate,cm_buyername, Cm_countryofdestination  from numberofcontainerforcustominvoice  where loginfirmid = '" + Common.Userfirmid1 + "' ";
            string or = " or ";
            string and = " and ";
            string wheremonthly = "";
            string whereSecond = "";
            string wheresearch = "";
            //Search Based On Date 
            if (this.lblinvoicedatefrom.Text == "" && this.lblinvoicedateto.Text == "")
            {
                wheresearch = or + "custominvoicedate between '" + this.dtpInvDateFrom.Text + "' and '" + this.dtpInvDateTo.Text + "'";
                wheremonthly += wheresearch;
            }

            if (this.lblinvoicedatefrom.Text != "" && this.lblinvoicedateto.Text != "")
            {
                wheresearch = and + "custominvoicedate between '" + this.dtpInvDateFrom.Text + "' and '" + this.dtpInvDateTo.Text + "'";
                whereSecond += wheresearch;
            }

            //Search Based On Perfoma Invoice No
            string perfomainvoice = "";
            if (this.txtperformainvoicenosearch.Text != "")
            {
                perfomainvoice = and + " performainvoiceno = '" + SqlText(this.txtperformainvoicenosearch.Text) + "'";
                whereSecond += perfomainvoice;
            }
            // An empty filter still produces a term, comparing the column with an empty string,
            // and it is joined with "or".
            if (this.txtperformainvoicenosearch.Text == "")
            {
                perfomainvoice = or + " performainvoiceno='" + SqlText(this.txtperformainvoicenosearch.Text) + "'";
                wheremonthly += perfomainvoice;
            }
            //Search Based On Custom  Invoice No
            string custominvoice = "";
            if (this.txtcustominvoicenosearch.Text != "")
            {
                custominvoice = and + " custominvoiceno = '" + SqlText(this.txtcustominvoicenosearch.Text) + "'";
                whereSecond += custominvoice;
            }
            if (this.txtcustominvoicenosearch.Text == "")
            {
                custominvoice = or + " custominvoiceno='" + SqlText(this.txtcustominvoicenosearch.Text) + "'";
                wheremonthly += custominvoice;
            }

            //Search Based On Buyer
            string buyername = "";
            if (this.ddlBuyerName.Text == "")
            {
                buyername = or + " cm_buyername = ' " + SqlText(this.ddlBuyerName.Text) + "'";
                wheremonthly += buyername;
            }
            if (this.ddlBuyerName.Text != "")
            {
                buyername = and + " cm_buyername = '" + SqlText(this.ddlBuyerName.Text) + "'";
                whereSecond += buyername;
            }



            //search Based On country
            string countryname = "";
            if (this.txtcountry.Text == "")
            {
                countryname = or + "cm_countryofdestination = '" + SqlText(this.txtcountry.Text) + "'";
                wheremonthly += countryname;
            }

            if (this.txtcountry.Text != "")
            {
                countryname = and + "cm_countryofdestination = '" + SqlText(this.txtcountry.Text) + "'";
                whereSecond += countryname;
            }

            // The "and" terms come first and the "or" terms follow, so each "or" term can match
            // rows on its own, outside the firm and "and" conditions, because SQL binds "and"
            // tighter than "or".
            query = query + whereSecond + wheremonthly;

            DataTable dtanexture = new DataTable();
            dtanexture = odalcommon.selecttablebyquery(query);
            dgannexure.DataSource = dtanexture;
            // Only the local reference is dropped; the grid keeps the table through DataSource.
            dtanexture = null;


        }

        /// <summary>
        /// To Handle Escape command to close the master form
        /// </summary>
        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Reaches the form even while a child control has focus because the designer sets
            // KeyPreview to true.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Date Time Picker From
        /// </summary>
        private void dtpInvDateFrom_ValueChanged(object sender, System.EventArgs e)
        {
            // Mirrors the picker's formatted text into a hidden label, which btnsearch_Click then
            // reads to choose between its "or" and "and" date clause.
            this.lblinvoicedatefrom.Text = this.dtpInvDateFrom.Text;
        }
        /// <summary>
        /// Date Time Picker To
        /// </summary>
        private void dtpInvDateTo_ValueChanged(object sender, System.EventArgs e)
        {
            this.lblinvoicedateto.Text = this.dtpInvDateTo.Text;
        }
        /// <summary>
        /// Bind Country in Auto complete Country Name Variable
        /// </summary>
        private void Bind_Country()
        {
            try
            {
                System.Data.DataTable dtAddCountry = new System.Data.DataTable();
                // Passes the shared, unfilled country BO with the "search_country_byname" mode; a
                // null or empty result clears the suggestions.
                dtAddCountry = this.obaladdcountry.selectcountrydetail("search_country_byname", this.oboaddcountry);
                if (dtAddCountry != null && dtAddCountry.Rows.Count > 0)
                {
                    System.Windows.Forms.AutoCompleteStringCollection coll = new System.Windows.Forms.AutoCompleteStringCollection();
                    for (int i = 0; i < dtAddCountry.Rows.Count; i++)
                    {
                        coll.Insert(i, dtAddCountry.Rows[i]["countryname"].ToString());
                    }
                    this.txtcountry.AutoCompleteCustomSource = coll;
                }
                else
                {
                    this.txtcountry.AutoCompleteCustomSource.Clear();
                }
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Message");
            }
        }

        #region "SEARCH"

        /// <summary>
        /// Search Button 
        /// </summary>
        private void btn_search_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The query always starts with the join and the current firm's filter. The "and"
                // clauses follow it. The "or" clauses for empty fields are not appended.
                string query = "select distinct ci.custominvoiceno as [Custom Invoice No], ci.cm_buyername as [Buyer Name], ci.cm_countryofdestination as [Country], custominvoicedate as [Custom Invoice Date],ci.performainvoiceno as [Performa Invoiceno], numberofcontainer as [No. of Container]   from anexture_detail anx  inner join numberofcontainerforcustominvoice ci on anx.custominvoiceno = ci.custominvoiceno  and  anx.performainvoiceno = ci.performainvoiceno  where anx.loginfirmid = '" + Common.Userfirmid1 + "' ";
                string or = " or ";
                string and = " and ";
                string wheremonthly = "";
                string whereSecond = "";
                string wheresearch = "";

                // The picker's date is written as dd/MM/yyyy, with a slash whatever the machine's
                // date separator, and swapped to yyyy/MM/dd for the SQL literal.
                string str = this.dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                // After the split, a[0] holds the day, a[1] the month and a[2] the year, and they
                // are rejoined as year/month/day so the literal does not depend on the server's
                // day-month order.
                string[] a = str.Split('/');
                string d = a[0].ToString();
                string m = a[1].ToString();
                string y = a[2].ToString();
                str = y + "/" + m + "/" + d;

                string strto = this.dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string[] ato = strto.Split('/');
                string dto = ato[0].ToString();
                string mto = ato[1].ToString();
                string yto = ato[2].ToString();
                strto = yto + "/" + mto + "/" + dto;
                //-------SEARCH BASED ON InvDateFrom and InvDateTo--------
                if (this.dtpInvDateFrom.Text != "" && this.dtpInvDateTo.Text != "")
                {
                    // BETWEEN includes both ends, so invoices dated on either boundary day are
                    // listed.
                    wheresearch = and + "custominvoicedate between '" + str + "' and '" + strto + "'";
                    whereSecond += wheresearch;
                }
                //-------SEARCH BASED ON PerfomaInvoice NO--------
                string perfomainvoice = "";
                // A filled text box adds an exact-match "and" term on the anexture_detail column;
                // partial numbers do not match.
                if (this.txtperformainvoicenosearch.Text != "")
                {
                    perfomainvoice = and + " anx.performainvoiceno = '" + SqlText(this.txtperformainvoicenosearch.Text) + "'";
                    whereSecond += perfomainvoice;
                }
                // An empty field adds an "or column = ''" term to the or-group, which is not
                // appended to the query.
                if (this.txtperformainvoicenosearch.Text == "")
                {
                    perfomainvoice = or + " anx.performainvoiceno='" + SqlText(this.txtperformainvoicenosearch.Text) + "'";
                    wheremonthly += perfomainvoice;
                }
                //-------SEARCH BASED ON CustomInvoice NO--------
                string custominvoice = "";
                if (this.txtcustominvoicenosearch.Text != "")
                {
                    custominvoice = and + " anx.custominvoiceno = '" + SqlText(this.txtcustominvoicenosearch.Text) + "'";
                    whereSecond += custominvoice;
                }
                if (this.txtcustominvoicenosearch.Text == "")
                {
                    custominvoice = or + " anx.custominvoiceno='" + SqlText(this.txtcustominvoicenosearch.Text) + "'";
                    wheremonthly += custominvoice;
                }

                //-------SEARCH BASED ON BUYER NAME --------
                string buyername = "";
                if (this.ddlBuyerName.Text == "")
                {
                    buyername = or + " ci.cm_buyername = ' " + SqlText(this.ddlBuyerName.Text) + "'";
                    wheremonthly += buyername;
                }
                // The filled-buyer branch compares against ci.cm_buyername exactly, after quote
                // doubling by SqlText.
                if (this.ddlBuyerName.Text != "")
                {
                    buyername = and + " ci.cm_buyername = '" + SqlText(this.ddlBuyerName.Text) + "'";
                    whereSecond += buyername;
                }
                //-------SEARCH BASED ON COUNTRY DESTINATION --------
                string countryname = "";
                string numinvoice = "";
                if (this.txtcountry.Text == "")
                {
                    countryname = or + "cm_countryofdestination = '" + SqlText(this.txtcountry.Text) + "' ";
                    wheremonthly += countryname;
                }
                // The country column is unqualified; it resolves to ci only while anexture_detail
                // has no column of the same name.
                if (this.txtcountry.Text != "")
                {
                    countryname = and + "cm_countryofdestination = '" + SqlText(this.txtcountry.Text) + "' ";
                    whereSecond += countryname;
                }

                // Only the "and" clauses are appended, so the firm and date filters apply to
                // every row.
                query = query + whereSecond;
                DataTable dtexportcustom = new DataTable();
                // The result is bound only when it has rows, so the grid never shows an empty
                // bound table.
                dtexportcustom = odalcommon.selecttablebyquery(query);
                if (dtexportcustom.Rows.Count > 0)
                {
                    if (dtexportcustom.Rows.Count > 0)
                    {
                        dgannexure.DataSource = dtexportcustom;
                      
                        // Sets the cell template style of the Custom Invoice No column to white
                        // text on blue.
                        dgannexure.Columns["Custom Invoice No"].CellTemplate.Style.BackColor = System.Drawing.Color.Blue;
                        dgannexure.Columns["Custom Invoice No"].CellTemplate.Style.ForeColor = System.Drawing.Color.White;
                        
                    }
                }
                else
                {
                    // Clearing DataSource removes the bound columns, leaving only the designer's
                    // Print and Delete columns.
                    dgannexure.DataSource = null;
                }
                dtexportcustom = null;
            }
            catch (Exception x)
            {
                // Any failure in building or running the query is reported in a message box and
                // the grid keeps its previous content.
                MessageBox.Show(x.Message, "Message");
            }
        }
        #endregion
        /// <summary>
        /// Handles clicks on the two button columns; the row index check skips the header row,
        /// which reports RowIndex -1.
        /// </summary>
        private void dgannexure_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgannexure.Columns["Print"].Index && e.RowIndex >= 0)
            {
                try
                {
                    // Reset so that a previous failed print does not block this one.
                    iscontainernoexist = true;
                    iscentralesno = true;

                   DataSet ds = new DataSet();
                   
                    // The custom invoice number is read from the clicked row by its alias and
                    // stored on the shared BO, which both the report call and the queries below
                    // use.
                    obocustominvoice.Custominvoiceno = this.dgannexure["Custom Invoice No", e.RowIndex].Value.ToString();
                    // Fetches the main report data set for this invoice; it is passed unchanged to
                    // the viewer along with the container table built below.
                    ds = obalcustominvoice.getmainreport_bymode("rep_anexure_detail_by_custominvoiceno",obocustominvoice);

                    DataTable dtvouchernew= new DataTable();
                    // This local DAL hides the form's field of the same name for the rest of the
                    // block.
                    DAL odalcommon = new DAL();
                    DataTable dtvoucher = new DataTable();
                    // Holds one row per container with the columns the report expects; totalbags
                    // collects the packing text of that container.
                    dtvoucher.Columns.Add("containerno");
                    dtvoucher.Columns.Add("totalbags");
                    dtvoucher.Columns.Add("bottalsealno");
                    dtvoucher.Columns.Add("cargosize");
                    dtvoucher.Columns.Add("centralexcisesealno");
                    ArrayList arlist = new ArrayList();
                    // Groups by packing material and container, so each row is one material in one
                    // container, with numbers formatted as the summed count, a dash and the
                    // material name, e.g. 10- Bags.
                    dtvouchernew = odalcommon.selecttablebyquery("select  (SELECT convert(varchar, sum(cm_no_of_packingmaterial), 103)) +  '- ' + cm_packingmaterial_name as numbers , max(containerno) as containerno from tb_customcontaineritem_detail where custominvoiceno = '"+SqlText(obocustominvoice.Custominvoiceno)+"' group by cm_packingmaterial_name , containerno");
                    string s = "";
                    // Collects distinct container numbers in order of first appearance; a
                    // container listed with several materials is kept once.
                    for (int j = 0; j < dtvouchernew.Rows.Count; j++)
                    {
                        if (arlist.Contains(dtvouchernew.Rows[j]["containerno"].ToString()))
                        {
                            continue;
                        }
                        arlist.Add(dtvouchernew.Rows[j]["containerno"].ToString());
                    }

                   
                    // For each distinct container, joins all its packing texts with two leading
                    // spaces each, e.g. rows 10- Bags and 5- Drums give "  10- Bags  5- Drums".
                    for (int j = 0; j < arlist.Count; j++)
                    {
                        DataRow dr = dtvoucher.NewRow();
                        for (int i = 0; i < dtvouchernew.Rows.Count; i++)
                        {
                            if (arlist[j].ToString() == dtvouchernew.Rows[i]["containerno"].ToString())
                            {
                                s = s + "  " + dtvouchernew.Rows[i]["numbers"].ToString();
                            }
                        }
                        DataTable dtdetail = new DataTable();
                        // Reads seal and cargo details for this container and invoice; only the
                        // first matching row is used.
                        dtdetail = odalcommon.selecttablebyquery("select * from tbl_containerdetailbycustominvoiceno where containerno = '" + SqlText(arlist[j].ToString()) + "' and custominvoiceno = '" + SqlText(obocustominvoice.Custominvoiceno) + "'");
                        dr["bottalsealno"] = dtdetail.Rows[0]["bottalsealno"].ToString();
                        dr["cargosize"] = dtdetail.Rows[0]["cargosize"].ToString();
                        dr["centralexcisesealno"] = dtdetail.Rows[0]["centralexcisesealno"].ToString();
                        dr["totalbags"] = s;
                        dr["containerno"] = arlist[j].ToString();
                        dtvoucher.Rows.Add(dr);
                        // Cleared after each row so the next container's packing text starts
                        // empty.
                        s = "";
                    }
                    // Any container row with a blank container number, bottle seal number or cargo
                    // size blocks printing for the whole invoice.
                    for (int j = 0; j < dtvoucher.Rows.Count; j++)
                    {
                        if (dtvoucher.Rows[j]["containerno"].ToString() == "" || dtvoucher.Rows[j]["bottalsealno"].ToString() == "" || dtvoucher.Rows[j]["cargosize"].ToString() == "")
                        {
                            iscontainernoexist = false;
                        }
                    }
                    for (int j = 0; j < dtvoucher.Rows.Count; j++)
                    {
                       
                        // A blank central excise seal number only warns; it does not stop the
                        // report.
                        if (dtvoucher.Rows[j]["centralexcisesealno"].ToString() == "")
                        {
                            iscentralesno = false;
                        }
                    }

                    // Blocking check first: when it fails, the user sees the message and no report
                    // opens.
                    if (iscontainernoexist == false)
                    {
                        MessageBox.Show("You can not print Anexture C1 without Container No or Bottal Seal No or Cargo Size", "Message");
                    }
                    else
                    {
                        if (iscentralesno == false)
                        {
                            // Warns first, then opens the same report as the normal path with the
                            // blank seal left in the data.
                            MessageBox.Show("Central Excise Seal No is Blank! ", "Message");
                            rptViewer rptView = new rptViewer();
                            rptView.View_Report_annexturec1_withpara("ANNEXUREC1eldazanew", "", ds, "P",dtvoucher);
                            rptView.Show();
                        }
                        else
                        {
                            if (iscentralesno != false)
                            {
                                rptViewer rptView = new rptViewer();
                                // Report name, empty second argument, report data set, mode "P"
                                // and the per-container table are the same as in the warning
                                // branch.
                                rptView.View_Report_annexturec1_withpara("ANNEXUREC1eldazanew", "", ds, "P",dtvoucher); 
                                rptView.Show();
                            }
                        }
                    }
                    
                }
                catch (Exception xx)
                {
                    // Any failure while building the data or the report, including a query error,
                    // is shown in a message box.
                    MessageBox.Show(xx.Message, "Message");
                }
            }
            else if (e.ColumnIndex == this.dgannexure.Columns["Delete"].Index && e.RowIndex >= 0)
            {


                // The confirmation defaults to No (Button2), so pressing Enter does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        // Deletion is keyed only on the custom invoice number read from the
                        // clicked row.
                        this.obocustominvoice.Custominvoiceno = this.dgannexure["Custom Invoice No", e.RowIndex].Value.ToString();
                        // Runs the "delete_anexture_detail_by_custominvoiceno" mode through the
                        // business layer with the shared BO.
                        obalcustominvoice.managecontainernumberbycustominvoice1("delete_anexture_detail_by_custominvoiceno", this.obocustominvoice);
                        MessageBox.Show("Record Deleted Sucsessfully!", "Message");
                        // Refreshes the grid by rerunning the search with the current filters; the
                        // null arguments are fine because the handler does not read sender or e.
                        btn_search_Click(null, null);

                    }
                    catch (Exception xx)
                    {
                        MessageBox.Show(xx.Message, "Message");
                    }
                }
            }
        }
        #endregion  
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the DAL and business objects
            // held in fields are left to the garbage collector.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtcustominvoicenosearch = new System.Windows.Forms.TextBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtperformainvoicenosearch = new System.Windows.Forms.TextBox();
            this.dtpInvDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblinvoicedateto = new System.Windows.Forms.Label();
            this.lblinvoicedatefrom = new System.Windows.Forms.Label();
            this.txtcountry = new System.Windows.Forms.TextBox();
            this.dtpInvDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblcountry = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlpendingperformalist = new System.Windows.Forms.Panel();
            this.lableheader = new System.Windows.Forms.Label();
            this.dgannexure = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgannexure)).BeginInit();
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Maroon;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtcustominvoicenosearch);
            this.groupBox1.Controls.Add(this.btn_search);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtperformainvoicenosearch);
            this.groupBox1.Controls.Add(this.dtpInvDateFrom);
            this.groupBox1.Controls.Add(this.lblinvoicedateto);
            this.groupBox1.Controls.Add(this.lblinvoicedatefrom);
            this.groupBox1.Controls.Add(this.txtcountry);
            this.groupBox1.Controls.Add(this.dtpInvDateTo);
            this.groupBox1.Controls.Add(this.lblcountry);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.ddlBuyerName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(578, 159);
            this.groupBox1.TabIndex = 463;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Annexture C1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(15, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 15);
            this.label7.TabIndex = 195;
            this.label7.Text = "Custom Invoice No:";
            // 
            // txtcustominvoicenosearch
            // 
            this.txtcustominvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcustominvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustominvoicenosearch.Location = new System.Drawing.Point(165, 64);
            this.txtcustominvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtcustominvoicenosearch.Name = "txtcustominvoicenosearch";
            this.txtcustominvoicenosearch.Size = new System.Drawing.Size(321, 20);
            this.txtcustominvoicenosearch.TabIndex = 5;
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Black;
            this.btn_search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_search.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_search.ForeColor = System.Drawing.Color.White;
            this.btn_search.Location = new System.Drawing.Point(503, 110);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(70, 25);
            this.btn_search.TabIndex = 8;
            this.btn_search.Text = "Search";
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 15);
            this.label3.TabIndex = 193;
            this.label3.Text = "Performa Invoice No:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 15);
            this.label5.TabIndex = 50;
            this.label5.Text = "Invoice Date:";
            // 
            // txtperformainvoicenosearch
            // 
            this.txtperformainvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtperformainvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtperformainvoicenosearch.Location = new System.Drawing.Point(165, 40);
            this.txtperformainvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtperformainvoicenosearch.Name = "txtperformainvoicenosearch";
            this.txtperformainvoicenosearch.Size = new System.Drawing.Size(321, 20);
            this.txtperformainvoicenosearch.TabIndex = 4;
            // 
            // dtpInvDateFrom
            // 
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new System.Drawing.Point(165, 15);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateFrom.TabIndex = 2;
            this.dtpInvDateFrom.Value = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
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
            // txtcountry
            // 
            this.txtcountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcountry.Location = new System.Drawing.Point(165, 115);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new System.Drawing.Size(321, 20);
            this.txtcountry.TabIndex = 7;
            // 
            // dtpInvDateTo
            // 
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new System.Drawing.Point(292, 15);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateTo.TabIndex = 3;
            // 
            // lblcountry
            // 
            this.lblcountry.AutoSize = true;
            this.lblcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcountry.Location = new System.Drawing.Point(16, 120);
            this.lblcountry.Name = "lblcountry";
            this.lblcountry.Size = new System.Drawing.Size(59, 15);
            this.lblcountry.TabIndex = 185;
            this.lblcountry.Text = "Country:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(263, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 15);
            this.label24.TabIndex = 78;
            this.label24.Text = "To";
            // 
            // ddlBuyerName
            // 
            this.ddlBuyerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new System.Drawing.Point(165, 89);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new System.Drawing.Size(321, 20);
            this.ddlBuyerName.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(16, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 15);
            this.label6.TabIndex = 81;
            this.label6.Text = "Buyer Name:";
            // 
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingperformalist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.lableheader);
            this.pnlpendingperformalist.Controls.Add(this.dgannexure);
            this.pnlpendingperformalist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingperformalist.Location = new System.Drawing.Point(7, 170);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new System.Drawing.Size(577, 77);
            this.pnlpendingperformalist.TabIndex = 464;
            // 
            // lableheader
            // 
            this.lableheader.AutoSize = true;
            this.lableheader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lableheader.Location = new System.Drawing.Point(3, 2);
            this.lableheader.Name = "lableheader";
            this.lableheader.Size = new System.Drawing.Size(123, 15);
            this.lableheader.TabIndex = 204;
            this.lableheader.Text = "Annexture  C1 List";
            // 
            // dgannexure
            // 
            this.dgannexure.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgannexure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgannexure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgannexure.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgannexure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgannexure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgannexure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Print,
            this.Delete});
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.dgannexure.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgannexure.Location = new System.Drawing.Point(6, 26);
            this.dgannexure.Margin = new System.Windows.Forms.Padding(2);
            this.dgannexure.Name = "dgannexure";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgannexure.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgannexure.RowTemplate.Height = 24;
            this.dgannexure.Size = new System.Drawing.Size(566, 49);
            this.dgannexure.TabIndex = 287;
            this.dgannexure.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgannexure_CellContentClick);
            // 
            // Print
            // 
            this.Print.HeaderText = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.ToolTipText = "Click here to print this Annexture Report";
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
            // AnnextureC1_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(591, 251);
            this.Controls.Add(this.pnlpendingperformalist);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.KeyPreview = true;
            this.Name = "AnnextureC1_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Annexture C1 List";
            this.Load += new System.EventHandler(this.AnnextureC1_List_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Performa_InvoiceList_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgannexure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
