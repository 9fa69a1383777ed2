/*
 * Runs the invoice and container sections of the custom invoice screen. These sections start a new
 * invoice, open or delete an invoice from the grid, and add, edit or delete its containers. Every
 * database call goes through obalcustominvoice with a stored procedure name and the shared
 * obocustuminvoice object. Each handler sets that object's fields just before its call, so a value
 * such as Containerid carries over from one handler to the next. Opening a container row stores
 * its id and removes its number from arcontainernobycustominvoice, and the update handler depends
 * on both. The duplicate and count checks append reasons to msgforcontainerdetailcno or
 * msgforcontainerdetail, and the button handlers show those messages and then clear them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Sql;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace ExportERP
{
    public partial class Custom_Invoice : Form
    {
        /// <summary>
        /// Puts the form back into new-invoice mode. Save and add-container are shown, and every
        /// update, item and stuffing button is hidden. The performa list is rebound, and the
        /// invoice number is prefilled. Every grid and detail control from a previously opened
        /// invoice is cleared, so nothing from that invoice is saved with the new one.
        /// </summary>
        private void btnnew_Click(object sender, EventArgs e)
        {
            try
            {
                btnupdate.Visible = false;
                btnsave.Visible = true;
                btnstuffingandgovdetail.Visible = false;
                btnaddcontainernumber.Visible = true;
                btnupdatecontainernumber.Visible = false;
                addpackingmaterialnametocustomwithmaterial.Visible = false;
                btnupdatecontaineritem.Visible = false;
                btnchangenoandkindofpakingforcustom.Visible = false;

                // Rebinds the performa invoice list before the number prefix is built. Focus then
                // goes to that list, because a performa must be chosen first.
                Bind_performaInvoiceNo();

                // Builds the number prefix as firm short name, "/EX/", financial year of the
                // chosen date, and a trailing slash. For example, short name "F" and year "Y" give
                // "F/EX/Y/". btnaddcontainernumber_Click later splits the number on '/' and reads
                // part 2, which is the year part of this shape.
                txtcustomInvNo.Text = Common.Get_FirmShortNameById(Common.Userfirmid1) + "/EX/" + Common.CurrentFinancialYear(dtpInvDate.Value) + "/";
                // The generated serial sits in a separate box from the prefix. The date picker's
                // current value drives both parts, so changing the date later does not update them
                // here.
                txtcustomInvNo1.Text = Common.Generate_CustomInvoiceNo(dtpInvDate.Value);

               
                ddperformalInvNo.Focus();
                clear_control_container_detail();
                clear_control_container_item_detail();
                txtnumberofcontainerforcustom.Text = "";
                ddcontainernumbersbycustominvoice.DataSource=null;
                gvcustominvoicesbyperformainvoice.DataSource=null;
                gvItem.DataSource = null;
                gvperformainvoiceitemdetail.DataSource = null; 
                gvissuedchform.DataSource = null;
                dg_advancepayment_list.DataSource = null;
                dg_payment_adjacent_against_performa_to_custom.DataSource = null;
                txtfactoryname.Text = "";
                txtbuyershortname.Text = "";
                btnsave.Visible = true;
               
                // Stuffing and government-scheme fields are cleared last, together with the other
                // invoice-level details.
                clear_stuffing_detail();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message");
            }
        }



        /// <summary>
        /// Fills the government scheme, factory name, stuffing and scheme description controls for
        /// one custom invoice. Only the first returned row is read. An empty result leaves those
        /// controls as they were, so callers that need blank fields clear them first.
        /// </summary>
        private void bindstuffingdetail(string custominvoiceno)
        {
            try
            {
                // The procedure reads its key from the shared object, so Custominvoiceno must be
                // set before the call.
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable bindstuffingdetail = new DataTable();
                bindstuffingdetail = obalcustominvoice.getcontainernumberbycustominvoice("select_Gov_scheme_and_stuffing_detail", obocustuminvoice);
                if (bindstuffingdetail.Rows.Count > 0)
                {
                    cbgovscheme_by_custominvoiceno.Text = bindstuffingdetail.Rows[0]["govscheme"].ToString();
                    txtfactoryname.Text = bindstuffingdetail.Rows[0]["cm_factoryname"].ToString();
                    cbstuffingforcustombycustominvoiceno.Text = bindstuffingdetail.Rows[0]["stuffing"].ToString();
                    txtgovschemedesriptionby_custominvoiceno.Text = bindstuffingdetail.Rows[0]["govschemedesc"].ToString();

                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Returns true when the invoice must not be deleted, meaning a later document or payment
        /// refers to it. Each check sets Validated to true before throwing, so the catch shows the
        /// message and the true value is returned. A lookup that fails also returns true, so an
        /// unchecked invoice is not deleted. Only the first reference found is reported, in the
        /// order written.
        /// </summary>
        private Boolean Validate_At_Delete(string costominvoiceno)
        {
            Boolean Validated = true;
            DataTable dt = new DataTable();
            try
            {
                // All checks except the payment check read the invoice number from
                // obocustuminvoice. The payment check uses oboaccount.Againstinvoiceno instead.
                obocustuminvoice.Custominvoiceno = costominvoiceno;
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_anexure_detail_by_custominvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Anaxure-C1 Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("shippinginstructionselectbyid", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Shipping Instruction Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("selectall_commercialinvoice_otherdocument", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Commercial Documents Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_boe_detail_by_custominvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Bill of Exchange Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_ECCL_withbankprocess_bycustominvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Collection Letter Detail Exist");
                }
                // This second collection-letter check covers the letters kept without bank
                // processing. It shows the same message as the check above, so the user cannot
                // tell which list blocked the delete.
                dt = obalcustominvoice.getcontainernumberbycustominvoice("ECCL_withoutbankprocess_selectbyid", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Collection Letter Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("EDLC_export_doc_list_bycustominvoiceno_selectbyid", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Sending Letter to Consignee Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_chform_sell_detail_by_custominvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because C-H Form Detail Exist");
                }
                oboaccount.Againstinvoiceno = costominvoiceno;
                // Payment receipts live in the account tables, so this call returns a DataSet and
                // its first table is read.
                dt = obalaccount.selectaccountdetail("select_payment_received_detail_at_bank_by_againstinvoiceno", oboaccount).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because Payment Receipt Detail Exist");
                }
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_BRC_detail_by_custominvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    Validated = true;
                    throw new Exception("You Can Not delete This Custom Invoice Because BRC Detail Exist");
                }
                // This line is reached only when all nine lookups returned no rows. It is the only
                // way the method returns false and lets the delete go ahead.
                Validated = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return Validated;
        }

       
       
        /// <summary>
        /// Handles clicks on the invoice list grid. Any click, even outside both handled columns,
        /// switches the form to update mode by showing Update and hiding Save. A Delete-column
        /// click removes the invoice after confirmation and the reference checks. A click on the
        /// invoice-number column loads the whole invoice into the form.
        /// </summary>
        private void gvcustominvoicesbyperformainvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btnupdate.Visible = true;
            btnsave.Visible = false;
            // The RowIndex check keeps header clicks, which have index -1, from reading a grid
            // row.
            if ((e.ColumnIndex == gvcustominvoicesbyperformainvoice.Columns["Delete"].Index) && e.RowIndex >= 0)
            {
                // The second button, No, is the default, so pressing Enter does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        string custominvoiceno = gvcustominvoicesbyperformainvoice["custominvoiceno", e.RowIndex].Value.ToString();
                        obocustuminvoice.Custominvoiceno = custominvoiceno.ToString();
                        // Validate_At_Delete returns true when anything refers to the invoice, and
                        // also when a lookup fails. The delete therefore runs only after a clean
                        // check that found no references.
                        if (!Validate_At_Delete(custominvoiceno))
                        {
                            obalcustominvoice.managecontainernumberbycustominvoice("delete_custominvoicenobycustominvoiceno", obocustuminvoice);
                            // Refreshes the list for the performa invoice still shown in the
                            // combo, so the deleted row disappears.
                            getnomberofcontainerdetaillistbyperformainvoiceno(ddperformalInvNo.Text);
                            MessageBox.Show("Record Deleted Successfully");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }
                }
            }
            else if ((e.ColumnIndex == gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].Index) && e.RowIndex >= 0)
            {
                try
                {
                    // These buttons are shown here because they act on an existing custom invoice,
                    // and one has now been chosen.
                    btnstuffingandgovdetail.Visible = true;
                    btnsubmitgrandtotal.Visible = true;
                    btnshowhform.Visible = true;
                    chkadvpayment.Visible = true;
                       
                    btnaddcontainernumber.Visible = true;
                    btnupdatecontainernumber.Visible = false;
                    string performainvoiceno = gvcustominvoicesbyperformainvoice["performainvoiceno", e.RowIndex].Value.ToString();
                    lblperformainvoicedetail.Text = performainvoiceno;
                    // The performa number, container count and invoice number are copied both into
                    // labels and into the shared object. Later handlers read the labels, and the
                    // binds below read the object.
                    obocustuminvoice.Performainvoiceno = performainvoiceno.ToString();

                    string custominvoiceno = gvcustominvoicesbyperformainvoice["custominvoiceno", e.RowIndex].Value.ToString();
                    bind_master_otherfirm_detail(custominvoiceno);
                    lblcustominvoicenoforadditemdetail.Text = custominvoiceno;
                    obocustuminvoice.Custominvoiceno = custominvoiceno.ToString();

                    string numberofcontainer = gvcustominvoicesbyperformainvoice["numberofcontainer", e.RowIndex].Value.ToString();
                    lbltotalnumberofcontainerforcustominvoicemanage.Text = numberofcontainer;
                    // The grid value must be an integer. A blank or non-numeric count throws, and
                    // the catch below shows the error.
                    obocustuminvoice.Numberofcontainer = Convert.ToInt32(numberofcontainer.ToString());

                    Bind_PerformaItemGrid(obocustuminvoice.Performainvoiceno);
                    getcontainersdetaillistbycustominvoiceno(custominvoiceno);
                    get_grandtotal_exrate_in_master_custominvoice(lblcustominvoicenoforadditemdetail.Text);
                    DataTable dt = new DataTable();
                    custominvoiceno = gvcustominvoicesbyperformainvoice["custominvoiceno", e.RowIndex].Value.ToString();
                    obocustuminvoice.Custominvoiceno = custominvoiceno.ToString();
                    custominvoiceno_global = custominvoiceno.ToString();
                    // Reloads the header of the invoice itself. Rows[0] is read without a count
                    // check, so an invoice with no header row throws and the rest of the load is
                    // skipped.
                    dt=obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustuminvoice);
                    txtcustomInvNo.Text = dt.Rows[0]["custominvoiceno"].ToString();
                    dtpInvDate.Value = Convert.ToDateTime(dt.Rows[0]["custominvoicedate"]);
                    ddperformalInvNo.Text = dt.Rows[0]["performainvoiceno"].ToString();
                    txtnumberofcontainerforcustom.Text = dt.Rows[0]["numberofcontainer"].ToString();
                    getnomberofcontainerdetaillistbyperformainvoiceno(ddperformalInvNo.Text);
                    bindstuffingdetail(custominvoiceno);
                    lblcustominvoicenofor_update_stuffing_and_govscheme.Text = custominvoiceno;
                    // custominvoiceno_global holds the opened invoice number. The stuffing, firm
                    // and weight binds below read it.
                    custominvoiceno_global = custominvoiceno;
                    bind_master_otherfirm_detail(custominvoiceno_global);
                    bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno_global);
                    bindfinalgrossweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno_global);
                    DataTable dtbindchform = new DataTable();
                    // Loads the C-H forms issued against this invoice. When there are none, the
                    // grid keeps whatever it showed before.
                    dtbindchform = obalcustominvoice.getcontainernumberbycustominvoice1("select_chform_sell_detail_by_custominvoiceno", obocustuminvoice);
                    if (dtbindchform.Rows.Count > 0)
                    {
                        gvissuedchform.DataSource = dtbindchform;
                        // Grid column index is offset by one from the table column, so grid column
                        // 0 is not touched here. The grid therefore needs at least one more column
                        // than the returned table has. All data columns are hidden first, and the
                        // five named columns are then shown again.
                        for (int i = 0; i < dtbindchform.Columns.Count; i++)
                        {
                            gvissuedchform.Columns[i + 1].Visible = false;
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
                        // The C-H form entry fields and the performa item grid are cleared only
                        // when issued forms exist.
                        clear_control_chform();
                        gvperformainvoiceitemdetail.DataSource = null;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }

           }
    
        }


        /// <summary>
        /// Returns true when the check procedure finds at least one row for the given custom
        /// invoice number. A failed lookup is shown in a message box and leaves the table empty, so
        /// the result is then false.
        /// </summary>
        private Boolean ifcustominvoiceexist(string custominvoiceno)
        {
            DataTable dt = new DataTable();
            try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                dt=obalcustominvoice.getcontainernumberbycustominvoice("check_custominvoicenobycustominvoiceno", obocustuminvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

      

        /// <summary>
        /// Seal-duplicate check used on update. Container-number clashes are left to
        /// arcontainernobycustominvoice in the caller. The container being updated is left out of
        /// the comparison. Any found reason is appended to
        /// msgforcontainerdetailcno, which the caller shows and then clears.
        /// </summary>
        private bool ifcontainernumbereexistbycustominvoiceno_u(string custominvoiceno, string containerno)
        {
            DataTable dt = new DataTable();
            obocustuminvoice.Custominvoiceno = custominvoiceno;
            DataTable dtbottalcheck = new DataTable();
            
            try
            {
                // Loads every container on the invoice, with ids and seal numbers, for the seal
                // comparison. Custominvoiceno is already set, and Containerno is set only after
                // this call.
                dtbottalcheck = obalcustominvoice.getcontainernumberbycustominvoice("select_containernumberbycustominvoiceno", obocustuminvoice);
                obocustuminvoice.Containerno = containerno;
                dt=obalcustominvoice.getcontainernumberbycustominvoice("check_containernumberbycustominvoiceno", obocustuminvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
           
                // When the container number is blank, no seal comparison is made and false is
                // returned.
                if (obocustuminvoice.Containerno == "")
                {
                    return false;
                }
                else
                {
                    for (int i = 0; i < dtbottalcheck.Rows.Count; i++)
                    {
                        // Containerid is the id saved when the container row was opened in
                        // ddcontainernumbersbycustominvoice_CellContentClick. For example, when
                        // container 5 is edited with its own seal unchanged, row 5 is skipped and
                        // no clash is reported, but another row with that seal returns true.
                        if (dtbottalcheck.Rows[i]["containerid"].ToString() == obocustuminvoice.Containerid.ToString())
                            continue;
                        // An empty bottal seal field ends the whole scan with no duplicate. An
                        // empty central excise seal field skips only the excise comparison, so the
                        // bottal seal is still compared with every other container.
                        if (txtbottalsealno.Text == "")
                        {
                            return false;
                        }
                        if (dtbottalcheck.Rows[i]["bottalsealno"].ToString() == txtbottalsealno.Text)
                        {
                             msgforcontainerdetailcno += "Same Bottal Seal No";
                            return true;
                        }
                        if (txtcentralexcisesealno.Text == "")
                        {
                            continue;
                        }
                        if (dtbottalcheck.Rows[i]["centralexcisesealno"].ToString() == txtcentralexcisesealno.Text)
                        {
                            msgforcontainerdetailcno += "Same Central Excise Seal No";
                             return true;
                        }
                    }
                    return false;
                }

        }

        /// <summary>
        /// Duplicate check used when a container is added. A row with the same container number on
        /// this invoice is checked first. Otherwise the bottal and central excise seals are
        /// compared with every existing container. No row is skipped here, because the new
        /// container has no id yet.
        /// </summary>
        private bool ifcontainernumbereexistbycustominvoiceno(string custominvoiceno, string containerno)
        {
            DataTable dt1 = new DataTable();
            obocustuminvoice.Custominvoiceno = custominvoiceno;
            DataTable dtbottalcheck = new DataTable();
            try
            {
                // Loads all containers of the invoice for the seal scan. The second call then
                // checks the container number itself.
                dtbottalcheck = obalcustominvoice.getcontainernumberbycustominvoice("select_containernumberbycustominvoiceno", obocustuminvoice);
                obocustuminvoice.Containerno = containerno;
                dt1=obalcustominvoice.getcontainernumberbycustominvoice("check_containernumberbycustominvoiceno", obocustuminvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            // A matching container number is reported before any seal check. When the number is
            // blank, false is returned even if a row matched, and no seal check is made.
            if (dt1.Rows.Count > 0)
            {
                if (obocustuminvoice.Containerno == "")
                {
                    return false;
                }
                else
                {
                    // This message replaces the text with =, while the seal messages below append
                    // with +=.
                    msgforcontainerdetailcno = "Same Container No Exist With this Custom Invoice No";
                    return true;
                }
           

            }
            else
            {
                // When the invoice has no containers yet, this loop does not run and the method
                // returns false. For example, a first container with seal "A" passes, and a second
                // container with seal "A" stops at the bottal comparison with true.
                for (int i = 0; i < dtbottalcheck.Rows.Count; i++)
                {
                    if (txtbottalsealno.Text == "")
                    {
                        return false;
                    }
                    if (dtbottalcheck.Rows[i]["bottalsealno"].ToString() == txtbottalsealno.Text)
                    {
                        msgforcontainerdetailcno+="Same Bottal Seal No";
                        return true;
                    }
                    if (txtcentralexcisesealno.Text == "")
                    {
                        continue;
                    }
                    if (dtbottalcheck.Rows[i]["centralexcisesealno"].ToString() == txtcentralexcisesealno.Text)
                    {
                        msgforcontainerdetailcno += "Same Central Excise Seal No";
                        return true;
                    }
                }
                    return false;
            }

        }


        /// <summary>
        /// Returns true while the invoice still has room for another container. It compares the
        /// container count set on the invoice with the number of containers already added.
        /// </summary>
        private bool checknumberofcontaner_by_custominvoiceno_added(string custominvoiceno)
        {
            DataTable dtcountaddedtocustom = new DataTable();
            obocustuminvoice.Custominvoiceno = custominvoiceno;
            try
            {

                // Each procedure must return at least one row. Rows[0] is read below without a
                // count check, so an empty result throws into the caller's catch.
                dtcountaddedtocustom = obalcustominvoice.getcontainernumberbycustominvoice("check_number_ofcontainer_by_custominvoiceno_added", obocustuminvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

            DataTable dtcountemenutoaddcustom = new DataTable();
            obocustuminvoice.Custominvoiceno = custominvoiceno;
            try
            {

                dtcountemenutoaddcustom = obalcustominvoice.getcontainernumberbycustominvoice("check_number_ofcontainer_by_custominvoiceno_asked", obocustuminvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            int numberofcontainertoadd = Convert.ToInt32(dtcountemenutoaddcustom.Rows[0]["numberofcontainer"].ToString());
            int numberofcontaineraddedtocustom = Convert.ToInt32(dtcountaddedtocustom.Rows[0]["numberofcontainer"].ToString());
            // For example, 3 requested and 2 added returns true. 3 requested and 3 added returns
            // false and appends the message, which btnaddcontainernumber_Click shows and then
            // clears.
            if (numberofcontainertoadd > numberofcontaineraddedtocustom)
            {
                return true;
            }
            else
            {
                msgforcontainerdetail += "You can not add More Container";
                return false;
            }
        }

        /// <summary>
        /// Choosing a performa invoice clears every detail control left from a custom invoice and
        /// binds that performa's invoice list and item grid. It then returns the buttons to
        /// new-invoice mode. Add-container stays hidden until an invoice row is opened, because it
        /// needs lblcustominvoicenoforadditemdetail to be set.
        /// </summary>
        private void ddperformalInvNo_SelectedIndexChanged(object sender, EventArgs e)
        {
                ddcontainernumbersbycustominvoice.DataSource=null;
                gvperformainvoiceitemdetail.DataSource = null; 
                gvissuedchform.DataSource = null;
                dg_advancepayment_list.DataSource = null;
                dg_payment_adjacent_against_performa_to_custom.DataSource = null;
                txtfactoryname.Text = "";
                txtbuyershortname.Text = "";
                getnomberofcontainerdetaillistbyperformainvoiceno(ddperformalInvNo.Text);
                Bind_PerformaItemGrid(ddperformalInvNo.Text);
                clear_control_chform();
                clear_control_container_item_detail();
                clear_control_container_detail();
                clear_control_final_details();
                txtnumberofcontainerforcustom.Text = "";
                txtbuyershortname.Text = "";
                btnsave.Visible = true;
                btnupdate.Visible = false;
                btnaddcontainernumber.Visible = false;
                btnupdatecontainernumber.Visible = false;
                btnchangenoandkindofpakingforcustom.Visible = false;
                addpackingmaterialnametocustomwithmaterial.Visible = false;
                btnupdatecontaineritem.Visible = false;
                clear_stuffing_detail();
        }

        /// <summary>
        /// Blanks the weight, amount, exchange-rate and rate-unit displays, so totals from the
        /// previous invoice are not shown against a newly chosen performa.
        /// </summary>
        private void clear_control_final_details()
        {
            lbltotalgrossweightbycustominvoiceno.Text = ""; 
            txtfinalgrossweight.Text = ""; 
            lbltotalamoun_inunit_by_custominvoiceno.Text = "";
            lblrateunitinperformaitem1.Text = ""; 
            txtgrandtotalamount_tobeconsidered_bycustominvoiceno.Text = ""; 
            lblrateunitinperformaitem3.Text = ""; 
            txtechangerateforcustominvoice.Text = "";
            lblrateunitinperformaitem2.Text = ""; 
            lbltotalamount_inrs_bycustominvoiceno.Text = "";


        }

        /// <summary>
        /// Adds one container to the opened custom invoice. The performa and invoice numbers come
        /// from the labels filled when the invoice row was opened. The count limit is checked
        /// before the duplicate check, so an invoice that is full is refused without a duplicate
        /// lookup.
        /// </summary>
        private void btnaddcontainernumber_Click(object sender, EventArgs e)
        {
            try
            {
                string[] v1;
                if (validation_contom_invoice_detail())
                {
                    obocustuminvoice.Performainvoiceno = lblperformainvoicedetail.Text.Trim();
                    obocustuminvoice.Custominvoiceno = lblcustominvoicenoforadditemdetail.Text.Trim();
                    obocustuminvoice.Containerno = txtcontainernumber.Text;
                    obocustuminvoice.Bottalsealno = txtbottalsealno.Text;
                    obocustuminvoice.Centralexcisesealno = txtcentralexcisesealno.Text;
                    obocustuminvoice.Cargosize = txtcorgosize.Text;
                    string custominvNo_1 = obocustuminvoice.Custominvoiceno.Trim();
                    // The invoice number must have at least three '/'-separated parts. "F/EX/Y/7"
                    // gives Fyear "Y", and fewer parts throw into the catch below.
                    v1 = custominvNo_1.Split('/');
                    obocustuminvoice.Fyear = v1[2].ToString();
                    obocustuminvoice.Bookingno = txt_bookingno.Text;
                    obocustuminvoice.Shippingline = txt_shippingline.Text;
                    obocustuminvoice.Vehicalno = txt_vehicalno.Text;
                    obocustuminvoice.Settemperature = txt_set_temprature.Text;
                    obocustuminvoice.Vesselandvoyageno = txt_vessel_and_voyage_no.Text;
                    if (checknumberofcontaner_by_custominvoiceno_added(obocustuminvoice.Custominvoiceno))
                    {
                        if (!ifcontainernumbereexistbycustominvoiceno(obocustuminvoice.Custominvoiceno, obocustuminvoice.Containerno))
                        {
                            obalcustominvoice.managecontainernumberbycustominvoice("insert_containernumberdetailbycustominvoiceno", obocustuminvoice);
                            getcontainersdetaillistbycustominvoiceno(obocustuminvoice.Custominvoiceno);
                            clear_control_container_detail_required_Control();
                        }
                        else
                        {
                            // The duplicate check only appends to this message, so it is cleared
                            // after showing. Otherwise the next failure would show both reasons.
                            MessageBox.Show(msgforcontainerdetailcno);
                            msgforcontainerdetailcno = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show(msgforcontainerdetail);
                        msgforcontainerdetail = "";
                    }
                    // Update stays hidden after both outcomes, because this handler works on
                    // containers, not on the invoice header.
                    btnupdate.Visible = false;

                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message");
            }

        }

        /// <summary>
        /// Saves changes to the container opened from the container grid. Containerid is not set
        /// here. It keeps the value stored when the row was opened, and both the seal check and the
        /// update call run with that id. Fyear and Performainvoiceno also keep their earlier
        /// values.
        /// </summary>
        private void btnupdatecontainernumber_Click(object sender, EventArgs e)
        {
           
            try
            {
                if (validation_contom_invoice_detail())
                {

                   obocustuminvoice.Custominvoiceno = lblcustominvoicenoforadditemdetail.Text;
                   obocustuminvoice.Containerno = txtcontainernumber.Text;  
                   obocustuminvoice.Bottalsealno = txtbottalsealno.Text;
                   obocustuminvoice.Centralexcisesealno = txtcentralexcisesealno.Text;
                   obocustuminvoice.Cargosize = txtcorgosize.Text;
                   obocustuminvoice.Bookingno = txt_bookingno.Text;
                   obocustuminvoice.Shippingline = txt_shippingline.Text;
                   obocustuminvoice.Vehicalno = txt_vehicalno.Text;
                   obocustuminvoice.Settemperature = txt_set_temprature.Text;
                   obocustuminvoice.Vesselandvoyageno = txt_vessel_and_voyage_no.Text;
                    // When the container row was opened, its own number was removed from this
                    // list. Keeping the number unchanged therefore passes, but typing the number
                    // of another container on the invoice is refused.
                    if (!arcontainernobycustominvoice.Contains(txtcontainernumber.Text))
                    {
                        if (!ifcontainernumbereexistbycustominvoiceno_u(obocustuminvoice.Custominvoiceno, obocustuminvoice.Containerno))
                        {
                            obalcustominvoice.managecontainernumberbycustominvoice("upadate_containernumberdetailbycustominvoiceno", obocustuminvoice);
                            // After a successful save, the buttons go back to add mode and the
                            // container list is reloaded.
                            btnupdatecontainernumber.Visible = false;
                            btnaddcontainernumber.Visible = true;
                            MessageBox.Show("Record Updated");
                            getcontainersdetaillistbycustominvoiceno(lblcustominvoicenoforadditemdetail.Text);
                            clear_control_container_detail_required_Control();

                        }
                      else
                            {
                                MessageBox.Show(msgforcontainerdetailcno);
                                msgforcontainerdetailcno = "";
                            }
                    }
                    else
                    {
                        MessageBox.Show("Container Number Already Exist", "Message");
                    }
   
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message");
            }
        }

        
        /// <summary>
        /// Handles clicks on the container grid. The Delete column removes a container and
        /// refreshes the totals. The container id column loads that container's details and items
        /// for editing. Update-container is shown on any content click, including clicks in other
        /// columns.
        /// </summary>
        private void ddcontainernumbersbycustominvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            btnupdatecontainernumber.Visible = true;
            if ((e.ColumnIndex == ddcontainernumbersbycustominvoice.Columns["Deletecontainerdetail"].Index) && e.RowIndex >= 0)
            {
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    string containerno = ddcontainernumbersbycustominvoice["containerno", e.RowIndex].Value.ToString();
                    obocustuminvoice.Containerno = containerno.ToString();

                    string custominvoiceno = ddcontainernumbersbycustominvoice["custominvoiceno", e.RowIndex].Value.ToString();
                    obocustuminvoice.Custominvoiceno = custominvoiceno.ToString();
                    try
                    {
                        // The delete is keyed by container number and invoice number, taken from
                        // the clicked row. The item, weight and amount binds that follow run again
                        // because removing a container changes the invoice totals.
                        obalcustominvoice.managecontainernumberbycustominvoice("delete_containernobycontainerno", obocustuminvoice);
                        // Reuses the Containerid stored by the last container row opened, because
                        // this path does not read the id from the clicked row.
                        get_custom_countainer_detail_by_containerno_and_custominvoiceno(containerno, custominvoiceno, obocustuminvoice.Containerid);
                        bindtotalnetweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno);
                        bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno);
                        bindtotalamountsofcustominvoice_bycustominvoiceno_inunit(custominvoiceno);
                        clear_control_container_item_detail();
                        getcontainersdetaillistbycustominvoiceno(obocustuminvoice.Custominvoiceno);
                        gvperformainvoiceitemdetail.DataSource = null;
                        btnupdatecontainernumber.Visible = false;
                        btnaddcontainernumber.Visible = true;
                        clear_control_container_detail();
                        MessageBox.Show("Record Deleted Successfully");

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }
                }
            }
            else if ((e.ColumnIndex == ddcontainernumbersbycustominvoice.Columns["containerid"].Index) && e.RowIndex >= 0)
            {
                try
                {
                    // Resets the shared item-entry flags before this container's items are loaded,
                    // so the item section starts in its add state.
                    gotocontainerupdate = false;
                    addorupdatecontaineritem = "ADD";
                    btnaddcontainernumber.Visible = false;
                    btnupdatecontainernumber.Visible = true;
                    addpackingmaterialnametocustomwithmaterial.Visible = false;
                    btnupdatecontaineritem.Visible = false;
                    btnchangenoandkindofpakingforcustom.Visible = true;
                    DataTable dt = new DataTable();
                    string custominvoiceno = ddcontainernumbersbycustominvoice["custominvoiceno", e.RowIndex].Value.ToString();
                    obocustuminvoice.Custominvoiceno = custominvoiceno.ToString();
                    obocustuminvoice.Containerno = ddcontainernumbersbycustominvoice["containerno", e.RowIndex].Value.ToString();
                    // This id is what the update path and
                    // ifcontainernumbereexistbycustominvoiceno_u use to tell the edited container
                    // apart from the others. The grid value must be an integer.
                    obocustuminvoice.Containerid = Convert.ToInt32(ddcontainernumbersbycustominvoice["containerid", e.RowIndex].Value.ToString());
                    containernumber_global = ddcontainernumbersbycustominvoice["containerno", e.RowIndex].Value.ToString();
                    // Reads the stored container by id. Rows[0] is read without a count check, so
                    // a missing row throws and the catch shows the error.
                    dt=obalcustominvoice.getcontainernumberbycustominvoice1("select_containernumberbycontainerid", obocustuminvoice);
                    txtcontainernumber.Text = dt.Rows[0]["containerno"].ToString();
                    txtbottalsealno.Text = dt.Rows[0]["bottalsealno"].ToString(); ;
                    txtcentralexcisesealno.Text = dt.Rows[0]["centralexcisesealno"].ToString(); ;
                    txtcorgosize.Text = dt.Rows[0]["cargosize"].ToString(); ;
                    txt_bookingno.Text = dt.Rows[0]["bookingno"].ToString(); ;
                    txt_shippingline.Text = dt.Rows[0]["shippingline"].ToString(); ;
                    txt_vehicalno.Text = dt.Rows[0]["vehicalno"].ToString(); ;
                    txt_set_temprature.Text = dt.Rows[0]["settemperature"].ToString(); ;
                    txt_vessel_and_voyage_no.Text = dt.Rows[0]["vesselandvoyageno"].ToString(); ;
                    getcontainersdetaillistbycustominvoiceno(obocustuminvoice.Custominvoiceno);
                    // The number is removed after the list refresh on the line above. This lets
                    // btnupdatecontainernumber_Click accept the container keeping its own number.
                    arcontainernobycustominvoice.Remove(dt.Rows[0]["containerno"].ToString());
                    ddcontainernumbersbycustominvoice.Visible = true;
                    btnupdatecontaineritem.Visible = false;
                   
                     string performainvoiceno = ddcontainernumbersbycustominvoice["performainvoiceno", e.RowIndex].Value.ToString();
                     lblperformainvoicedetail.Text = performainvoiceno;
                     obocustuminvoice.Performainvoiceno = performainvoiceno.ToString();

                     lblcustominvoicenoforadditemdetail.Text = custominvoiceno;
                     obocustuminvoice.Custominvoiceno = custominvoiceno.ToString();
                     string containerno = ddcontainernumbersbycustominvoice["containerno", e.RowIndex].Value.ToString();
                     lblcontainernumberforadditem.Text = containerno;
                     obocustuminvoice.Containerno = containerno;
                     pnlmaterialdetailforcontainernowithmaterial.Visible = true;
                     // Binds the container's material items, then recomputes net and gross weight
                     // and amount totals for the whole invoice. The item entry fields are cleared
                     // last, so no earlier item input stays on screen.
                     get_custom_countainer_detail_by_containerno_and_custominvoiceno(containerno, custominvoiceno, obocustuminvoice.Containerid);
                     bindtotalnetweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno);
                     bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno);
                     bindtotalamountsofcustominvoice_bycustominvoiceno_inunit(custominvoiceno);
                     clear_control_container_item_detail();
                                        
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }

             }

        }
    }
}
