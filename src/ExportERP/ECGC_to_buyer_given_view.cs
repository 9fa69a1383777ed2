/*
 * Lists performa invoices flagged as ECGC-to-buyer-given for the current login firm, filtered by
 * invoice date range, invoice type, invoice number, buyer and country. On load the form fills
 * autocomplete lists for invoice number, buyer, country and invoice type from lookup queries. A
 * search builds one SQL string from the filled-in fields and binds the resulting table to gvList.
 * The Print and Delete button columns then act on the InvoiceNo of the clicked row, and a delete
 * reruns the search to refresh the grid. The BO objects are form fields, so a value such as
 * Invoiceno set on them stays there until the next call overwrites it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
namespace ExportERP
{
    public partial class ECGC_to_buyer_given_view : Form
    {
        public ECGC_to_buyer_given_view()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared data-access, business and value objects, created once per form and reused by
        /// every handler below.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();
        BAL_ECGCLimit_ToBuyer obalecgctobuyer = new BAL_ECGCLimit_ToBuyer();
        BO_ECGCLimit_ToBuyer oboecgctobuyer = new BO_ECGCLimit_ToBuyer();
        public string mode;
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Hara becomes O''Hara. A null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Loads the distinct invoice types into the type combo's autocomplete list. When there are
        /// no rows, the list keeps no stale entries.
        /// </summary>
        private void bindinvoicetype()
        {
            String query = "select distinct invoicetype from performa_invoice";
            DataTable dtrow = new DataTable();
            dtrow = odalcommon.selecttablebyquery(query);
            if (dtrow.Rows.Count > 0)
            {
                AutoCompleteStringCollection names = new AutoCompleteStringCollection();
                for (int i = 0; i < dtrow.Rows.Count; ++i)
                {
                    names.Insert(i, dtrow.Rows[i]["invoicetype"].ToString());
                }
                ddlperformainvoicetype.AutoCompleteCustomSource = names;
            }
            else
            {
                ddlperformainvoicetype.AutoCompleteCustomSource.Clear();
            }
        }
        /// <summary>
        /// Resets the date filter to a 30-day window ending now and clears the first cell of every
        /// grid row.
        /// </summary>
        private void Controls_Clear()
        {
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = System.DateTime.Now;
            Clear_Grid_Check();
        }
        private void Clear_Grid_Check()
        {
            foreach (DataGridViewRow rw in gvList.Rows)
            {
                if (rw.Cells[0].Value != null)
                {
                    rw.Cells[0].Value = null;
                }
            }
        }
        /// <summary>
        /// Fills the invoice-number autocomplete list by passing whatever is typed so far, which is
        /// empty on load, to the "searchperforma_number" lookup. An exception is reported in a
        /// message box instead of stopping the form.
        /// </summary>
        private void Bind_InvoiceNo()
        {
            try
            {
                DataTable dtrow = new DataTable();
                oboperformainvoice.Invoiceno = txtinvoicenosearch.Text;
                dtrow = obalperformainvoice.selectperformadetail("searchperforma_number", oboperformainvoice);
                if (dtrow.Rows.Count > 0)
                {
                    AutoCompleteStringCollection names = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtrow.Rows.Count; ++i)
                    {
                        names.Insert(i, dtrow.Rows[i]["invoiceno"].ToString());
                    }
                    txtinvoicenosearch.AutoCompleteCustomSource = names;
                }
                else
                {
                    txtinvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Limits the invoice-number suggestions to invoices whose type matches the combo text. The
        /// text is escaped because it is placed inside the quoted literal.
        /// </summary>
        private void Bind_InvoiceNobytype()
        {
            try
            {
                DataTable dtrow = new DataTable();
                String query = "select invoiceno from performa_invoice where invoicetype = '" + EscapeSql(ddlperformainvoicetype.Text) + "'";
                dtrow = odalcommon.selecttablebyquery(query);
                if (dtrow.Rows.Count > 0)
                {
                    AutoCompleteStringCollection names = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtrow.Rows.Count; ++i)
                    {
                        names.Insert(i, dtrow.Rows[i]["invoiceno"].ToString());
                    }
                    txtinvoicenosearch.AutoCompleteCustomSource = names;
                }
                else
                {
                    txtinvoicenosearch.AutoCompleteCustomSource.Clear();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Uses a fresh other-firm BO with no properties set, so the importer lookup is not
        /// narrowed by any earlier input. Each returned otherfirmname becomes a buyer suggestion.
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                DataTable dtrow = new DataTable();
                BAL_master_otherfirm obaladdotherfirm = new BAL_master_otherfirm();
                BO_master_otherfirm oboaddotherfirm = new BO_master_otherfirm();
                dtrow = obaladdotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", oboaddotherfirm);
                if (dtrow.Rows.Count > 0)
                {
                    AutoCompleteStringCollection names = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtrow.Rows.Count; ++i)
                    {
                        names.Insert(i, dtrow.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlBuyerName.AutoCompleteCustomSource = names;
                }
                else
                {
                    ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Lookups run first so the text boxes have suggestions before the user types. Setting the
        /// From date afterwards fires dtpInvDateFrom_ValueChanged, which fills lblinvoicedatefrom,
        /// while lblinvoicedateto stays empty until the To date is changed.
        /// </summary>
        private void ECGC_toBuyer_given_view_Load(object sender, EventArgs e)
        {
            Bind_InvoiceNo();
            Bind_Buyer();
            Bind_Country();
            bindinvoicetype();
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
        }
        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Base query: invoices flagged isecgctobuyergiven = 1 for the current login firm,
                // joined to the buyer's firm record to get its country. Filters are added below
                // with AND.
                String query = "select distinct i.InvoiceNo,i.InvoiceDate, i.buyername as BuyerName, b.countryname, i.ECGCApplied, i.NAFEDApplied,i.status from Performa_Invoice i inner join master_otherfirm b on i.buyername = b.otherfirmname where  i.isecgctobuyergiven = 1 and isecgctobuyergiven =1 and i.LoginFirmId = '" + Common.Userfirmid1 + "' ";
                string or_condt = " or ";
                string and_condt = " and ";
                string condt = "";
                string and_condt1 = "";
                string condition = "";
                // Together the two date branches cover every label state and build the same text,
                // so the date filter is always added. The To date is moved forward one day and
                // compared with "<", so invoices dated any time on the To day still match. Both
                // dates use the invariant yyyyMMdd form.
                if ((lblinvoicedatefrom.Text == "") || (lblinvoicedateto.Text == ""))
                {
                    condition = and_condt + " invoicedate >= '" + dtpInvDateFrom.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and invoicedate < '" + dtpInvDateTo.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                    and_condt1 = and_condt1 + condition;
                }
                if ((lblinvoicedatefrom.Text != "") && (lblinvoicedateto.Text != ""))
                {
                    condition = and_condt + " invoicedate >= '" + dtpInvDateFrom.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' and invoicedate < '" + dtpInvDateTo.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                    and_condt1 = and_condt1 + condition;
                }
                string invtyp = "";
                // Each filter field is tested twice. When it has text, an AND clause is added to
                // and_condt1, which is the only part appended to the query, so an empty field adds
                // no condition.
                if (ddlperformainvoicetype.Text == "")
                {
                    invtyp = or_condt + "InvoiceType = ' " + EscapeSql(ddlperformainvoicetype.Text) + "'";
                    condt = condt + invtyp;
                }
                if (ddlperformainvoicetype.Text != "")
                {
                    invtyp = and_condt + " InvoiceType = '" + EscapeSql(ddlperformainvoicetype.Text) + "'";
                    and_condt1 = and_condt1 + invtyp;
                }
                string invtypesrch = "";
                if (txtinvoicenosearch.Text != "")
                {
                    invtypesrch = and_condt + " invoiceno = '" + EscapeSql(txtinvoicenosearch.Text) + "'";
                    and_condt1 = and_condt1 + invtypesrch;
                }
                if (txtinvoicenosearch.Text == "")
                {
                    invtypesrch = or_condt + "invoiceno='" + EscapeSql(txtinvoicenosearch.Text) + "'";
                    condt = condt + invtypesrch;
                }
                string buyername = "";
                if (ddlBuyerName.Text == "")
                {
                    buyername = or_condt + " buyername = ' " + EscapeSql(ddlBuyerName.Text) + "'";
                    condt = condt + buyername;
                }
                if (ddlBuyerName.Text != "")
                {
                    buyername = and_condt + " buyername = '" + EscapeSql(ddlBuyerName.Text) + "'";
                    and_condt1 = and_condt1 + buyername;
                }
                string countryname = "";
                if (txtcountry.Text == "")
                {
                    countryname = or_condt + "b.countryname = '" + EscapeSql(txtcountry.Text) + "'";
                    condt = condt + countryname;
                }
                if (txtcountry.Text != "")
                {
                    countryname = and_condt + "b.countryname = '" + EscapeSql(txtcountry.Text) + "'";
                    and_condt1 = and_condt1 + countryname;
                }
                // Only the AND clauses are attached. The result table becomes the grid's data
                // source, and the grid creates its columns after the designer's Print and Delete
                // button columns.
                query = query + and_condt1;
                DataTable dtrow = new DataTable();
                dtrow = odalcommon.selecttablebyquery(query);
                gvList.DataSource = dtrow;
                 dtrow = null;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message");
            }
        }
        private void ddlInvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_InvoiceNo();
        }
        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even while a child control has focus.
        /// </summary>
        private void Performa_InvoiceList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Copies the formatted From date into a hidden label. btnsearch_Click reads this label
        /// when choosing its date branch.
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
        /// Narrows the invoice-number suggestions only once a type has been entered. With an empty
        /// type, the list keeps its earlier contents.
        /// </summary>
        private void ddlperformainvoicetype_LostFocus(object sender, EventArgs e)
        {
            if (ddlperformainvoicetype.Text != "")
            {
                Bind_InvoiceNobytype();
            }
        }
        /// <summary>
        /// Unlike the other lookups, this one also checks for a null table before reading its row
        /// count, so a null result clears the country suggestions instead of throwing.
        /// </summary>
        private void Bind_Country()
        {
            try
            {
                DataTable dtrow = new DataTable();
                dtrow = obaladdcountry.selectcountrydetail("search_country_byname", oboaddcountry);
                if ((dtrow != null) && (dtrow.Rows.Count > 0))
                {
                    AutoCompleteStringCollection names = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtrow.Rows.Count; ++i)
                    {
                        names.Insert(i, dtrow.Rows[i]["countryname"].ToString());
                    }
                    txtcountry.AutoCompleteCustomSource = names;
                }
                else
                {
                    txtcountry.AutoCompleteCustomSource.Clear();
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message");
            }
        }
        private void txtcountry__LostFocus(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// RowIndex &gt;= 0 skips clicks on the header row. Both actions read InvoiceNo from the
        /// clicked row, so the grid must already hold search results that contain that column.
        /// </summary>
        private void gvList_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.gvList.Columns["Print"].Index && e.RowIndex >= 0)
            {
                try
                {
                    // Fetches the report data set for this invoice through the shared
                    // oboecgctobuyer and opens it in a separate, non-modal report window.
                    DataSet dsprint = new DataSet();
                    rptViewer rptvew = new rptViewer();
                    oboecgctobuyer.Invoiceno = gvList["InvoiceNo", e.RowIndex].Value.ToString();
                    dsprint = obalecgctobuyer.select_ECGC_Credit_limit_Application_to_Buyer_rep("ECGC_Buyer_rep", oboecgctobuyer);
                    rptvew.View_Report_ECGC_to_buyer("ECGCtobuyernew", dsprint, "P");

                    rptvew.Show();
                }
                catch (Exception epr)
                {
                    MessageBox.Show(epr.Message, "Message");
                }
            }
            if (e.ColumnIndex == this.gvList.Columns["Delete"].Index && e.RowIndex >= 0)
            {
                // Button2 makes No the default answer, so pressing Enter does not confirm the
                // delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        oboecgctobuyer.Invoiceno = gvList["InvoiceNo", e.RowIndex].Value.ToString();
                        // After the update, the search handler reruns with null arguments, which
                        // it never reads, so the grid reloads with the current filter values.
                        obalecgctobuyer.manage_ECGC_Credit_limit_Application_to_Buyer("update_to_not_in_Ecgctobuyer", oboecgctobuyer);
                        this.btn_searchecgc_tobuyer_Click(null, null);
                    }
                    catch (Exception epr)
                    {
                        MessageBox.Show(epr.Message, "Message");
                    }
                }
            }
        }
        private void btn_searchecgc_tobuyer_Click(object sender, EventArgs e)
        {
            try
            {
                // This base query opens a parenthesis after the firm condition. The closing
                // parenthesis is added together with the ORDER BY when the query is finished.
                String query = "select distinct  i.buyername as BuyerName, b.countryname,i.InvoiceNo,i.InvoiceDate from Performa_Invoice i inner join master_otherfirm b on i.buyername = b.otherfirmname where  i.isecgctobuyergiven = 1 and isecgctobuyergiven =1 and ( i.LoginFirmId = '" + Common.Userfirmid1 + "' ";
                string or_condt = " or ";
                string and_condt = " and ";
                string condt = "";
                string and_condt1 = "";
                string condition = "";
                // The picker text follows the designer's dd/MM/yyyy custom format. Splitting on
                // '/' and reversing the parts turns DD/MM/YYYY into YYYY/MM/DD. A text with fewer
                // than three parts throws here and ends in the catch below.
                string invdate1 = dtpInvDateFrom.Text;
                string[] split = invdate1.Split(new Char[] { '/' });
                string split0 = split[0].ToString();
                string split1 = split[1].ToString();
                string split2 = split[2].ToString();
                invdate1 = split2 + "/" + split1 + "/" + split0;
                string invdate2 = dtpInvDateTo.Text;
                split = invdate2.Split(new Char[] { '/' });
                string split03 = split[0].ToString();
                string split13 = split[1].ToString();
                string split23 = split[2].ToString();
                invdate2 = split23 + "/" + split13 + "/" + split03;
                // Both strings always contain slashes after the rebuild, so this test always
                // passes. BETWEEN includes both the From and the To date.
                if ((invdate1 != "") && (invdate2 != ""))
                {
                    condition = and_condt + "invoicedate between '" + invdate1 + "' and '" + invdate2 + "'";
                    and_condt1 = and_condt1 + condition;
                }
                string invtyp = "";
                if (ddlperformainvoicetype.Text == "")
                {
                    invtyp = or_condt + "InvoiceType = ' " + EscapeSql(ddlperformainvoicetype.Text) + "'";
                    condt = condt + invtyp;
                }
                if (ddlperformainvoicetype.Text != "")
                {
                    invtyp = and_condt + " InvoiceType = '" + EscapeSql(ddlperformainvoicetype.Text) + "'";
                    and_condt1 = and_condt1 + invtyp;
                }
                string invtypesrch = "";
                if (txtinvoicenosearch.Text != "")
                {
                    invtypesrch = and_condt + " invoiceno = '" + EscapeSql(txtinvoicenosearch.Text) + "'";
                    and_condt1 = and_condt1 + invtypesrch;
                }
                if (txtinvoicenosearch.Text == "")
                {
                    invtypesrch = or_condt + "invoiceno='" + EscapeSql(txtinvoicenosearch.Text) + "'";
                    condt = condt + invtypesrch;
                }
                string buyername = "";
                if (ddlBuyerName.Text == "")
                {
                    buyername = or_condt + " buyername = ' " + EscapeSql(ddlBuyerName.Text) + "'";
                    condt = condt + buyername;
                }
                if (ddlBuyerName.Text != "")
                {
                    buyername = and_condt + " buyername = '" + EscapeSql(ddlBuyerName.Text) + "'";
                    and_condt1 = and_condt1 + buyername;
                }
                string countryname = "";
                if (txtcountry.Text == "")
                {
                    countryname = or_condt + "b.countryname = '" + EscapeSql(txtcountry.Text) + "' ) ";
                    condt = condt + countryname;
                }
                if (txtcountry.Text != "")
                {
                    countryname = and_condt + "b.countryname = '" + EscapeSql(txtcountry.Text) + "'";
                    and_condt1 = and_condt1 + countryname;
                }
                // Closes the parenthesis opened in the base query and sorts the rows by buyer
                // name.
                query = query + and_condt1 + " ) order by i.buyername";
                DataTable dtrow = new DataTable();
                dtrow = odalcommon.selecttablebyquery(query);
                gvList.DataSource = dtrow;
                // Header renames look up columns by the names from the select list. If a column is
                // missing, the lookup returns null and this line throws, which the catch shows as
                // a message.
                gvList.Columns["countryname"].HeaderText = "Country";
                gvList.Columns["BuyerName"].HeaderText = "Buyer Name";
                gvList.Columns["InvoiceNo"].HeaderText = "Performa Invoice No";
                gvList.Columns["InvoiceDate"].HeaderText = "Performa Invoice Date";
                dtrow = null;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Message");
            }
        }
        private void txtcountry_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
