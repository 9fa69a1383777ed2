/*
 * Lists proforma invoices for the logged-in firm and lets the user filter, print, reorder or
 * reopen them. On load, autocomplete lists for invoice type, invoice number, buyer and country are
 * filled from the database. The search button builds a SQL query from the date range and the
 * filled-in boxes, then binds the result to gvList. Clicking a row's Print, Reorder or Reopen cell
 * acts on that row's invoice number, which is stored in the shared oboperformainvoice object. The
 * print button later reads that stored number, so a row's Print cell must be clicked first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class Performa_invoiceList : Form
    {
        /// <summary>
        /// Runs the raw SQL strings built in this form (invoice types, invoice numbers by type, and
        /// the search query).
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        /// <summary>
        /// Shared across handlers: Bind_InvoiceNo, the grid cell clicks and the print button all
        /// read or overwrite its Invoiceno, so the last of these to run decides which invoice is
        /// printed or updated.
        /// </summary>
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();


        public String mode;

        public Performa_invoiceList()
        {
            InitializeComponent();
        }

        #region method

        /// <summary>
        /// Doubles each single quote so the text stays inside a quoted SQL literal, for example
        /// it's becomes it''s; null becomes an empty string.
        /// </summary>
        private static string Escape_Sql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void bindinvoicetype()
        {
            // Distinct types only, so each invoice type appears once in the suggestion list.
            string strquery = "select distinct invoicetype from performa_invoice";
            DataTable dtgetallcustomitem = new DataTable();
            dtgetallcustomitem = odalcommon.selecttablebyquery(strquery);
            if (dtgetallcustomitem.Rows.Count > 0)
            {
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                for (int i = 0; i < dtgetallcustomitem.Rows.Count; i++)
                {
                    col.Insert(i, dtgetallcustomitem.Rows[i]["invoicetype"].ToString());
                }
                this.ddlperformainvoicetype.AutoCompleteCustomSource = col;
            }
            else
            {
                // An empty result clears any suggestions left from an earlier call instead of
                // keeping stale entries.
                this.ddlperformainvoicetype.AutoCompleteCustomSource.Clear();
            }
        } //end   



        #region MyConstant
        /// <summary>
        /// Resets the date range to the last 30 days ending now and blanks the grid's first column.
        /// </summary>
        private void Controls_Clear()
        {
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = System.DateTime.Now;
            Clear_Grid_Check();
        }

        #endregion

        /// <summary>
        /// Sets every non-null value in the first grid column back to null, row by row.
        /// </summary>
        private void Clear_Grid_Check()
        {
            foreach (DataGridViewRow r in gvList.Rows)
            {
                if (r.Cells[0].Value != null)
                {
                    r.Cells[0].Value = null;
                }
            }
        }

        private void Bind_InvoiceNo()
        {

           
            DataTable dtInvoiceNo = new DataTable();
            // The search box text is passed as the filter, and this also overwrites the shared
            // Invoiceno that the print button later uses.
            oboperformainvoice.Invoiceno = txtinvoicenosearch.Text;
            dtInvoiceNo = obalperformainvoice.selectperformadetail("searchperforma_number",oboperformainvoice);
            if (dtInvoiceNo.Rows.Count > 0)
            {
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                for (int i = 0; i < dtInvoiceNo.Rows.Count; i++)
                {
                    col.Insert(i, dtInvoiceNo.Rows[i]["invoiceno"].ToString());
                }
                this.txtinvoicenosearch.AutoCompleteCustomSource = col;
            }
            else
            {
                this.txtinvoicenosearch.AutoCompleteCustomSource.Clear();
            }
        }

        private void Bind_InvoiceNobytype()
        {
            DataTable dtInvoiceNo = new DataTable();
            // Lists invoice numbers of the typed invoice type so the number box suggests only
            // matching invoices.
            string strinvoicenos = "select invoiceno from performa_invoice where invoicetype = '" + Escape_Sql(ddlperformainvoicetype.Text) + "'";
            dtInvoiceNo = odalcommon.selecttablebyquery(strinvoicenos);
            if (dtInvoiceNo.Rows.Count > 0)
            {
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                for (int i = 0; i < dtInvoiceNo.Rows.Count; i++)
                {
                    col.Insert(i, dtInvoiceNo.Rows[i]["invoiceno"].ToString());
                }
                this.txtinvoicenosearch.AutoCompleteCustomSource = col;
            }
            else
            {
                this.txtinvoicenosearch.AutoCompleteCustomSource.Clear();
            }
        }

        private void Bind_Buyer()
        {
            try
            {
                DataTable dtBuyerName = new DataTable();
                BAL_master_otherfirm oblotherfirm = new BAL_master_otherfirm();
                BO_master_otherfirm obootherfirm = new BO_master_otherfirm();

                // The business object is sent empty, so the stored procedure's importer lookup
                // decides which firm names are returned.
                dtBuyerName = oblotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", obootherfirm);
                if (dtBuyerName.Rows.Count > 0)
                {
                    AutoCompleteStringCollection coln = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtBuyerName.Rows.Count; i++)
                    {
                        coln.Insert(i, dtBuyerName.Rows[i]["otherfirmname"].ToString());
                    }
                    this.ddlBuyerName.AutoCompleteCustomSource = coln;
                }
                else
                {
                    this.ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading buyers is shown to the user instead of stopping the
                // form.
                MessageBox.Show(ex.Message, "Message");
            }

        }
        #endregion

        #region event

        private void Performa_InvoiceList_Load(object sender, EventArgs e)
        {
            // The print panel stays hidden until a row's Print cell is clicked.
            pnlprint.Visible = false;
           
                Bind_InvoiceNo();
                Bind_Buyer();
                Bind_Country();
                bindinvoicetype();
                // The search starts with a 30-day window ending today.
                this.dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            
        } //end sub

        private void btnsearch_Click(object sender, EventArgs e)
        {
            // A new search may replace the row that Print was chosen for, so the print panel is
            // hidden again.
            pnlprint.Visible = false;
            
               
                string strquery;
                // The column aliases set here, above all Performa Invoice No, are read by name in
                // gvList_CellContentClick, so renaming them breaks the row actions. The country
                // comes from the buyer's firm record, joined on the buyer name.
                strquery = "select distinct i.InvoiceNo as [Performa Invoice No],i.InvoiceDate as [Performa Invoice Date], i.buyername as [Buyer Name], b.countryname as [Country], i.ECGCApplied as [ECGC Applied], i.NAFEDApplied as [NAFED Applied],i.status as Status from Performa_Invoice i inner join master_otherfirm b on i.buyername = b.otherfirmname where i.LoginFirmId = '" + Common.Userfirmid1 + "'  ";

                string strwhereuse = " or ";
                string strwhereuse_and = " and ";
                string strwhereclouse_or = "";
                string strwhereclouse = "";
                string strwhereclauseinvoicdate = "";

                // The quoted '/' forces slashes whatever the culture's date separator, so
                // Split('/') always yields day, month and year in that order.
                string strdate1 = this.dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                string[] arrdate1 = strdate1.Split('/');
                string strdate1day = arrdate1[0].ToString();
                string strdate1mnth = arrdate1[1].ToString();
                string strdate1year = arrdate1[2].ToString();
                // The parts are rejoined as yyyy/MM/dd, so a from-date shown as 05/03/yyyy becomes
                // yyyy/03/05 for the between clause.
                strdate1 = strdate1year + "/" + strdate1mnth + "/" + strdate1day;
                string strdate2 = this.dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string[] arrdate2 = strdate2.Split('/');
                string strdate2day = arrdate2[0].ToString();
                string strdate2mnth = arrdate2[1].ToString();
                string strdate2year = arrdate2[2].ToString();
                strdate2 = strdate2year + "/" + strdate2mnth + "/" + strdate2day;

                if ((strdate1 != "") && (strdate2 != ""))
                {
                    // The range is inclusive at both ends, as SQL between is.
                    strwhereclauseinvoicdate = strwhereuse_and + "invoicedate between '" + strdate1 + "' and '" + strdate2 + "'";
                    strwhereclouse = strwhereclouse + strwhereclauseinvoicdate;
                }

                string strwhereclauseinvtype_or = "";
                string strwhereclauseinvtype_and = "";

                if (ddlperformainvoicetype.Text == "")
                {
                    strwhereclauseinvtype_or = strwhereuse + "InvoiceType = ' " + Escape_Sql(ddlperformainvoicetype.Text) + "'";
                    strwhereclouse_or = strwhereclouse_or + strwhereclauseinvtype_or;
                }
                else if (ddlperformainvoicetype.Text != "")
                {
                    // A typed invoice type narrows the results with an and condition added to the
                    // main where clause.
                    strwhereclauseinvtype_and = strwhereuse_and + " InvoiceType = '" + Escape_Sql(ddlperformainvoicetype.Text) + "'";
                    strwhereclouse = strwhereclouse + strwhereclauseinvtype_and;
                }

                string strwhereclauseinvoicno = "";

                if (txtinvoicenosearch.Text != "")
                {
                    // A typed invoice number is matched exactly, not by prefix.
                    strwhereclauseinvoicno = strwhereuse_and + " invoiceno = '" + Escape_Sql(txtinvoicenosearch.Text) + "'";
                    strwhereclouse = strwhereclouse + strwhereclauseinvoicno;
                }
                else if (txtinvoicenosearch.Text == "")
                {
                    strwhereclauseinvoicno = strwhereuse + "invoiceno='" + Escape_Sql(txtinvoicenosearch.Text) + "'";
                    strwhereclouse_or = strwhereclouse_or + strwhereclauseinvoicno;
                }

                string strwhereclausebuyer = "";

                if (ddlBuyerName.Text == "")
                {
                    strwhereclausebuyer = strwhereuse + " buyername = ' " + Escape_Sql(ddlBuyerName.Text) + "'";
                    strwhereclouse_or = strwhereclouse_or + strwhereclausebuyer;
                }
                else if (ddlBuyerName.Text != "")
                {
                    // A typed buyer name must match the stored buyer name exactly.
                    strwhereclausebuyer = strwhereuse_and + " buyername = '" + Escape_Sql(ddlBuyerName.Text) + "'";
                    strwhereclouse = strwhereclouse + strwhereclausebuyer;
                }



                string strwhereclausecountry_or = "";
                string strwhereclausecountry_and = "";

                if (txtcountry.Text == "")
                {
                    strwhereclausecountry_or = strwhereuse + "b.countryname = '" + Escape_Sql(txtcountry.Text) + "'";
                    strwhereclouse_or = strwhereclouse_or + strwhereclausecountry_or;
                }
                else if (txtcountry.Text != "")
                {
                    // The country filter applies to the joined firm table's countryname.
                    strwhereclausecountry_and = strwhereuse_and + "b.countryname = '" + Escape_Sql(txtcountry.Text) + "'";
                    strwhereclouse = strwhereclouse + strwhereclausecountry_and;
                }


                // Only the and-fragments collected in strwhereclouse are appended after the firm
                // filter.
                strquery = strquery + strwhereclouse;
                DataTable dtbank = new DataTable();
                dtbank = odalcommon.selecttablebyquery(strquery);
                // The grid shows the query's aliased columns; the Print, Reorder and Reopen
                // columns it relies on must exist alongside them.
                gvList.DataSource = dtbank;
                dtbank = null;

        } //end Sub

        private void ddlInvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-reads the invoice-number suggestions using the current text in the number box.
            Bind_InvoiceNo();
        } //end sub

        #region keys
        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        } //end sub
        #endregion

        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the picker's displayed text into its label whenever the date changes.
            lblinvoicedatefrom.Text = dtpInvDateFrom.Text;
        }

        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedateto.Text = dtpInvDateTo.Text;
        }

        private void ddlperformainvoicetype_LostFocus(object sender, EventArgs e)
        {
            // An empty type leaves the current invoice-number suggestions unchanged.
            if (ddlperformainvoicetype.Text != "")
            {
                Bind_InvoiceNobytype();
            }
        }

        /// <summary>
        /// Bind_Country
        /// </summary>
        private void Bind_Country()
        {
            try
            {
                DataTable dtCustomItemList = new DataTable();
                // The country object is sent empty; a null or empty result clears the suggestions.
                dtCustomItemList = obaladdcountry.selectcountrydetail("search_country_byname",oboaddcountry);
                if (dtCustomItemList != null && dtCustomItemList.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtCustomItemList.Rows.Count; i++)
                    {
                        col.Insert(i, dtCustomItemList.Rows[i]["countryname"].ToString());
                    }
                    this.txtcountry.AutoCompleteCustomSource = col;
                }
                else
                {
                    this.txtcountry.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        } //end fun

        private void txtcountry__LostFocus(object sender, EventArgs e)
        {
        }

        private String generate_new_performainvoiceno()
        {
           // Joins the firm short name, "PI", the financial year for today and a new sequence
           // number with slashes, e.g. ABC/PI/<year>/<n>.
           return Common.Get_FirmShortNameById(Common.Userfirmid1) + "/PI/" + Common.CurrentFinancialYear(System.DateTime.Now.Date) + "/" + Common.Generate_PerformaInvoiceNo(System.DateTime.Now.Date);
        }

        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 skips clicks on the header row; Columns["Print"] must exist, or
            // reading its Index fails.
            if (e.ColumnIndex == gvList.Columns["Print"].Index && e.RowIndex >= 0)
            {
                pnlprint.Visible = true;
                // Only stores the row's invoice number and shows the print options; the report is
                // produced by the print button.
                oboperformainvoice.Invoiceno = gvList["Performa Invoice No", e.RowIndex].Value.ToString();
            }
            else if (e.ColumnIndex == gvList.Columns["Reorder"].Index && e.RowIndex >= 0)
            {
                oboperformainvoice.Invoiceno = gvList["Performa Invoice No", e.RowIndex].Value.ToString();
                // The chosen invoice is copied under a newly generated number by the
                // reorder_this_performa action.
                oboperformainvoice.Reordered_performainvoiceno = generate_new_performainvoiceno();
                obalperformainvoice.manageperformadetail("reorder_this_performa", oboperformainvoice);
                MessageBox.Show("Performa Invoice Re-Ordered Successfully");
            }
            else if (e.ColumnIndex == gvList.Columns["Reopen"].Index && e.RowIndex >= 0)
            {
                oboperformainvoice.Invoiceno = gvList["Performa Invoice No", e.RowIndex].Value.ToString();
                // Reopening sets the status to Pending before the invoice editing form is opened.
                oboperformainvoice.Status = "Pending";
                obalperformainvoice.manageperformadetail("update_performa_invoice_status",oboperformainvoice);
                Performa_Invoice frmtosellect = new Performa_Invoice();
                frmtosellect.Show();
            }
        }

        private void btnprintperformaonvoice_withoutheader_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dtgetdatatoprint = new System.Data.DataTable();
            rptViewer objrptviewr = new rptViewer();
            // Loads the report rows for the invoice number stored by the last Print click.
            dtgetdatatoprint = obalperformainvoice.selectperformadetail("rep_performainvoice_cif", oboperformainvoice);

            DataTable dt = new DataTable();
            dt = obalperformainvoice.selectperformadetail("selectbuyerdetail_byperformainvoiceno", oboperformainvoice);
            // Reads the first row, so the stored invoice number must return at least one buyer
            // row.
            string st = dt.Rows[0]["DeliveryTerms"].ToString();
            // CNF and CIF share the CIF layouts; FOB uses its own. The radio buttons choose the
            // layout with or without the letterhead.
            if (st == "CNF" || st == "CIF")
            {
                if (rbwithoutheader.Checked)
                {
                    objrptviewr.View_Report("PerformaInvoice_ExportCIFwithoutheader1new", "", dtgetdatatoprint, "P");
                }
                else if (rbwithheader.Checked)
                {
                    objrptviewr.View_Report("PerformaInvoice_ExportCIFwithheader1new", "", dtgetdatatoprint, "P");
                }
            }
            else if (st == "FOB")
            {
                if (rbwithoutheader.Checked)
                {
                    objrptviewr.View_Report("PerformaInvoice_ExportFOBwithoutheader1new", "", dtgetdatatoprint, "P");
                }
                else if (rbwithheader.Checked)
                {
                    objrptviewr.View_Report("PerformaInvoice_ExportFOBwithheader1new", "", dtgetdatatoprint, "P");
                }
            }
            
            // The viewer is shown even when no layout matched, for example other delivery terms or
            // neither radio button checked.
            objrptviewr.Show();
        }

        #endregion

        
    }
}
