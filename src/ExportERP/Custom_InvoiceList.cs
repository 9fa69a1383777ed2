/*
 * A search-and-print screen for custom invoices. On load it fills autocomplete lists for the
 * custom invoice, proforma invoice, buyer and country text boxes. Search builds one SQL filter
 * from the date range and any non-empty fields, then binds the result to gvList. Clicking a row's
 * Print cell stores that invoice number in the shared obocustominvoice and shows the print panel.
 * The print button then builds a per-container table and opens the report chosen by the radio
 * buttons. The print button depends on that earlier click, because the number it prints comes from
 * the shared object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class Custom_InvoiceList : Form
    {
        /// <summary>
        /// Runs the raw SQL strings that the search and print handlers build.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();

        
        /// <summary>
        /// Shared between methods: Custominvoiceno is first set to the search box text by
        /// Bind_customInvoiceNo and later overwritten by a grid Print click, and the print handler
        /// reads whichever value was written last.
        /// </summary>
        BOcustominvoice obocustominvoice = new BOcustominvoice();
        BALcustominvoice obalcustominvoice = new BALcustominvoice();

        public string mode;

        public Custom_InvoiceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the date window back to the last 30 days ending now and unticks the grid's first
        /// column.
        /// </summary>
        private void Controls_Clear()
        {
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = System.DateTime.Now;
            Clear_Grid_Check();
        }

        /// <summary>
        /// Treats column 0 as a check column; only cells that hold a value are reset to null, so
        /// empty cells are left alone.
        /// </summary>
        private void Clear_Grid_Check()
        {
            foreach (DataGridViewRow row in gvList.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    row.Cells[0].Value = null;
                }
            }
        }

        /// <summary>
        /// Fills the custom invoice autocomplete from a lookup keyed by the box's current text;
        /// when no rows come back, the existing suggestions are cleared instead of being kept.
        /// </summary>
        private void Bind_customInvoiceNo()
        {
            DataTable Dt = new DataTable();
            obocustominvoice.Custominvoiceno = txtcustominvoicenosearch.Text;
            Dt = obalcustominvoice.getcontainernumberbycustominvoice1("searchcustominvoice_number", obocustominvoice);

            if (Dt.Rows.Count > 0)
            {
                AutoCompleteStringCollection Customcollection = new AutoCompleteStringCollection();

                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    // Inserting at i when the collection already holds i items is the same as
                    // appending, so the suggestions keep the row order.
                    Customcollection.Insert(i, Dt.Rows[i]["custominvoiceno"].ToString());
                }
                txtcustominvoicenosearch.AutoCompleteCustomSource = Customcollection;
            }
            else
            {
                txtcustominvoicenosearch.AutoCompleteCustomSource.Clear();

            }
        }

        /// <summary>
        /// Works like Bind_customInvoiceNo, but for proforma numbers, taking the invoiceno column.
        /// </summary>
        private void Bind_performaInvoiceNo()
        {
            DataTable Dt = new DataTable();
            oboperformainvoice.Invoiceno = txtperformainvoicenosearch.Text;
            Dt = obalperformainvoice.selectperformadetail("searchperforma_number", oboperformainvoice);

            if (Dt.Rows.Count > 0)
            {
                AutoCompleteStringCollection Customcollection = new AutoCompleteStringCollection();

                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    Customcollection.Insert(i, Dt.Rows[i]["invoiceno"].ToString());
                }
                txtperformainvoicenosearch.AutoCompleteCustomSource = Customcollection;
            }
            else
            {
                txtperformainvoicenosearch.AutoCompleteCustomSource.Clear();

            }
        }

        /// <summary>
        /// Passes a fresh, empty BO object, so the importer lookup gets no field values set here;
        /// any failure is shown in a message box rather than thrown.
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                DataTable dt = new DataTable();
                BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
                BO_master_otherfirm oboconsignee = new BO_master_otherfirm();
                dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", oboconsignee);

                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection stringcoll = new AutoCompleteStringCollection();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        stringcoll.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlBuyerName.AutoCompleteCustomSource = stringcoll;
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

        /// <summary>
        /// Keeps the print panel hidden until a row's Print cell is clicked, then loads all four
        /// suggestion lists; only the From date is moved back 30 days, and the To date keeps its
        /// designer value.
        /// </summary>
        private void Custom_InvoiceList_Load(object sender, EventArgs e)
        {
            pnlprint.Visible = false;
            Bind_customInvoiceNo();
            Bind_performaInvoiceNo();
            Bind_Buyer();
            Bind_Country();
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
        }

        /// <summary>
        /// Starts with the login firm filter and adds an AND equality test for each non-empty
        /// field, so an empty field never narrows the results.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlitemsearch = "select distinct custominvoiceno as [Custom Invoice No], cm_buyername as [Buyer Name], Cm_countryofdestination as [Country],custominvoicedate as [Custom Invoice Date],performainvoiceno as [Performa Invoice No], numberofcontainer as [No. of Container] from numberofcontainerforcustominvoice  where loginfirmid = '" + Convert.ToString(Common.Userfirmid1).Replace("'", "''") + "' ";
                string Or;
                Or = " or ";
                string and;
                and = " and ";
                string noncommon;
                noncommon = "";
                string common;
                common = "";
                string Datequery;
                Datequery = "";
                string invDatefrom;
                // The quoted slashes force '/' as the separator whatever the culture, so the split
                // always yields day, month and year, which are rejoined as yyyy/MM/dd.
                invDatefrom = dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                string[] invDate;
                invDate = invDatefrom.Split('/');
                string invday;
                invday = invDate[0].ToString();
                string invmonth;
                invmonth = invDate[1].ToString();
                string invyear;
                invyear = invDate[2].ToString();
                invDatefrom = invyear + "/" + invmonth + "/" + invday;
                string invDateto;
                invDateto = dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string[] invdate1;
                invdate1 = invDateto.Split('/');
                string invday1;
                invday1 = invdate1[0].ToString();
                string invmonth1;
                invmonth1 = invdate1[1].ToString();
                string invyear1;
                invyear1 = invdate1[2].ToString();
                invDateto = invyear1 + "/" + invmonth1 + "/" + invday1;
                // A date picker normally shows text, so in practice the date range is almost
                // always added to the filter.
                if (dtpInvDateFrom.Text != "" && dtpInvDateTo.Text != "")
                {

                    // BETWEEN includes both end dates; the values carry no time part.
                    Datequery = and + "custominvoicedate between '" + invDatefrom + "' and '" + invDateto + "'";
                    common += Datequery;

                }
                string pperformainvoiceno;
                pperformainvoiceno = "";
                // Single quotes in the typed value are doubled so they stay inside the SQL string
                // literal.
                if (txtperformainvoicenosearch.Text != "")
                {
                    pperformainvoiceno = and + " performainvoiceno = '" + txtperformainvoicenosearch.Text.Replace("'", "''") + "'";
                    common += pperformainvoiceno;
                }
                if (txtperformainvoicenosearch.Text == "")
                {
                    pperformainvoiceno = Or + " performainvoiceno='" + txtperformainvoicenosearch.Text + "'";
                    noncommon += pperformainvoiceno;
                }
                string pcustominvoiceno;
                pcustominvoiceno = "";
                if (txtcustominvoicenosearch.Text != "")
                {
                    pcustominvoiceno = and + " custominvoiceno = '" + txtcustominvoicenosearch.Text.Replace("'", "''") + "'";
                    common += pcustominvoiceno;
                }
                if (txtcustominvoicenosearch.Text == "")
                {
                    pcustominvoiceno = Or + " custominvoiceno='" + txtcustominvoicenosearch.Text + "'";
                    noncommon += pcustominvoiceno;
                }
                string buyername;
                buyername = "";
                // The empty and non-empty checks are mutually exclusive, so each field adds to
                // exactly one of the two fragment strings.
                if (ddlBuyerName.Text == "")
                {
                    buyername = Or + " cm_buyername = ' " + ddlBuyerName.Text + "'";
                    noncommon += buyername;
                }

                if (ddlBuyerName.Text != "")
                {
                    buyername = and + " cm_buyername = '" + ddlBuyerName.Text.Replace("'", "''") + "'";
                    common += buyername;
                }
                string country;
                country = "";
                if (txtcountry.Text == "")
                {
                    country = Or + "cm_countryofdestination = '" + txtcountry.Text + "'";
                    noncommon += country;
                }

                if (txtcountry.Text != "")
                {
                    country = and + "cm_countryofdestination = '" + txtcountry.Text.Replace("'", "''") + "'";
                    common += country;
                }


                // Only the AND fragments are appended, so every supplied criterion must match.
                sqlitemsearch = sqlitemsearch + common;
                DataTable dt = new DataTable();
                dt = odalcommon.selecttablebyquery(sqlitemsearch);
                // The column aliases become the grid headers; the Print handler looks cells up by
                // the "Custom Invoice No" alias, so renaming it would break printing.
                gvList.DataSource = dt;
                dt = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }

        /// <summary>
        /// Closes the form when Escape is pressed.
        /// </summary>
        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other loaders, this one also checks the returned table for null before
        /// reading its rows.
        /// </summary>
        private void Bind_Country()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obaladdcountry.selectcountrydetail("search_country_byname", oboaddcountry);

                if (dt != null && dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection Customcollection = new AutoCompleteStringCollection();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Customcollection.Insert(i, dt.Rows[i]["countryname"].ToString());
                    }

                    txtcountry.AutoCompleteCustomSource = Customcollection;
                }
                else
                {
                    txtcountry.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception D)
            {
                MessageBox.Show(D.Message, "Message");
            }




        }

        /// <summary>
        /// Looking up the "Print" column throws if the grid has no column by that name; the catch
        /// then shows the message. RowIndex &gt;= 0 skips clicks on the header row.
        /// </summary>
        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == gvList.Columns["Print"].Index && e.RowIndex >= 0)
                {
                    pnlprint.Visible = true;

                    // Saves the number for the print button; nothing is fetched until that button
                    // is pressed.
                    obocustominvoice.Custominvoiceno = gvList["Custom Invoice No", e.RowIndex].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Loads the main report data for the stored invoice number, then builds dtbags with one
        /// row per container for the report to show.
        /// </summary>
        private void btnprintperformaonvoice_withoutheader_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = obalcustominvoice.getmainreport("rep_custominvoicecum_pakinglist", obocustominvoice);

                DataTable dtcontainer = new DataTable();
                DAL obj = new DAL();

                DataTable dtbags = new DataTable();
                dtbags.Columns.Add("containerno");
                dtbags.Columns.Add("totalbags");
                dtbags.Columns.Add("bottalsealno");
                dtbags.Columns.Add("cargosize");
                dtbags.Columns.Add("centralexcisesealno");

                ArrayList lstcontainernonew = new ArrayList();

                // Returns one row for each packing material in each container, with the summed
                // count joined to the material name, e.g. a sum of 12 for material X gives "12-
                // X".
                dtcontainer = obj.selecttablebyquery(@"select  (SELECT convert(varchar, sum(cm_no_of_packingmaterial), 103)) +  '- ' + cm_packingmaterial_name as numbers , max(containerno) as containerno from tb_customcontaineritem_detail where custominvoiceno = '" + (obocustominvoice.Custominvoiceno ?? "").Replace("'", "''") + "' group by cm_packingmaterial_name , containerno");

                string bags = "";
                for (int k = 0; k < dtcontainer.Rows.Count; k++)
                {
                    // Builds the list of distinct container numbers in the order they first appear
                    // in the query result.
                    if (lstcontainernonew.Contains(dtcontainer.Rows[k]["containerno"].ToString()))
                    {
                    }
                    else
                    {
                        lstcontainernonew.Add(dtcontainer.Rows[k]["containerno"].ToString());
                    }
                }

                // For each distinct container, scans every grouped row and joins the matching
                // material strings, each prefixed by two spaces; e.g. "10- A" and "5- B" become "
                // 10- A  5- B".
                for (int J = 0; J < lstcontainernonew.Count; J++)
                {
                    DataRow drbags = dtbags.NewRow();

                    for (int M = 0; M < dtcontainer.Rows.Count; M++)
                    {
                        if (lstcontainernonew[J].ToString() == dtcontainer.Rows[M]["containerno"].ToString())
                        {
                            bags = bags + "  " + dtcontainer.Rows[M]["numbers"].ToString();
                        }
                    }

                    DataTable dtcontainermore = new DataTable();
                    // Reads the seal numbers and cargo size from the first detail row only; if the
                    // container has no detail row, Rows[0] throws, the catch shows the message and
                    // no report opens.
                    dtcontainermore = obj.selecttablebyquery("select * from tbl_containerdetailbycustominvoiceno where containerno = '" + lstcontainernonew[J].ToString().Replace("'", "''") + "'");


                    drbags["bottalsealno"] = dtcontainermore.Rows[0]["bottalsealno"].ToString();
                    drbags["cargosize"] = dtcontainermore.Rows[0]["cargosize"].ToString();
                    drbags["centralexcisesealno"] = dtcontainermore.Rows[0]["centralexcisesealno"].ToString();



                    drbags["totalbags"] = bags;
                    drbags["containerno"] = lstcontainernonew[J].ToString();
                    dtbags.Rows.Add(drbags);
                    // Reset so the next container's bag text does not carry over the previous
                    // one's.
                    bags = "";
                }

                // The checked radio button picks one of three report templates; the invoice number
                // is passed twice and the same dataset and dtbags go to each.
                rptViewer rpt = new rptViewer();
                if (rbcustominvoicecumpackinglist.Checked == true)
                {
                    rpt.View_Report_custominvoice_cum_Packinglist_withpara("rpt_custominvoice_cum_packinglistnew3", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P", dtbags);
                }
                else
                {
                    // If none of the three options is checked, no report method is called, but the
                    // viewer is still shown.
                    if (rbcustominvoice.Checked == true)
                    {
                        rpt.View_Report_custominvoice_withpara("rpt_custominvoicenew3", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P", dtbags);
                    }
                    else if (rbcustominvoicepackinglist.Checked == true)
                    {
                        rpt.View_Report_custominvoice_Packinglist_withpara("rpt_custominvoice_pakinglistnew3", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P", dtbags);
                    }
                }

                // Show opens the viewer without blocking, so this form stays usable while the
                // report is open.
                rpt.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void lblpendingperformalist_Click(object sender, EventArgs e)
        {

        }

      
           
        

        
    }
}
