/*
 * Handles part of the custom invoice form: numeric-only keystroke filters for several text boxes,
 * applying bank-received advance payments against the current custom invoice, printing the invoice
 * or packing list with a per-container summary, and maintaining CH form seller rows. The payment
 * steps run in click order and share state through fields. The advance-payment check box loads
 * receipts for the buyer. Clicking an invoice number in that grid stores the receipt id, unit,
 * both exchange rates and remainto_adjacent in oboaccount and the form. Clicking a row in the
 * utilization grid loads an amount and currentadjacentamount for editing. The save and update
 * buttons then check the entered amount against those stored values. Most handlers read
 * obocustuminvoice.Custominvoiceno, which the CH form grid click also overwrites.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ExportERP
{
    public partial class Custom_Invoice : Form
    {
        /// <summary>
        /// Filters keystrokes to control keys (such as Backspace), digits and '.'. A second '.' is
        /// blocked when the box's text already holds one, so "12.5" followed by '.' is rejected,
        /// and 'a' is rejected by the first test.
        /// </summary>
        private void txtcustomInvNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
             // Accepted characters take the empty branch and reach the text box unchanged.
             if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
                {
                }
                else
                {
                    // Setting Handled stops the character from being inserted.
                    e.Handled = true;
                }

                // only allow one decimal point

                if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
                {
                    // The dot check looks at the whole existing text, so a typed dot is dropped
                    // even when the existing dot sits inside a selection the keystroke would
                    // replace.
                    e.Handled = true;
                }
            }

        /// <summary>
        /// Runs on every click, checking or unchecking, so the panel is shown and the receipt list
        /// reloaded each time.
        /// </summary>
        private void chkadvpayment_Click(object sender, EventArgs e)
        {
            pnlaccount.Visible = true;
            get_advance_payment_detail_by_buyername();
        }
        /// <summary>
        /// Loads receipts for the buyer shown in lblotherfirmname and binds the first result table
        /// to dg_advancepayment_list. It then hides the id columns and renames headers by column
        /// name. A missing column throws, and the catch only shows the message, so the grid can
        /// stay bound with some headers unchanged.
        /// </summary>
        private void get_advance_payment_detail_by_buyername()
        {
            try
            {
                // The buyer name is the only filter placed on oboaccount here; other fields keep
                // values from earlier handlers.
                oboaccount.Buyername = lblotherfirmname.Text;
                DataSet dslist = new DataSet();
                dslist = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_againstbuyername_pi_pending", oboaccount);
                // Every column named below must exist in Tables[0], including diffexchangerate,
                // which the cell-click handler reads although it gets no header here.
                dg_advancepayment_list.DataSource =   dslist.Tables[0];
                // The id columns stay in the grid while hidden, because the cell-click handler
                // reads paymentreceiveid from them by name.
                dg_advancepayment_list.Columns["paymentreceiveid"].Visible = false;
                dg_advancepayment_list.Columns["loginfirmid"].Visible = false;
                dg_advancepayment_list.Columns["paymenttallymasterid"].Visible = false;

                dg_advancepayment_list.Columns["paymentagainstinvoicetype"].HeaderText = "Invoice Type";
                dg_advancepayment_list.Columns["againstinvoiceno"].HeaderText = "Invoice No";
                dg_advancepayment_list.Columns["paymentdate"].HeaderText = "Payment Date";
                dg_advancepayment_list.Columns["paymenttransferamount"].HeaderText = "Transfer Amount";
                dg_advancepayment_list.Columns["paymentreceiptamount"].HeaderText = "Received Amount";
                dg_advancepayment_list.Columns["paymentinunit"].HeaderText = "Rate Unit";
                dg_advancepayment_list.Columns["exchangerate"].HeaderText = "Exchange Rate";
                dg_advancepayment_list.Columns["buyername"].HeaderText = "Buyer Name";
                dg_advancepayment_list.Columns["bankreferenceno"].HeaderText = "Bank Reference No";
                dg_advancepayment_list.Columns["exporterbankname"].HeaderText = "Exporter Bank Name";
                dg_advancepayment_list.Columns["isthroughecgc"].HeaderText = "Is Through ECGC";
                // The againstinvoiceno column is the one dg_advancepayment_list_CellContentClick
                // responds to; its cell template gets the blue-on-white style.
                dg_advancepayment_list.Columns["againstinvoiceno"].CellTemplate.Style.BackColor = Color.Blue;
                dg_advancepayment_list.Columns["againstinvoiceno"].CellTemplate.Style.ForeColor = Color.White;
            
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }
        }

        private void btnpnlaccountclose_Click(object sender, EventArgs e)
        {
            pnlaccount.Visible = false;
        }

        /// <summary>
        /// Runs the by-invoice-number lookup with whatever oboaccount holds from earlier handlers;
        /// any exception is shown in a message box.
        /// </summary>
        private void listperformainvoice_pending_advancepayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet dslist = new DataSet();
                dslist = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_againstinvoiceno", oboaccount);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }
        }

       

        /// <summary>
        /// Only clicks on the againstinvoiceno column of a data row act; a header click has
        /// RowIndex -1 and is ignored. This handler has no try/catch, so an empty or non-numeric
        /// cell makes a conversion throw out of the event.
        /// </summary>
        private void dg_advancepayment_list_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
            if (e.ColumnIndex == dg_advancepayment_list.Columns["againstinvoiceno"].Index && e.RowIndex >= 0)
            {

                // Puts the panel in "new utilization" mode first; the branches below may hide the
                // save button again.
                btnsave_adjacentamount_against_performa_to_custom.Visible = true;
                btnupdate_adjacentamount_against_performa_to_custom.Visible = false;
                // The receipt id chosen here is the key for the later receipt lookup in both the
                // save and update handlers.
                oboaccount.Paymentreceiveid = Convert.ToInt32(dg_advancepayment_list["paymentreceiveid", e.RowIndex].Value.ToString());
                oboaccount.Performainvoiceno = dg_advancepayment_list["againstinvoiceno", e.RowIndex].Value.ToString();

                // Againstinvoiceno is later copied into both Performainvoiceno and Custominvoiceno
                // by the utilization-grid handler, so it must be set before that grid is clicked.
                oboaccount.Againstinvoiceno = dg_advancepayment_list["againstinvoiceno", e.RowIndex].Value.ToString();
                 // Contains matches anywhere in the text. "EX/12" takes this branch: the
                 // utilization grid is disabled, the amount fields are cleared and saving is
                 // hidden. "PI/7" takes the next branch. A value with neither keeps the save
                 // button visible and leaves the grid's enabled state as it was.
                 if (oboaccount.Againstinvoiceno.Contains("EX/"))
                {
                    dg_payment_adjacent_against_performa_to_custom.Enabled = false;
                    lbladjacentequivalantamount.Text = "";
                    txt_adjacent_amount_for_this_custominvoiceno.Text = "";
                    btnsave_adjacentamount_against_performa_to_custom.Visible = false;

                }else
                if (oboaccount.Againstinvoiceno.Contains("PI/"))
                {
                    dg_payment_adjacent_against_performa_to_custom.Enabled = true;
                    btnsave_adjacentamount_against_performa_to_custom.Visible = true;
                }
                // Stores the receipt's unit, which the utilization-grid handler compares with
                // lbl_paymentinunit_for_adjacent to decide whether to show the equivalent-amount
                // label.
                oboaccount.Adjacentinunit = dg_advancepayment_list["paymentinunit", e.RowIndex].Value.ToString();

                // Both rates are kept for the conversion done when a utilization row is opened:
                // amount × Diffexchangerate / Exchangerate.
                oboaccount.Diffexchangerate = Convert.ToDecimal(dg_advancepayment_list["diffexchangerate", e.RowIndex].Value.ToString());
                oboaccount.Exchangerate = Convert.ToDecimal(dg_advancepayment_list["exchangerate", e.RowIndex].Value.ToString());
                DataSet dslist = new DataSet();
                // The procedure returns two tables: the existing utilizations of this receipt in
                // Tables[0] and a single remaining figure in Tables[1].
                dslist = obalaccount.selectaccountdetail("select_payment_adjacent_against_custom_invoice", oboaccount);
                dg_payment_adjacent_against_performa_to_custom.DataSource = dslist.Tables[0];


                // Hidden id columns are still read by name in the utilization grid's click
                // handler.
                dg_payment_adjacent_against_performa_to_custom.Columns["paymentadjacentid"].Visible = false;
                dg_payment_adjacent_against_performa_to_custom.Columns["paymentreceiveid"].Visible = false;

                dg_payment_adjacent_against_performa_to_custom.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                dg_payment_adjacent_against_performa_to_custom.Columns["performainvoiceno"].HeaderText = "Performa Invoice No";
                dg_payment_adjacent_against_performa_to_custom.Columns["adajacentamount"].HeaderText = "Utilize Amount";
                dg_payment_adjacent_against_performa_to_custom.Columns["adjacentinunit"].HeaderText = "Rate Unit";
                dg_payment_adjacent_against_performa_to_custom.Columns["paymentadjacentdate"].HeaderText = "Payment Utilize Date";
                dg_payment_adjacent_against_performa_to_custom.Columns["bankreferenceno"].HeaderText = "Bank Ref No";
                dg_payment_adjacent_against_performa_to_custom.Columns["exchangerate"].HeaderText = "Exchange Rate";
                dg_payment_adjacent_against_performa_to_custom.Columns["custominvoiceno"].CellTemplate.Style.BackColor = Color.Blue;
                dg_payment_adjacent_against_performa_to_custom.Columns["custominvoiceno"].CellTemplate.Style.ForeColor = Color.White;

                // remainto_adjacent is the cap the save handler enforces. It is refreshed only
                // when this handler runs again, and an empty Tables[1] makes Rows[0] throw.
                remainto_adjacent = Convert.ToDecimal(dslist.Tables[1].Rows[0]["remaining_to_adjacent"].ToString());
                lbl_paymentinunit_for_adjacent_received.Text = dg_advancepayment_list["paymentinunit", e.RowIndex].Value.ToString();
            }
        }

      
        /// <summary>
        /// Handles the delete column and the custominvoiceno column of the utilization grid. Both
        /// actions are refused when a BRC row exists for the form's current custom invoice.
        /// </summary>
        private void dg_payment_adjacent_against_performa_to_custom_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dg_payment_adjacent_against_performa_to_custom.Columns["delete_adjacent_payment"].Index && e.RowIndex >= 0)
             {
                 // Button2 makes "No" the default, so pressing Enter does not delete.
                 if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                 {
                     // The receipt id is taken from the clicked utilization row, replacing the one
                     // chosen in the receipt grid.
                     oboaccount.Paymentreceiveid = Convert.ToInt32(dg_payment_adjacent_against_performa_to_custom["paymentreceiveid", e.RowIndex].Value.ToString());
                     oboaccount.Performainvoiceno = oboaccount.Againstinvoiceno;

                     oboaccount.Custominvoiceno = oboaccount.Againstinvoiceno;

                     DataSet dslist = new DataSet();
                     dslist = obalaccount.selectaccountdetail("select_payment_adjacent_against_custom_invoice", oboaccount);

                     DataTable dtBRC = new DataTable();
                     // The BRC lookup is keyed by obocustuminvoice, the form's current custom
                     // invoice, not by anything in the clicked row.
                     dtBRC = obalcustominvoice.getcontainernumberbycustominvoice1("select_BRC_detail_by_custominvoiceno", obocustuminvoice);
                     // Zero rows means no BRC exists for the invoice, so the delete may proceed.
                     if (dtBRC.Rows.Count == 0)
                     {
                         // The delete is keyed by the row's paymentadjacentid; the utilization
                         // grid is not rebound afterwards, and both buttons are hidden.
                         oboaccount.Paymentadjacentid = Convert.ToInt32(dg_payment_adjacent_against_performa_to_custom["paymentadjacentid", e.RowIndex].Value.ToString());
                         obalaccount.manageaccountdetail("delete_payment_adjacent_against_custom_invoice", oboaccount);
                         btnsave_adjacentamount_against_performa_to_custom.Visible = false;
                         btnupdate_adjacentamount_against_performa_to_custom.Visible = false;
                     }
                     else
                     {
                         MessageBox.Show("BRC is Created, Can not Delete", "Message");
                     }
                 }
             }
             // This check is evaluated separately from the delete check, but a click lands in only
             // one column, so at most one branch acts.
             if (e.ColumnIndex == dg_payment_adjacent_against_performa_to_custom.Columns["custominvoiceno"].Index && e.RowIndex >= 0)
             {

                 oboaccount.Paymentreceiveid = Convert.ToInt32(dg_payment_adjacent_against_performa_to_custom["paymentreceiveid", e.RowIndex].Value.ToString());
                 oboaccount.Performainvoiceno = oboaccount.Againstinvoiceno;
                 oboaccount.Custominvoiceno = oboaccount.Againstinvoiceno;
                 DataSet dslist = new DataSet();
                 dslist = obalaccount.selectaccountdetail("select_payment_adjacent_against_custom_invoice", oboaccount);

                 DataTable dtBRC = new DataTable();
                 dtBRC = obalcustominvoice.getcontainernumberbycustominvoice1("select_BRC_detail_by_custominvoiceno", obocustuminvoice);
                 if (dtBRC.Rows.Count == 0)
                 {
                     btnsave_adjacentamount_against_performa_to_custom.Visible = false;
                     // Switches the panel to edit mode; Paymentadjacentid below identifies which
                     // utilization the update handler rewrites.
                     btnupdate_adjacentamount_against_performa_to_custom.Visible = true;
                     oboaccount.Paymentadjacentid = Convert.ToInt32(dg_payment_adjacent_against_performa_to_custom["paymentadjacentid", e.RowIndex].Value.ToString());
                     // The label holds the stored amount as it is; the text box below shows it
                     // converted with the rates captured from the receipt grid.
                     lbladjacentequivalantamount.Text = dg_payment_adjacent_against_performa_to_custom["adajacentamount", e.RowIndex].Value.ToString();
                     // Math.Round with no digits rounds to a whole number, with midpoints going to
                     // the even value. Example: 1000 × 70 / 80 = 875. An Exchangerate of zero
                     // makes the decimal division throw DivideByZeroException, which this handler
                     // does not catch.
                     txt_adjacent_amount_for_this_custominvoiceno.Text = Math.Round(Convert.ToDecimal(lbladjacentequivalantamount.Text) * oboaccount.Diffexchangerate / oboaccount.Exchangerate).ToString();
                     // Remembers the amount this record already uses so the update handler can add
                     // it back to the cap.
                     currentadjacentamount = Convert.ToDecimal(dg_payment_adjacent_against_performa_to_custom["adajacentamount", e.RowIndex].Value.ToString());
                     // The equivalent-amount label and its "=" label are shown only when the
                     // receipt unit differs from the invoice unit.
                     if (oboaccount.Adjacentinunit != lbl_paymentinunit_for_adjacent.Text)
                     {
                         lbladjacentequivalantamount.Visible = true;
                         lbleq.Visible = true;
                     }
                     else
                     {
                         lbladjacentequivalantamount.Visible = false;
                         lbleq.Visible = false;
                     }
                 }
                 else
                 {
                     MessageBox.Show("BRC is Created, Can not Update", "Message");
                 }

               
             }
        }
        
        /// <summary>
        /// Inserts a new utilization of the selected receipt against the form's current custom
        /// invoice. The label's amount must not exceed remainto_adjacent from the last receipt-grid
        /// click.
        /// </summary>
        private void btnsave_adjacentamount_against_performa_to_custom_Click(object sender, EventArgs e)
        {
            // The test is on the equivalent-amount label, not the text box, and the label text is
            // what gets parsed as the amount.
            if (lbladjacentequivalantamount.Text != "")
            {
                // These overwrite the invoice numbers set from the receipt grid with the form's
                // own custom and performa invoice numbers.
                oboaccount.Custominvoiceno = obocustuminvoice.Custominvoiceno;
                oboaccount.Againstinvoiceno = obocustuminvoice.Performainvoiceno;
                oboaccount.Adajacentamount = Convert.ToDecimal(lbladjacentequivalantamount.Text);
                // Convert.ToDateTime parses the picker's text using the current culture's date
                // format.
                oboaccount.Paymentadjacentdate = Convert.ToDateTime(dtpadjacentamountdate.Text);


                // The unit saved is the invoice-side label, not the receipt unit stored by the
                // receipt-grid click.
                oboaccount.Adjacentinunit = lbl_paymentinunit_for_adjacent.Text;
                DataSet dslist = new DataSet();
                // Keyed by Paymentreceiveid from the last grid click; bankreferenceno and
                // exchangerate from the first row replace the values in oboaccount.
                dslist = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_paymentreceivid", oboaccount);
                if (dslist.Tables[0].Rows.Count > 0)
                {
                    oboaccount.Bankreferenceno = dslist.Tables[0].Rows[0]["bankreferenceno"].ToString();
                    oboaccount.Exchangerate = Convert.ToDecimal(dslist.Tables[0].Rows[0]["exchangerate"].ToString());

                    // An equal amount is allowed. With 500 remaining, 500 is saved and 500.01 is
                    // refused.
                    if (remainto_adjacent >= oboaccount.Adajacentamount)
                        {

                            obalaccount.manageaccountdetail("insert_payment_adjacent_against_custom_invoice", oboaccount);

                            // Unbinding the grid forces a new receipt-grid click, which also
                            // reloads remainto_adjacent before another save.
                            dg_payment_adjacent_against_performa_to_custom.DataSource = null;
                            btnsave_adjacentamount_against_performa_to_custom.Visible = false;
                            btnupdate_adjacentamount_against_performa_to_custom.Visible = false;
                            txt_adjacent_amount_for_this_custominvoiceno.Text = "";
                            lbladjacentequivalantamount.Text = "";
                            lbl_paymentinunit_for_adjacent_received.Text = "";
                            lbladjacentequivalantamount.Text = "";
                            MessageBox.Show("Payment Utilized Successfully", "Message");
                         }
                         else
                         {
                             MessageBox.Show("You can not adjacent amount more than received-pending", "Message");
                         }
                }
                else
                {
                    MessageBox.Show("You can not adjacent amount without Advance payment any!", "Message");
                }
            }
            else
            {
                // Focus moves to the amount box before the message so the user can type there
                // after closing it.
                txt_adjacent_amount_for_this_custominvoiceno.Focus();
                MessageBox.Show("Please Enter Utilize Amount!", "Message");
            }
        }

        /// <summary>
        /// Rewrites the utilization chosen in the utilization grid. The cap is widened by the
        /// amount that record already uses.
        /// </summary>
        private void btnupdate_adjacentamount_against_performa_to_custom_Click(object sender, EventArgs e)
        {
            try
            {
                oboaccount.Custominvoiceno = obocustuminvoice.Custominvoiceno;
                oboaccount.Againstinvoiceno = obocustuminvoice.Performainvoiceno;
                // Parses the label; non-numeric or empty text throws and is reported by the catch
                // below.
                oboaccount.Adajacentamount = Convert.ToDecimal(lbladjacentequivalantamount.Text);
                // Adjacentinunit is not assigned in this handler, so it keeps the value from the
                // last handler that set it.
                oboaccount.Paymentadjacentdate = Convert.ToDateTime(dtpadjacentamountdate.Text);



                DataSet dslist = new DataSet();
                // Like the save handler, this lookup is keyed by receive id; both read
                // bankreferenceno and exchangerate from the first row returned.
                dslist = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_paymentreceivid", oboaccount);
                if (dslist.Tables[0].Rows.Count > 0)
                {
                    oboaccount.Bankreferenceno = dslist.Tables[0].Rows[0]["bankreferenceno"].ToString();
                    oboaccount.Exchangerate = Convert.ToDecimal(dslist.Tables[0].Rows[0]["exchangerate"].ToString());



                    // Example: 200 remaining and 300 already on this record give a cap of 500, so
                    // the record can be raised to 500 but not to 501.
                    decimal remainingadjacent = remainto_adjacent + currentadjacentamount;
                    if (remainingadjacent >= oboaccount.Adajacentamount)
                        {
                            // Paymentadjacentid comes from the utilization-grid click; without
                            // that click it holds whatever id was set last.
                            obalaccount.manageaccountdetail("update_payment_adjacent_against_custom_invoice", oboaccount);

                            dg_payment_adjacent_against_performa_to_custom.DataSource = null;
                            btnsave_adjacentamount_against_performa_to_custom.Visible = false;
                            btnupdate_adjacentamount_against_performa_to_custom.Visible = false;
                            lbladjacentequivalantamount.Text = "";
                            lbl_paymentinunit_for_adjacent_received.Text = "";
                            MessageBox.Show("Payment Updated Successfully", "Message");
                            txt_adjacent_amount_for_this_custominvoiceno.Text = "";
                        }

                        else
                        {
                            MessageBox.Show("You can not adjacent amount more than received-pending", "Message");
                        }
                }
                else
                {
                    // A missing receipt row shows the same over-limit message as a refused amount.
                    MessageBox.Show("You can not adjacent amount more than received-pending", "Message");
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }

        }

        /// <summary>
        /// Builds the report data and a per-container summary table, then opens the report chosen
        /// by the radio buttons. Any failure is reported by the catch, and the print panel then
        /// stays open.
        /// </summary>
        private void btnprintperformaonvoice_withoutheader_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsprint = new DataSet();
                // Main report data for the current custom invoice; it is passed unchanged to
                // whichever view method runs.
                dsprint = obalcustominvoice.getmainreport("rep_custominvoicecum_pakinglist", obocustuminvoice);
                DataTable dtconno = new DataTable();
                DAL dobj = new DAL();

                DataTable dtcontainerdata = new DataTable();
                 // The summary table's five string columns are filled per container and handed to
                 // the report viewer.
                 dtcontainerdata.Columns.Add("containerno");
                
                    dtcontainerdata.Columns.Add("totalbags");
                    dtcontainerdata.Columns.Add( "bottalsealno");
                dtcontainerdata.Columns.Add( "cargosize");
                dtcontainerdata.Columns.Add( "centralexcisesealno");
                ArrayList ar = new ArrayList();
                // Returns one row per packing material per container, with "numbers" built as the
                // summed count, "- ", then the material name. The invoice number has single quotes
                // doubled so it stays inside the SQL string literal.
                dtconno = dobj.selecttablebyquery("select  (SELECT convert(varchar, sum(cm_no_of_packingmaterial), 103)) +  '- ' + cm_packingmaterial_name as numbers , max(containerno) as containerno from tb_customcontaineritem_detail where custominvoiceno = '" + (obocustuminvoice.Custominvoiceno ?? "").Replace("'", "''") + "' group by cm_packingmaterial_name , containerno");
                string bgnos = "";
                // Collects distinct container numbers in the order they first appear;
                // ArrayList.Contains compares the strings by value.
                for (int k = 0; k < dtconno.Rows.Count; k++)
                {
                    if (ar.Contains( dtconno.Rows[k]["containerno"].ToString()))
                    {
                        continue;
                        
                        
                    }
                    else
                    {
                        ar.Add( dtconno.Rows[k]["containerno"].ToString());
                    
                    }
                }
                // Example: rows (C1, "10- Bags"), (C1, "5- Drums") and (C2, "7- Bags") give two
                // summary rows. C1 gets totalbags "  10- Bags  5- Drums" and C2 gets "  7- Bags".
                for (int j = 0; j < ar.Count; j++)
                {
                    DataRow drcon = dtcontainerdata.NewRow();
                    for (int i = 0; i < dtconno.Rows.Count; i++)
                    {
                        if (ar[j].ToString() == dtconno.Rows[i]["containerno"].ToString())
                        {
                            // Each entry is prefixed with two spaces, so the concatenated text
                            // starts with two spaces.
                            bgnos = bgnos + "  " + dtconno.Rows[i]["numbers"].ToString();
                        }

                    }

                   DataTable dtccontainerdetail= new DataTable();

                   // Looks up seal and cargo details by container number alone; if no row comes
                   // back, Rows[0] throws and no report is shown.
                   dtccontainerdetail = dobj.selecttablebyquery("select * from tbl_containerdetailbycustominvoiceno where containerno = '"+ar[j].ToString().Replace("'", "''")+"'");

                   //containerno, totalbags, bottalsealno, cargosize, centralexcisesealno
                   drcon["bottalsealno"] = dtccontainerdetail.Rows[0]["bottalsealno"].ToString();
                   drcon["cargosize"] = dtccontainerdetail.Rows[0]["cargosize"].ToString();
                   drcon["centralexcisesealno"] = dtccontainerdetail.Rows[0]["centralexcisesealno"].ToString();
                    drcon["totalbags"] = bgnos;
                    drcon["containerno"] = ar[j].ToString();
                    dtcontainerdata.Rows.Add(drcon);
                    // Resetting the buffer keeps one container's counts out of the next
                    // container's row.
                    bgnos = "";
                }

                rptViewer frm = new rptViewer();
                // If none of the three radio buttons is checked, the viewer is still shown with no
                // report loaded.
                if (rbcustominvoicecumpackinglist.Checked == true)
                {
                    frm.View_Report_custominvoice_cum_Packinglist_withpara("rpt_custominvoice_cum_packinglistnew3", obocustuminvoice.Custominvoiceno, obocustuminvoice.Custominvoiceno, dsprint, "P",dtcontainerdata);
                }
                else if (rbcustominvoice.Checked == true)
                {

                    frm.View_Report_custominvoice_withpara("rpt_custominvoicenew3", obocustuminvoice.Custominvoiceno, obocustuminvoice.Custominvoiceno, dsprint, "P",dtcontainerdata);
                }
                else if (rbcustominvoicepackinglist.Checked == true)
                {
                    frm.View_Report_custominvoice_Packinglist_withpara("rpt_custominvoice_pakinglistnew3", obocustuminvoice.Custominvoiceno, obocustuminvoice.Custominvoiceno, dsprint, "P",dtcontainerdata);
                }

                frm.Show();

                // The panel is hidden only after the viewer opens, so on an exception it stays
                // visible.
                pnlprint.Visible = false;


            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }
        }

        private void panel2_Paint_1(object sender, PaintEventArgs e)
        {

        }

       

        /// <summary>
        /// Inserts a CH form seller row for the current custom invoice, then reloads and reformats
        /// the issued list. An empty or non-numeric quantity throws before the insert, and the
        /// catch shows the message.
        /// </summary>
        private void btnsubmitchsform_Click(object sender, EventArgs e)
        {
            try
            {
                obocustuminvoice.chs_sellername = ddlchs_sellername.Text;
                obocustuminvoice.chs_goodsname = txt_chs_goodsname.Text;
                obocustuminvoice.chs_goodsquantity = Convert.ToDecimal(txt_chs_goodsquantity.Text);
                obocustuminvoice.chs_goodsquantity_inunit = ddl_chs_goodsquantity_inunit.Text;
                // The insert is keyed by obocustuminvoice.Custominvoiceno, which may have been set
                // by a click in the issued grid.
                obalcustominvoice.managecontainernumberbycustominvoice1("insert_chform_sell_detail_by_custominvoiceno", obocustuminvoice);
                MessageBox.Show("Record Inserted", "Message");
                DataTable dtchform = new DataTable();
                dtchform = obalcustominvoice.getcontainernumberbycustominvoice1("select_chform_sell_detail_by_custominvoiceno", obocustuminvoice);
                if (dtchform.Rows.Count > 0)
                {
                    gvissuedchform.DataSource = dtchform;
                    // Hides grid columns 1 through the table's column count and leaves column 0 as
                    // it is. The grid must hold at least one column beyond the bound table's,
                    // otherwise Columns[j + 1] throws.
                    for (int j = 0; j < dtchform.Columns.Count; j++)
                    {
                        gvissuedchform.Columns[j + 1].Visible = false;
                    }


                    // After everything is hidden, only these five data columns are shown again.
                    gvissuedchform.Columns["chs_id"].Visible = true;
                    gvissuedchform.Columns["chs_sellername"].Visible = true;
                    gvissuedchform.Columns["chs_goodsname"].Visible = true;
                    gvissuedchform.Columns["chs_goodsquantity"].Visible = true;
                    gvissuedchform.Columns["chs_goodsquantity_inunit"].Visible = true;
                    gvissuedchform.Columns["chs_id"].HeaderText = "ID";
                    gvissuedchform.Columns["chs_sellername"].HeaderText = "Seller Name";
                    gvissuedchform.Columns["chs_goodsname"].HeaderText = "Goods Name";
                    gvissuedchform.Columns["chs_goodsquantity"].HeaderText = "Quantity";
                    gvissuedchform.Columns["chs_goodsquantity_inunit"].HeaderText = "Unit";
                    // Inputs are cleared only when the reload returns rows; otherwise the typed
                    // values stay.
                    clear_control_chform();

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }
        }
        /// <summary>
        /// Empties the four CH form inputs; SelectedIndex -1 also deselects any item in the unit
        /// combo box.
        /// </summary>
        private void clear_control_chform()
        {
            ddlchs_sellername.Text = "";
            txt_chs_goodsname.Text = "";
            txt_chs_goodsquantity.Text = "";
            ddl_chs_goodsquantity_inunit.Text = "";
            // Setting Text alone may leave a list item selected, so the index is reset as well.
            ddl_chs_goodsquantity_inunit.SelectedIndex = -1;
        }

        /// <summary>
        /// Rewrites the CH form row whose chs_id was stored by the issued grid's chs_id click.
        /// After a successful update it returns the panel to insert mode.
        /// </summary>
        private void btnupdatechsform_Click(object sender, EventArgs e)
        {
            try
            {
                obocustuminvoice.chs_sellername = ddlchs_sellername.Text;
                obocustuminvoice.chs_goodsname = txt_chs_goodsname.Text;
                obocustuminvoice.chs_goodsquantity = Convert.ToDecimal(txt_chs_goodsquantity.Text);
                obocustuminvoice.chs_goodsquantity_inunit = ddl_chs_goodsquantity_inunit.Text;
                // Without a prior chs_id click, the update uses whatever chs_id obocustuminvoice
                // last held.
                obalcustominvoice.managecontainernumberbycustominvoice1("update_chform_sell_detail_by_chs_id", obocustuminvoice);
                MessageBox.Show("Record Updated", "Message");
                DataTable dtchform = new DataTable();
                dtchform = obalcustominvoice.getcontainernumberbycustominvoice1("select_chform_sell_detail_by_custominvoiceno", obocustuminvoice);
                if (dtchform.Rows.Count > 0)
                {
                    gvissuedchform.DataSource = dtchform;
                    for (int j = 0; j < dtchform.Columns.Count; j++)
                    {
                        gvissuedchform.Columns[j + 1].Visible = false;
                    }


                    gvissuedchform.Columns["chs_id"].Visible = true;
                    gvissuedchform.Columns["chs_sellername"].Visible = true;
                    gvissuedchform.Columns["chs_goodsname"].Visible = true;
                    gvissuedchform.Columns["chs_goodsquantity"].Visible = true;
                    gvissuedchform.Columns["chs_goodsquantity_inunit"].Visible = true;
                    gvissuedchform.Columns["chs_id"].HeaderText = "ID";
                    gvissuedchform.Columns["chs_sellername"].HeaderText = "Seller Name";
                    gvissuedchform.Columns["chs_goodsname"].HeaderText = "Goods Name";
                    gvissuedchform.Columns["chs_goodsquantity"].HeaderText = "Quantity";
                    gvissuedchform.Columns["chs_goodsquantity_inunit"].HeaderText = "Unit";
                    clear_control_chform();
                }
                // Clearing again covers the case where the reload returns no rows. If anything
                // above throws, the buttons stay in update mode.
                clear_control_chform();
                btnupdatechsform.Visible = false;
                btnsubmitchsform.Visible = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message"); }
        }

        /// <summary>
        /// Only shows the CH form panel; the issued list is loaded by the submit, update and delete
        /// actions.
        /// </summary>
        private void btnshowhform_Click(object sender, EventArgs e)
        {
            pnlchform.Visible = true;
        }

        /// <summary>
        /// Hiding the panel keeps its inputs and button mode as they were.
        /// </summary>
        private void btnchformclose_Click(object sender, EventArgs e)
        {
            pnlchform.Visible = false;
        }

        /// <summary>
        /// A chs_id click loads that row into the inputs for editing; a Deletech click removes the
        /// row after confirmation. Header clicks (RowIndex -1) are ignored.
        /// </summary>
        private void gvissuedchform_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == gvissuedchform.Columns["chs_id"].Index && e.RowIndex >= 0)
            {
                try
                {
                    btnsubmitchsform.Visible = false;
                    btnupdatechsform.Visible = true;

                    // This overwrites the form-wide custom invoice number with the row's value,
                    // and the print, save and BRC checks read that number.
                    obocustuminvoice.Custominvoiceno = gvissuedchform["custominvoiceno", e.RowIndex].Value.ToString();
                    // chs_id is the key the update and delete procedures use.
                    obocustuminvoice.chs_id = Convert.ToInt32(gvissuedchform["chs_id", e.RowIndex].Value.ToString());
                    ddlchs_sellername.Text = gvissuedchform["chs_sellername", e.RowIndex].Value.ToString();
                    txt_chs_goodsname.Text = gvissuedchform["chs_goodsname", e.RowIndex].Value.ToString();
                    txt_chs_goodsquantity.Text = gvissuedchform["chs_goodsquantity", e.RowIndex].Value.ToString();
                    ddl_chs_goodsquantity_inunit.Text = gvissuedchform["chs_goodsquantity_inunit", e.RowIndex].Value.ToString();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
            // Like the chs_id check, this is tested independently, but a click falls in only one
            // column.
            if (e.ColumnIndex == gvissuedchform.Columns["Deletech"].Index && e.RowIndex >= 0)
            {


                //single delete
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        obocustuminvoice.Custominvoiceno = gvissuedchform["custominvoiceno", e.RowIndex].Value.ToString();
                        obocustuminvoice.chs_id = Convert.ToInt32(gvissuedchform["chs_id", e.RowIndex].Value.ToString());
                        // The delete is keyed by chs_id; the list is then reloaded for the same
                        // custom invoice.
                        obalcustominvoice.managecontainernumberbycustominvoice1("delete_chform_sell_detail_by_chs_id", obocustuminvoice);
                        DataTable dt = new DataTable();
                        dt = obalcustominvoice.getcontainernumberbycustominvoice1("select_chform_sell_detail_by_custominvoiceno", obocustuminvoice);
                        if (dt.Rows.Count > 0)
                        {
                            gvissuedchform.DataSource = dt;
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                gvissuedchform.Columns[j + 1].Visible = false;
                            }


                            gvissuedchform.Columns["chs_id"].Visible = true;
                            gvissuedchform.Columns["chs_sellername"].Visible = true;
                            gvissuedchform.Columns["chs_goodsname"].Visible = true;
                            gvissuedchform.Columns["chs_goodsquantity"].Visible = true;
                            gvissuedchform.Columns["chs_goodsquantity_inunit"].Visible = true;
                            gvissuedchform.Columns["chs_id"].HeaderText = "ID";
                            gvissuedchform.Columns["chs_sellername"].HeaderText = "Seller Name";
                            gvissuedchform.Columns["chs_goodsname"].HeaderText = "Goods Name";
                            gvissuedchform.Columns["chs_goodsquantity"].HeaderText = "Quantity";
                            gvissuedchform.Columns["chs_goodsquantity_inunit"].HeaderText = "Unit";
                            clear_control_chform();
                        }
                        else
                        {


                            // When the last row is deleted, unbinding empties the grid instead of
                            // leaving the deleted rows on screen.
                            gvissuedchform.DataSource = null;

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }
                }

            }
        }

        /// <summary>
        /// Same filter as txtcustomInvNo1_KeyPress: control keys, digits and a single '.' pass, and
        /// all other characters are dropped.
        /// </summary>
        private void txtgoodsquantityfromperformatocustom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
                {
                }
                else
                {
                    e.Handled = true;
                }

                // only allow one decimal point

                if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
                {
                    e.Handled = true;
                }
                }

        /// <summary>
        /// Empty handler: key-up does nothing for this box.
        /// </summary>
        private void txtrateinmeasuredunitfromperformatocustom_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Digits, control keys and one '.' only; a second dot is rejected whenever the current
        /// text already holds one.
        /// </summary>
        private void txtrateinmeasuredunitfromperformatocustom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
            }
            else
            {
                e.Handled = true;
            }

            // only allow one decimal point

            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-single-dot filter applied to the final gross weight box.
        /// </summary>
        private void txtfinalgrossweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
            }
            else
            {
                e.Handled = true;
            }

            // only allow one decimal point

            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Same digit-and-single-dot filter for the grand total box; text pasted into the box does
        /// not raise KeyPress.
        /// </summary>
        private void txtgrandtotalamount_tobeconsidered_bycustominvoiceno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
            }
            else
            {
                e.Handled = true;
            }

            // only allow one decimal point

            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty handler: key-down does nothing for the exchange rate box; filtering happens in its
        /// KeyPress handler.
        /// </summary>
        private void txtechangerateforcustominvoice_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Digits, control keys and one '.' only, so "82.5" can be typed but "82..5" cannot.
        /// </summary>
        private void txtechangerateforcustominvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
            }
            else
            {
                e.Handled = true;
            }

            // only allow one decimal point

            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Filters the CH form quantity box that btnsubmitchsform_Click and btnupdatechsform_Click
        /// parse with Convert.ToDecimal. A lone "." still passes this filter, and parsing it
        /// throws.
        /// </summary>
        private void txt_chs_goodsquantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
            }
            else
            {
                e.Handled = true;
            }

            // only allow one decimal point

            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }
       
        
    }
}
