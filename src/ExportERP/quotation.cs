/*
 * Runs the quotation invoice screen. A quotation header (buyer, ports, terms) is saved first. The
 * user then picks it from the pending list to add, edit or delete item lines, total them, store
 * the grand total with its amount in words, and print. All database work goes through
 * obalquotation with the one shared oboquotation object: each call sets some of its fields just
 * before the query, and all other fields keep whatever earlier calls left in them.
 * lblquotation_invoice_no_editthis holds the number of the quotation being edited. It keys item
 * adds and updates, the item list, the grand-total save and the print. Each handler toggles button
 * visibility to move the user through the new, save, select, edit and save-total steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace ExportERP
{
    public partial class quotation : Form
    {
        string PType;        
        public string InvNo;
        /// <summary>
        /// Scratch values written by Validations and Validationsforupdate from the prefix and
        /// suffix boxes. Validation_InvNo reads Inv1 from here and may rewrite it with a
        /// zero-padded last part, so the call order between these methods matters.
        /// </summary>
        string Inv1 = "", Inv2 = "";
        public string buyername = "";
        public string FYear_Old;
        DAL odalcommon = new DAL();

        BAL_Quotation obalquotation = new BAL_Quotation();
        /// <summary>
        /// The one parameter object for every obalquotation call in this form. It is never
        /// recreated, so fields such as BuyerName, Countryofdestination, Invoiceno and
        /// InvoiceItemId carry over from earlier handlers into later queries unless they are set
        /// again first.
        /// </summary>
        BO_Quotation oboquotation = new BO_Quotation();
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
        BALcustominvoice obalcustominvoice=new BALcustominvoice();
        BOcustominvoice obocustominvoice = new BOcustominvoice();

        public quotation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text is blanked and SelectedIndex set to -1 so that both typed text and bound selections
        /// are cleared. Changing the destination index can fire
        /// ddlCountryofDestination_SelectedIndexChanged. Blanking the buyer name fires
        /// ddlBuyerName_TextChanged. Both re-query the pending grid, so callers that want the
        /// status-based list call bind_pendingquotationtogrid afterwards.
        /// </summary>
        private void clear_control_buyer_detail()
        {
            ddlCountryofOrigin.Text = "";
            ddlCountryofOrigin.SelectedIndex = -1;
            ddlCountryofDestination.Text = "";
            ddlCountryofDestination.SelectedIndex = -1;
            ddlPortofLoading.Text = "";
            ddlPortofLoading.SelectedIndex = -1;
            ddlPortofDischarge.Text = "";
            ddlPortofDischarge.SelectedIndex = -1;
            ddlBuyerName.Text = "";
            ddlPaymentTerms.Text = "";
            ddlPaymentTerms.SelectedIndex = -1;
            ddlDeliveryTerms.Text = "";
            ddlDeliveryTerms.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills the destination combo from the country master, using countryname as the display
        /// text and countryid as the value. Assigning DataSource can already raise
        /// SelectedIndexChanged before DisplayMember is set, which is why Bind_DischargePort guards
        /// against the row-view text.
        /// </summary>
        private void Bind_DestinationCountry()
        {
           
            try
            {
                DataTable dt = new DataTable();
                dt = obalcountry.selectcountrydetail("select_allcountry", obocountry);
                ddlCountryofDestination.DataSource = dt;
                ddlCountryofDestination.DisplayMember = "countryname";
                ddlCountryofDestination.ValueMember = "countryid";

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Selecting the first country and binding its discharge ports at once means
                    // the port combo is never left empty while a country is showing. An empty
                    // table skips this and leaves both combos blank.
                    ddlCountryofDestination.SelectedIndex = 0;
                    Bind_DischargePort();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Only checks that some origin text is present; the port query itself always asks for
        /// ports of INDIA. The origin combo is filled in the designer with that single entry, so
        /// the two agree.
        /// </summary>
        private void Bind_LoadingPort()
        {
            try
            {
                DataTable dt = new DataTable();
                if (ddlCountryofOrigin.Text != "" && ddlCountryofOrigin.Text != null)
                {
                    oboport.CountryName = "INDIA";
                    dt = obalport.selectportdetail("select_portname_by_countryname", oboport);
                    ddlPortofLoading.DataSource = dt;
                    ddlPortofLoading.DisplayMember = "portname";
                    ddlPortofLoading.ValueMember = "portid";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void Bind_DischargePort()
        {
            try
            {
                DataTable dt = new DataTable();
                // While a DataTable is being bound, the combo's Text or SelectedValue can briefly
                // read "System.Data.DataRowView" before DisplayMember and ValueMember take effect.
                // Querying ports by that text would return nothing, so those states and an empty
                // country are skipped.
                if (ddlCountryofDestination.Text != "" && ddlCountryofDestination.Text != null && ddlCountryofDestination.Text != "System.Data.DataRowView" && ddlCountryofDestination.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // The port query matches on the country name shown in the combo, not on its
                    // id. Renaming a country in the master therefore changes which ports are
                    // found.
                    oboport.CountryName = ddlCountryofDestination.Text;
                    dt = obalport.selectportdetail("select_portname_by_countryname", oboport);
                    ddlPortofDischarge.DataSource = dt;
                    ddlPortofDischarge.DisplayMember = "portname";
                    ddlPortofDischarge.ValueMember = "portid";

                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                        col.Insert(i, dt.Rows[i]["portname"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Builds the buyer-name autocomplete from importer firms in the other-firm master. An
        /// empty result clears any previous suggestions instead of keeping stale names.
        /// </summary>
        public void Bind_Buyer()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", obootherfirm);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                        col.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    ddlBuyerName.AutoCompleteCustomSource = col;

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
        /// ValueMember is the same name column as DisplayMember, so SelectedValue is the term's
        /// text. The save and update handlers store ddlPaymentTerms.Text directly.
        /// </summary>
        private void Bind_PaymentTerms()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalpaymentterms.selectpaymenttermsdetail("select_allpaymentterms", obopaymentterms);
                ddlPaymentTerms.DataSource = dt;
                ddlPaymentTerms.DisplayMember = "paymenttermsname";
                ddlPaymentTerms.ValueMember = "paymenttermsname";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Header checks for an existing quotation. It skips the invoice-number, delivery-terms and
        /// uniqueness checks that Validations makes, because the number is fixed in the label and
        /// not retyped. The first failing field shows a message, takes focus and makes the method
        /// return false.
        /// </summary>
        bool Validationsforupdate()
        {
            bool ret = false;
            try
            {
                Inv1 = txtquotationinvoiceprefixno.Text.Trim() ;
                Inv2 = txtquotationinvoicesuffixno.Text.Trim();
                if (dtpquotationinvoicedate.Value.ToString() == "")
                {
                    MessageBox.Show("Required Invoice date!", "Message");
                    dtpquotationinvoicedate.Focus();

                }
               else if (ddlBuyerName.Text.Trim() == "")
                {
                    MessageBox.Show("Required Buyer name!", "Message");
                    ddlBuyerName.Focus();
                }
                else
                    ret = true;

                // The second group runs only when the first passed, so the user sees one message
                // at a time, in screen order from origin through discharge port.
                if(ret==true)
                {
                     if (ddlCountryofOrigin.Text.Trim() == "" || ddlCountryofOrigin.Text.Trim() == null)
                    {
                        MessageBox.Show("Required country of origin!", "Message");
                        ddlCountryofOrigin.Focus();
                        ret = false;
                    }
                    else if (ddlPortofLoading.Text.Trim() == "" || ddlPortofLoading.Text.Trim() == null)
                    {
                        MessageBox.Show("Required port of loading!", "Message");
                        ddlPortofLoading.Focus();
                        ret = false;
                    }
                    else if (ddlCountryofDestination.Text.Trim() == "" || ddlCountryofDestination.Text.Trim() == null)
                    {
                        MessageBox.Show("Required country of destination!", "Message");
                        ddlCountryofDestination.Focus();
                        ret = false;
                    }
                    else if (ddlPortofDischarge.Text.Trim() == "" || ddlPortofDischarge.Text.Trim() == null)
                    {
                        MessageBox.Show("Required port of discharge!", "Message");
                        ddlPortofDischarge.Focus();
                        ret = false;
                    }
                    else
                        ret = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return ret;
        }


        /// <summary>
        /// Full check before inserting a new quotation header, in three stages. First the required
        /// header fields, then origin, ports and delivery terms, then the number's format and
        /// uniqueness. Any exception, including a badly shaped number, is caught, shown as a
        /// message and returns false.
        /// </summary>
        bool Validations()
        {
            bool ret = false;
            try
            {
                Inv1 = txtquotationinvoiceprefixno.Text.Trim() ;
                Inv2 = txtquotationinvoicesuffixno.Text.Trim();
                if (dtpquotationinvoicedate.Value.ToString() == "")
                {
                    MessageBox.Show("Required Invoice No.!", "Message");
                    dtpquotationinvoicedate.Focus();

                }
                else if (Inv2.Trim() == "")
                {
                    MessageBox.Show("Required Invoice No.!", "Message");
                    txtquotationinvoicesuffixno.Focus();
                }
                else if (ddlBuyerName.Text.Trim() == "")
                {
                    MessageBox.Show("Required Buyer name!", "Message");
                    ddlBuyerName.Focus();
                }
                else
                    ret = true;

                if (ret == true)
                {
                    if (ddlCountryofOrigin.Text.Trim() == "" || ddlCountryofOrigin.Text.Trim() == null)
                    {
                        MessageBox.Show("Required country of origin!", "Message");
                        ddlCountryofOrigin.Focus();
                        ret = false;
                    }
                    else if (ddlPortofLoading.Text.Trim() == "" || ddlPortofLoading.Text.Trim() == null)
                    {
                        MessageBox.Show("Required port of loading!", "Message");
                        ddlPortofLoading.Focus();
                        ret = false;
                    }
                    else if (ddlCountryofDestination.Text.Trim() == "" || ddlCountryofDestination.Text.Trim() == null)
                    {
                        MessageBox.Show("Required country of destination!", "Message");
                        ddlCountryofDestination.Focus();
                        ret = false;
                    }
                    else if (ddlPortofDischarge.Text.Trim() == "" || ddlPortofDischarge.Text.Trim() == null)
                    {
                        MessageBox.Show("Required port of discharge!", "Message");
                        ddlPortofDischarge.Focus();
                        ret = false;
                    }
                    else if (ddlDeliveryTerms.Text.Trim() == "")
                    {
                        MessageBox.Show("Required Delivery Terms!", "Message");
                        ddlDeliveryTerms.Focus();
                        ret = false;
                    }
                    else
                        ret = true;
                }
                if (ret == true)
                {
                   

                    // Joins the read-only prefix (firm short name, "QT", financial year, trailing
                    // slash) with the typed suffix. The last slash part is padded to three digits:
                    // a suffix "7" gives "…/007", "45" gives "…/045", and "123" stays as typed.
                    Inv1 = txtquotationinvoiceprefixno.Text.Trim() + txtquotationinvoicesuffixno.Text.Trim();

                    string[] invno_gen;
                    string invno_gen_3;
                    invno_gen = Inv1.Split('/');
                    // Needs at least four slash parts. A prefix with fewer throws
                    // IndexOutOfRangeException here, which the catch turns into a message and a
                    // false result.
                    invno_gen_3 = invno_gen[3].ToString();
                    if (invno_gen_3.Length == 1)
                    {
                        invno_gen_3 = "00" + invno_gen_3.ToString();
                    }
                    else if (invno_gen_3.Length == 2)
                    {
                        invno_gen_3 = "0" + invno_gen_3.ToString();
                    }
                    Inv1 = invno_gen[0].ToString() + "/" + invno_gen[1].ToString() + "/" + invno_gen[2].ToString() + "/" + invno_gen_3;

                    if (Inv1.Trim() != "")
                    {
                       

                        // Validation_InvNo works on the padded Inv1 set just above, not on the
                        // text boxes.
                        if (Validation_InvNo().Equals(false))
                        {
                            MessageBox.Show("Invoice No. is not in correct format!", "Message");
                            ret = false;
                        }

                        else
                        {
                            DataTable dtInvNo = new DataTable();

                            // The existence query is given the prefix and suffix text exactly as
                            // typed (trimmed), not the padded Inv1. Any row found with that number
                            // blocks the insert.
                            oboquotation.Invoiceno = txtquotationinvoiceprefixno.Text.Trim() + txtquotationinvoicesuffixno.Text.Trim();
                            dtInvNo = obalquotation.selectquotationdetail("checkifexist_quotationinvoiceno_byfirmid", oboquotation);
                            if (dtInvNo.Rows.Count > 0)
                            {
                                MessageBox.Show("Invoice No. already exist!", "Message");
                                txtquotationinvoiceprefixno.Focus();
                                ret = false;
                            }
                            else
                                ret = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return ret;
        }

        /// <summary>
        /// Accepts Inv1 only when it has exactly four slash parts, and the third part equals
        /// Common.CurrentFinancialYear for the chosen date. The fourth part must also pass
        /// Common.isDigit and be greater than zero. On success Inv1 is rewritten with the fourth
        /// part padded to three digits.
        /// </summary>
        bool Validation_InvNo()
        {
            bool ret = false;
            try
            {
                string[] invno;
                string sPref, sYear, sPost;
                if (Inv1.Trim() != "")
                {
                    invno = Inv1.Trim().Split('/');
                    if (invno.Length == 4)
                    {
                        sPref = "";
                        sPref = invno[0].ToString();
                        sPref = invno[1].ToString();
                        sYear = "QT";

                        if (sPref != "")
                        {
                            sPref = invno[2].ToString();
                            // Ties the number to the date picker: changing the date into another
                            // financial year makes a number generated earlier fail here with a
                            // false result.
                            sYear = Common.CurrentFinancialYear(dtpquotationinvoicedate.Value);

                            if (sPref.Trim() != sYear.Trim())
                            {
                                return false;
                            }                         

                            sPost = invno[3].ToString();
                            // "0" or "00" fails the greater-than-zero test. A digit string too
                            // long for Int32 makes Convert.ToInt32 throw OverflowException, which
                            // the catch reports before returning false.
                            if (Common.isDigit(sPost).Equals(false))
                            {
                                ret = false;
                            }
                            else if (Convert.ToInt32(sPost.Trim()) <= 0)
                            {
                                ret = false;
                            }
                            else
                            {
                                // Same padding as in Validations: "5" becomes "005", "12" becomes
                                // "012", and four or more digits are left unchanged.
                                if (sPost.Length == 1)
                                {
                                    sPost = "00" + sPost.ToString();
                                }
                                else if (sPost.Length == 2)
                                {
                                    sPost = "0" + sPost.ToString();
                                }
                                Inv1 = invno[0].ToString() + "/" + invno[1].ToString() + "/" + invno[2].ToString() + "/" + sPost;
                                ret = true;
                            }
                        }
                    }
                    else
                        ret = false;
                }
                else
                    ret = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return ret;
        }
        /// <summary>
        /// All save, update and print buttons start hidden; btncreatenewquotationinvoice_Click or a
        /// click on a pending row reveals the right ones.
        /// </summary>
        private void quotation_Load_1(object sender, EventArgs e)
        {
            btnbuyerdetailsave.Visible = false;
            btnbuyerdetailupdate.Visible = false;
            btnupdateitemdetail.Visible = false;
            btnsavegrandtotal.Visible = false;
            btnprintquotationinvoice_withheader.Visible = false;
            // Binding destinations fires the country-changed handler, which fills the pending grid
            // filtered by that country. bind_pendingquotationtogrid runs last so the form opens on
            // the status-based pending list instead.
            Bind_DestinationCountry();
            Bind_ItemName();
            Bind_UnitItem();
            Bind_PaymentTerms();
            Bind_Buyer();
            
            bind_pendingquotationtogrid();
        }

        /// <summary>
        /// Re-binds discharge ports for the new country, then narrows the pending grid to
        /// quotations for that destination. The grid must return columns named invoiceno, buyername
        /// and countryofdestination, or the header renaming fails.
        /// </summary>
        private void ddlCountryofDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_DischargePort();
            // This value stays in the shared oboquotation and travels with later queries until
            // something overwrites it.
            oboquotation.Countryofdestination = ddlCountryofDestination.Text;
            dgpendingquotationdetail.DataSource = obalquotation.selectquotationdetail("select_quotationinvoiceno_by_countryofdestination", oboquotation);
            dgpendingquotationdetail.Columns["invoiceno"].HeaderText = "Quotation Invoice No";
            dgpendingquotationdetail.Columns["buyername"].HeaderText = "Buyer Name";
            dgpendingquotationdetail.Columns["countryofdestination"].HeaderText = "Country";
            dgpendingquotationdetail.Columns["invoiceno"].CellTemplate.Style.BackColor = Color.Blue;
            dgpendingquotationdetail.Columns["invoiceno"].CellTemplate.Style.ForeColor = Color.White;
        }

        private void quotation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void txtTotalCIF_LostFocus(object sender, EventArgs e)
        {
            // Rounds the total to a whole number and appends ".00", so 1234.56 becomes "1235.00".
            // Decimal Math.Round rounds halves to even, so 12.5 gives "12.00" and 13.5 gives
            // "14.00". An empty box or a lone point leaves the grand total as it is.
            decimal totalcif;
            if (decimal.TryParse(txtTotalCIF.Text, out totalcif))
                txtGTotalCIF.Text = Math.Round(totalcif).ToString()+".00";
        }

        /// <summary>
        /// Inserts a new quotation header. Items cannot be added until the saved quotation is
        /// picked from the pending list, because btnAdditemdetail is only shown there.
        /// </summary>
        private void btnbuyerdetailsave_Click(object sender, EventArgs e)
        {
            // Validation and the insert run only when this Common check returns false; a true
            // result shows the record-limit message and nothing is saved.
            bool ret = Common.chekifmorethantencommon("quotation");
            if (ret == false)
            {
                ret = Validations();
                if (ret != false)
                {
                    try
                    {
                        oboquotation.Loginfirmid = Common.Userfirmid1;
                        // The financial year is derived from the invoice date, the same way the
                        // prefix and Validation_InvNo derive it, so all three agree for one date.
                        oboquotation.Fyear = Common.CurrentFinancialYear(dtpquotationinvoicedate.Value);
                        oboquotation.Invoiceno = txtquotationinvoiceprefixno.Text+txtquotationinvoicesuffixno.Text;
                        oboquotation.Invoicedate = dtpquotationinvoicedate.Value;
                        oboquotation.Countryoforigin = ddlCountryofOrigin.Text.ToString();
                        oboquotation.Portofloading = ddlPortofLoading.Text.ToString();
                        oboquotation.Countryofdestination = ddlCountryofDestination.Text.ToString();
                        oboquotation.Portofdischarge = ddlPortofDischarge.Text.ToString();
                        oboquotation.BuyerName = ddlBuyerName.Text.ToUpper().Trim();
                        oboquotation.Paymentterms = ddlPaymentTerms.Text;
                        oboquotation.Deliveryterms = ddlDeliveryTerms.Text;
                        obalquotation.managequotationdetail("insertquotationbuyerdetail", oboquotation);
                        // Clearing the controls comes before the rebind because clearing fires the
                        // buyer and country handlers, which overwrite the pending grid. The rebind
                        // afterwards restores the status-based list, which includes the new
                        // quotation.
                        clear_control_buyer_detail();
                        bind_pendingquotationtogrid();
                        dgpendingquotationdetail.Focus();
                        btnbuyerdetailsave.Visible = false;

                        MessageBox.Show("Record Inserted Successfully");
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the insert or the refresh after it ends here, and only
                        // this fixed text is shown; the exception itself is discarded.
                        MessageBox.Show("Record Not Inserted");
                    }
                }
            }
            else
            {
                 MessageBox.Show("Demo Version only manage 10 Records", "Message"); 
            }
        }

        /// <summary>
        /// Resets the form for a new quotation: number boxes visible, item list cleared, and only
        /// Save shown. Item Add stays hidden until the header has been saved and then selected from
        /// the pending list.
        /// </summary>
        private void btncreatenewquotationinvoice_Click(object sender, EventArgs e)
        {
            btnprintquotationinvoice_withheader.Visible = false;
            btnbuyerdetailsave.Visible = true;
            btnbuyerdetailupdate.Visible = false;
            txtquotationinvoiceprefixno.Visible = true;
            txtquotationinvoicesuffixno.Visible = true;
            lblquotation_invoice_no_editthis.Visible = false;
            ddlitemquantity_measuresinunit.Enabled = true;
            ddlrate_measuredin_unitname.Enabled = true;

             // Defaults the rate unit to the first designer entry of the rate-unit list.
             // bind_quotationinvoice_itemdetail_togrid may later overwrite it with the unit of
             // existing items.
             ddlrate_measuredin_unitname.Text = ddlrate_measuredin_unitname.Items[0].ToString();
            clear_control_buyer_detail();
            clear_controll_itemdetail();
            dgquotationinvoiceitemdetail.DataSource = null;
            btnAdditemdetail.Visible = false;
            btnupdateitemdetail.Visible = false;
            txtTotalCIF.Text = "";
            txtGTotalCIF.Text = "";

            // The prefix has the form firm short name, "/QT/", financial year, "/". With the
            // suffix from Common.Generate_quotationInvoiceNo this gives the four slash parts that
            // Validations and Validation_InvNo require.
            txtquotationinvoiceprefixno.Text =Common.Get_FirmShortNameById(Common.Userfirmid1) + "/QT/" + Common.CurrentFinancialYear(dtpquotationinvoicedate.Value) + "/";
            txtquotationinvoicesuffixno.Text = Common.Generate_quotationInvoiceNo(dtpquotationinvoicedate.Value);
        }

        /// <summary>
        /// Reloads the pending list by status, renames the three bound columns, and gives the
        /// invoice-number cells a blue, clickable look. Clicking that column is what opens a
        /// quotation for editing.
        /// </summary>
        private void bind_pendingquotationtogrid()
        {
            dgpendingquotationdetail.DataSource = obalquotation.selectquotationdetail("selectquotationinvoicenobystatus", oboquotation);
            dgpendingquotationdetail.Columns["invoiceno"].HeaderText = "Quotation Invoice No";
            dgpendingquotationdetail.Columns["buyername"].HeaderText = "Buyer Name";
            dgpendingquotationdetail.Columns["countryofdestination"].HeaderText = "Country";
            dgpendingquotationdetail.Columns["invoiceno"].CellTemplate.Style.BackColor = Color.Blue;
            dgpendingquotationdetail.Columns["invoiceno"].CellTemplate.Style.ForeColor = Color.White;
        }

        /// <summary>
        /// Item-name suggestions are limited to items whose type is "Finished Good".
        /// btnadditemname_Click opens the item master with that same type.
        /// </summary>
        private void Bind_ItemName()
        {
            try
            {
                DataTable dt = new DataTable();
                oboitem.Itemtype = "Finished Good";
                dt = obalitem.selectitemdetail("getitemallsearch", oboitem);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                        col.Insert(i, dt.Rows[i]["itemname"].ToString());
                    txtItemName.AutoCompleteCustomSource = col;
                }
                else
                {
                    txtItemName.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Binds units with convertedunitname as the shown text and unitid as the value. Quotation
        /// items store the shown text, so the item grid's ItemUnit can be written back into this
        /// combo's Text.
        /// </summary>
        private void Bind_UnitItem()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = null;
                dt = obalunit.selectunitmaster("getallunit_detail", obounit);
                ddlitemquantity_measuresinunit.DataSource = dt;
                ddlitemquantity_measuresinunit.DisplayMember = "convertedunitname";
                ddlitemquantity_measuresinunit.ValueMember = "unitid";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unit detail not found!", "Message");
            }
        }

        /// <summary>
        /// The pattern has no start or end anchors, so IsMatch succeeds when any part of the string
        /// is digits, optionally preceded by digits and a point. "12.5" and ".5" pass, while "" and
        /// "." fail. Full parsing happens later in Convert.ToDecimal.
        /// </summary>
        bool isDecimal(string Str)
        {
            Regex regex = new Regex(@"((\b[0-9]+)?\.)?[0-9]+\b");
            return regex.IsMatch(Str);
        }

        /// <summary>
        /// Item input checks in screen order, stopping at the first failure with a message and
        /// focus. The greater-than-zero tests run only when all presence checks passed.
        /// </summary>
        bool Validationsforitem()
        {
            bool ret = false;
            try
            {
                if (txtItemName.Text.Trim() == "")
                {
                    MessageBox.Show("Required Goods Description!", "Message");
                    txtItemName.Focus();

                }
                else if (ddlitemquantity_measuresinunit.Text == "")
                {
                    MessageBox.Show("Required Goods Unit!", "Message");
                    ddlitemquantity_measuresinunit.Focus();

                }
                else if (isDecimal(txtQuantity.Text.Trim()) == false)
                {
                    MessageBox.Show("Required Goods quantity in digit!", "Message");
                    txtQuantity.Focus();
                }
                else if (isDecimal(txtRate.Text.Trim()) == false)
                {
                    MessageBox.Show("Required Rate / Unit in Digit!", "Message");
                    txtRate.Focus();

                }
                else if (ddlrate_measuredin_unitname.Text == "")
                {
                    MessageBox.Show("Required Rate Unit!", "Message");
                    ddlrate_measuredin_unitname.Focus();

                }
                else if (ddlitemquantity_measuresinunit.Text == "")
                {
                    MessageBox.Show("Required Item Unit in digit!", "Message");
                    ddlitemquantity_measuresinunit.Focus();
                }
                else
                    ret = true;

                if (ret == true)
                {
                    // Text that isDecimal accepts but that is not a whole decimal makes
                    // Convert.ToDecimal throw FormatException. The catch shows it, and the method
                    // returns false because ret is only true on full success.
                    if (Convert.ToDecimal(txtQuantity.Text.Trim()) <= 0)
                    {
                        MessageBox.Show("Quantity Value is not Valid!", "Message");
                        txtQuantity.Focus();
                        ret = false;
                    }
                    else if (Convert.ToDecimal(txtRate.Text.Trim()) <= 0)
                    {
                        MessageBox.Show("Rate/Unit is not Valid", "Message");
                        txtRate.Focus();
                        ret = false;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return ret;
        }

        /// <summary>
        /// Handles both the Delete button column and clicks on the invoice number. After either, or
        /// after a click anywhere else in the grid, the pending list is reloaded and the item
        /// inputs are cleared.
        /// </summary>
        private void dgpendingquotationdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 excludes header clicks. The confirm box defaults to No, so pressing
            // Enter does not delete.
            if (e.ColumnIndex == dgpendingquotationdetail.Columns["Delete"].Index && e.RowIndex >= 0)
            {
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // Lookup of DataGridView columns by name ignores case on .NET but not on Mono,
                    // so the bound column is named "invoiceno" everywhere in this form.
                    oboquotation.Invoiceno = dgpendingquotationdetail["invoiceno", e.RowIndex].Value.ToString();
                    obonafed.InvoiceNo1 = oboquotation.Invoiceno;
                    // Deletion is by quotation number. The item grid, totals and header inputs are
                    // cleared afterwards so that no data from the deleted quotation stays on
                    // screen.
                    obalquotation.managequotationdetail("deletequotationinvoiceno_byquotationinvoiceno", oboquotation);
                    dgquotationinvoiceitemdetail.DataSource = null;
                    txtGTotalCIF.Text = "";
                    txtTotalCIF.Text = "";
                    btnbuyerdetailupdate.Visible = false;
                    btnprintquotationinvoice_withheader.Visible = false;
                    clear_control_buyer_detail();
                    clear_controll_itemdetail();
                    lblquotation_invoice_no_editthis.Visible = false;
                                      

                        MessageBox.Show("Quotation Invoice Deleted Successfully");
                }
                
            }

            DataTable dt;
            // Opens the clicked quotation for editing. The number moves into the label, which then
            // keys item adds, updates, the total and the print. The header is loaded into the
            // inputs, and its items are listed.
            if (e.ColumnIndex == dgpendingquotationdetail.Columns["invoiceno"].Index && e.RowIndex >= 0)
            {
                btnbuyerdetailsave.Visible = false;
                btnbuyerdetailupdate.Visible = true;
                btnsavegrandtotal.Visible = true;
                btnAdditemdetail.Visible = true;
                btnupdateitemdetail.Visible = false;
                txtquotationinvoiceprefixno.Visible = false;
                txtquotationinvoicesuffixno.Visible = false;
                lblquotation_invoice_no_editthis.Visible = true;
                oboquotation.Invoiceno = dgpendingquotationdetail["invoiceno", e.RowIndex].Value.ToString();
                dt = new DataTable();
                dt = obalquotation.selectquotationdetail("selectbuyerdetail_byquotationinvoiceno", oboquotation);
                // Assumes the header query returns at least one row for a number just taken from
                // the pending grid. An empty result throws here.
                lblquotation_invoice_no_editthis.Text = dt.Rows[0]["invoiceno"].ToString();
                // Setting the buyer text fires ddlBuyerName_TextChanged, which re-queries the
                // pending grid by buyer; the rebind at the end of this handler replaces that
                // result.
                ddlBuyerName.Text = dt.Rows[0]["buyername"].ToString();
                dtpquotationinvoicedate.Value = Convert.ToDateTime(dt.Rows[0]["invoicedate"]);
                ddlPaymentTerms.Text = dt.Rows[0]["paymentterms"].ToString();
                ddlDeliveryTerms.Text = dt.Rows[0]["deliveryterms"].ToString();
                ddlCountryofOrigin.Text = "INDIA";
                ddlPortofLoading.Text = dt.Rows[0]["portofloading"].ToString();
                // The destination is set before the discharge port because a country change can
                // re-bind the port combo. Setting the port afterwards keeps the stored port from
                // being overwritten by that refresh.
                ddlCountryofDestination.Text = dt.Rows[0]["countryofdestination"].ToString();
                ddlPortofDischarge.Text = dt.Rows[0]["portofdischarge"].ToString();
                // Shows the stored grand total; the items bound on the next line recompute
                // txtTotalCIF from the item lines.
                txtGTotalCIF.Text = dt.Rows[0]["GrandTotalCIF"].ToString();
                bind_quotationinvoice_itemdetail_togrid(oboquotation.Invoiceno);
                btnprintquotationinvoice_withheader.Visible = true;
            }
            bind_pendingquotationtogrid();
            clear_controll_itemdetail();
        }

        /// <summary>
        /// Updates the header of the quotation in the label using the update-specific checks.
        /// Afterwards the form returns to its empty state, so further item work needs the quotation
        /// to be picked again from the pending list.
        /// </summary>
        private void btnbuyerdetailupdate_Click(object sender, EventArgs e)
        {

            if (Validationsforupdate() == true)
            {
                try
                {
                    // The key is the label text from the pending-row click, not the prefix and
                    // suffix boxes, which are hidden while editing.
                    oboquotation.Invoiceno = lblquotation_invoice_no_editthis.Text;
                    oboquotation.Invoicedate = dtpquotationinvoicedate.Value;
                    oboquotation.Countryoforigin = ddlCountryofOrigin.Text.ToString();
                    oboquotation.Portofloading = ddlPortofLoading.Text.ToString();
                    oboquotation.Countryofdestination = ddlCountryofDestination.Text.ToString();
                    oboquotation.Portofdischarge = ddlPortofDischarge.Text.ToString();
                    oboquotation.BuyerName = ddlBuyerName.Text.ToUpper().Trim();
                    oboquotation.Paymentterms = ddlPaymentTerms.Text;
                    oboquotation.Deliveryterms = ddlDeliveryTerms.Text;
                    obalquotation.managequotationdetail("upatequotationbuyerdetail_byperfromainvoiceno", oboquotation);
                    btnbuyerdetailupdate.Visible = false;
                    lblquotation_invoice_no_editthis.Visible = false;
                    txtquotationinvoiceprefixno.Visible = true;
                    txtquotationinvoicesuffixno.Visible = true;
                    
                        MessageBox.Show("Record Updated Successfully");
                    clear_control_buyer_detail();
                    btnprintquotationinvoice_withheader.Visible = false;
                    btnsavegrandtotal.Visible = false;
                    btnbuyerdetailsave.Visible = false;
                    btnAdditemdetail.Visible = false;
                    dgquotationinvoiceitemdetail.DataSource = null;
                    txtGTotalCIF.Text = "";
                    txtTotalCIF.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void ddlCountryofOrigin_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_LoadingPort();
        }

        /// <summary>
        /// Adds one item line to the quotation in the label, then reloads the list. That reload
        /// recomputes the total and locks both unit combos to the first line's units.
        /// </summary>
        private void btnAdditemdetail_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (Validationsforitem() == true)
                {
                    // The label is empty unless a pending quotation was opened; the button is only
                    // made visible in that state.
                    oboquotation.Invoiceno = lblquotation_invoice_no_editthis.Text.Trim();
                    oboquotation.ItemName1 = txtItemName.Text.Trim();
                    oboquotation.UnitItemName1 = ddlitemquantity_measuresinunit.Text.Trim();
                    
                    oboquotation.Quantityi = Convert.ToDecimal(txtQuantity.Text.Trim());
                    
                    oboquotation.Rateperunit = Convert.ToDecimal(txtRate.Text.Trim());
                    oboquotation.Rateunit1 = ddlrate_measuredin_unitname.Text.Trim();
                    
                    
                    oboquotation.Marks = txtMarksnadnumbers.Text;
                    oboquotation.Kindofpacking = txtNoand_kingofpacking.Text;
                    oboquotation.GoodsDesc1 = txtdescriptionofgoods.Text.Trim();
                    obalquotation.managequotationdetail("Insert_quotationinvoice_item_by_quotationinvoiceno", oboquotation);
                    // Inputs are cleared only after the list reload, which writes the first row's
                    // units into the unit combos. The clear leaves those combos untouched, so the
                    // next item defaults to the same units.
                    bind_quotationinvoice_itemdetail_togrid(lblquotation_invoice_no_editthis.Text);
                    clear_controll_itemdetail();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void clear_controll_itemdetail()
        {
            txtItemName.Text = "";
            txtQuantity.Text = "";
            txtRate.Text = "";
            txtMarksnadnumbers.Text = "";
            txtNoand_kingofpacking.Text = "";
            txtdescriptionofgoods.Text = "";
        }

        /// <summary>
        /// The item to change is taken from oboquotation.InvoiceItemId, which is set only by
        /// clicking an item name in the item grid. This handler does not set it, so that click must
        /// come first. Afterwards Add and Save-total return and Update hides.
        /// </summary>
        private void btnupdateitemdetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validationsforitem() == true)
                {
                    oboquotation.Invoiceno = lblquotation_invoice_no_editthis.Text.Trim();
                    oboquotation.ItemName1 = txtItemName.Text.Trim();
                    oboquotation.UnitItemName1 = ddlitemquantity_measuresinunit.Text.Trim();
                    
                    oboquotation.Quantityi = Convert.ToDecimal(txtQuantity.Text.Trim());
                   
                    oboquotation.Rateperunit = Convert.ToDecimal(txtRate.Text.Trim());
                    oboquotation.Rateunit1 = ddlrate_measuredin_unitname.Text.Trim();
                   
                    
                    oboquotation.Marks = txtMarksnadnumbers.Text;
                    oboquotation.Kindofpacking = txtNoand_kingofpacking.Text;
                    oboquotation.GoodsDesc1 = txtdescriptionofgoods.Text.Trim();
                    obalquotation.managequotationdetail("Update_quotationinvoice_item_byinvoiceno_and_invoiceitemid", oboquotation);
                    bind_quotationinvoice_itemdetail_togrid(lblquotation_invoice_no_editthis.Text);
                    btnupdateitemdetail.Visible = false;
                    btnsavegrandtotal.Visible = true;
                    btnAdditemdetail.Visible = true;
                    clear_controll_itemdetail();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Handles the Deleteitem button and clicks on the item-name column of the item list. Both
        /// re-read the list so the total stays in step with the stored lines.
        /// </summary>
        private void dgquotationinvoiceitemdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            DataTable dt;
            if (e.ColumnIndex == dgquotationinvoiceitemdetail.Columns["Deleteitem"].Index && e.RowIndex >= 0)
            {
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // Deletion is by the hidden invoiceitemid column of the clicked row. That
                    // column must stay in the result set even though it is hidden.
                    oboquotation.InvoiceItemId = Convert.ToInt32(dgquotationinvoiceitemdetail["invoiceitemid", e.RowIndex].Value.ToString());
                    obalquotation.managequotationdetail("Delete_quotationitem_by_invoiceitemid", oboquotation);
                    
                        MessageBox.Show("Record Deleted Successfully");
                    btnupdateitemdetail.Visible = false;
                    clear_controll_itemdetail();
                    // The grand total is blanked because it no longer matches the new item total.
                    // The user re-enters it or tabs out of the total box to derive it again.
                    txtGTotalCIF.Text = "";
                    btnAdditemdetail.Visible = true;
                    bind_quotationinvoice_itemdetail_togrid(lblquotation_invoice_no_editthis.Text);
                }
               
                
            }

            // Loads one item into the inputs for editing, switches Add to Update, and stores the
            // item id that btnupdateitemdetail_Click later uses.
            if (e.ColumnIndex == dgquotationinvoiceitemdetail.Columns["itemname"].Index && e.RowIndex >= 0)
            {
                btnAdditemdetail.Visible = false;
                btnupdateitemdetail.Visible = true;
                oboquotation.InvoiceItemId = Convert.ToInt32(dgquotationinvoiceitemdetail["invoiceitemid", e.RowIndex].Value.ToString());
                dt = new DataTable();
                dt = obalquotation.selectquotationdetail("select_quotationitem_by_invoiceitemid", oboquotation);
                txtItemName.Text = dt.Rows[0]["ItemName"].ToString();
                txtQuantity.Text = dt.Rows[0]["QuantityUnit"].ToString();
                ddlitemquantity_measuresinunit.Text = dt.Rows[0]["ItemUnit"].ToString();
                txtRate.Text = dt.Rows[0]["Rate"].ToString();
                ddlrate_measuredin_unitname.Text = dt.Rows[0]["RateUnit"].ToString();
                txtMarksnadnumbers.Text = dt.Rows[0]["Marks"].ToString();
                txtNoand_kingofpacking.Text = dt.Rows[0]["KindofPacking"].ToString();
                txtdescriptionofgoods.Text = dt.Rows[0]["GoodsDescription"].ToString();
                // The reload locks both unit combos when items exist. The check below tests the
                // single-item result, so after a successful load the combos are unlocked again and
                // the edited line's units can be changed.
                bind_quotationinvoice_itemdetail_togrid(lblquotation_invoice_no_editthis.Text);
                if (dt.Rows.Count == 1)
                {
                    ddlitemquantity_measuresinunit.Enabled = true;
                    ddlrate_measuredin_unitname.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists the items of the quotation shown in the label and sums them into txtTotalCIF. It
        /// then locks both unit combos to the first line's units, so added lines share those units.
        /// With no items the grid is cleared and the combos are unlocked.
        /// </summary>
        private void bind_quotationinvoice_itemdetail_togrid(string quotationinvoiceno)
        {
            if (lblquotation_invoice_no_editthis.Text != "")
            {
                oboquotation.Invoiceno = lblquotation_invoice_no_editthis.Text;
                DataTable dt = new DataTable();
                dt = obalquotation.selectquotationdetail("select_quotationitem_by_quotationinvoiceno", oboquotation);
                if (dt.Rows.Count > 0)
                {
                    dgquotationinvoiceitemdetail.DataSource = dt;
                    ddlrate_measuredin_unitname.Text = dt.Rows[0]["RateUnit"].ToString();

                    ddlitemquantity_measuresinunit.Text = dt.Rows[0]["ItemUnit"].ToString();
                    // Each line adds Common.gettwodecimal of quantity times rate. For example,
                    // lines of 10 × 5 and 2 × 3 add 50 and 6, giving 56 before the final
                    // Common.gettwodecimal pass.
                    decimal TotalCIF = 0;
                    for (int idttotalcif = 0; idttotalcif < dt.Rows.Count; idttotalcif++)
                    {
                        TotalCIF = TotalCIF + Common.gettwodecimal(Convert.ToDecimal(dt.Rows[idttotalcif]["QuantityUnit"].ToString()) * Convert.ToDecimal(dt.Rows[idttotalcif]["Rate"].ToString()));
                    }
                    decimal tcif = Common.gettwodecimal(TotalCIF.ToString());
                    txtTotalCIF.Text = tcif.ToString();
                    // These columns are looked up by name, and a missing one returns null and
                    // throws. The item query must therefore keep returning every column named
                    // below, hidden ones included.
                    dgquotationinvoiceitemdetail.Columns["InvoiceNo"].HeaderText = "Quotation Invoice No";
                    dgquotationinvoiceitemdetail.Columns["itemname"].HeaderText = "Item Name";
                    dgquotationinvoiceitemdetail.Columns["QuantityUnit"].HeaderText = "Quantity";
                    dgquotationinvoiceitemdetail.Columns["ItemUnit"].HeaderText = "Unit";
                    dgquotationinvoiceitemdetail.Columns["Rate"].HeaderText = "Rate";
                    dgquotationinvoiceitemdetail.Columns["RateUnit"].HeaderText = "Rate Unit";
                    dgquotationinvoiceitemdetail.Columns["Marks"].HeaderText = "Marks And Numbers";
                    dgquotationinvoiceitemdetail.Columns["KindofPacking"].HeaderText = "No. And Kind of Packing";
                    dgquotationinvoiceitemdetail.Columns["GoodsDescription"].HeaderText = "Description of Goods";

                    dgquotationinvoiceitemdetail.Columns["invoiceitemid"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["ItemId"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["ItemUnitId"].Visible = false;

                    dgquotationinvoiceitemdetail.Columns["QuantityMT"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["PackingMaterialId"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["PackingMaterial"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["PackingQuantity"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["PackingUnitId"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["PackingUnit"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["TotalAmount"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["itemname"].CellTemplate.Style.BackColor = Color.Blue;
                    dgquotationinvoiceitemdetail.Columns["itemname"].CellTemplate.Style.ForeColor = Color.White;

                    dgquotationinvoiceitemdetail.Columns["Temp"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["LoginFirmId"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["GrossweightKg"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["GrossWeightMT"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["NetWeightKg"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["NetWeightMT"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["FYear"].Visible = false;
                    dgquotationinvoiceitemdetail.Columns["DueQuantity"].Visible = false;
                    ddlitemquantity_measuresinunit.Enabled = false;
                    ddlrate_measuredin_unitname.Enabled = false;                    
                }
                else
                {
                    // Unlocking the unit combos when no items remain lets the first new line
                    // choose its units again.
                    dgquotationinvoiceitemdetail.DataSource = null;
                    ddlitemquantity_measuresinunit.Enabled = true;
                    ddlrate_measuredin_unitname.Enabled = true;
                }
            }
        }

       
        /// <summary>
        /// Saves the grand total and its wording for the quotation in the label, then resets the
        /// whole form. With no quotation open (empty label) the click does nothing.
        /// </summary>
        private void btnsavegrandtotal_Click(object sender, EventArgs e)
        {
            if (lblquotation_invoice_no_editthis.Text != "")
            {
                oboquotation.Invoiceno = lblquotation_invoice_no_editthis.Text;
                // Both totals must be present. txtGTotalCIF is normally filled by
                // txtTotalCIF_LostFocus, but it can also be typed directly.
                if (txtGTotalCIF.Text != "" && txtTotalCIF.Text != "")
                {
                    oboquotation.Grandtotalcif = Convert.ToDecimal(txtGTotalCIF.Text);
                    RS_N2W1 obj = new RS_N2W1();
                    DataTable dt = new DataTable();
                    dt = obalquotation.selectquotationdetail("select_quotationitem_by_quotationinvoiceno", oboquotation);
                    // The currency for the words comes from the first item's RateUnit, so at least
                    // one item line must exist. The item list locks all lines to that unit.
                    string fcy = dt.Rows[0]["RateUnit"].ToString();
                    oboquotation.Grandotalwords = obj.changeCurrencyToWords(oboquotation.Grandtotalcif.ToString(), fcy).ToUpper();
                    
                    obalquotation.managequotationdetail("update_grandtotal_by_quotationinvoiceno", oboquotation);
                    // Clears everything, including the prefix and suffix, so the next action
                    // starts with New or with a pending-row click.
                    clear_control_buyer_detail();
                    clear_controll_itemdetail();
                    lblquotation_invoice_no_editthis.Visible = false;
                    txtquotationinvoiceprefixno.Visible = true;
                    txtquotationinvoicesuffixno.Visible = true;
                    dgquotationinvoiceitemdetail.DataSource = null;
                    btnbuyerdetailupdate.Visible = false;
                    btnprintquotationinvoice_withheader.Visible = false;
                    btnsavegrandtotal.Visible = false;
                    btnAdditemdetail.Visible = false;
                    btnupdateitemdetail.Visible = false;
                    txtGTotalCIF.Text = "";
                    txtTotalCIF.Text = "";
                    txtquotationinvoiceprefixno.Text = "";
                    txtquotationinvoicesuffixno.Text = "";
                    MessageBox.Show("Saved Successfully", "Message");
                }
                else
                {
                    MessageBox.Show("Plase Enter Grand Total", "Message");
                }
            }
        }

        /// <summary>
        /// Builds the report data for the quotation in the label, then picks the report layout from
        /// the stored delivery terms.
        /// </summary>
        private void btnprintquotationinvoice_withheader_Click(object sender, EventArgs e)
        {
            DataTable dt66 = new DataTable();
            rptViewer showReport = new rptViewer();
            oboquotation.Invoiceno = lblquotation_invoice_no_editthis.Text;
            dt66 = obalquotation.selectquotationdetail("rep_quotationinvoice_cif", oboquotation);

            DataTable dtdel = new DataTable();
            dtdel = obalquotation.selectquotationdetail("selectbuyerdetail_byquotationinvoiceno", oboquotation);
            string deliveryterms = dtdel.Rows[0]["DeliveryTerms"].ToString();
            // CNF and CIF use one layout; FOB, FOR and EX-FACTORY use the other, matching the
            // designer's delivery-term list. Any other stored text matches neither branch, so no
            // report is loaded but the viewer below still opens.
            if (deliveryterms == "CNF" || deliveryterms == "CIF")
            {
                showReport.View_Report("Quotatio_CIFwithheader", "", dt66, "P");
            }
            else if (deliveryterms == "FOB" || deliveryterms == "FOR" || deliveryterms=="EX-FACTORY")
            {
                showReport.View_Report("Quotation_FOBwithheader", "", dt66, "P");
            }
            showReport.Show();
        }

        private void btncreatenewquotationinvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ddlBuyerBank_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the other-firm master, non-modally, with the typed name and the "Importer" type
        /// filled in. Show returns at once, and this form does not rebuild its buyer suggestions
        /// afterwards.
        /// </summary>
        private void btnaddbuyername_Click(object sender, EventArgs e)
        {
            if (ddlBuyerName.Text != "")
            {
                OtherFirmDetail obj1 = new OtherFirmDetail();
                obj1.Otherfirmname = ddlBuyerName.Text;
                obj1.otherfirmtype = "Importer";

                obj1.Show();
            }
            else
            {
                MessageBox.Show("Please Enter Buyer Name First", "Message");
            }
        }

        /// <summary>
        /// Opens the payment-terms master with the current text filled in; ddlPaymentTerms is not
        /// re-bound here after it opens.
        /// </summary>
        private void btnaddpaymentterms_Click(object sender, EventArgs e)
        {
            Master_PaymentTerms obj1 = new Master_PaymentTerms();
            obj1.paymentterms = ddlPaymentTerms.Text;

            obj1.Show();
        }

        /// <summary>
        /// Opens the country master with the destination text filled in. The destination list is
        /// not re-bound from this handler.
        /// </summary>
        private void btnaddcountryoffd_Click(object sender, EventArgs e)
        {
            country obj1 = new country();
            obj1.countryname = ddlCountryofDestination.Text;

            obj1.Show();
        }

        /// <summary>
        /// Passes both the destination country and the port text, so the port master opens with the
        /// port's country already set.
        /// </summary>
        private void btnaddportofdescharge_Click(object sender, EventArgs e)
        {
            port obj1 = new port();
            obj1.countryname = ddlCountryofDestination.Text;
            obj1.portname = ddlPortofDischarge.Text;

            obj1.Show();
        }

        /// <summary>
        /// Uses the same "Finished Good" type that Bind_ItemName filters on, so an item added there
        /// fits this form's suggestions.
        /// </summary>
        private void btnadditemname_Click(object sender, EventArgs e)
        {
            item obj1 = new item();           
            obj1.itemtype = "Finished Good";
            obj1.itemname = txtItemName.Text;
            
            obj1.Show();
        }

        /// <summary>
        /// Runs on every keystroke and on every programmatic change of the buyer text, searching
        /// the pending list by that text each time. The name also stays in oboquotation.BuyerName
        /// for later queries.
        /// </summary>
        private void ddlBuyerName_TextChanged(object sender, EventArgs e)
        {
            oboquotation.BuyerName = ddlBuyerName.Text;
            dgpendingquotationdetail.DataSource = obalquotation.selectquotationdetail("search_quotationinvoiceno_by_buyername", oboquotation);
            dgpendingquotationdetail.Columns["invoiceno"].HeaderText = "Quotation Invoice No";
            dgpendingquotationdetail.Columns["buyername"].HeaderText = "Buyer Name";
            dgpendingquotationdetail.Columns["countryofdestination"].HeaderText = "Country";
            dgpendingquotationdetail.Columns["invoiceno"].CellTemplate.Style.BackColor = Color.Blue;
            dgpendingquotationdetail.Columns["invoiceno"].CellTemplate.Style.ForeColor = Color.White;
        }

        /// <summary>
        /// Lets through control keys (so Backspace works), digits and the point; every other key is
        /// swallowed.
        /// </summary>
        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.'))
            {
                // Handle this.
            }
            else
            {
                e.Handled = true;
            }

            // A second point is blocked whenever the box already holds one, even if the selection
            // being typed over contains it.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.'))
            {
                // Handle this.
            }
            else
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key rule as the quantity box. Only typing is filtered, so pasted text can still
        /// hold other characters, and txtTotalCIF_LostFocus then leaves the grand total unchanged.
        /// </summary>
        private void txtTotalCIF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.'))
            {
                // Handle this.
            }
            else
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key rule as the quantity box. btnsavegrandtotal_Click later parses this text with
        /// Convert.ToDecimal.
        /// </summary>
        private void txtGTotalCIF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.'))
            {
                // Handle this.
            }
            else
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The suffix accepts digits and one point. A point makes Validation_InvNo reject the
        /// number, because Common.isDigit is applied to the last part.
        /// </summary>
        private void txtquotationinvoicesuffixno_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.'))
            {
                // Handle this.
            }
            else
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees Escape before the focused control and
        /// closes from any field without saving.
        /// </summary>
        private void quotation_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
