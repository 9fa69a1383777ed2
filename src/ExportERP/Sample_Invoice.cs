/*
 * Windows form for creating, editing, deleting and printing sample invoices, each with a header
 * row and one item row per goods description. New fills in a generated invoice number and shows
 * Save. Clicking an invoice number in the pending grid loads that invoice and shows Update. The
 * Delete and Print button columns act on the clicked row. Every database call goes through one
 * shared parameter object, oboSample, so a value set by one handler stays until another handler
 * overwrites it. Print reads report data that the Print column cached earlier, and buyer, person,
 * item and goods fields offer autocomplete lists drawn from earlier records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class Sample_Invoice : Form
    {
        #region Variables & Classes
        // Classes
        private string PType;
        public string InvNo;
        public string FYear_Old;
        /// <summary>
        /// Scratch invoice-number parts set by the validation methods. Validation_InvNo reads Inv1
        /// as its caller left it and overwrites it with the zero-padded form.
        /// </summary>
        private string Inv1 = "";
        private string Inv2 = "";

        DAL odalcommon = new DAL();

        /// <summary>
        /// One parameter object reused for every sample-invoice query and command. Each call sends
        /// whatever fields earlier handlers left set, along with the ones set just before it.
        /// </summary>
        BAL_Sample_Invoice obalSample = new BAL_Sample_Invoice();
        BO_Sample_Invoice oboSample = new BO_Sample_Invoice();

        BAL_master_item obalitem = new BAL_master_item();
        BO_master_item oboitem = new BO_master_item();

        BAL_master_unit obalunit = new BAL_master_unit();
        BO_master_unit obounit = new BO_master_unit();

        BAL_master_country obalcountry = new BAL_master_country();
        BO_master_country obocountry = new BO_master_country();

        BAL_master_port obalport = new BAL_master_port();
        BO_master_port oboport = new BO_master_port();

        BAL_master_paymentterms obalpaymentterms = new BAL_master_paymentterms();
        BO_master_paymentterms obopaymentterms = new BO_master_paymentterms();

        BAL_master_firm obalmasterfirm = new BAL_master_firm();
        BO_master_firm obomasterfirm = new BO_master_firm();

        BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();

        BO_ECGCLimit_ToBank BOExport_ECGCLimit_ToBank = new BO_ECGCLimit_ToBank();
        BAL_ECGCLimit_ToBank BALExport_ECGCLimit_ToBank = new BAL_ECGCLimit_ToBank();
        BO_ECGCLimit_ToBuyer BOECGC_Credit_limit_Application_to_Buyer = new BO_ECGCLimit_ToBuyer();
        BAL_ECGCLimit_ToBuyer BALECGC_Credit_limit_Application_to_Buyer = new BAL_ECGCLimit_ToBuyer();

        BO_NAFEDDetail obonafed = new BO_NAFEDDetail();
        BAL_NAFEDDetail obalnafed = new BAL_NAFEDDetail();

        BALcustominvoice obalcustominvoice = new BALcustominvoice();
        BOcustominvoice obocustominvoice = new BOcustominvoice();

        /// <summary>
        /// Report rows fetched when a row's Print button is clicked, and read later by the print
        /// button. The print panel is only shown after that fetch, so the table always holds the
        /// last invoice chosen for printing.
        /// </summary>
        DataTable dtSamplereport = new DataTable();
        #endregion
        public Sample_Invoice()
        {
            InitializeComponent();
        }
        private void clear_control_buyer_detail()
        {
            // Clearing the buyer box raises its TextChanged handler, which re-queries the pending
            // grid with an empty buyer name.
            ddlBuyerName.Text = "";
            txtpersonname.Text = "";
        }

        /// <summary>
        /// Builds the buyer box autocomplete from the "otherfirmname" of every other-firm record.
        /// If there are no records, the existing suggestions are cleared. Errors are shown in a
        /// message box rather than thrown.
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                DataTable dtOtherFirm = new DataTable();
                dtOtherFirm = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_all", obootherfirm);

                if (dtOtherFirm.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtOtherFirm.Rows.Count; i++)
                    {
                        col.Insert(i, dtOtherFirm.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlBuyerName.AutoCompleteCustomSource = col;
                }
                else
                {
                    ddlBuyerName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
        }

        /// <summary>
        /// Checks used by Update. Only the buyer name is required, because in edit mode the invoice
        /// number appears in a label and is not re-entered or checked.
        /// </summary>
        private bool Validationsforupdate()
        {
            bool valid = false;

            try
            {
                Inv1 = txtSampleinvoiceprefixno.Text.Trim();
                Inv2 = txtSampleinvoicesuffixno.Text.Trim();
                DateTime invoicedate = dtpSampleinvoicedate.Value;
                if (invoicedate.ToString() == "")
                {
                    MessageBox.Show("Required Invoice date!", "Message");
                    dtpSampleinvoicedate.Focus();
                }
                else if (ddlBuyerName.Text.Trim() == "")
                {
                    MessageBox.Show("Required Buyer name!", "Message");
                    ddlBuyerName.Focus();
                }
                else
                {
                    valid = true;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
            return valid;
        }

        /// <summary>
        /// Checks used by Save. It requires the number suffix and buyer name, then checks the
        /// number's format and that it is not already taken. It returns true only when every step
        /// passes.
        /// </summary>
        private bool Validations()
        {
            bool valid = false;
            try
            {
                Inv1 = txtSampleinvoiceprefixno.Text.Trim();
                Inv2 = txtSampleinvoicesuffixno.Text.Trim();
                DateTime invoicedate = dtpSampleinvoicedate.Value;
                if (invoicedate.ToString() == "")
                {
                    MessageBox.Show("Required Invoice date!", "Message");
                    dtpSampleinvoicedate.Focus();
                }
                else if (Inv2.Trim() == "")
                {
                    MessageBox.Show("Required Invoice No.!", "Message");
                    txtSampleinvoicesuffixno.Focus();
                }
                else if (ddlBuyerName.Text.Trim() == "")
                {
                    MessageBox.Show("Required Buyer name!", "Message");
                    ddlBuyerName.Focus();
                }
                else
                {
                    valid = true;
                }

                if (valid)
                {
                    // Joins prefix and suffix and zero-pads the fourth slash-separated part to
                    // three digits. For example, prefix "A/B/C/" with suffix "7" gives
                    // "A/B/C/007", "12" gives "012", and "1234" stays as it is.
                    Inv1 = txtSampleinvoiceprefixno.Text.Trim() + txtSampleinvoicesuffixno.Text.Trim();
                    string[] array = Inv1.Split('/');
                    string IS3 = array[3].ToString();
                    if (IS3.Length == 1)
                    {
                        IS3 = "00" + IS3.ToString();
                    }
                    else if (IS3.Length == 2)
                    {
                        IS3 = "0" + IS3.ToString();
                    }
                    Inv1 = array[0].ToString() + "/" + array[1].ToString() + "/" + array[2].ToString() + "/" + IS3;
                    if (Inv1.Trim() != "")
                    {
                        // Validation_InvNo re-checks this padded Inv1, including that the third
                        // part matches the financial year of the picked date.
                        if (Validation_InvNo() == false)
                        {
                            MessageBox.Show("Invoice No. is not in correct format!", "Message");
                            valid = false;
                        }
                        else
                        {
                            DataTable dtSampleinvoice;
                            dtSampleinvoice = new DataTable();
                            // The duplicate check is sent the raw prefix plus suffix text, not the
                            // padded Inv1. Any returned row blocks the save.
                            oboSample.Invoiceno = txtSampleinvoiceprefixno.Text.Trim() + txtSampleinvoicesuffixno.Text.Trim();
                            dtSampleinvoice = obalSample.selectSampledetail("checkifexist_Sampleinvoiceno_byfirmid", oboSample);
                            if (dtSampleinvoice.Rows.Count > 0)
                            {
                                MessageBox.Show("Invoice No. already exist!", "Message");
                                txtSampleinvoiceprefixno.Focus();
                                valid = false;
                            }
                            else //Valid Invoice no!!
                            {
                                valid = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
            return valid;
        }
        /// <summary>
        /// Checks that Inv1 has exactly four slash-separated parts and a non-empty second part. The
        /// third part must equal the financial year of the picked date. The fourth part must pass
        /// Common.isDigit and be greater than zero. On success it writes back the fourth part
        /// zero-padded to three digits.
        /// </summary>
        private bool Validation_InvNo()
        {
            bool retval = false;
            try
            {
                if (Inv1.Trim() != "")
                {
                    string[] FSplit = Inv1.Trim().Split('/');
                    if (FSplit.Length == 4)
                    {
                        string p1 = "";
                        string p2 = "";
                        string p3 = "";

                        p1 = FSplit[0].ToString();
                        p2 = FSplit[1].ToString();
                        p3 = "PI";

                        // An empty second part, as in "A//C/7", leaves retval false.
                        if (p2 != "")
                        {
                            p2 = FSplit[2].ToString();
                            p3 = Common.CurrentFinancialYear(dtpSampleinvoicedate.Value);
                            // The prefix takes its year when New is clicked. If the date is later
                            // moved into another financial year, this comparison fails and the
                            // number is rejected.
                            if (p2.Trim() != p3.Trim())
                            {
                                return false;
                            }
                            p2 = FSplit[3].ToString();
                            if (Common.isDigit(p2) == false)
                            {
                                retval = false;
                            }
                            else if (Convert.ToInt32(p2.Trim()) <= 0)
                            {
                                retval = false;
                            }
                            else
                            {
                                if (p2.Length == 1)
                                {
                                    p2 = "00" + p2.ToString();
                                }
                                else if (p2.Length == 2)
                                {
                                    p2 = "0" + p2.ToString();
                                }
                                Inv1 = FSplit[0].ToString() + "/" + FSplit[1].ToString() + "/" + FSplit[2].ToString() + "/" + p2;
                                retval = true;
                            }
                        }
                    }
                    else
                    {
                        retval = false;
                    }
                }
                else
                {
                    retval = false;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
            return retval;
        }

        #region Events
        /// <summary>
        /// Opens in neither create nor edit mode, with Save and Update hidden, until New or a grid
        /// invoice number is clicked. It loads every autocomplete list and the pending grid, and
        /// hides the print panel until a row's Print button is used.
        /// </summary>
        private void Sample_Invoice_Load_1(object sender, EventArgs e)
        {
            btnbuyerdetailsave.Visible = false;
            btnbuyerdetailupdate.Visible = false;
            lblSample_invoice_no_editthis.Visible = false;
            Bind_ItemName();
            Bind_Goodsdescription();
            Bind_Personname();
            Bind_Buyer();
            bind_pendingSampletogrid();
            pnlprint.Visible = false;
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape closes it even while a child control has focus.
        /// </summary>
        private void Sample_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void btnbuyerdetailsave_Click(object sender, EventArgs e)
        {
            // Saving only proceeds when this common check returns false. Otherwise it shows the
            // ten-record demo message and writes nothing.
            if (Common.chekifmorethantencommon("Sample_Invoice") == false)
            {
                if (Validations() && Validationsforitem())
                {
                    try
                    {
                        oboSample.Loginfirmid = Common.Userfirmid1;
                        oboSample.Fyear = Common.CurrentFinancialYear(dtpSampleinvoicedate.Value);

                        oboSample.BuyerName = ddlBuyerName.Text.ToUpper().Trim();
                        obootherfirm.OtherfirmName = oboSample.BuyerName;
                        obootherfirm.Firmid = oboSample.Loginfirmid;

                        DataTable dtotherfirm;
                        dtotherfirm = new DataTable();
                        // The buyer is looked up by its upper-cased name to get its country. If
                        // nothing matches, Rows[0] throws before the header is written, and the
                        // catch shows "Record Not Inserted".
                        dtotherfirm = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname", obootherfirm);

                        oboSample.Invoiceno = txtSampleinvoiceprefixno.Text + txtSampleinvoicesuffixno.Text;
                        oboSample.Invoicedate = dtpSampleinvoicedate.Value;
                        oboSample.Invoicetype = "Sample Invoice";
                        // The buyer order number and date mirror the invoice's own.
                        oboSample.Buyerorderno = oboSample.Invoiceno;
                        oboSample.Buyerorderdate = oboSample.Invoicedate;
                        oboSample.Countryoforigin = "INDIA";
                        oboSample.Portofloading = "PIPAVAV";
                        oboSample.Countryofdestination = dtotherfirm.Rows[0]["countryname"].ToString();
                        // Port of discharge and final destination both take the buyer's country
                        // name in upper case. Origin and loading port are fixed values.
                        oboSample.Portofdischarge = oboSample.Countryofdestination.ToUpper();
                        oboSample.Finaldestination = oboSample.Countryofdestination.ToUpper();
                        oboSample.Status = "Pending";
                        oboSample.Personname = txtpersonname.Text;
                        // The header row is written here. The items are written separately
                        // afterwards.
                        obalSample.manageSampledetail("insertSamplebuyerdetail", oboSample);

                        //Save Sample invoice item detail............
                        if (Validationsforitem())
                        {
                            // Writes one item row per goods description in the list. Each row
                            // repeats the same item name, packing, quantity and rate, and all rows
                            // reuse the invoice number already set on oboSample. An empty list
                            // writes the header with no items.
                            for (int i = 0; i < listBox1.Items.Count; i++)
                            {
                                oboSample.ItemName1 = txtItemName.Text.Trim();
                                oboSample.Kindofpacking = txtNoand_kingofpacking.Text;
                                oboSample.GoodsDesc1 = this.listBox1.Items[i].ToString();
                                oboSample.Quantityi = txtQuantity.Text.Trim();
                                oboSample.Rateperunit = txtRate.Text.Trim();
                                obalSample.manageSampledetail("Insert_Sampleinvoice_item_by_Sampleinvoiceno", oboSample);
                            }
                            //End Sample invoice item detail..........
                            clear_controll_itemdetail();
                            clear_control_buyer_detail();
                            bind_pendingSampletogrid();
                            this.dgpendingSampledetail.Focus();
                            Bind_Personname();
                            Bind_Goodsdescription();
                            Bind_Buyer();
                            // Save is hidden again after a successful save, so New must be clicked
                            // before another invoice can be created.
                            this.btnbuyerdetailsave.Visible = false;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Record Not Inserted");
                    }
                }
            }
            else
            {
                MessageBox.Show("Demo version can manage only ten records- Not Inserted", "Message");
            }
        }
        /// <summary>
        /// Switches to create mode: Save is shown, Update and the print panel are hidden, and the
        /// number textboxes are visible. It fills the read-only prefix from the firm short name,
        /// "/SAMPLE/" and the financial year of the current date. The editable suffix comes from
        /// Common.Generate_SampleInvoiceNo.
        /// </summary>
        private void btncreatenewSampleinvoice_Click(object sender, EventArgs e)
        {
            btnbuyerdetailsave.Visible = true;
            btnbuyerdetailupdate.Visible = false;
            pnlprint.Visible = false;
            txtSampleinvoiceprefixno.Visible = true;
            txtSampleinvoicesuffixno.Visible = true;
            lblSample_invoice_no_editthis.Visible = false;

            this.txtSampleinvoiceprefixno.Text = Common.Get_FirmShortNameById(Common.Userfirmid1) + "/SAMPLE/" + Common.CurrentFinancialYear(dtpSampleinvoicedate.Value) + "/";
            this.txtSampleinvoicesuffixno.Text = Common.Generate_SampleInvoiceNo(dtpSampleinvoicedate.Value);
            clear_control_buyer_detail();
            clear_controll_itemdetail();
            Bind_Personname();
            Bind_Goodsdescription();
            Bind_Buyer();
        }
        /// <summary>
        /// Fills the grid with every pending sample invoice. The result must contain the invoiceno,
        /// buyername, invoicedate and buyercountryname columns that are renamed below. The same
        /// setup is repeated in the buyer-name search handler.
        /// </summary>
        private void bind_pendingSampletogrid()
        {
            oboSample.Status = "Pending";
            oboSample.Invoicetype = "Sample Invoice";

            this.dgpendingSampledetail.DataSource = obalSample.selectSampledetail("selectSampleinvoicenobystatus", oboSample);
            this.dgpendingSampledetail.Columns["invoiceno"].HeaderText = "Sample Invoice No";
            this.dgpendingSampledetail.Columns["buyername"].HeaderText = "Buyer Name";
            this.dgpendingSampledetail.Columns["invoicedate"].HeaderText = "Invoice Date";
            this.dgpendingSampledetail.Columns["buyercountryname"].HeaderText = "Country";
            // Colours the invoice number column. Clicking a cell in that column loads the invoice
            // for editing.
            this.dgpendingSampledetail.Columns["invoiceno"].CellTemplate.Style.BackColor = Color.Blue;
            this.dgpendingSampledetail.Columns["invoiceno"].CellTemplate.Style.ForeColor = Color.White;
        }
        /// <summary>
        /// Offers the distinct item names already saved on sample invoices as suggestions. When
        /// there are none, the existing suggestions are cleared.
        /// </summary>
        private void Bind_ItemName()
        {
            try
            {
                DataTable dtItem = new DataTable();
                dtItem = obalSample.selectSampledetail("select_distict_itemname_from_sample_invoice_all", oboSample);

                if (dtItem.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtItem.Rows.Count; i++)
                    {
                        col.Insert(i, dtItem.Rows[i]["itemname"].ToString());
                    }
                    txtItemName.AutoCompleteCustomSource = col;
                }
                else
                {
                    txtItemName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
        }
        /// <summary>
        /// Same pattern as the item list, but for the distinct person names.
        /// </summary>
        private void Bind_Personname()
        {
            try
            {
                DataTable dtitem = new DataTable();
                dtitem = obalSample.selectSampledetail("select_distict_personname_from_sample_invoice_all", oboSample);

                if (dtitem.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtitem.Rows.Count; i++)
                    {
                        col.Insert(i, dtitem.Rows[i]["personname"].ToString());
                    }
                    txtpersonname.AutoCompleteCustomSource = col;
                }
                else
                {
                    txtpersonname.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
        }
        /// <summary>
        /// Same pattern again, filling the goods description box that feeds the list.
        /// </summary>
        private void Bind_Goodsdescription()
        {
            try
            {
                DataTable dtitem = new DataTable();
                dtitem = obalSample.selectSampledetail("select_distict_goodsdescription_from_sample_invoice_all", oboSample);

                if (dtitem.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtitem.Rows.Count; i++)
                    {
                        col.Insert(i, dtitem.Rows[i]["goodsdescription"].ToString());
                    }
                    txtdescriptionofgoods.AutoCompleteCustomSource = col;
                }
                else
                {
                    txtdescriptionofgoods.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
        }
        /// <summary>
        /// Only the item name is required. Quantity, rate, packing and the goods list may all be
        /// empty.
        /// </summary>
        private bool Validationsforitem()
        {
            bool valid = false;
            try
            {
                if (txtItemName.Text.Trim() == "")
                {
                    MessageBox.Show("Required Goods Description!", "Message");
                    txtItemName.Focus();
                }
                else
                {
                    valid = true;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
            return valid;
        }
        /// <summary>
        /// Three independent column checks run for every content click, and RowIndex &gt;= 0 skips
        /// header clicks. The grid is always rebound at the end, whichever column was clicked.
        /// </summary>
        private void dgpendingSampledetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgpendingSampledetail.Columns["Delete"].Index && e.RowIndex >= 0)
            {
                // The confirmation defaults to No. A Yes deletes the invoice by its number and
                // returns the form to neither create nor edit mode.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // Lookup of DataGridView columns by name ignores case on .NET but not on Mono,
                    // so the bound column is named "invoiceno" everywhere in this form.
                    oboSample.Invoiceno = this.dgpendingSampledetail["invoiceno", e.RowIndex].Value.ToString();
                    obalSample.manageSampledetail("deleteSampleinvoiceno_bySampleinvoiceno", oboSample);
                    MessageBox.Show("Sample Invoice Deleted Successfully");
                    clear_controll_itemdetail();
                    clear_control_buyer_detail();
                    bind_pendingSampletogrid();
                    btnbuyerdetailsave.Visible = false;
                    btnbuyerdetailupdate.Visible = false;
                    lblSample_invoice_no_editthis.Visible = false;
                    txtSampleinvoiceprefixno.Visible = true;
                    txtSampleinvoicesuffixno.Visible = true;
                }
            }
            // Switches to edit mode: the invoice number is shown in the label and the editable
            // number boxes are hidden.
            if (e.ColumnIndex == this.dgpendingSampledetail.Columns["invoiceno"].Index && e.RowIndex >= 0)
            {
                btnbuyerdetailsave.Visible = false;
                btnbuyerdetailupdate.Visible = true;
                lblSample_invoice_no_editthis.Visible = true;
                txtSampleinvoiceprefixno.Visible = false;
                txtSampleinvoicesuffixno.Visible = false;
                listBox1.Items.Clear();
                oboSample.Invoiceno = this.dgpendingSampledetail["invoiceno", e.RowIndex].Value.ToString();
                DataTable dtsampleinvoiceitem;
                dtsampleinvoiceitem = new DataTable();
                // Each returned row is one item of the invoice. Header fields, item name, packing,
                // quantity and rate come from the first row only, because saving writes the same
                // values to every row. Each row's goods description is added to the list.
                dtsampleinvoiceitem = obalSample.selectSampledetail("select_Sample_invoiceitem_by_Sampleinvoiceno", oboSample);

                lblSample_invoice_no_editthis.Text = dtsampleinvoiceitem.Rows[0]["invoiceno"].ToString();
                // Setting the buyer box raises its TextChanged search, which filters the grid
                // until the rebind at the end of this handler shows all pending invoices again.
                ddlBuyerName.Text = dtsampleinvoiceitem.Rows[0]["buyername"].ToString();
                dtpSampleinvoicedate.Value = Convert.ToDateTime(dtsampleinvoiceitem.Rows[0]["invoicedate"]);
                txtpersonname.Text = dtsampleinvoiceitem.Rows[0]["personname"].ToString();
                txtNoand_kingofpacking.Text = dtsampleinvoiceitem.Rows[0]["kindofpacking"].ToString();
                txtItemName.Text = dtsampleinvoiceitem.Rows[0]["itemname"].ToString();
                txtQuantity.Text = dtsampleinvoiceitem.Rows[0]["quantityunit"].ToString();
                txtRate.Text = dtsampleinvoiceitem.Rows[0]["rate"].ToString();
                for (int i = 0; i < dtsampleinvoiceitem.Rows.Count; i++)
                {
                    this.listBox1.Items.Add(dtsampleinvoiceitem.Rows[i]["goodsdescription"].ToString());
                }
            }
            if (e.ColumnIndex == this.dgpendingSampledetail.Columns["Print"].Index && e.RowIndex >= 0)
            {
                oboSample.Invoiceno = this.dgpendingSampledetail["invoiceno", e.RowIndex].Value.ToString();
                // Only fetches and caches the report data and shows the print panel. The report
                // itself is chosen and opened by the print button.
                dtSamplereport = obalSample.selectSampledetail_rep("rep_Sampleinvoice_cif", oboSample);
                pnlprint.Visible = true;
            }
            bind_pendingSampletogrid();
        }
        /// <summary>
        /// Writes the header under the number held in the label. It then deletes all item rows and
        /// re-inserts one per list entry. The autocomplete lists are rebound even when validation
        /// fails.
        /// </summary>
        private void btnbuyerdetailupdate_Click(object sender, EventArgs e)
        {
            if (Validationsforupdate() && Validationsforitem())
            {
                try
                {
                    oboSample.Invoiceno = lblSample_invoice_no_editthis.Text;
                    oboSample.Invoicedate = dtpSampleinvoicedate.Value;

                    oboSample.BuyerName = ddlBuyerName.Text.ToUpper().Trim();
                    oboSample.Personname = txtpersonname.Text;
                    oboSample.Status = "Pending";
                    obalSample.manageSampledetail("upateSamplebuyerdetail_byperfromainvoiceno", oboSample);

                    // The items are removed and rebuilt from the list. If the list is empty, the
                    // invoice is left with no item rows.
                    obalSample.manageSampledetail("delete_sampleinvoice_item_by_sampleinvoiceno_as_update", oboSample);
                    if (Validationsforitem())
                    {
                        for (int i = 0; i < this.listBox1.Items.Count; i++)
                        {
                            oboSample.ItemName1 = txtItemName.Text.Trim();
                            oboSample.Kindofpacking = txtNoand_kingofpacking.Text;
                            oboSample.GoodsDesc1 = this.listBox1.Items[i].ToString();
                            oboSample.Quantityi = txtQuantity.Text.Trim();
                            oboSample.Rateperunit = txtRate.Text.Trim();
                            obalSample.manageSampledetail("Insert_sampleinvoice_item_by_sampleinvoiceno", oboSample);
                        }
                        //End Sample invoice item detail..........
                        clear_controll_itemdetail();
                        clear_control_buyer_detail();
                        bind_pendingSampletogrid();
                        this.dgpendingSampledetail.Focus();
                    }
                    // Save is shown and then hidden again further down, so after an update the
                    // form ends in neither mode with both buttons hidden.
                    btnbuyerdetailsave.Visible = true;
                    btnbuyerdetailupdate.Visible = false;
                    lblSample_invoice_no_editthis.Visible = false;
                    txtSampleinvoiceprefixno.Visible = true;
                    txtSampleinvoicesuffixno.Visible = true;
                    MessageBox.Show("Record Updated Successfully");
                    clear_control_buyer_detail();
                    btnbuyerdetailsave.Visible = false;

                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "Message");
                }
            }
            Bind_Personname();
            Bind_Goodsdescription();
            Bind_Buyer();
        }
        /// <summary>
        /// Inserts a single item row for the invoice in the label. It takes the goods description
        /// from the text box rather than from the list, then clears the item fields.
        /// </summary>
        private void btnAdditemdetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validationsforitem())
                {
                    oboSample.Invoiceno = lblSample_invoice_no_editthis.Text.Trim();
                    oboSample.ItemName1 = txtItemName.Text.Trim();
                    oboSample.Kindofpacking = txtNoand_kingofpacking.Text;
                    oboSample.GoodsDesc1 = txtdescriptionofgoods.Text.Trim();
                    oboSample.Quantityi = txtQuantity.Text.Trim();
                    oboSample.Rateperunit = txtRate.Text.Trim();
                    obalSample.manageSampledetail("Insert_Sampleinvoice_item_by_Sampleinvoiceno", oboSample);
                    clear_controll_itemdetail();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
        }
        private void clear_controll_itemdetail()
        {
            txtItemName.Text = "";
            txtQuantity.Text = "";
            txtRate.Text = "";
            txtNoand_kingofpacking.Text = "";
            txtdescriptionofgoods.Text = "";
            this.listBox1.Items.Clear();
        }
        /// <summary>
        /// Sends the current item fields and the label's invoice number to the item update command,
        /// then clears the item fields.
        /// </summary>
        private void btnupdateitemdetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validationsforitem())
                {
                    oboSample.Invoiceno = lblSample_invoice_no_editthis.Text.Trim();
                    oboSample.ItemName1 = txtItemName.Text.Trim();
                    oboSample.Kindofpacking = txtNoand_kingofpacking.Text;
                    oboSample.GoodsDesc1 = txtdescriptionofgoods.Text.Trim();
                    oboSample.Quantityi = txtQuantity.Text.Trim();
                    oboSample.Rateperunit = txtRate.Text.Trim();
                    obalSample.manageSampledetail("Update_Sampleinvoice_item_byinvoiceno_and_invoiceitemid", oboSample);
                    clear_controll_itemdetail();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message");
            }
        }

        /// <summary>
        /// Moves the goods description text into the list and empties the box. An empty box adds an
        /// empty entry, which is later saved as its own item row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.listBox1.Items.Add(txtdescriptionofgoods.Text);
            txtdescriptionofgoods.Text = "";
        }

        private void btnremovelistitem_Click_1(object sender, EventArgs e)
        {
            // ObjectCollection.Remove deletes the first entry equal to the selection. With
            // duplicate descriptions, the earliest copy is removed even if a later one was
            // selected.
            this.listBox1.Items.Remove(listBox1.SelectedItem);
        }

        private void dgperformainvoiceitemdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgSampleinvoiceitemdetail_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Runs on every change to the buyer box, including those made in code. It re-queries
        /// pending sample invoices by the box text and renames the columns the same way
        /// bind_pendingSampletogrid does.
        /// </summary>
        private void ddlBuyerName_TextChanged(object sender, EventArgs e)
        {
            oboSample.Status = "Pending";
            oboSample.Invoicetype = "Sample Invoice";
            // This BuyerName stays on the shared oboSample until Save or Update sets it again.
            oboSample.BuyerName = ddlBuyerName.Text;
            this.dgpendingSampledetail.DataSource = obalSample.selectSampledetail("search_sample_invoiceitem_by_buyername", oboSample);
            this.dgpendingSampledetail.Columns["invoiceno"].HeaderText = "Sample Invoice No";
            this.dgpendingSampledetail.Columns["buyername"].HeaderText = "Buyer Name";
            this.dgpendingSampledetail.Columns["invoicedate"].HeaderText = "Invoice Date";
            this.dgpendingSampledetail.Columns["buyercountryname"].HeaderText = "Country";
            this.dgpendingSampledetail.Columns["invoiceno"].CellTemplate.Style.BackColor = Color.Blue;
            this.dgpendingSampledetail.Columns["invoiceno"].CellTemplate.Style.ForeColor = Color.White;
        }

        private void btnprintperformaonvoice_withoutheader_Click(object sender, EventArgs e)
        {
            
            // The four radio buttons share the print panel, so at most one is checked. If none is
            // checked, nothing opens. Each choice opens a new viewer with a different report name
            // over the same cached dtSamplereport.
            if (rbsi.Checked == true)
            {
                 rptViewer rptv = new rptViewer();
                 rptv.View_Report("SampleInvoice_rep", "", dtSamplereport, "P");
                 rptv.Show();
            }
            else if (rbsd.Checked == true)
            {
                rptViewer rv= new rptViewer();    
                rv.View_Report("SampleInvoice_declaration", "", dtSamplereport, "P");
                rv.Show();

            }
            else if (rbsl.Checked == true)
            {
                rptViewer rp = new rptViewer();
                rp.View_Report("SampleInvoice_sampledetail", "", dtSamplereport, "P");
                rp.Show();
            }
            else if (rbsa.Checked == true)
            {
                rptViewer rptv = new rptViewer();
                rptv.View_Report("SampleInvoice_BuyerAddress", "", dtSamplereport, "P");
                rptv.Show();
            }
            
        }

        /// <summary>
        /// Empty handler, so the panel uses its default drawing.
        /// </summary>
        private void pnlpendingSamplelist_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
