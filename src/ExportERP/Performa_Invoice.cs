/*
 * Runs a Windows Forms screen that creates and edits proforma invoices through the BAL_/BO_ pairs
 * below, where each BAL call takes a procedure name and a BO that carries its parameters. On load
 * it fills the lookup lists and the grid of pending proformas. Saving a new header generates the
 * invoice number, writes it to lblperforma_invoice_no_editthis and switches to edit mode; picking
 * a pending row does the same through open_performa. Goods lines are then added, updated or
 * deleted against the number in that label, and each change reloads the grid, recomputes the
 * totals and stores the grand total with its words through save_grandtotal. One oboperformainvoice
 * object carries the header, line and total fields between these steps, so a value set by one
 * step, such as the InvoiceItemId picked from the grid, is still there for the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Proforma invoice entry: the buyer and shipment header, the goods lines and the grand total
    /// of a proforma, over spperforma_invoice. Performa_invoiceList opens it after Re-open; the
    /// open (Pending) proformas are listed at the bottom to pick one for editing.
    /// </summary>
    public partial class Performa_Invoice : Form
    {
        /// <summary>
        /// Each BAL_ object runs stored procedures by name, and its BO_ partner carries their
        /// parameters. The header, goods line and grand total calls all share oboperformainvoice,
        /// so fields set in one call stay set until something overwrites them.
        /// </summary>
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_item obalitem = new BAL_master_item();
        BO_master_item oboitem = new BO_master_item();
        BAL_master_unit obalunit = new BAL_master_unit();
        BO_master_unit obounit = new BO_master_unit();
        BAL_master_country obalcountry = new BAL_master_country();
        BO_master_country obocountry = new BO_master_country();
        /// <summary>
        /// The same oboport serves both port lists: Bind_LoadingPort and Bind_DischargePort each
        /// set CountryName just before they query.
        /// </summary>
        BAL_master_port obalport = new BAL_master_port();
        BO_master_port oboport = new BO_master_port();
        BAL_master_paymentterms obalpaymentterms = new BAL_master_paymentterms();
        BO_master_paymentterms obopaymentterms = new BO_master_paymentterms();
        /// <summary>
        /// Bind_ExporterBank sets mf_firmname from the logged-in firm's name before it looks up
        /// that firm's banks.
        /// </summary>
        BAL_master_firm obalmasterfirm = new BAL_master_firm();
        BO_master_firm obomasterfirm = new BO_master_firm();
        /// <summary>
        /// The buyer autocomplete query gets this object as it stands; ddlBuyerName_Leave builds
        /// its own BO for the lookup by name.
        /// </summary>
        BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();

        public Performa_Invoice()
        {
            InitializeComponent();
        }

        #region bind

        /// <summary>
        /// Fills the destination list with every country, showing countryname and keeping countryid
        /// as the value.
        /// </summary>
        private void Bind_DestinationCountry()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalcountry.selectcountrydetail("select_allcountry", obocountry);
                // The display and value members are set before DataSource so the list binds once,
                // using the right columns.
                ddlCountryofDestination.DisplayMember = "countryname";
                ddlCountryofDestination.ValueMember = "countryid";
                ddlCountryofDestination.DataSource = dt;
                // Binding makes the first row current, so the index and text are cleared
                // afterwards to start with no country chosen.
                ddlCountryofDestination.SelectedIndex = -1;
                ddlCountryofDestination.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Only the ports of the country named "INDIA" are offered for loading, which matches the
        /// origin country that clear_control_buyer_detail fills in.
        /// </summary>
        private void Bind_LoadingPort()
        {
            try
            {
                DataTable dt = new DataTable();
                oboport.CountryName = "INDIA";
                dt = obalport.selectportdetail("select_portname_by_countryname", oboport);
                ddlPortofLoading.DisplayMember = "portname";
                ddlPortofLoading.ValueMember = "portid";
                ddlPortofLoading.DataSource = dt;
                ddlPortofLoading.SelectedIndex = -1;
                ddlPortofLoading.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Rebinds the discharge ports to the country typed or picked as destination. It runs when
        /// the destination changes, and open_performa calls it before it writes the saved port
        /// text.
        /// </summary>
        private void Bind_DischargePort()
        {
            try
            {
                DataTable dt = new DataTable();
                if (ddlCountryofDestination.Text.Trim() != "")
                {
                    oboport.CountryName = ddlCountryofDestination.Text.Trim();
                    dt = obalport.selectportdetail("select_portname_by_countryname", oboport);
                    ddlPortofDischarge.DisplayMember = "portname";
                    ddlPortofDischarge.ValueMember = "portid";
                    ddlPortofDischarge.DataSource = dt;
                }
                else
                {
                    ddlPortofDischarge.DataSource = null;
                }
                ddlPortofDischarge.SelectedIndex = -1;
                ddlPortofDischarge.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Buyer names go into an autocomplete source rather than a bound list, so any name can
        /// still be typed. ddlBuyerName_Leave later resolves the typed text to a buyer id.
        /// </summary>
        private void Bind_Buyer()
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
        /// Payment terms are bound with their ids; fill_buyer_detail recovers the id by matching
        /// the shown text exactly.
        /// </summary>
        private void Bind_PaymentTerms()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalpaymentterms.selectpaymenttermsdetail("select_allpaymentterms", obopaymentterms);
                ddlPaymentTerms.DisplayMember = "paymenttermsname";
                ddlPaymentTerms.ValueMember = "paymenttermsid";
                ddlPaymentTerms.DataSource = dt;
                ddlPaymentTerms.SelectedIndex = -1;
                ddlPaymentTerms.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Lists the banks of the logged-in firm. fill_buyer_detail reads the name, address,
        /// account, SWIFT and branch columns from the selected row, so the procedure's result must
        /// carry them.
        /// </summary>
        private void Bind_ExporterBank()
        {
            try
            {
                DataTable dt = new DataTable();
                obomasterfirm.mf_firmname = Common.Userfirmname1;
                dt = obalmasterfirm.select_masterfirmdetail("select_masterfirm_bankdetail_all_bymasterfirmname", obomasterfirm);
                ddlExporterBank.DisplayMember = "mfb_bankname";
                ddlExporterBank.ValueMember = "mfb_bankid";
                ddlExporterBank.DataSource = dt;
                ddlExporterBank.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Suggests only items of type "Finished Good" as goods names; other text typed in the box
        /// is still accepted.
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
        /// Binds the quantity units. Any failure here shows a fixed message rather than the
        /// exception text.
        /// </summary>
        private void Bind_UnitItem()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalunit.selectunitmaster("getallunit_detail", obounit);
                ddlitemquantity_measuresinunit.DisplayMember = "convertedunitname";
                ddlitemquantity_measuresinunit.ValueMember = "unitid";
                ddlitemquantity_measuresinunit.DataSource = dt;
            }
            catch (Exception)
            {
                MessageBox.Show("Unit detail not found!", "Message");
            }
        }

        /// <summary>
        /// The open (Pending) proformas of the firm, of every invoice type.
        /// </summary>
        private void bind_pendingperformatogrid()
        {
            BO_Performa_Invoice obopending = new BO_Performa_Invoice();
            obopending.Status = "Pending";
            // The captions below index columns by name. The procedure must return InvoiceNo,
            // InvoiceDate, BuyerName, CountryofDestination and InvoiceType, because a missing
            // column gives a null column and the caption line throws.
            dgpendingperformadetail.DataSource = obalperformainvoice.selectperformadetail("selectperformainvoicenobystatus", obopending);
            dgpendingperformadetail.Columns["InvoiceNo"].HeaderText = "Performa Invoice No";
            dgpendingperformadetail.Columns["InvoiceDate"].HeaderText = "Invoice Date";
            dgpendingperformadetail.Columns["BuyerName"].HeaderText = "Buyer Name";
            dgpendingperformadetail.Columns["CountryofDestination"].HeaderText = "Country";
            dgpendingperformadetail.Columns["InvoiceType"].HeaderText = "Invoice Type";
            // InvoiceNo is coloured because it is the column whose click opens the proforma in
            // dgpendingperformadetail_CellContentClick.
            dgpendingperformadetail.Columns["InvoiceNo"].DefaultCellStyle.BackColor = Color.Blue;
            dgpendingperformadetail.Columns["InvoiceNo"].DefaultCellStyle.ForeColor = Color.White;
            dgpendingperformadetail.AutoResizeColumns();
        }

        /// <summary>
        /// The goods lines of the proforma in the label, and their total. Each line's amount is
        /// rounded to two places before it is added; the grand total is the total rounded to a
        /// whole number.
        /// </summary>
        private void bind_performainvoice_itemdetail_togrid()
        {
            // The label is the only record of which proforma is open, so callers must set it
            // before they reload the lines.
            oboperformainvoice.Invoiceno = lblperforma_invoice_no_editthis.Text;
            DataTable dt = new DataTable();
            dt = obalperformainvoice.selectperformadetail("select_performainvoice_item_by_performainvoiceno", oboperformainvoice);
            decimal TotalCIF = 0;
            if (dt.Rows.Count > 0)
            {
                dgperformainvoiceitemdetail.DataSource = dt;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each line adds its rounded quantity × rate. For example, 2.5 × 10.2 = 25.50
                    // and 4 × 25.0625 = 100.25 give a TotalCIF of 125.75.
                    TotalCIF = TotalCIF + Common.gettwodecimal(Convert.ToDecimal(dt.Rows[i]["QuantityUnit"].ToString()) * Convert.ToDecimal(dt.Rows[i]["Rate"].ToString()));
                }
                // The id and number columns stay in the grid although hidden, because the cell
                // click handler reads InvoiceItemId from the clicked row.
                dgperformainvoiceitemdetail.Columns["InvoiceItemId"].Visible = false;
                dgperformainvoiceitemdetail.Columns["InvoiceNo"].Visible = false;
                dgperformainvoiceitemdetail.Columns["ItemName"].HeaderText = "Item Name";
                dgperformainvoiceitemdetail.Columns["QuantityUnit"].HeaderText = "Quantity";
                dgperformainvoiceitemdetail.Columns["ItemUnit"].HeaderText = "Unit";
                dgperformainvoiceitemdetail.Columns["Rate"].HeaderText = "Rate";
                dgperformainvoiceitemdetail.Columns["RateUnit"].HeaderText = "Rate Unit";
                dgperformainvoiceitemdetail.Columns["Marks"].HeaderText = "Marks And Numbers";
                dgperformainvoiceitemdetail.Columns["KindofPacking"].HeaderText = "No. And Kind of Packing";
                dgperformainvoiceitemdetail.Columns["GoodsDescription"].HeaderText = "Description of Goods";
                dgperformainvoiceitemdetail.Columns["TotalAmount"].HeaderText = "Amount";
                dgperformainvoiceitemdetail.Columns["ItemName"].DefaultCellStyle.BackColor = Color.Blue;
                dgperformainvoiceitemdetail.Columns["ItemName"].DefaultCellStyle.ForeColor = Color.White;
                dgperformainvoiceitemdetail.AutoResizeColumns();
                // As on the quotation, the goods lines keep the units of the first line.
                ddlitemquantity_measuresinunit.Text = dt.Rows[0]["ItemUnit"].ToString();
                ddlrate_measuredin_unitname.Text = dt.Rows[0]["RateUnit"].ToString();
                // The unit boxes are disabled as well as filled, so Add cannot send a line in
                // other units; the item-name click enables them again only while there is a single
                // line.
                ddlitemquantity_measuresinunit.Enabled = false;
                ddlrate_measuredin_unitname.Enabled = false;
            }
            else
            {
                // With no lines, the grid is unbound and the unit boxes are enabled so the first
                // line can pick its units. TotalCIF stays 0, which makes the grand total "0.00".
                dgperformainvoiceitemdetail.DataSource = null;
                ddlitemquantity_measuresinunit.Enabled = true;
                ddlrate_measuredin_unitname.Enabled = true;
            }
            txtTotalCIF.Text = Common.gettwodecimal(TotalCIF).ToString();
            // Math.Round rounds halves to even, so 125.75 shows as "126.00" but 124.50 shows as
            // "124.00" and 125.50 as "126.00".
            txtGTotalCIF.Text = Math.Round(TotalCIF).ToString() + ".00";
        }

        /// <summary>
        /// Stores the grand total shown and its words, in the currency of the first goods line.
        /// </summary>
        private void save_grandtotal()
        {
            oboperformainvoice.Invoiceno = lblperforma_invoice_no_editthis.Text;
            // Parses the text that bind_performainvoice_itemdetail_togrid has just written, so
            // that reload must run first or a stale total would be stored.
            oboperformainvoice.Grandtotalcif = Convert.ToDecimal(txtGTotalCIF.Text);
            string fcy = "";
            // The currency for the words is the RateUnit text of the first grid row. When the grid
            // is unbound or empty, fcy stays empty.
            DataGridViewColumn rateunit = dgperformainvoiceitemdetail.Columns["RateUnit"];
            if (rateunit != null && dgperformainvoiceitemdetail.Rows.Count > 0)
            {
                fcy = dgperformainvoiceitemdetail[rateunit.Index, 0].Value.ToString();
            }
            RS_N2W1 obj = new RS_N2W1();
            // Words are produced only for a positive total, so a proforma with no lines stores a
            // total of 0 and empty words.
            oboperformainvoice.Grandotalwords = oboperformainvoice.Grandtotalcif > 0 ? obj.changeCurrencyToWords(txtGTotalCIF.Text, fcy).ToUpper() : "";
            obalperformainvoice.manageperformadetail("update_grandtotal_by_performainvoiceno", oboperformainvoice);
            // The label shows the stored words, not a fresh conversion, so the screen matches what
            // was saved.
            lblgrandtotalwords.Text = oboperformainvoice.Grandotalwords;
        }

        #endregion

        #region method

        /// <summary>
        /// Resets the header to the values of a new proforma: today's dates, "Export Invoice",
        /// origin "INDIA" and everything else empty. Clearing the label puts the form back outside
        /// edit mode, so the update and add-line handlers do nothing until a number is set again.
        /// </summary>
        private void clear_control_buyer_detail()
        {
            lblperforma_invoice_no_editthis.Text = "";
            dtpperformainvoicedate.Value = DateTime.Now;
            ddlInvoiceType.Text = "Export Invoice";
            ddlBuyerName.Text = "";
            txtBuyerAddress.Text = "";
            txtBuyerOrderNo.Text = "";
            dtpBuyerOrderDate.Value = DateTime.Now;
            txtNotify.Text = "";
            txtBuyerBankName.Text = "";
            ddlCountryofOrigin.Text = "INDIA";
            ddlPortofLoading.Text = "";
            ddlPortofLoading.SelectedIndex = -1;
            ddlCountryofDestination.Text = "";
            ddlCountryofDestination.SelectedIndex = -1;
            ddlPortofDischarge.Text = "";
            ddlPortofDischarge.SelectedIndex = -1;
            txtFinalDestination.Text = "";
            ddlPaymentTerms.Text = "";
            ddlPaymentTerms.SelectedIndex = -1;
            ddlDeliveryTerms.Text = "";
            ddlDeliveryTerms.SelectedIndex = -1;
            ddlExporterBank.SelectedIndex = -1;
            chkECGCApplied.Checked = false;
            chkNAFEDApplied.Checked = false;
            txtTotalCIF.Text = "";
            txtGTotalCIF.Text = "";
            lblgrandtotalwords.Text = "";
            // Buyerid goes back to 0 so that a buyer from the previous proforma is not saved with
            // the next one; ddlBuyerName_Leave sets it again.
            oboperformainvoice.Buyerid = 0;
            dgperformainvoiceitemdetail.DataSource = null;
            // The unit boxes are enabled again because the goods grid has just been emptied.
            ddlitemquantity_measuresinunit.Enabled = true;
            ddlrate_measuredin_unitname.Enabled = true;
        }

        /// <summary>
        /// Empties the goods line inputs. Zeroing InvoiceItemId makes btnupdateitemdetail_Click
        /// refuse until a line is picked again from the grid.
        /// </summary>
        private void clear_controll_itemdetail()
        {
            txtItemName.Text = "";
            txtQuantity.Text = "";
            txtRate.Text = "";
            txtMarksnadnumbers.Text = "";
            txtNoand_kingofpacking.Text = "";
            txtdescriptionofgoods.Text = "";
            oboperformainvoice.InvoiceItemId = 0;
        }

        /// <summary>
        /// Shows the buttons of a new proforma (Save) or of the one in the label (Update and the
        /// goods lines).
        /// </summary>
        private void show_buttons(bool editing)
        {
            btnbuyerdetailsave.Visible = !editing;
            btnbuyerdetailupdate.Visible = editing;
            btnAdditemdetail.Visible = editing;
            // The line update button is hidden in both modes; only a click on a line's item name
            // shows it.
            btnupdateitemdetail.Visible = false;
        }

        /// <summary>
        /// Checks the required header fields in screen order and stops at the first empty one,
        /// focusing it. It returns true only when all seven are filled. Payment terms, exporter
        /// bank and buyer address are optional.
        /// </summary>
        bool Validations()
        {
            bool ret = false;
            if (ddlInvoiceType.Text.Trim() == "")
            {
                MessageBox.Show("Required Invoice Type!", "Message");
                ddlInvoiceType.Focus();
            }
            else if (ddlBuyerName.Text.Trim() == "")
            {
                MessageBox.Show("Required Buyer name!", "Message");
                ddlBuyerName.Focus();
            }
            else if (ddlCountryofOrigin.Text.Trim() == "")
            {
                MessageBox.Show("Required country of origin!", "Message");
                ddlCountryofOrigin.Focus();
            }
            else if (ddlPortofLoading.Text.Trim() == "")
            {
                MessageBox.Show("Required port of loading!", "Message");
                ddlPortofLoading.Focus();
            }
            else if (ddlCountryofDestination.Text.Trim() == "")
            {
                MessageBox.Show("Required country of destination!", "Message");
                ddlCountryofDestination.Focus();
            }
            else if (ddlPortofDischarge.Text.Trim() == "")
            {
                MessageBox.Show("Required port of discharge!", "Message");
                ddlPortofDischarge.Focus();
            }
            else if (ddlDeliveryTerms.Text.Trim() == "")
            {
                MessageBox.Show("Required Delivery Terms!", "Message");
                ddlDeliveryTerms.Focus();
            }
            else
                ret = true;
            return ret;
        }

        /// <summary>
        /// Checks the goods line entry. Quantity and rate must parse as decimals greater than zero,
        /// so "0", "-1" and "abc" are all rejected, and fill_item_detail's Convert.ToDecimal calls
        /// only see text that has already parsed.
        /// </summary>
        bool Validationsforitem()
        {
            bool ret = false;
            decimal quantity, rate;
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
            else if (!decimal.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
            {
                MessageBox.Show("Quantity Value is not Valid!", "Message");
                txtQuantity.Focus();
            }
            else if (!decimal.TryParse(txtRate.Text.Trim(), out rate) || rate <= 0)
            {
                MessageBox.Show("Rate/Unit is not Valid", "Message");
                txtRate.Focus();
            }
            else if (ddlrate_measuredin_unitname.Text == "")
            {
                MessageBox.Show("Required Rate Unit!", "Message");
                ddlrate_measuredin_unitname.Focus();
            }
            else
                ret = true;
            return ret;
        }

        /// <summary>
        /// Copies the header fields into the proforma object; the number is set by the caller.
        /// </summary>
        private void fill_buyer_detail()
        {
            oboperformainvoice.Invoicedate = dtpperformainvoicedate.Value.Date;
            oboperformainvoice.Invoicetype = ddlInvoiceType.Text.Trim();
            // The buyer name is stored in upper case, whatever case was typed.
            oboperformainvoice.BuyerName = ddlBuyerName.Text.ToUpper().Trim();
            oboperformainvoice.BuyeraAddress = txtBuyerAddress.Text.Trim();
            oboperformainvoice.Buyerorderno = txtBuyerOrderNo.Text.Trim();
            oboperformainvoice.Buyerorderdate = dtpBuyerOrderDate.Value.Date;
            oboperformainvoice.Notify = txtNotify.Text.Trim();
            oboperformainvoice.Buyerbankname = txtBuyerBankName.Text.Trim();
            oboperformainvoice.Countryoforigin = ddlCountryofOrigin.Text.Trim();
            oboperformainvoice.Portofloading = ddlPortofLoading.Text.Trim();
            oboperformainvoice.Countryofdestination = ddlCountryofDestination.Text.Trim();
            oboperformainvoice.Portofdischarge = ddlPortofDischarge.Text.Trim();
            oboperformainvoice.Finaldestination = txtFinalDestination.Text.Trim();
            oboperformainvoice.Paymentterms = ddlPaymentTerms.Text.Trim();
            // FindStringExact ignores case and returns -1 when the typed text matches no bound
            // term. In that case the term's text is still saved, but its id becomes 0.
            int paymentterms = ddlPaymentTerms.FindStringExact(ddlPaymentTerms.Text);
            oboperformainvoice.Paymenttermsid = paymentterms >= 0 ? Convert.ToInt32(((DataRowView)ddlPaymentTerms.Items[paymentterms])["paymenttermsid"]) : 0;
            oboperformainvoice.Deliveryterms = ddlDeliveryTerms.Text.Trim();
            oboperformainvoice.Ecgcapplied = chkECGCApplied.Checked;
            oboperformainvoice.Nafedapplied = chkNAFEDApplied.Checked;

            // The bank fields are blanked first, so a proforma with no bank chosen stores id 0 and
            // empty details rather than the previous proforma's bank.
            oboperformainvoice.Exporterbankid = 0;
            oboperformainvoice.Exporterbankname = "";
            oboperformainvoice.Exporterbankaddress = "";
            oboperformainvoice.Exporterbankaccountno = "";
            oboperformainvoice.Exporterbankswiftcode = "";
            oboperformainvoice.Exporterbranchcode = "";
            if (ddlExporterBank.SelectedIndex >= 0)
            {
                DataRowView bank = (DataRowView)ddlExporterBank.SelectedItem;
                oboperformainvoice.Exporterbankid = Convert.ToInt32(bank["mfb_bankid"]);
                oboperformainvoice.Exporterbankname = bank["mfb_bankname"].ToString();
                oboperformainvoice.Exporterbankaddress = bank["mfb_address"].ToString();
                oboperformainvoice.Exporterbankaccountno = bank["mfb_accountno"].ToString();
                oboperformainvoice.Exporterbankswiftcode = bank["mfb_swiftcode"].ToString();
                oboperformainvoice.Exporterbranchcode = bank["mfb_branchcode"].ToString();
            }
        }

        /// <summary>
        /// Copies the goods line entry for insert or update. The number comes from the label, and
        /// InvoiceItemId is left as the grid click set it, which is the line that an update
        /// targets. Marks and packing are stored untrimmed.
        /// </summary>
        private void fill_item_detail()
        {
            oboperformainvoice.Invoiceno = lblperforma_invoice_no_editthis.Text.Trim();
            oboperformainvoice.ItemName1 = txtItemName.Text.Trim();
            oboperformainvoice.UnitItemName1 = ddlitemquantity_measuresinunit.Text.Trim();
            oboperformainvoice.Quantityi = Convert.ToDecimal(txtQuantity.Text.Trim());
            oboperformainvoice.Rateperunit = Convert.ToDecimal(txtRate.Text.Trim());
            oboperformainvoice.Rateunit1 = ddlrate_measuredin_unitname.Text.Trim();
            oboperformainvoice.Marks = txtMarksnadnumbers.Text;
            oboperformainvoice.Kindofpacking = txtNoand_kingofpacking.Text;
            oboperformainvoice.GoodsDesc1 = txtdescriptionofgoods.Text.Trim();
        }

        /// <summary>
        /// Loads proforma invoiceno (header and goods lines) for editing.
        /// </summary>
        private void open_performa(string invoiceno)
        {
            oboperformainvoice.Invoiceno = invoiceno;
            DataTable dt = new DataTable();
            dt = obalperformainvoice.selectperformadetail("selectbuyerdetail_byperformainvoiceno", oboperformainvoice);
            // An unknown number returns before anything is cleared, so the screen keeps what it
            // showed.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            // Clearing comes after the row is found, and it also blanks the label and Buyerid,
            // which are refilled from the row below.
            clear_control_buyer_detail();
            clear_controll_itemdetail();
            lblperforma_invoice_no_editthis.Text = row["InvoiceNo"].ToString();
            dtpperformainvoicedate.Value = Convert.ToDateTime(row["InvoiceDate"]);
            ddlInvoiceType.Text = row["InvoiceType"].ToString();
            ddlBuyerName.Text = row["BuyerName"].ToString();
            // A null BuyerId loads as 0, the same value as a name that ddlBuyerName_Leave could
            // not match.
            oboperformainvoice.Buyerid = row["BuyerId"] == DBNull.Value ? 0 : Convert.ToInt32(row["BuyerId"]);
            txtBuyerAddress.Text = row["BuyerAddress"].ToString();
            txtBuyerOrderNo.Text = row["BuyerOrderNo"].ToString();
            // A null order date leaves today's date, which the clear above set.
            if (row["BuyerOrderDate"] != DBNull.Value)
            {
                dtpBuyerOrderDate.Value = Convert.ToDateTime(row["BuyerOrderDate"]);
            }
            txtNotify.Text = row["Notify"].ToString();
            txtBuyerBankName.Text = row["BuyerBankName"].ToString();
            ddlCountryofOrigin.Text = row["CountryofOrigin"].ToString();
            ddlPortofLoading.Text = row["PortofLoading"].ToString();
            ddlCountryofDestination.Text = row["CountryofDestination"].ToString();
            // The discharge list is rebound for the saved destination before the saved port text
            // is written, so the port is chosen from that country's ports.
            Bind_DischargePort();
            ddlPortofDischarge.Text = row["PortofDischarge"].ToString();
            txtFinalDestination.Text = row["FinalDestination"].ToString();
            ddlPaymentTerms.Text = row["PaymentTerms"].ToString();
            ddlDeliveryTerms.Text = row["DeliveryTerms"].ToString();
            // The bank is chosen by id among the banks bound on load; a missing or zero id leaves
            // none selected.
            ddlExporterBank.SelectedIndex = -1;
            if (row["exporterbankid"] != DBNull.Value && Convert.ToInt32(row["exporterbankid"]) > 0)
            {
                ddlExporterBank.SelectedValue = Convert.ToInt32(row["exporterbankid"]);
            }
            chkECGCApplied.Checked = row["ECGCApplied"] != DBNull.Value && Convert.ToBoolean(row["ECGCApplied"]);
            chkNAFEDApplied.Checked = row["NAFEDApplied"] != DBNull.Value && Convert.ToBoolean(row["NAFEDApplied"]);
            // Reloading the lines also writes both totals and locks or unlocks the unit boxes. The
            // words are then taken from the stored row.
            bind_performainvoice_itemdetail_togrid();
            lblgrandtotalwords.Text = row["GrandTotalWords"].ToString();
            show_buttons(true);
        }

        #endregion

        #region event

        private void Performa_Invoice_Load(object sender, EventArgs e)
        {
            // The lists are bound before the clear below, so the defaults it sets land on bound
            // combos.
            Bind_DestinationCountry();
            Bind_LoadingPort();
            Bind_PaymentTerms();
            Bind_ExporterBank();
            Bind_Buyer();
            Bind_ItemName();
            Bind_UnitItem();
            // The rate unit list is not bound in this file; its first entry becomes the default,
            // so it must hold at least one item.
            ddlrate_measuredin_unitname.Text = ddlrate_measuredin_unitname.Items[0].ToString();
            clear_control_buyer_detail();
            // All four action buttons stay hidden until the user starts a new proforma or opens a
            // pending one.
            btnbuyerdetailsave.Visible = false;
            btnbuyerdetailupdate.Visible = false;
            btnAdditemdetail.Visible = false;
            btnupdateitemdetail.Visible = false;
            bind_pendingperformatogrid();
        }

        /// <summary>
        /// Starts a blank proforma and shows only Save, because the add-line and update buttons
        /// need a saved number.
        /// </summary>
        private void btncreatenewperformainvoice_Click(object sender, EventArgs e)
        {
            clear_control_buyer_detail();
            clear_controll_itemdetail();
            show_buttons(false);
            ddlBuyerName.Focus();
        }

        /// <summary>
        /// A new destination country replaces the discharge port choices and clears the chosen
        /// port.
        /// </summary>
        private void ddlCountryofDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_DischargePort();
        }

        /// <summary>
        /// A known buyer brings its id and, when the box is empty, its address.
        /// </summary>
        private void ddlBuyerName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Buyerid is reset first, so a name that matches no buyer saves with id 0.
                oboperformainvoice.Buyerid = 0;
                if (ddlBuyerName.Text.Trim() != "")
                {
                    BO_master_otherfirm obobuyer = new BO_master_otherfirm();
                    obobuyer.OtherfirmName = ddlBuyerName.Text.Trim();
                    DataTable dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname", obobuyer);
                    if (dt.Rows.Count > 0)
                    {
                        oboperformainvoice.Buyerid = Convert.ToInt32(dt.Rows[0]["otherfirmid"]);
                        // An address already typed is kept; the buyer's stored address only fills
                        // an empty box.
                        if (txtBuyerAddress.Text.Trim() == "")
                        {
                            txtBuyerAddress.Text = dt.Rows[0]["otherfirmaddress"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Saves a new proforma under the next number of the firm for the invoice date's
        /// financial year (short name/PI/year/nnn), then keeps it open to add the goods lines.
        /// </summary>
        private void btnbuyerdetailsave_Click(object sender, EventArgs e)
        {
            if (Validations())
            {
                try
                {
                    // The year part and the sequence both come from the invoice date, not from
                    // today's date.
                    string invoiceno = Common.Get_FirmShortNameById(Common.Userfirmid1) + "/PI/" + Common.CurrentFinancialYear(dtpperformainvoicedate.Value) + "/" + Common.Generate_PerformaInvoiceNo(dtpperformainvoicedate.Value);
                    oboperformainvoice.Invoiceno = invoiceno;
                    // Stops without saving when the generated number already exists for the firm.
                    DataTable dtInvNo = obalperformainvoice.selectperformadetail("checkifexist_performainvoiceno_byfirmid", oboperformainvoice);
                    if (dtInvNo.Rows.Count > 0)
                    {
                        MessageBox.Show("Invoice No. already exist!", "Message");
                        return;
                    }
                    fill_buyer_detail();
                    // fill_buyer_detail does not touch the number. Fyear uses the same date as the
                    // number's year part, so the two agree.
                    oboperformainvoice.Invoiceno = invoiceno;
                    oboperformainvoice.Fyear = Common.CurrentFinancialYear(dtpperformainvoicedate.Value);
                    // A new proforma starts as "Pending", which is what the pending grid lists
                    // when it is refreshed below.
                    oboperformainvoice.Status = "Pending";
                    obalperformainvoice.manageperformadetail("insert_performainvoice_buyerdetail", oboperformainvoice);
                    // Setting the label puts the form into edit mode: the add-line and header
                    // update handlers check it before they act.
                    lblperforma_invoice_no_editthis.Text = invoiceno;
                    show_buttons(true);
                    // The new proforma has no lines yet, so this reload empties the grid, enables
                    // the unit boxes and shows totals of 0.
                    bind_performainvoice_itemdetail_togrid();
                    bind_pendingperformatogrid();
                    MessageBox.Show("Record Inserted Successfully");
                    txtItemName.Focus();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// Rewrites the header of the proforma in the label. The number is taken from the label and
        /// not generated again, even if the invoice date has changed.
        /// </summary>
        private void btnbuyerdetailupdate_Click(object sender, EventArgs e)
        {
            if (lblperforma_invoice_no_editthis.Text != "" && Validations())
            {
                try
                {
                    fill_buyer_detail();
                    oboperformainvoice.Invoiceno = lblperforma_invoice_no_editthis.Text;
                    obalperformainvoice.manageperformadetail("update_performainvoice_buyerdetail_by_performainvoiceno", oboperformainvoice);
                    bind_pendingperformatogrid();
                    MessageBox.Show("Record Updated Successfully");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// Order matters here: insert the line, reload the grid so the totals are recomputed into
        /// the text boxes, let save_grandtotal store them, and only then clear the entry.
        /// </summary>
        private void btnAdditemdetail_Click(object sender, EventArgs e)
        {
            if (lblperforma_invoice_no_editthis.Text != "" && Validationsforitem())
            {
                try
                {
                    fill_item_detail();
                    obalperformainvoice.manageperformadetail("insert_performainvoice_item", oboperformainvoice);
                    bind_performainvoice_itemdetail_togrid();
                    save_grandtotal();
                    clear_controll_itemdetail();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// InvoiceItemId is above 0 only after a click on a line's item name, so the line being
        /// updated is the one that was loaded.
        /// </summary>
        private void btnupdateitemdetail_Click(object sender, EventArgs e)
        {
            if (oboperformainvoice.InvoiceItemId > 0 && Validationsforitem())
            {
                try
                {
                    fill_item_detail();
                    obalperformainvoice.manageperformadetail("update_performainvoice_item_by_invoiceitemid", oboperformainvoice);
                    bind_performainvoice_itemdetail_togrid();
                    save_grandtotal();
                    clear_controll_itemdetail();
                    // After the update, the buttons go back to adding new lines.
                    btnupdateitemdetail.Visible = false;
                    btnAdditemdetail.Visible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// Delete column: removes the goods line. Item name column: loads the line for editing.
        /// </summary>
        private void dgperformainvoiceitemdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, or on a grid that has no lines bound, are ignored.
            if (e.RowIndex < 0 || dgperformainvoiceitemdetail.Columns["InvoiceItemId"] == null)
            {
                return;
            }
            int invoiceitemid = Convert.ToInt32(dgperformainvoiceitemdetail["InvoiceItemId", e.RowIndex].Value);
            // The grid must have a Deleteitem column; the click is routed by comparing column
            // indexes.
            if (e.ColumnIndex == dgperformainvoiceitemdetail.Columns["Deleteitem"].Index)
            {
                // No is the default button, so pressing Enter does not delete the line.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        oboperformainvoice.InvoiceItemId = invoiceitemid;
                        obalperformainvoice.manageperformadetail("delete_performainvoice_item_by_invoiceitemid", oboperformainvoice);
                        // Clearing the entry zeroes InvoiceItemId, so an edit that was in progress
                        // cannot be applied to the deleted line.
                        clear_controll_itemdetail();
                        btnupdateitemdetail.Visible = false;
                        btnAdditemdetail.Visible = true;
                        // The reload and save_grandtotal lower the stored grand total by the
                        // deleted line's amount.
                        bind_performainvoice_itemdetail_togrid();
                        save_grandtotal();
                        MessageBox.Show("Record Deleted Successfully");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }
                }
            }
            else if (e.ColumnIndex == dgperformainvoiceitemdetail.Columns["ItemName"].Index)
            {
                oboperformainvoice.InvoiceItemId = invoiceitemid;
                // The line is read again from the database rather than from the grid cells.
                DataTable dt = obalperformainvoice.selectperformadetail("select_performainvoice_item_by_invoiceitemid", oboperformainvoice);
                if (dt.Rows.Count > 0)
                {
                    txtItemName.Text = dt.Rows[0]["ItemName"].ToString();
                    txtQuantity.Text = dt.Rows[0]["QuantityUnit"].ToString();
                    ddlitemquantity_measuresinunit.Text = dt.Rows[0]["ItemUnit"].ToString();
                    txtRate.Text = dt.Rows[0]["Rate"].ToString();
                    ddlrate_measuredin_unitname.Text = dt.Rows[0]["RateUnit"].ToString();
                    txtMarksnadnumbers.Text = dt.Rows[0]["Marks"].ToString();
                    txtNoand_kingofpacking.Text = dt.Rows[0]["KindofPacking"].ToString();
                    txtdescriptionofgoods.Text = dt.Rows[0]["GoodsDescription"].ToString();
                    btnAdditemdetail.Visible = false;
                    btnupdateitemdetail.Visible = true;
                    // The only line may change its units.
                    ddlitemquantity_measuresinunit.Enabled = dgperformainvoiceitemdetail.Rows.Count == 1;
                    ddlrate_measuredin_unitname.Enabled = dgperformainvoiceitemdetail.Rows.Count == 1;
                }
            }
        }

        /// <summary>
        /// Clicking a proforma number opens that proforma for editing.
        /// </summary>
        private void dgpendingperformadetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the InvoiceNo column opens a proforma; clicks on other columns do
            // nothing.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgpendingperformadetail.Columns["InvoiceNo"].Index)
            {
                try
                {
                    open_performa(dgpendingperformadetail["InvoiceNo", e.RowIndex].Value.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        /// <summary>
        /// Lets through control keys such as Backspace, digits, and a single '.'. A second '.' is
        /// blocked because the box already contains one. For example, in "12.5" a '.' is refused,
        /// and '-' is always refused. Pasted text does not pass through this handler, and
        /// Validationsforitem checks the value anyway.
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

            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Escape closes the form. The form receives this key while a child control has focus only
        /// if KeyPreview is on.
        /// </summary>
        private void Performa_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion
    }
}
