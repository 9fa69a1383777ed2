/*
 * Lists the performa invoices of the logged-in firm whose isecgctobankgiven flag is 1, filtered by
 * invoice date range, invoice type, invoice number, buyer and country. On load, the invoice
 * number, buyer, country and invoice type inputs get autocomplete lists from the database.
 * button1_Click builds a SQL string from the filter controls, binds the result to gvList and
 * renames its headers. The Print and Delete button columns then act on the clicked row's
 * InvoiceNo, so a search must have bound a table with that column before either button works.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Globalization;


namespace ExportERP
{
    public partial class ECGC_to_bank_given_view : Form
    {
        /// <summary>
        /// Shared data access helper; every hand-built query string in this form runs through its
        /// selecttablebyquery.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        /// <summary>
        /// Reused across calls: Bind_InvoiceNo overwrites its Invoiceno with the search box text
        /// before each lookup.
        /// </summary>
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();
        public string mode;
        BAL_ECGCLimit_ToBank obalecgclimittobank = new BAL_ECGCLimit_ToBank();
        /// <summary>
        /// Reused by both grid buttons, each of which sets Invoiceno from the clicked row before
        /// calling the BAL.
        /// </summary>
        BO_ECGCLimit_ToBank oboecgclimittobank = new BO_ECGCLimit_ToBank();
        public ECGC_to_bank_given_view()
        {
            InitializeComponent();
        }
        //bind invoice type
        private void bindinvoicetype()
        {
            // Loads the distinct invoice types as the combo box's autocomplete list; an empty
            // result clears any earlier list, and a failure is only shown as a message.
            try
            {
                string query = "select distinct invoicetype from performa_invoice";
                DataTable dt = new DataTable();
                dt = odalcommon.selecttablebyquery(query);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        acsc.Insert(i, dt.Rows[i]["invoicetype"].ToString());
                    }
                    ddlperformainvoicetype.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    ddlperformainvoicetype.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }
        //Controls Clear
        private void Controls_Clear()
        {
            // Resets the range to the last 30 days ending now, then blanks the grid's first
            // column.
            dtpInvDateFrom.Value = DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = DateTime.Now;
            Clear_Grid_Check();
        }
         //clear grid checkbox uncheck
        private void Clear_Grid_Check()
        {
            // Sets every non-null value in the grid's first column (index 0) to null; null cells
            // are left untouched.
            foreach (DataGridViewRow gvr in gvList.Rows)
            {
                if (gvr.Cells[0].Value != null)//check
                {
                    gvr.Cells[0].Value = null;//check
                }
            }
        }
         //bind performa invoice autocomplete based on invoice no
        private void Bind_InvoiceNo()
        {
            // The lookup is filtered by whatever is typed in the invoice number box at call time,
            // which is empty when called from Load.
            try
            {
                DataTable dt = new DataTable();
                oboperformainvoice.Invoiceno = txtinvoicenosearch.Text;
                // Each returned "invoiceno" becomes a suggestion, inserted in result order.
                dt = obalperformainvoice.selectperformadetail("searchperforma_number", oboperformainvoice);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        acsc.Insert(i, dt.Rows[i]["invoiceno"].ToString());
                    }
                    txtinvoicenosearch.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    txtinvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }
         //bind performa invoice autocomplete based on invoice no and invoice type
        private void Bind_InvoiceNobytype()
        {
            try
            {
                DataTable dt = new DataTable();
                // Doubling single quotes keeps a type such as O'Neil inside the SQL literal,
                // giving 'O''Neil'.
                string mquery = "select invoiceno from performa_invoice where invoicetype = '" + ddlperformainvoicetype.Text.Replace("'", "''") + "'";
                dt = odalcommon.selecttablebyquery(mquery);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        acsc.Insert(i, dt.Rows[i]["invoiceno"].ToString());
                    }
                    // Replaces the list built by Bind_InvoiceNo, so suggestions narrow to the
                    // chosen type.
                    txtinvoicenosearch.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    txtinvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }
         //bind buyer name
        private void Bind_Buyer()
        {
            try
            {
                DataTable dt = new DataTable();
                BAL_master_otherfirm oimporter = new BAL_master_otherfirm();
                // An empty business object is passed, so the
                // "select_otherfirmdetail_byname_importer" lookup gets no name filter from this
                // form.
                BO_master_otherfirm oboimporter = new BO_master_otherfirm();

                dt = oimporter.select_otherfirmdetail("select_otherfirmdetail_byname_importer", oboimporter);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        // Firm names fill the buyer box; the search later matches buyername
                        // against this text exactly.
                        acsc.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlBuyerName.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }

        private void ECGC_to_bank_given_view_Load(object sender, EventArgs e)
        {
            // Autocomplete sources are filled before the form is shown; each binder catches its
            // own errors, so one failing lookup does not stop the others.
            Bind_InvoiceNo();
            Bind_Buyer();
            Bind_Country();
            bindinvoicetype();
            // Only the From date is moved back 30 days; the To picker keeps its default of the
            // current date. Changing the value raises ValueChanged, which copies the text into
            // lblinvoicedatefrom.
            dtpInvDateFrom.Value = DateTime.Now.AddDays(-30);
        }
        private void ddlInvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_InvoiceNo();

        }

        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // The hidden label holds the picker text in dd/MM/yyyy form; btnsearch_Click treats a
            // non-empty label as a sign that the date was set.
            lblinvoicedatefrom.Text = dtpInvDateFrom.Text;
        }

        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedateto.Text = dtpInvDateTo.Text;
        }

        private void ddlperformainvoicetype_LostFocus(object sender, EventArgs e)
        {
            // An empty type would match nothing useful, so the invoice number list is narrowed
            // only when a type is entered.
            if (ddlperformainvoicetype.Text != "")
            {
                Bind_InvoiceNobytype();
            }
        }
         //bind country in auto complete
        private void Bind_Country()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obaladdcountry.selectcountrydetail("search_country_byname", oboaddcountry);
                // A null table is handled like an empty one and clears the country suggestions.
                if (dt != null && dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        acsc.Insert(i, dt.Rows[i]["countryname"].ToString());
                    }
                    txtcountry.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    txtcountry.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }

        private void txtcountry__LostFocus(object sender, EventArgs e)
        {
        }
         //Generate New PerformaInvoice No.
        private string generate_new_performainvoiceno()
        {
            string no = "";
            // Joins the firm short name, the literal "PI", the financial year for today and a
            // sequence value into one slash-separated number.
            no =Common.Get_FirmShortNameById(Common.Userfirmid1)+ "/PI/" + Common.CurrentFinancialYear(DateTime.Now.Date) + "/" + Common.Generate_PerformaInvoiceNo(DateTime.Now.Date);
            return no;
        }

        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //view performrpt
            if (e.ColumnIndex == this.gvList.Columns["Print"].Index && e.RowIndex >= 0)
            {
                try
                {
                    DataTable dt = new DataTable();
                    rptViewer objRptView = new rptViewer();
                    // Reads the row's "InvoiceNo" cell by column name; a null cell throws here and
                    // the catch shows the message.
                    oboecgclimittobank.Invoiceno = gvList["InvoiceNo", e.RowIndex].Value.ToString();
                    dt = obalecgclimittobank.selectECGCLimit_ToBankDetail("ECGC_Bank_rep", oboecgclimittobank);
                    // The fetched rows go to the report viewer as the data source of the
                    // "ECGCbanknew" report.
                    objRptView.View_Report("ECGCbanknew", "", dt, "P");
                    objRptView.Show();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Message");
                }
            }
            //delete
            if (e.ColumnIndex == this.gvList.Columns["Delete"].Index && e.RowIndex >= 0)
            {
                // Button2 (No) is the default, so pressing Enter on the prompt does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        oboecgclimittobank.Invoiceno = gvList["InvoiceNo", e.RowIndex].Value.ToString();
                        // Sends only the invoice number, under the "update_to_not_in_Ecgctobank"
                        // action.
                        obalecgclimittobank.manageECGCLimit_ToBankDetail("update_to_not_in_Ecgctobank", oboecgclimittobank);
                        EventArgs eve = new EventArgs();
                        // Re-runs the search with the current filters so the grid is refetched
                        // after the update; passing nulls is fine because button1_Click ignores
                        // its arguments.
                        button1_Click(null, null);
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message, "Message");
                    }
                }
            }
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "select distinct i.InvoiceNo,i.InvoiceDate, i.buyername as BuyerName, b.countryname, i.ECGCApplied, i.NAFEDApplied,i.status from Performa_Invoice i inner join master_otherfirm b on i.buyername = b.otherfirmname where i.isecgctobankgiven = 1 and ( i.LoginFirmId = '" + Common.Userfirmid1 + "' ";
                string strOr = " or ";
                string strand = " and ";
                string query1 = "";
                string query2 = "";
                string sDocSelect = "";
                sDocSelect = " and (";
                // Text is present in the hidden labels only after a picker's ValueChanged fired.
                // With both empty, dates are compared as dd/mm/yyyy strings (CONVERT style 103);
                // with one label filled, no date term is added.
                if (lblinvoicedatefrom.Text == "" && lblinvoicedateto.Text == "")
                {
                    sDocSelect = strOr + "(SELECT CONVERT(VARCHAR(10), invoicedate, 103))  >='" + dtpInvDateFrom.Text + "' and  (SELECT CONVERT(VARCHAR(10), invoicedate, 103)) <= '" + dtpInvDateTo.Text + "'";
                    query1 = query1 + sDocSelect;
                }
                if (lblinvoicedatefrom.Text != "" && lblinvoicedateto.Text != "")
                {
                    // Builds a half-open range: To = 26/09/2012 gives invoicedate < '20120927', so
                    // every time on the 26th still matches.
                    sDocSelect = strand + " invoicedate >= '" + dtpInvDateFrom.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and invoicedate < '" + dtpInvDateTo.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                    query2 = query2 + sDocSelect;
                }


                string ssqL = "";
                // Empty filters add an OR term comparing the column with an empty or single-space
                // literal; filled ones add an AND term with quotes doubled.
                if (ddlperformainvoicetype.Text == "")
                {
                    ssqL = strOr + "InvoiceType = ' " + ddlperformainvoicetype.Text + "'";
                    query1 = query1 + ssqL;
                }
                if (ddlperformainvoicetype.Text != "")
                {
                    ssqL = strand + " InvoiceType = '" + ddlperformainvoicetype.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL;
                }




                string ssqL2 = "";
                if (txtinvoicenosearch.Text != "")
                {
                    ssqL2 = strand + " invoiceno = '" + txtinvoicenosearch.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL2;
                }
                if (txtinvoicenosearch.Text == "")
                {
                    ssqL2 = strOr + "invoiceno='" + txtinvoicenosearch.Text + "'";
                    query1 = query1 + ssqL2;
                }

                string ssqL3 = "";
                if (ddlBuyerName.Text == "")
                {
                    ssqL3 = strOr + " buyername = ' " + ddlBuyerName.Text + "'";
                    query1 = query1 + ssqL3;
                }
                if (ddlBuyerName.Text != "")
                {
                    ssqL3 = strand + " buyername = '" + ddlBuyerName.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL3;
                }



                string ssqL4 = "";
                string ssqL5 = "";
                if ( txtcountry.Text == "")
                {
                    ssqL4 = strOr + "b.countryname = '" + txtcountry.Text + "'";
                    query1 = query1 + ssqL4;
                }
                if (txtcountry.Text != "")
                {
                    ssqL4 = strand  + "b.countryname = '" + txtcountry.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL4;
                }

                // AND terms come before OR terms, so with only an invoice number given the tail
                // reads "... and invoiceno = 'X' or InvoiceType = ' ' ... )".
                query = query + query2 + query1 + " ) ";
                DataTable dt = new DataTable();
                dt = odalcommon.selecttablebyquery(query);
                gvList.DataSource = dt;
                dt = null;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }

          //search given performa
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The Search button's handler; the selected column aliases must match the header
                // renames at the end of this method.
                string query = "select distinct i.buyername as BuyerName, b.countryname,i.InvoiceNo,i.InvoiceDate from Performa_Invoice i inner join master_otherfirm b on i.buyername = b.otherfirmname where i.isecgctobankgiven = 1 and ( i.LoginFirmId  = '" + Common.Userfirmid1 + "' ";
                string strOr = " or ";
                string strand = " and ";
                string query1 = "";
                string query2 = "";
                string sDocSelect = "";

                string invdatef = dtpInvDateFrom.Text;
                // Relies on the pickers' dd/MM/yyyy CustomFormat: "26/09/2012" splits into 26, 09,
                // 2012 and is rebuilt as "2012/09/26". A different format would fail the split,
                // and the catch would show the error.
                string[] datefrom = invdatef.Split(new char[] { '/' });
                string df = datefrom[0].ToString();
                string dd = datefrom[1].ToString();
                string yy = datefrom[2].ToString();
                invdatef = yy + "/" + dd + "/" + df;

                string invdatet = dtpInvDateTo.Text;
                string[] dateto = invdatet.Split(new char[] { '/' });
                string tf = dateto[0].ToString();
                string td = dateto[1].ToString();
                string yt = dateto[2].ToString();
                invdatet = yt + "/" + td + "/" + tf;

                if (invdatef != "" && invdatet != "")
                {
                    // BETWEEN includes both end strings, e.g. between '2012/08/27' and
                    // '2012/09/26'.
                    sDocSelect = strand + "invoicedate between '" + invdatef + "' and '" + invdatet + "'";
                    query2 = query2 + sDocSelect;
                }


                string ssqL = "";
                if (ddlperformainvoicetype.Text == "")
                {
                    ssqL = strOr + "InvoiceType = ' " + ddlperformainvoicetype.Text + "'";
                    query1 = query1 + ssqL;
                }
                // Each filled filter appends an AND term with quotes doubled, e.g. type Export
                // Invoice gives " and  InvoiceType = 'Export Invoice'".
                if (ddlperformainvoicetype.Text != "")
                {
                    ssqL = strand + " InvoiceType = '" + ddlperformainvoicetype.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL;
                }




                string ssqL2 = "";
                if (txtinvoicenosearch.Text != "")
                {
                    ssqL2 = strand + " invoiceno = '" + txtinvoicenosearch.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL2;
                }
                if (txtinvoicenosearch.Text == "")
                {
                    ssqL2 = strOr + "invoiceno='" + txtinvoicenosearch.Text + "'";
                    query1 = query1 + ssqL2;
                }

                string ssqL3 = "";
                if (ddlBuyerName.Text == "")
                {
                    ssqL3 = strOr + " buyername = ' " + ddlBuyerName.Text + "'";
                    query1 = query1 + ssqL3;
                }
                if (ddlBuyerName.Text != "")
                {
                    ssqL3 = strand + " buyername = '" + ddlBuyerName.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL3;
                }



                string ssqL4 = "";
                string ssqL5 = "";
                if ( txtcountry.Text == "")
                {
                    ssqL4 = strOr + "b.countryname = '" + txtcountry.Text + "'";
                    query1 = query1 + ssqL4;
                }
                if (txtcountry.Text != "")
                {
                    ssqL4 = strand  + "b.countryname = '" + txtcountry.Text.Replace("'", "''") + "'";
                    query2 = query2 + ssqL4;
                }

                // Only query2 is added, so the result is the firm check, the date range and the
                // AND terms of filled filters, sorted by buyer.
                query = query + query2 + " ) order by buyername";
                DataTable dt = new DataTable();
                dt = odalcommon.selecttablebyquery(query);
                gvList.DataSource = dt;
                // The renames need these columns in the bound table; a missing one throws and the
                // catch shows the error, after the grid has already been bound.
                gvList.Columns["countryname"].HeaderText = "Country";
                gvList.Columns["BuyerName"].HeaderText = "Buyer Name";
                gvList.Columns["InvoiceNo"].HeaderText = "Performa Invoice No";
                gvList.Columns["InvoiceDate"].HeaderText = "Performa Invoice Date";
                dt = null;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }
    }
}
