/*
 * Runs the bill-of-exchange screen for custom invoices. It lists invoices that still need a bill
 * and bills already saved. For a picked invoice it works out the amount still owed after advance
 * payments and builds the letter text from invoice, bank and LC data. It saves, updates, deletes
 * and prints bills through the BAL objects and a report viewer. obocustominvoice.Custominvoiceno
 * is the shared key every query reads, so whichever click set it last decides the data used. A
 * pending-row click fills the amount and the letter state fields; the LostFocus handlers then
 * rebuild the letter from those fields, and Save or Update reads the controls back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class Export_BillOfExchangeashishfinal : Form
    {
        /// <summary>
        /// Shared parameter object for every invoice query and write. Its Custominvoiceno is set by
        /// the pending-row, saved-row and Print clicks, and is never reset, so later queries keep
        /// using the last invoice chosen.
        /// </summary>
        BOcustominvoice obocustominvoice = new BOcustominvoice();
        BALcustominvoice obalcustominvoice = new BALcustominvoice();
        /// <summary>
        /// Account queries read oboaccount, whose two invoice numbers are copied from
        /// obocustominvoice just before the payment lookups.
        /// </summary>
        BALaccount obalaccount = new BALaccount();
        BOaccount oboaccount = new BOaccount();
        DAL odalcommon = new DAL();
        /// <summary>
        /// One converter instance serves the amount-to-words calls in the pending-row click and in
        /// both LostFocus handlers; it is given the amount text and the unit label text.
        /// </summary>
        RS_N2W1 oborstoword = new RS_N2W1();
        string modehere = "";
        /// <summary>
        /// The letter handlers read these fields. A click on a pending invoice or on a saved bill
        /// fills them, so before either click the letter gets empty bank, invoice and date parts.
        /// </summary>
        string lcstring = "", custominvoiceno = "", custominvoicedate = "", atsite = "", exporterbankdetail = "";
        /// <summary>
        /// These amount fields are overwritten each time a letter is rebuilt, so they only hold the
        /// values behind the last rebuild.
        /// </summary>
        decimal boe_exchangefor_amount = 0;
        string boe_exchangefor_amount_unit = "", boe_exchangefor_amount_in_words = "";
        /// <summary>
        /// The two copy words are put into every letter sentence, and one of them is passed to the
        /// report query when printing, depending on which radio button is checked.
        /// </summary>
        string firstboe = "FIRST", secondboe = "SECOND";
        /// <summary>
        /// Holds the last letter body built by a handler, before any LC sentence is put in front of
        /// it.
        /// </summary>
        string ltdesc = "";

        public Export_BillOfExchangeashishfinal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the pending list, then calls bind_custominvoice_bill_amount_unit for whatever
        /// invoice obocustominvoice points at. That call can refill the amount, the additional-info
        /// box and the payment grid, so callers clear those controls afterwards.
        /// </summary>
        void bind_custominvoiceno_toddcustominvoiceno()
        {
            try
            {
                DataTable dtcontainerdetailbycustominvoiceno = new DataTable();
                dtcontainerdetailbycustominvoiceno = obalcustominvoice.getcontainernumberbycustominvoice1("select_custominvoiceno_for_boe", obocustominvoice);
                gv_commercialinvoce_detail_pending.DataSource = dtcontainerdetailbycustominvoiceno;
                gv_commercialinvoce_detail_pending.Columns["custominvoiceno"].CellTemplate.Style.BackColor = Color.Blue;
                gv_commercialinvoce_detail_pending.Columns["custominvoiceno"].CellTemplate.Style.ForeColor = Color.White;
                // These header names must match the columns the pending query returns; a missing
                // column throws and the catch only shows the message.
                gv_commercialinvoce_detail_pending.Columns["grandtotalamount_inunit"].HeaderText = "Invoice Amount";
                gv_commercialinvoce_detail_pending.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                gv_commercialinvoce_detail_pending.Columns["cm_buyername"].HeaderText = "Buyer Name";
                gv_commercialinvoce_detail_pending.Columns["cm_countryofdestination"].HeaderText = "Country";
                bind_custominvoice_bill_amount_unit();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }
        /// <summary>
        /// Order matters: the two lists are bound before clear_control runs, because binding the
        /// pending list can fill the amount and info boxes for the current invoice, and
        /// clear_control empties them again.
        /// </summary>
        private void Export_BillOfExchange_Load(object sender, EventArgs e)
        {
            pnlprint.Visible = false;
            modehere = "notgo";
            bind_custominvoiceno_toddcustominvoiceno();
            bind_letter_desc();
            bind_gv_commercialinvoce_detail();
            // Save and Update stay hidden until a row in one of the two grids is clicked, which
            // sets the invoice they act on.
            btn_updt_boe_by_custom_invoiceno.Visible = false;
            btn_save_boe_bycustominvoiceno.Visible = false;
            lblcustominvoiceno.Visible = false;
            clear_control();
        }
        private void Export_BillOfExchange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Reads every editable control into obocustominvoice and inserts a bill for the invoice in
        /// the header label. A bad date or amount text makes a Convert call throw before the
        /// insert, so nothing is written and only the message is shown.
        /// </summary>
        private void btn_save_boe_bycustominvoiceno_Click(object sender, EventArgs e)
        {
            try
            {
                obocustominvoice.Boe_date = Convert.ToDateTime(dtp_boe_date.Text);
                obocustominvoice.Boe_place = txt_boe_place.Text;
                // An empty LC number is stored as "0". The saved-row click turns "0" back into an
                // empty box, and Print uses "0" to pick the report without LC.
                if (txt_boe_lcno.Text == "")
                {
                    obocustominvoice.Boe_lcno = "0";
                }
                else
                {
                    obocustominvoice.Boe_lcno = txt_boe_lcno.Text;
                }
                // The LC date is always stored, even when no LC number was given.
                obocustominvoice.Boe_lcdate = Convert.ToDateTime(dtp_boe_lc_Date.Text);
                // An empty amount box throws here, so a bill cannot be saved with no amount.
                obocustominvoice.Boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                obocustominvoice.Boe_exchangefoe_admount_Desc = txt_add_info_for_exch_amount.Text;
                // The letter is saved in upper case whatever case the text box held.
                obocustominvoice.Boe_letter_desc = txtDescription.Text.ToUpper();
                // Saves under the pending invoice shown in the header label, whatever row was
                // clicked for printing since.
                obocustominvoice.Custominvoiceno = lblcustominvoiceno.Text;
                obalcustominvoice.managecontainernumberbycustominvoice("insert_boe_detail_by_custominvoiceno", obocustominvoice);

                // The reload moves the saved invoice from the pending grid to the saved grid.
                // Through the nested amount call, it also refills the amount, info box and payment
                // grid for that invoice.
                bind_custominvoiceno_toddcustominvoiceno();
                bind_letter_desc();
                bind_gv_commercialinvoce_detail();
                lblcustominvoiceno.Visible = false;
                btn_save_boe_bycustominvoiceno.Visible = false;
                // clear_control runs after the reload so that the values the reload put back are
                // emptied.
                clear_control();
                // The payment grid is unbound here because the reload above rebound it to the
                // invoice just saved.
                dg_payment_received_detail.DataSource = null;
                MessageBox.Show("Saved Successfully", "Message");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Works out the amount still owed on the current invoice. It starts from the invoice
        /// total, takes off each advance payment converted into the invoice unit, and writes the
        /// rest to the amount box. Each payment is also described in the additional-info box.
        /// </summary>
        void bind_custominvoice_bill_amount_unit()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustominvoice);
                // With no invoice row nothing is changed, so the amount, info box and payment grid
                // keep whatever they showed before.
                if (dt.Rows.Count > 0)
                {
                    oboaccount.Custominvoiceno = obocustominvoice.Custominvoiceno;
                    oboaccount.Againstinvoiceno = obocustominvoice.Custominvoiceno;
                    // The invoice total comes from the first row only; a null or non-numeric value
                    // throws and the catch shows the message.
                    decimal grandtotalamount_inunit = Convert.ToDecimal(dt.Rows[0]["grandtotalamount_inunit"].ToString());
                    DataSet dspaymentadjacentatcustominvoice = new DataSet();
                    dspaymentadjacentatcustominvoice = obalaccount.selectaccountdetail("select_payment_adjacent_at_custominvoice_detail", oboaccount);
                    DataSet dspayment = new DataSet();
                    dspayment = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_againstinvoiceno1", oboaccount);
                    string str = "";
                    DataTable dtinvoiceamt = new DataTable();
                    dtinvoiceamt = obalcustominvoice.getcontainernumberbycustominvoice("select_totalamount_bycustominvoiceno_inunit", obocustominvoice);
                    string rateunitrupee = "";
                    decimal totalkwdamount = 0;
                    // The unit written into the "Equivalent" note comes from the first row of the
                    // invoice amount query, or stays empty when that query returns no rows.
                    if (dtinvoiceamt.Rows.Count > 0)
                    {
                        rateunitrupee = dtinvoiceamt.Rows[0]["cm_item_rate_measuredin"].ToString().Trim();
                    }
                    for (int i = 0; i < dspayment.Tables[0].Rows.Count; i++)
                    {
                        // The rates are compared as strings, so "80" and "80.00" count as
                        // different and take the conversion branch even though the numbers are
                        // equal.
                        if (dspayment.Tables[0].Rows[i]["diffexchangerate"].ToString() == dspayment.Tables[0].Rows[i]["exchangerate"].ToString())
                        {
                            str = str + dspayment.Tables[0].Rows[i]["paymentinunit"].ToString() + "  ";
                            str = str + dspayment.Tables[0].Rows[i]["adajacentamount"].ToString();
                            // Equal rates: the payment is taken off at face value. For example,
                            // 3000 adds 3000 to the total paid.
                            totalkwdamount = totalkwdamount + Convert.ToDecimal(dspayment.Tables[0].Rows[i]["adajacentamount"].ToString());
                            str = str + "  Advance On  " + dspayment.Tables[0].Rows[i]["paymentdate"].ToString();
                            str = str + "  Ref No:  " + dspayment.Tables[0].Rows[i]["bankreferenceno"].ToString() + ",  ";
                        }
                        else
                        {
                            str = str + dspayment.Tables[0].Rows[i]["paymentinunit"].ToString() + "  ";
                            str = str + dspayment.Tables[0].Rows[i]["adajacentamount"].ToString();
                            str = str + "  Advance On  " + dspayment.Tables[0].Rows[i]["paymentdate"].ToString();
                            str = str + "  Ref No:  " + dspayment.Tables[0].Rows[i]["bankreferenceno"].ToString();
                            // Different rates: the payment is scaled by exchangerate /
                            // diffexchangerate and rounded to a whole number. For example,
                            // exchangerate 80, diffexchangerate 75 and payment 1500 give 80 × 1500
                            // / 75 = 1600. A diffexchangerate of zero throws a divide-by-zero,
                            // which the catch reports.
                            decimal invoiceamtinrupee = Math.Round(Convert.ToDecimal(dspayment.Tables[0].Rows[i]["exchangerate"].ToString()) * Convert.ToDecimal(dspayment.Tables[0].Rows[i]["adajacentamount"].ToString()) / Convert.ToDecimal(dspayment.Tables[0].Rows[i]["diffexchangerate"].ToString()), 0);
                            str = str + " (Equivalent " + rateunitrupee + ": " + invoiceamtinrupee.ToString() + " ),  ";
                            totalkwdamount = totalkwdamount + invoiceamtinrupee;
                        }
                    }
                    // Each payment entry ends in a comma and spaces, so the text has a trailing
                    // separator; it replaces whatever the box held.
                    txt_add_info_for_exch_amount.Text = str;
                    // The grid shows the utilization rows from the first query, while the amount
                    // and text above are built from the second.
                    dg_payment_received_detail.DataSource = dspaymentadjacentatcustominvoice.Tables[0];
                    dg_payment_received_detail.Columns["paymentadjacentid"].Visible = false;
                    dg_payment_received_detail.Columns["paymentreceiveid"].Visible = false;
                    dg_payment_received_detail.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                    dg_payment_received_detail.Columns["performainvoiceno"].HeaderText = "Performa Invoice No";
                    dg_payment_received_detail.Columns["adajacentamount"].HeaderText = "Utilize Amount";
                    dg_payment_received_detail.Columns["adjacentinunit"].HeaderText = "Rate Unit";
                    dg_payment_received_detail.Columns["paymentadjacentdate"].HeaderText = "Utilize Date";
                    dg_payment_received_detail.Columns["bankreferenceno"].HeaderText = "Bank Ref No";
                    dg_payment_received_detail.Columns["exchangerate"].HeaderText = "Exchange Rate";
                    decimal grandtotalamount = totalkwdamount;
                    // Remaining amount = invoice total minus the converted payments. With a total
                    // of 10000 and the two payments above (3000 + 1600), the box shows 5400. If
                    // payments exceed the total, the result is negative.
                    decimal str1 = grandtotalamount_inunit - grandtotalamount;
                    txt_custominvoice_boe_amount.Text = str1.ToString();
                    DataTable dtinvoiceamtunit = new DataTable();
                    // The unit label is only changed when the unit query returns a row; otherwise
                    // it keeps its last text.
                    dtinvoiceamtunit = obalcustominvoice.getcontainernumberbycustominvoice("select_rate_unit_for_BOE", obocustominvoice);
                    if (dtinvoiceamtunit.Rows.Count > 0)
                    {
                        lbl_grandtotal_amount_unit.Text = dtinvoiceamtunit.Rows[0]["cm_item_rate_measuredin"].ToString();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Used when an existing bill is opened. It refreshes the payment grid and the invoice's
        /// number, date, bank and unit that the letter handlers read, and leaves the stored amount and
        /// notes as they are, so a saved bill is not recalculated.
        /// </summary>
        void bind_custominvoice_bill_amount_unit_view_clicked()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustominvoice);
                if (dt.Rows.Count > 0)
                {
                    // The account lookups below key on the same invoice as the saved bill just
                    // opened.
                    oboaccount.Custominvoiceno = obocustominvoice.Custominvoiceno;
                    oboaccount.Againstinvoiceno = obocustominvoice.Custominvoiceno;
                    decimal grandtotalamount_inunit = Convert.ToDecimal(dt.Rows[0]["grandtotalamount_inunit"].ToString());
                    custominvoiceno = obocustominvoice.Custominvoiceno;
                    custominvoicedate = dt.Rows[0]["custominvoicedateinf"].ToString();
                    // The tenor text is fixed; every letter built afterwards starts with it.
                    atsite = "At Sight";
                    // Line breaks are removed from the bank address so the bank part stays on one
                    // line inside the letter sentence.
                    exporterbankdetail = dt.Rows[0]["cm_exporterbankname"].ToString() + ", " + dt.Rows[0]["cm_exporterbankaddress"].ToString().Replace(System.Environment.NewLine, "");
                    DataTable dtinvoiceamtunit = obalcustominvoice.getcontainernumberbycustominvoice("select_rate_unit_for_BOE", obocustominvoice);
                    if (dtinvoiceamtunit.Rows.Count > 0)
                    {
                        lbl_grandtotal_amount_unit.Text = dtinvoiceamtunit.Rows[0]["cm_item_rate_measuredin"].ToString();
                    }
                    DataSet dspaymentadjacentatcustominvoice = new DataSet();
                    dspaymentadjacentatcustominvoice = obalaccount.selectaccountdetail("select_payment_adjacent_at_custominvoice_detail", oboaccount);
                    DataSet dspayment = new DataSet();
                    dspayment = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_againstinvoiceno1", oboaccount);
                    // The payment grid is rebound for display only; the stored amount and info
                    // text are left as they are.
                    dg_payment_received_detail.DataSource = dspaymentadjacentatcustominvoice.Tables[0];
                    dg_payment_received_detail.Columns["paymentadjacentid"].Visible = false;
                    dg_payment_received_detail.Columns["paymentreceiveid"].Visible = false;
                    dg_payment_received_detail.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                    dg_payment_received_detail.Columns["performainvoiceno"].HeaderText = "Performa Invoice No";
                    dg_payment_received_detail.Columns["adajacentamount"].HeaderText = "Utilize Amount";
                    dg_payment_received_detail.Columns["adjacentinunit"].HeaderText = "Rate Unit";
                    dg_payment_received_detail.Columns["paymentadjacentdate"].HeaderText = "Utilize Date";
                    dg_payment_received_detail.Columns["bankreferenceno"].HeaderText = "Bank Ref No";
                    dg_payment_received_detail.Columns["exchangerate"].HeaderText = "Exchange Rate";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Binds every saved bill to the second grid. It renames headers and hides the LC date and
        /// amount-note columns, which the saved-row click reads from the database anyway.
        /// </summary>
        void bind_gv_commercialinvoce_detail()
        {
            try
            {
                DataTable dtcontainerdetailbycustominvoiceno = new DataTable();
                dtcontainerdetailbycustominvoiceno = obalcustominvoice.getcontainernumberbycustominvoice1("selectall_boe_detail", obocustominvoice);
                gv_commercialinvoce_detail.DataSource = dtcontainerdetailbycustominvoiceno;
                gv_commercialinvoce_detail.Columns["custominvoiceno"].CellTemplate.Style.BackColor = Color.Blue;
                gv_commercialinvoce_detail.Columns["custominvoiceno"].CellTemplate.Style.ForeColor = Color.White;
                gv_commercialinvoce_detail.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                gv_commercialinvoce_detail.Columns["boe_date"].HeaderText = "BOE Date";
                gv_commercialinvoce_detail.Columns["boe_lcdate"].HeaderText = "BOE LC Date";
                gv_commercialinvoce_detail.Columns["boe_exchangefoe_admount_Desc"].HeaderText = "Exchange for Amount";

                // Hidden columns still exist in the grid, so the column lookups in other code keep
                // working.
                gv_commercialinvoce_detail.Columns["boe_lcdate"].Visible = false;
                gv_commercialinvoce_detail.Columns["boe_exchangefoe_admount_Desc"].Visible = false;
                gv_commercialinvoce_detail.Columns["cm_buyername"].HeaderText = "Buyer Name";
                gv_commercialinvoce_detail.Columns["cm_countryofdestination"].HeaderText = "Country";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        void bind_letter_desc()
        {
            try
            {
                DataTable dtcontainerdetailbycustominvoiceno = new DataTable();
                dtcontainerdetailbycustominvoiceno = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustominvoice);
                if (dtcontainerdetailbycustominvoiceno != null && dtcontainerdetailbycustominvoiceno.Rows.Count > 0)
                {

                    string custominvoicedate = dtcontainerdetailbycustominvoiceno.Rows[0]["custominvoicedateinf"].ToString();
                    string atsite = "At Sight";
                    string exporterbankdetail = dtcontainerdetailbycustominvoiceno.Rows[0]["cm_exporterbankname"].ToString() + dtcontainerdetailbycustominvoiceno.Rows[0]["cm_exporterbankaddress"].ToString();
                    decimal boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                    string boe_exchangefor_amount_unit = lbl_grandtotal_amount_unit.Text;
                    RS_N2W1 oborstoword = new RS_N2W1();
                    string boe_exchangefor_amount_in_words = oborstoword.changeCurrencyToWords(txt_custominvoice_boe_amount.Text, boe_exchangefor_amount_unit);
                    string ltdesc = atsite + "of this of FIRST Exchange (SECOND of the same tenor and date being unpaid), Pay to" + exporterbankdetail + "or Order, the Sum of " + boe_exchangefor_amount_unit + boe_exchangefor_amount + "(" + boe_exchangefor_amount_in_words + ")" + "for value received against our Invoice No." + custominvoiceno + "Date:" + custominvoicedate;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Writes the controls back over the saved bill named in the header label, then reloads and
        /// resets the form the same way Save does.
        /// </summary>
        private void btn_updt_boe_by_custom_invoiceno_Click(object sender, EventArgs e)
        {
            try
            {
                // The key is set from the label before anything else, so the update targets the
                // bill that was opened even if a Print click changed obocustominvoice since.
                obocustominvoice.Custominvoiceno = lblcustominvoiceno.Text;
                obocustominvoice.Boe_date = Convert.ToDateTime(dtp_boe_date.Text);
                obocustominvoice.Boe_place = txt_boe_place.Text;
                // Same "0" convention for an empty LC number as in Save.
                if (txt_boe_lcno.Text == "")
                {
                    obocustominvoice.Boe_lcno = "0";
                }
                else
                {
                    obocustominvoice.Boe_lcno = txt_boe_lcno.Text;
                }
                obocustominvoice.Boe_lcdate = Convert.ToDateTime(dtp_boe_lc_Date.Text);
                obocustominvoice.Boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                obocustominvoice.Boe_exchangefoe_admount_Desc = txt_add_info_for_exch_amount.Text;
                obocustominvoice.Boe_letter_desc = txtDescription.Text.ToUpper();
                obalcustominvoice.managecontainernumberbycustominvoice("update_boe_detail_by_custominvoiceno", obocustominvoice);
                lblcustominvoiceno.Visible = false;
                // As after Save, the reload can refill the amount and info boxes for this invoice,
                // so clear_control and the grid reset come after it.
                bind_custominvoiceno_toddcustominvoiceno();
                bind_letter_desc();
                bind_gv_commercialinvoce_detail();
                btn_updt_boe_by_custom_invoiceno.Visible = false;
                clear_control();
                dg_payment_received_detail.DataSource = null;
                MessageBox.Show("Updated Successfully", "Message");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Normalizes the amount text and rebuilds the letter from the state fields. For example,
        /// "5400" becomes "5400.00"; text that already holds a point is left as it is.
        /// </summary>
        private void txt_custominvoice_boe_amount_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (txt_custominvoice_boe_amount.Text.Contains(".") == false)
                {
                    txt_custominvoice_boe_amount.Text = txt_custominvoice_boe_amount.Text + ".00";
                }
                // With an LC number, the letter starts with an LC sentence naming the LC number,
                // the LC date picker text and the buyer bank.
                if (txt_boe_lcno.Text != "")
                {
                    lcstring = "Drown under DOCUMENTARY CREDIT NO " + txt_boe_lcno.Text + " DATED: " + dtp_boe_lc_Date.Text + " ISSUED BY  " + get_buyer_bank_name();
                    // The LC sentence is padded with long runs of spaces here, while
                    // txt_boe_lcno_LostFocus adds two line breaks instead. The layout of the
                    // letter therefore depends on which field lost focus last.
                    lcstring += "                                                                                                        ";
                    lcstring += "                                                                                                          ";
                    lcstring += "                                                                                                          ";
                    lcstring += "                                                                                                          ";
                    lcstring += "                                                                                                          ";
                    lcstring += "                                                           ";
                    // An amount box that does not parse throws here; the letter box is left
                    // unchanged and only the message is shown.
                    boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                    boe_exchangefor_amount_unit = lbl_grandtotal_amount_unit.Text;
                    // Only the words are uppercased in this handler; the LC sentence keeps its
                    // mixed case until Save or Update uppercases the whole letter.
                    boe_exchangefor_amount_in_words = oborstoword.changeCurrencyToWords(txt_custominvoice_boe_amount.Text, boe_exchangefor_amount_unit).ToUpper();
                    ltdesc = atsite + " of this of " + firstboe + " Exchange (" + secondboe + " of the same tenor and date being unpaid), Pay to " + exporterbankdetail + " or Order, the Sum of  " + boe_exchangefor_amount_unit + "  " + boe_exchangefor_amount + " (" + boe_exchangefor_amount_in_words + ") " + " for value received against our Invoice No. " + custominvoiceno + " Date: " + custominvoicedate;
                    ltdesc = lcstring + ltdesc;
                    txtDescription.Text = ltdesc;
                }
                else
                {
                    // This branch is reached only when the LC number is empty, so the inner check
                    // always holds.
                    if (txt_boe_lcno.Text == "")
                    {
                        // The LC sentence is dropped so the letter starts straight with the tenor
                        // text.
                        lcstring = "";
                        boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                        boe_exchangefor_amount_unit = lbl_grandtotal_amount_unit.Text;
                        boe_exchangefor_amount_in_words = oborstoword.changeCurrencyToWords(txt_custominvoice_boe_amount.Text, boe_exchangefor_amount_unit).ToUpper();
                        ltdesc = atsite + " of this of " + firstboe + " Exchange (" + secondboe + " of the same tenor and date being unpaid), Pay to " + exporterbankdetail + " or Order, the Sum of  " + boe_exchangefor_amount_unit + "  " + boe_exchangefor_amount + " (" + boe_exchangefor_amount_in_words + ") " + " for value received against our Invoice No. " + custominvoiceno + " Date: " + custominvoicedate;
                        txtDescription.Text = lcstring + ltdesc;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Returns the buyer bank name for the invoice in obocustominvoice, or "" when there is no
        /// row. If the query throws, the message is shown and the empty table makes the method
        /// return "".
        /// </summary>
        private string get_buyer_bank_name()
        {
            DataTable dt = new DataTable();
            try
            {
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustominvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["cm_buyerbankname"].ToString();
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// Rebuilds the letter when the LC number box loses focus. It follows the same rules as the
        /// amount handler, but puts two line breaks after the LC sentence and uppercases the whole
        /// letter.
        /// </summary>
        private void txt_boe_lcno_LostFocus(object sender, EventArgs e)
        {
            try
            {

                if (txt_boe_lcno.Text != "")
                {
                    // The LC date is read as picker text at this moment, so changing the date
                    // later has no effect on the letter until one of the two boxes loses focus
                    // again.
                    lcstring = "DROWN UNDER DOCUMENTARY CREDIT NO " + txt_boe_lcno.Text + " DATED: " + dtp_boe_lc_Date.Text + " ISSUED BY  " + get_buyer_bank_name();
                    lcstring += System.Environment.NewLine;
                    lcstring += System.Environment.NewLine;
                    // The letter needs a parseable amount; with an empty amount box this throws
                    // and the letter stays as it was.
                    boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                    boe_exchangefor_amount_unit = lbl_grandtotal_amount_unit.Text;
                    boe_exchangefor_amount_in_words = oborstoword.changeCurrencyToWords(txt_custominvoice_boe_amount.Text, boe_exchangefor_amount_unit).ToUpper();
                    ltdesc = atsite + " of this of " + firstboe + " Exchange (" + secondboe + " of the same tenor and date being unpaid), Pay to " + exporterbankdetail + " or Order, the Sum of  " + boe_exchangefor_amount_unit + "  " + boe_exchangefor_amount + " (" + boe_exchangefor_amount_in_words + ") " + " for value received against our Invoice No. " + custominvoiceno + " Date: " + custominvoicedate;
                    ltdesc = lcstring + ltdesc;
                    txtDescription.Text = ltdesc.ToUpper();
                }
                else
                {
                    if (txt_boe_lcno.Text == "")
                    {
                        lcstring = "";
                        boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                        boe_exchangefor_amount_unit = lbl_grandtotal_amount_unit.Text;
                        boe_exchangefor_amount_in_words = oborstoword.changeCurrencyToWords(txt_custominvoice_boe_amount.Text, boe_exchangefor_amount_unit).ToUpper();
                        ltdesc = atsite + " of this of " + firstboe + " Exchange (" + secondboe + " of the same tenor and date being unpaid), Pay to " + exporterbankdetail + " or Order, the Sum of  " + boe_exchangefor_amount_unit + "  " + boe_exchangefor_amount + " (" + boe_exchangefor_amount_in_words + ") " + " for value received against our Invoice No. " + custominvoiceno + " Date: " + custominvoicedate;
                        ltdesc = lcstring + ltdesc;
                        txtDescription.Text = ltdesc.ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Handles three button-like columns in the saved-bills grid: the invoice cell opens the
        /// bill for editing, Delete removes it after confirmation, and Print selects it for
        /// printing. RowIndex &gt;= 0 skips header clicks.
        /// </summary>
        private void gv_commercialinvoce_detail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gv_commercialinvoce_detail.Columns["custominvoiceno"].Index && e.RowIndex >= 0)
            {
                try
                {
                    lblcustominvoiceno.Visible = true;
                    DataTable dtbindboedetail = new DataTable();
                    // The key is set before the query so the lookup and the later helper call both
                    // use the clicked invoice.
                    obocustominvoice.Custominvoiceno = gv_commercialinvoce_detail["custominvoiceno", e.RowIndex].Value.ToString();
                    dtbindboedetail = obalcustominvoice.getcontainernumberbycustominvoice("select_boe_detail_by_custominvoiceno", obocustominvoice);
                    // The query must return a saved row; with none, Rows[0] throws and the catch
                    // shows the message, leaving the form partly filled.
                    lblcustominvoiceno.Text = dtbindboedetail.Rows[0]["custominvoiceno"].ToString();
                    dtp_boe_date.Value = Convert.ToDateTime(dtbindboedetail.Rows[0]["boe_date"]);
                    txt_boe_place.Text = dtbindboedetail.Rows[0]["boe_place"].ToString();
                    // A stored "0" means no LC and is shown as an empty box, matching what Save
                    // and Update write.
                    if (dtbindboedetail.Rows[0]["boe_lcno"].ToString() == "0")
                    {
                        txt_boe_lcno.Text = "";
                    }
                    else
                    {
                        txt_boe_lcno.Text = dtbindboedetail.Rows[0]["boe_lcno"].ToString();
                    }
                    dtp_boe_lc_Date.Value = Convert.ToDateTime(dtbindboedetail.Rows[0]["boe_lcdate"]);
                    // The stored amount is shown as saved. It is not recalculated from payments,
                    // unlike a pending-row click.
                    txt_custominvoice_boe_amount.Text = dtbindboedetail.Rows[0]["boe_exchangefor_amount"].ToString();
                    txt_add_info_for_exch_amount.Text = dtbindboedetail.Rows[0]["boe_exchangefoe_admount_Desc"].ToString();
                    txtDescription.Text = dtbindboedetail.Rows[0]["boe_letter_desc"].ToString().ToUpper();
                    btn_save_boe_bycustominvoiceno.Visible = false;
                    btn_updt_boe_by_custom_invoiceno.Visible = true;
                    pnlprint.Visible = false;
                    // Called last so the letter state fields point at this invoice; a later
                    // LostFocus then rebuilds the letter with this invoice's bank and date.
                    bind_custominvoice_bill_amount_unit_view_clicked();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }

            }
            if (e.ColumnIndex == gv_commercialinvoce_detail.Columns["Delete"].Index && e.RowIndex >= 0)
            {
                // The dialog defaults to No, so pressing Enter does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?",
MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        obocustominvoice.Custominvoiceno = gv_commercialinvoce_detail["custominvoiceno", e.RowIndex].Value.ToString();
                        obalcustominvoice.managecontainernumberbycustominvoice("delete_boe_detail_by_custominvoiceno", obocustominvoice);
                        lblcustominvoiceno.Visible = false;
                        // The reload brings the deleted invoice back into the pending grid and may
                        // refill the amount fields, which clear_control and the grid reset then
                        // empty.
                        bind_custominvoiceno_toddcustominvoiceno();
                        bind_letter_desc();
                        bind_gv_commercialinvoce_detail();
                        clear_control();
                        dg_payment_received_detail.DataSource = null;
                        btn_save_boe_bycustominvoiceno.Visible = false;
                        btn_updt_boe_by_custom_invoiceno.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }
                }
            }
            // Print only records the invoice and shows the copy panel. The header label is made
            // visible, but its text still names the last invoice opened or picked.
            if (e.ColumnIndex == gv_commercialinvoce_detail.Columns["Print"].Index && e.RowIndex >= 0)
            {
                lblcustominvoiceno.Visible = true;
                try
                {
                    // Save and Update read the label, not this key, so a Print click does not
                    // redirect them.
                    obocustominvoice.Custominvoiceno = gv_commercialinvoce_detail["custominvoiceno", e.RowIndex].Value.ToString(); pnlprint.Visible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }
        /// <summary>
        /// Empties only the four free-text boxes. Place, both dates, the unit label, the header
        /// label and the letter state fields keep their values.
        /// </summary>
        void clear_control()
        {
            txt_boe_lcno.Text = "";
            txt_add_info_for_exch_amount.Text = "";
            txt_custominvoice_boe_amount.Text = "";
            txtDescription.Text = "";
        }
        /// <summary>
        /// Starts a new bill for a pending invoice. It sets the shared key, fills the amount and
        /// info boxes from the invoice total and payments, stores the bank, date and tenor in the
        /// state fields, and writes the first letter.
        /// </summary>
        private void gv_commercialinvoce_detail_pending_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gv_commercialinvoce_detail_pending.Columns["custominvoiceno"].Index && e.RowIndex >= 0)
            {
                try
                {
                    btn_save_boe_bycustominvoiceno.Visible = true;
                    btn_updt_boe_by_custom_invoiceno.Visible = false;
                    lblcustominvoiceno.Visible = true;
                    // The key must be set before the lookups below, because every query reads
                    // obocustominvoice.
                    obocustominvoice.Custominvoiceno = gv_commercialinvoce_detail_pending["custominvoiceno", e.RowIndex].Value.ToString();
                    lblcustominvoiceno.Text = gv_commercialinvoce_detail_pending["custominvoiceno", e.RowIndex].Value.ToString();

                    DataTable dtcontainerdetailbycustominvoiceno = new DataTable();
                    dtcontainerdetailbycustominvoiceno = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustominvoice);
                    if (dtcontainerdetailbycustominvoiceno.Rows.Count > 0)
                    {

                        // bind_custominvoice_bill_amount_unit must run before the amount is read
                        // at the next steps, because it is what writes the remaining amount into
                        // the box and the unit into the label.
                        custominvoiceno = obocustominvoice.Custominvoiceno;
                        bind_custominvoice_bill_amount_unit();
                        custominvoicedate = dtcontainerdetailbycustominvoiceno.Rows[0]["custominvoicedateinf"].ToString();
                        atsite = "At Sight";
                        string exporterbankaddress = dtcontainerdetailbycustominvoiceno.Rows[0]["cm_exporterbankaddress"].ToString();
                        // Line breaks are removed from the bank address so it sits inline in the
                        // letter; the saved-row path does the same.
                        exporterbankaddress = exporterbankaddress.Replace(System.Environment.NewLine, "");
                        exporterbankdetail = dtcontainerdetailbycustominvoiceno.Rows[0]["cm_exporterbankname"].ToString() + ", " + exporterbankaddress;
                        boe_exchangefor_amount = Convert.ToDecimal(txt_custominvoice_boe_amount.Text);
                        boe_exchangefor_amount_unit = lbl_grandtotal_amount_unit.Text;
                        // The words come back in the converter's own case; the whole letter is
                        // uppercased when it is written to the box.
                        boe_exchangefor_amount_in_words = oborstoword.changeCurrencyToWords(txt_custominvoice_boe_amount.Text, boe_exchangefor_amount_unit);
                        ltdesc = atsite + " of this of " + firstboe + " Exchange (" + secondboe + " of the same tenor and date being unpaid), Pay to " + exporterbankdetail + " or Order, the Sum of  " + boe_exchangefor_amount_unit + "  " + boe_exchangefor_amount + " (" + boe_exchangefor_amount_in_words + ") " + " for value received against our Invoice No. " + custominvoiceno + " Date: " + custominvoicedate;
                        txtDescription.Text = ltdesc.ToUpper();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }

            }
            
        }
        /// <summary>
        /// Prints the invoice last chosen with a Print click. It reads its LC number to choose the
        /// report layout and passes the chosen copy word to the report query.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                rptViewer orptviewer = new rptViewer();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                // The LC number is read straight from the table by invoice number, with single
                // quotes in the number doubled inside the literal.
                dt = odalcommon.selecttablebyquery("select boe_lcno from tbl_boe_by_custominvoiceno  where custominvoiceno ='" + (obocustominvoice.Custominvoiceno ?? "").Replace("'", "''") + "'");
                string str = "";
                // If neither radio button is checked, an empty copy word is passed to the report
                // query.
                if (rbfirst.Checked == true)
                {
                    str = firstboe;
                }
                if (rbsecond.Checked == true)
                {
                    str = secondboe;
                }
                ds = obalcustominvoice.getboe_bymode("rpt_bill_of_exchange_first", obocustominvoice, str);
                // A saved bill must exist for the number, or Rows[0] throws and only the message
                // is shown. A stored "0" selects the report without LC; any other value selects
                // the LC report.
                if (dt.Rows[0]["boe_lcno"].ToString() == "0")
                {
                    orptviewer.View_Report_BOE_withpara("BillOfExchangefirstnew", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P");
                }
                else
                {
                    orptviewer.View_Report_BOE_withpara("BillOfExchangefirstnew_withLC", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P");
                }
                // A new viewer window opens on each click; the copy panel stays open.
                orptviewer.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }
        /// <summary>
        /// Only hides the panel; the invoice chosen for printing stays in obocustominvoice.
        /// </summary>
        private void btnclosepnlprint_Click(object sender, EventArgs e)
        {
            pnlprint.Visible = false;
        }
        /// <summary>
        /// Filters typed characters in the amount box so that only digits, control keys such as
        /// backspace, and one decimal point get through.
        /// </summary>
        private void txt_custominvoice_boe_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the keystroke before it reaches the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
