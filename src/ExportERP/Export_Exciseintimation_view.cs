/*
 * Lets a user search excise intimations, or proforma invoices, for the logged-in firm, then print
 * or delete intimations from a grid. On load it fills autocomplete lists for invoice numbers,
 * buyers, countries and invoice types from the database, and the invoice number list is narrowed
 * once an invoice type is entered. Each search handler builds SQL text from the current filter
 * fields, adding an "and" condition for each filled-in field, and binds the result table to
 * gvList. The date pickers copy their text into labels, and btnsearch_Click reads those labels to
 * decide whether to filter by date. Clicks on the grid's Print and Delete columns act on the row's
 * Excise Intimation No, and a delete re-runs the excise intimation search to refresh the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class Export_Exciseintimation_view : Form
    {

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs raw SQL text through selecttablebyquery for the type list, the type-filtered
        /// invoice numbers and both searches.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        /// <summary>
        /// One parameter object shared by the invoice number lookup, the print and the delete. Each
        /// caller sets the property it needs just before calling the business layer, so values from
        /// earlier calls stay on it.
        /// </summary>
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();
        BAL_ECGCLimit_ToBuyer obalecgctobuyer = new BAL_ECGCLimit_ToBuyer();
        BO_ECGCLimit_ToBuyer oboecgctobuyer = new BO_ECGCLimit_ToBuyer();

        public Export_Exciseintimation_view()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void bindinvoicetype()
        {
            // Distinct makes each invoice type appear once in the suggestions.
            string query = "select distinct invoicetype from performa_invoice";
            DataTable dt = new DataTable();
            dt = odalcommon.selecttablebyquery(query);
            if (dt.Rows.Count > 0)
            {
                AutoCompleteStringCollection MyCollectionselect = new AutoCompleteStringCollection();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Inserting at index i keeps the suggestions in the same order as the returned
                    // rows.
                    MyCollectionselect.Insert(i, dt.Rows[i]["invoicetype"].ToString());
                }
                ddlperformainvoicetype.AutoCompleteCustomSource = MyCollectionselect;
            }
            else
            {
                // Clears the existing list so suggestions from an earlier binding do not remain
                // when nothing is returned.
                ddlperformainvoicetype.AutoCompleteCustomSource.Clear();
            }
        }

        private void Controls_Clear()
        {
            // Resets the filter range to the last 30 days, ending now.
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = System.DateTime.Now;
            Clear_Grid_Check();
        }
        private void Clear_Grid_Check()
        {
            // Sets the first cell of every grid row back to null, skipping cells that are already
            // null.
            foreach (DataGridViewRow row in gvList.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    row.Cells[0].Value = null;
                }
            }
        }

        private void Bind_InvoiceNo()
        {
            try
            {
                DataTable dt = new DataTable();
                // The text already typed in the invoice number box is passed as the search value
                // for the "searchperforma_number" lookup.
                oboperformainvoice.Invoiceno = txtinvoicenosearch.Text;
                dt = obalperformainvoice.selectperformadetail("searchperforma_number", oboperformainvoice);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection MyCollectionselect = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MyCollectionselect.Insert(i, dt.Rows[i]["invoiceno"].ToString());
                    }
                    txtinvoicenosearch.AutoCompleteCustomSource = MyCollectionselect;
                }
                else
                {
                    txtinvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        private void Bind_InvoiceNobytype()
        {
            try
            {
                DataTable dt = new DataTable();
                // Restricts the invoice number suggestions to the typed invoice type; the type
                // text is escaped with SqlText before it is quoted.
                string query = "select invoiceno from performa_invoice where invoicetype = '" + SqlText(ddlperformainvoicetype.Text) + "'";
                dt = odalcommon.selecttablebyquery(query);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection MyCollectionselect = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MyCollectionselect.Insert(i, dt.Rows[i]["invoiceno"].ToString());
                    }
                    txtinvoicenosearch.AutoCompleteCustomSource = MyCollectionselect;
                }
                else
                {
                    txtinvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        private void Bind_Buyer()
        {
            try
            {
                DataTable dt = new DataTable();
                BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
                BO_master_otherfirm oboloherfirm = new BO_master_otherfirm();
                // A new BO_master_otherfirm is passed with none of its properties set, so the
                // lookup depends only on the operation name.
                dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", oboloherfirm);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection MyCollectionselect = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MyCollectionselect.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlBuyerName.AutoCompleteCustomSource = MyCollectionselect;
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


        private void Export_Exciseintimation_view_Load(object sender, EventArgs e)
        {
            // Fills the four autocomplete lists in turn; each binder catches and shows its own
            // errors, so one failure does not stop the others.
            Bind_InvoiceNo();
            Bind_Buyer();
            Bind_Country();
            bindinvoicetype();
        }
        private void btnsearch_Click(object sender, EventArgs e)
        {
            // Base query joins each proforma invoice to its buyer firm by matching the buyer name
            // to otherfirmname, keeps only invoices with isecgctobuyergiven = 1 for the user's
            // firm, and leaves room for "and" filters to be appended.
            string query = "select distinct i.InvoiceNo,i.InvoiceDate, i.buyername as BuyerName, b.countryname, i.ECGCApplied, i.NAFEDApplied,i.status from Performa_Invoice i inner join " +
                           "master_otherfirm b on i.buyername = b.otherfirmname where  i.isecgctobuyergiven = 1 and isecgctobuyergiven =1 and i.LoginFirmId = " +
                           " '" + Common.Userfirmid1 + "' ";
            string whereor = " or ";
            string whereand = " and ";
            string wherestring = "";
            string wherestring1 = "";
            string wherestring2 = "";
            // The labels stay empty until the date pickers' ValueChanged handlers fill them, so
            // this case means neither date was touched.
            if (lblinvoicedatefrom.Text == "" && lblinvoicedateto.Text == "")
            {
                wherestring2 = (whereor + "(SELECT CONVERT(VARCHAR(10), invoicedate, 103))  >='" + dtpInvDateFrom.Text + "' and  (SELECT CONVERT(VARCHAR(10), invoicedate, 103)) <= '" + dtpInvDateTo.Text + "'");
                wherestring += wherestring2;
            }
            // The date range is applied only when both pickers have been changed; if just one has,
            // neither date branch runs and no date filter is added.
            if (lblinvoicedatefrom.Text != "" && lblinvoicedateto.Text != "")
            {


                // Dates are written with literal slashes as yyyy/MM/dd, e.g. 5 March 2024 becomes
                // '2024/03/05', whatever the current culture's separator.
                wherestring2 = (whereand + " invoicedate between '" + dtpInvDateFrom.Value.ToString("yyyy'/'MM'/'dd") + "' and '" + dtpInvDateTo.Value.ToString("yyyy'/'MM'/'dd") + "'");

                wherestring1 += wherestring2;
            }
            string wherestring3 = "";
            if (ddlperformainvoicetype.Text == "")
            {
                wherestring3 = (whereor + "InvoiceType = ' " + SqlText(ddlperformainvoicetype.Text) + "'");
                wherestring += wherestring3;


            }
            if (ddlperformainvoicetype.Text != "")
            {
                // A non-empty invoice type adds an exact-match "and" condition.
                wherestring3 = (whereand + " InvoiceType = '" + SqlText(ddlperformainvoicetype.Text) + "'");
                wherestring1 += wherestring3;

            }
            string wherestring4 = "";
            if (txtinvoicenosearch.Text != "")
            {
                // A typed invoice number adds an exact-match "and" condition.
                wherestring4 = (whereand + " invoiceno = '" + SqlText(txtinvoicenosearch.Text) + "'");
                wherestring1 += wherestring4;

            }
            if (txtinvoicenosearch.Text == "")
            {
                wherestring4 = (whereor + "invoiceno='" + SqlText(txtinvoicenosearch.Text) + "'");
                wherestring += wherestring4;
            }
            string wherestring5 = "";
            if (ddlBuyerName.Text == "")
            {
                wherestring5 = (whereor + " buyername = ' " + SqlText(ddlBuyerName.Text) + "'");
                wherestring += wherestring5;

            }
            if (ddlBuyerName.Text != "")
            {
                // A chosen buyer name adds an exact-match "and" condition on the invoice's buyer
                // name.
                wherestring5 = (whereand + " buyername = '" + SqlText(ddlBuyerName.Text) + "'");
                wherestring1 += wherestring5;

            }
            string wherestring6 = "";
            string wherestring7 = "";
            if (txtcountry.Text == "")
            {
                wherestring6 = (whereor + "b.countryname = '" + SqlText(txtcountry.Text) + "'");
                wherestring += wherestring6;

            }
            if (txtcountry.Text != "")
            {
                // A typed country adds an "and" condition on the buyer firm's country.
                wherestring6 = (whereand + "b.countryname = '" + SqlText(txtcountry.Text) + "'");

                wherestring1 += wherestring6;  
            }

            // Only the "and" conditions gathered in wherestring1 are appended, so with untouched
            // dates and all fields empty the search returns every flagged invoice of the firm.
            query = query + wherestring1;
            DataTable dt = new DataTable();
            dt = odalcommon.selecttablebyquery(query);
            // The table is bound even when it has no rows, so the grid shows empty columns rather
            // than being cleared.
            gvList.DataSource = dt;
            dt = null;
        }
        private void ddlInvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_InvoiceNo();
        }

       /// <summary>
       /// Pressing Escape closes the form.
       /// </summary>
       private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // Copies the picker text into the label so btnsearch_Click can tell that the start
            // date was set.
            lblinvoicedatefrom.Text = dtpInvDateFrom.Text;
        }

        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {
            // Same as the start date: a non-empty label marks the end date as set.
            lblinvoicedateto.Text = dtpInvDateTo.Text;
        }

        private void ddlperformainvoicetype_LostFocus(object sender, EventArgs e)
        {
            // An empty type leaves the current invoice number suggestions as they are instead of
            // rebinding.
            if (ddlperformainvoicetype.Text != "")
            {
                Bind_InvoiceNobytype();
            }
        }

        private void Bind_Country()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obaladdcountry.selectcountrydetail("search_country_byname", oboaddcountry);
                if (dt != null && dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection MyCollectionselect = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MyCollectionselect.Insert(i, dt.Rows[i]["countryname"].ToString());
                    }
                    txtcountry.AutoCompleteCustomSource = MyCollectionselect;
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

        private void txtcountry__LostFocus(object sender, EventArgs e)
        {
        }

        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns are found by name; RowIndex >= 0 ignores clicks on the header row, which
            // reports -1.
            if (e.ColumnIndex == gvList.Columns["Print"].Index && e.RowIndex >= 0)
            {
                try
                {
                    DataTable dt = new DataTable();
                    rptViewer rptview = new rptViewer();
                    // Reads the intimation number from the clicked row's "Excise Intimation No"
                    // column, which exists only in the grid layout built by
                    // btn_searchecgc_tobuyer_Click.
                    oboperformainvoice.Ei_exciseintimationno = gvList["Excise Intimation No", e.RowIndex].Value.ToString();
                    dt = obalperformainvoice.selectperformadetail("exciseintimation_rep", oboperformainvoice);
                    // Passes the report name, an empty string, the fetched rows and "P" to the
                    // viewer, then shows it as a separate window.
                    rptview.View_Report("Export_Exciseintimation", "", dt, "P");
                    rptview.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
            else if (e.ColumnIndex == gvList.Columns["Delete"].Index && e.RowIndex >= 0)
            {
                // Button2 makes No the default, so pressing Enter on the prompt does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        oboperformainvoice.Ei_exciseintimationno = gvList["Excise Intimation No", e.RowIndex].Value.ToString();
                        obalperformainvoice.manageperformadetail("delete_exciseintimation_by_ei_exciseintimationno", oboperformainvoice);

                        // Re-runs the excise intimation search with null arguments so the grid
                        // reloads without the deleted row, using the filters currently on screen.
                        btn_searchecgc_tobuyer_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }
                }
            }
        }

        private void btn_searchecgc_tobuyer_Click(object sender, EventArgs e)
        {
            try
            {
                // Column aliases in brackets become the grid headers, and the "Excise Intimation
                // No" alias is the name the grid click handler reads. Rows are limited to
                // intimations whose firmid is the user's firm.
                string query = "select ei.ei_exciseintimationno as [Excise Intimation No]," +
                        "ei.invoiceno as [Performa Invoice No], i.buyername as [Buyer Name], b.countryname as Country,ei.ei_containerno as Container," +
                        "ei_motpaid as [MOT Paid]   " +
                        "from exciseintimation ei  inner join performa_invoice i on ei.invoiceno = i.invoiceno " +
                        "inner join  master_otherfirm b on i.buyername = b.otherfirmname " +
                        "where ei.firmid = '" + Common.Userfirmid1 + "' ";

                string whereor = " or ";
                string whereand = " and ";
                string wherestring = "";
                string wherestring1 = "";

                // Formats the start date as day/month/year with literal slashes, then splits and
                // rejoins it in year/month/day order, e.g. 05/03/2024 becomes 2024/03/05.
                string frmDate = dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                string[] formatfrmDate = frmDate.Split('/');
                string dd = formatfrmDate[0].ToString();
                string mm = formatfrmDate[1].ToString();
                string yyyy = formatfrmDate[2].ToString();
                frmDate = yyyy + '/' + mm + '/' + dd;
               
                
                // The end date goes through the same reordering, e.g. 31/03/2024 becomes
                // 2024/03/31.
                string toDate = dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string[] formattoDate = toDate.Split('/');
                string dd1 = formattoDate[0].ToString();
                string mm1 = formattoDate[1].ToString();
                string yyyy1 = formattoDate[2].ToString();
                toDate = yyyy1 + '/' + mm1 + '/' + dd1;
                
                string wherestring2 = "";

                // Both strings always contain slashes, so the invoice date range is added on every
                // search here, unlike btnsearch_Click.
                if (frmDate != "" && toDate != "")
                {
                    wherestring2 = (whereand + "invoicedate between '" + frmDate + "' and '" + toDate + "'");
                    wherestring1 += wherestring2;
                }
                string wherestring3 = "";
                if (ddlperformainvoicetype.Text == "")
                {
                    wherestring3 = (whereor + "i.InvoiceType = ' " + SqlText(ddlperformainvoicetype.Text) + "'");
                    wherestring += wherestring3;


                }
                if (ddlperformainvoicetype.Text != "")
                {
                    // A non-empty invoice type filters on the joined proforma invoice's type.
                    wherestring3 = (whereand + " i.InvoiceType = '" + SqlText(ddlperformainvoicetype.Text) + "'");
                    wherestring1 += wherestring3;

                }
                string wherestring4 = "";
                if (txtinvoicenosearch.Text != "")
                {
                    // A typed invoice number is matched against the intimation's own invoiceno
                    // column.
                    wherestring4 = (whereand + " ei.invoiceno = '" + SqlText(txtinvoicenosearch.Text) + "'");
                    wherestring1 += wherestring4;

                }
                if (txtinvoicenosearch.Text == "")
                {
                    wherestring4 = (whereor + " ei.invoiceno='" + SqlText(txtinvoicenosearch.Text) + "'");
                    wherestring += wherestring4;
                }
                string wherestring5 = "";
                if (ddlBuyerName.Text == "")
                {
                    wherestring5 = (whereor + " i.buyername = ' " + SqlText(ddlBuyerName.Text) + "'");
                    wherestring += wherestring5;

                }
                if (ddlBuyerName.Text != "")
                {
                    // A chosen buyer is matched on the proforma invoice's buyer name.
                    wherestring5 = (whereand + " i.buyername = '" + SqlText(ddlBuyerName.Text) + "'");
                    wherestring1 += wherestring5;

                }
                string wherestring6 = "";
                string wherestring7 = "";
                if (txtcountry.Text == "")
                {
                    wherestring6 = (whereor + "b.countryname = '" + SqlText(txtcountry.Text) + "' ");
                    wherestring += wherestring6;

                }
                if (txtcountry.Text != "")
                {
                    // A typed country is matched on the buyer firm's country.
                    wherestring6 = (whereand + "b.countryname = '" + SqlText(txtcountry.Text) + "' ");
                    wherestring1 += wherestring6;   
                }

                // As in btnsearch_Click, only the "and" conditions in wherestring1 are added to
                // the base query.
                query = query + wherestring1;
                DataTable dt = new DataTable();
                dt = odalcommon.selecttablebyquery(query);

                // An empty result clears the grid's data source instead of binding an empty table.
                if (dt.Rows.Count > 0)
                {
                    gvList.DataSource = dt;
                }
                else
                {
                    gvList.DataSource = null;
                }
                dt = null;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is shown in a message box, and
                // the grid keeps what it showed before.
                MessageBox.Show(ex.Message, "Message");
            }  
        }



    }
}
