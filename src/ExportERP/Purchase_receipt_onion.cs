/*
 * Records onion purchase receipts (date, item, party, bags, gross weight, rate and rate unit) and
 * shows each day's receipts in a grid. The grid carries computed weights, amounts, commissions,
 * market fee and footer totals. Entries pass validation(), are copied into the shared obopurchase
 * object and go to obalpurchase's insert or update procedure, after which bindgrid_atanydate
 * reloads the grid for the picked date. Clicking Edit in the grid loads a record and leaves its
 * Pr_id on obopurchase, which btnupdate_Click then sends back, so an update depends on that click
 * coming first. The view button builds its own filtered SQL query, and the grid can be printed as
 * an image or exported to an Excel workbook.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Printing;


namespace ExportERP
{
    public partial class Purchase_receipt_onion : Form
    {
        /// <summary>
        /// Used only by Bind_Buyer; obootherfirm is passed to the search as it is, with no fields
        /// set in this class.
        /// </summary>
        BAL_master_otherfirm oBALOtherFirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();

        /// <summary>
        /// Holds the table last bound to the grid, footer rows included; each of the three
        /// grid-loading methods replaces it.
        /// </summary>
        DataTable dtcommon = new DataTable();
        /// <summary>
        /// obopurchase is one object shared by save, update, edit, delete, the supplier search and
        /// the grid reloads. A field set by one handler, such as Pr_id from an Edit click or
        /// Pr_aliasname from typing, is still there when the next handler sends the object.
        /// </summary>
        BALPurchase obalpurchase = new BALPurchase();
        BOPurchase obopurchase = new BOPurchase();
        /// <summary>
        /// Runs raw SQL text; used by chekifmorethanten and by the filtered query in
        /// btnviewpr_detail.
        /// </summary>
        DAL odalcommon = new DAL();
        /// <summary>
        /// Source of the market fee and per-bag deduction master values read in btnviewpr_detail.
        /// </summary>
        Common ocommonmaster = new Common();

        public Purchase_receipt_onion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the form in entry mode. Save and View are shown, Update stays hidden until a grid
        /// row is edited, and both suggestion lists are hidden. The rate unit and stock flag are
        /// preset, and the unit default is the same one clear_control restores.
        /// </summary>
        private void PurchaseOnion_Load(object sender, EventArgs e)
        {
            try
            {
                btnsave.Visible = true;
                btnviewpr_detail.Visible = true;
                btnupdate.Visible = false;
                // Display format only; btnviewpr_detail writes the date into SQL as MM/dd/yyyy on
                // its own.
                dtp_purchase_receipt_date.CustomFormat = "dd/MM/yyyy";
                listsupplierfilter.Visible = false;
                listitems.Visible = false;

                // Defaults to 20 Kg, the unit for which btnviewpr_detail's query divides net
                // weight times rate by 20.
                ddlRate.Text = "20 Kg";
                dd_isstockaffected.Text = "Yes";

                #region Tab Index

                // Each suggestion list sits right after its text box in the tab order. Tab from
                // the item name reaches listitems, and Tab from the party name reaches
                // listsupplierfilter.
                dtp_purchase_receipt_date.TabIndex = 1;
                txtitemname.TabIndex = 2;
                listitems.TabIndex = 3;

                txtaliasname.TabIndex = 4;
                listsupplierfilter.TabIndex = 5;

                txtBagsTotal.TabIndex = 6;
                txtActualWeight.TabIndex = 7;
                txtRate.TabIndex = 8;
                ddlRate.TabIndex = 9;

                btnsave.TabIndex = 10;
                dd_isstockaffected.TabIndex = 11;

                #endregion


                // Fills the grid through the current-date procedure rather than the picker's date,
                // which save and update use afterwards.
                bindgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Escape closes the form from this form-level key handler.
        /// </summary>
        private void PurchaseOnion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Resets the per-entry fields after save or update. Date, item name and stock flag are
        /// kept, so the next receipt starts with the same day and item.
        /// </summary>
        private void clear_control()
        {
            txtaliasname.Text = "";
            txtBagsTotal.Text = "";
            txtActualWeight.Text = "";
            txtRate.Text = "";
            ddlRate.Text = "20 Kg";
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; null is returned unchanged.
        /// </summary>
        private string sqlvalue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads every row of purchase_receipt_onion, with no firm filter, and returns true once
        /// there are ten or more rows.
        /// </summary>
        private bool chekifmorethanten()
        {

            DataTable dt = odalcommon.selecttablebyquery("select * from purchase_receipt_onion");
            if (dt.Rows.Count >= 10)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Checks the form top to bottom and stops at the first failure, focusing that control
        /// (except for the bags/weight check) and showing a message. Bags and weight may each be
        /// empty as long as one of them is filled. Last, the item name must exactly match an
        /// itemname returned by the same item search the item box uses.
        /// </summary>
        private bool validation()
        {


            if (txtitemname.Text == "")
            {
                txtitemname.Focus();
                MessageBox.Show("Please enter Item name", "Message");
                return false;
            }
            else if (txtaliasname.Text == "")
            {
                txtaliasname.Focus();
                MessageBox.Show("Please enter Supplier name", "Message");
                return false;
            }
            else if ((txtBagsTotal.Text == "") && (txtActualWeight.Text == ""))
            {
                MessageBox.Show("Please Total Bag or Quantity", "Message");
                return false;
            }
            else if (txtRate.Text == "")
            {
                txtRate.Focus();
                MessageBox.Show("Please enter Rate", "Message");
                return false;
            }
            else if (ddlRate.Text == "")
            {
                ddlRate.Focus();
                MessageBox.Show("Please enter Rate Unit", "Message");
                return false;
            }
            else if (dd_isstockaffected.Text == "")
            {
                dd_isstockaffected.Focus();
                MessageBox.Show("Please enter Stock Affected", "Message");
                return false;
            }
            else
            {

                if (txtitemname.Text != "")
                {


                    DataTable dt = new DataTable();

                    BAL_master_item oBal = new BAL_master_item();
                    BO_master_item obo = new BO_master_item();

                    obo.Itemname = txtitemname.Text;

                    // Runs the item search with the typed text and scans the rows for an exact
                    // name, comparing the trimmed input with the stored name as is. x becomes 1
                    // and the loop stops at the first match, so x stays 0 when no row matches,
                    // including when the search returns no rows.
                    dt = oBal.selectitemdetail("getitemallsearch_for_marketyard", obo);
                    int x = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["itemname"].ToString() != txtitemname.Text.ToString().Trim())
                        {
                            x = 0;
                        }
                        else
                        {
                            x = 1;
                            break;
                        }

                    }

                    if (x == 0)
                    {
                        txtitemname.Focus();
                        MessageBox.Show("Please Select Other Item Or Create First entry on Market Yard Purchase-Sell Master", "Message");
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    return true;
                }
            }


        }

        /// <summary>
        /// Validates the form and checks the record limit. It then copies the form into obopurchase
        /// and inserts it, reloads the grid for the picker's date and clears the entry fields.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                if (validation())
                {

                    // When this returns true nothing is saved and only the message below is shown.
                    if (Common.chekifmorethantencommon("purchase_receipt_onion") == false)
                    {

                        obopurchase.Pr_date = dtp_purchase_receipt_date.Value.Date;
                        obopurchase.Pr_itemname = txtitemname.Text;
                        obopurchase.Pr_aliasname = txtaliasname.Text;


                        // Empty bags or weight are stored as 0, which validation allows for one of
                        // the two. Text that is not a number throws, and the catch reports it.
                        if (txtBagsTotal.Text == "") { obopurchase.Pr_totalbag = 0; }
                        else { obopurchase.Pr_totalbag = Convert.ToInt32(txtBagsTotal.Text); }

                        if (txtActualWeight.Text == "") { obopurchase.Pr_quantity = 0; }
                        else { obopurchase.Pr_quantity = Convert.ToDecimal(txtActualWeight.Text); }

                        obopurchase.Pr_rate = Convert.ToDecimal(txtRate.Text);
                        // The quantity unit is fixed to Kg; only the rate unit comes from the
                        // form.
                        obopurchase.Pr_quantityunit_name = "Kg";
                        // Taken from the selected list item rather than from the typed text.
                        obopurchase.Pr_rate_measuredin = ddlRate.SelectedItem.ToString();

                        // Any text other than Yes or No leaves Pr_isstockaffected at whatever the
                        // shared object held before.
                        if (dd_isstockaffected.Text == "Yes")
                        {
                            obopurchase.Pr_isstockaffected = true;
                        }
                        else if (dd_isstockaffected.Text == "No")
                        {
                            obopurchase.Pr_isstockaffected = false;
                        }

                        obalpurchase.managepurchasedetail("insert_purchase_receipt_onion", obopurchase);

                        // Reloads by the picker's date, so the new row appears among that day's
                        // receipts even when that day is not today.
                        bindgrid_atanydate();

                        clear_control();

                        listitems.Visible = false;
                        listsupplierfilter.Visible = false;

                        // clear_control has just reset the unit to 20 Kg; this puts back the unit
                        // that was saved, so the next entry starts with it.
                        ddlRate.Text = obopurchase.Pr_rate_measuredin;
                    }
                    else
                    {
                        MessageBox.Show("you can manage up to 10 records in demo version, please purchase full version to avoid limitation");
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Each change of the party text shows the suggestion list and refills it with distinct
        /// party names from earlier receipts, filtered through Pr_aliasname on the shared
        /// obopurchase. Setting txtaliasname.Text from code also raises this event, so any code
        /// that fills the box must hide the list afterwards.
        /// </summary>
        private void txtaliasname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                listsupplierfilter.Visible = true;

                DataTable dt = new DataTable();

                obopurchase.Pr_aliasname = txtaliasname.Text;
           
                dt = obalpurchase.getpurchasedetail("select_distinct_aliasname_from_purchase_receipt", obopurchase);

                listsupplierfilter.DataSource = dt;
                // pr_aliasname is both the shown text and the SelectedValue that the key and mouse
                // handlers copy back into the box.
                listsupplierfilter.ValueMember = "pr_aliasname";
                listsupplierfilter.DisplayMember = "pr_aliasname";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Any key pressed in the list, Enter included, copies the highlighted party into the text
        /// box.
        /// </summary>
        private void listsupplierfilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string selectedvalue = listsupplierfilter.SelectedValue.ToString();
                txtaliasname.Text = selectedvalue;
                // Must come after the text assignment, because that assignment raises
                // txtaliasname_TextChanged, which shows the list again.
                listsupplierfilter.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Loads the other-firm names returned by the search procedure into the party box's
        /// autocomplete source. An empty result clears the existing source so no old names remain.
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = oBALOtherFirm.select_otherfirmdetail("search_otherfirmdetail_byname", obootherfirm);

                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection stringcollection = new AutoCompleteStringCollection();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        stringcollection.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    }

                    txtaliasname.AutoCompleteCustomSource = stringcollection;
                }
                else
                    txtaliasname.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Same pattern as the party box: each change shows listitems and rebinds it to the item
        /// search for the typed text, with itemname as both shown text and value.
        /// </summary>
        private void txtitemname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                listitems.Visible = true;

                DataTable dt = new DataTable();

                BAL_master_item oBal = new BAL_master_item();
                BO_master_item obo = new BO_master_item();

                obo.Itemname = txtitemname.Text;

                dt = oBal.selectitemdetail("getitemallsearch_for_marketyard", obo);

                listitems.DataSource = dt;
                listitems.ValueMember = "itemname";
                listitems.DisplayMember = "itemname";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Copies the highlighted item into the item box. The list is hidden after the assignment
        /// because the assignment shows it again through txtitemname_TextChanged.
        /// </summary>
        private void listitems_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string selectedvalue = listitems.SelectedValue.ToString();
                txtitemname.Text = selectedvalue;
                listitems.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Shows receipts for the picked date, narrowed by whichever of item, party, bags and rate
        /// are filled in. The amounts are worked out in SQL, and three footer rows are added below
        /// the data.
        /// </summary>
        private void btnviewpr_detail_Click(object sender, EventArgs e)
        {


            try
            {
                listitems.Visible = false;
                listsupplierfilter.Visible = false;

                decimal marketfee = ocommonmaster.marketfee_master();
                decimal deductionperbag = ocommonmaster.deductionperbag_onion_master();



                

                // The query works every amount from a net weight and a base amount chosen by
                // pr_rate_measuredin. For '20 Kg' and 'Kg', net weight is gross minus bags times
                // dbo.Get_deductionperbag; for 'Bag' it is the gross weight itself. Amount at Rate
                // is net times rate / 20 for '20 Kg', net times rate for 'Kg', and bags times rate
                // for 'Bag'. Any other unit yields 'other' in these columns.
                string oshowquery, oand, ofirstwhereclause, osecondwhereclause, wheredatequery, whereitemname, whereitemname1, wherebroker, wherefarmer, wherebags;
                DateTime date;

                // Commission at DuedaysN is the base amount times dbo.Get_duedaysNper / 100, and
                // Market Fee is the base times dbo.get_marketfee / 100. Amount at DuedaysN adds
                // the commission to the base, and Total Amount at DuedaysN adds both commission
                // and fee. Paid Rate raises the rate by the same percent. Example for '20 Kg': 10
                // bags, 500 kg, deduction 1 gives net 490; at rate 200 the base is 4900, 2%
                // commission is 98, 1% fee is 49, and the total is 5047.
                oshowquery = "select pr_id,pr_aliasname as [Name of Party],pr_date as [Date],pr_totalbag as [Bags],pr_quantity as [Gross Weight],(select case "
                    + "   pr_rate_measuredin when '20 Kg' then (select pr_quantity - (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)))" 
                    + " when 'Kg' then (select pr_quantity - (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) "
                    + " when  'Bag' then (select pr_quantity)"
                    + "  else 'other'end) as [Net Weight],pr_rate as [Rate],pr_rate_measuredin as [Unit],"
                    + "(select pr_rate + (pr_rate* dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100))  as [Paid Rate at Duedays1],(select pr_rate + (pr_rate* dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100))   as [Paid Rate at Duedays2],"
                    

                    + "(select case   pr_rate_measuredin"
                    + " when '20 Kg' "
                    + " then (select (pr_quantity -  (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20)"
                    + "  when 'Kg' "
                    + " then (select (pr_quantity -  (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate)"
                    + " when  'Bag' then (select (pr_totalbag * pr_rate) )"
                    + "  else 'other' end) as [Amount at Rate],"


                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20) + (((pr_quantity -  (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20)) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " when 'Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag * dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate) + (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate)) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " when 'Bag'"
                    + " then"
                    + " (select ((select (pr_totalbag * pr_rate) ) + ((select (pr_totalbag * pr_rate) ) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100)))"
                    + " else 'other' end) as [Amount at Duedays1],"



                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20) + (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate/20)) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " when 'Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate) + (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate)) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " when 'Bag'"
                    + " then"
                    + " (select ((select (pr_totalbag * pr_rate) ) + ((select (pr_totalbag * pr_rate) ) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100)))"
                    + " else 'other' end)as [Amount at Duedays2],"

                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate/20)) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + " when 'Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate)) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + " when 'Bag'"
                    + " then "
                    + "(select (select (pr_totalbag * pr_rate)  * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " else 'other' end) as [Commission at Duedays1],"

                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20)) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + " when 'Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate)) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + " when 'Bag'"
                    + " then "
                    + "(select (select (pr_totalbag * pr_rate) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " else 'other' end) as [Commission at Duedays2],"


                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20)) * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + " when 'Kg'"
                    + " then "
                    + " (select (((pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate)) * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + " when 'Bag'"
                    + " then "
                    + "(select (select (pr_totalbag * pr_rate)  * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " else 'other' end) as [Market Fee],"


                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select ("
                    + " ( (pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate/20)"
                    + " + ( ( (pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/ ) ) * pr_rate/20 ) "
                    + " * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + "  +  ( ( ( pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/  ) ) * pr_rate/20) "
                    + "  * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " )"

                    + " when 'Kg'"
                    + " then "


                    + " (select ("
                    + " ( (pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/)) * pr_rate)"
                    + " + ( ( (pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/ ) ) * pr_rate )"
                    + " * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + "  +  ( ( ( pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/  ) ) * pr_rate) "
                    + "  * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " )"
                    + " when 'Bag'"
                    + " then "
                    + "(select ("
                    + "(pr_totalbag * pr_rate) "
                    + " + "
                    + " "
                    + "((pr_totalbag * pr_rate) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", pr_itemname)/100) "
                    + " + "
                    + "  ( "
                    + "(pr_totalbag * pr_rate) * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100) "
                    + ")"
                    + ")"
                    + " else 'other' end) as [Total Amount at Duedays1],"

                    + "(select case  pr_rate_measuredin"
                    + " when '20 Kg'"
                    + " then "
                    + " (select ("
                    + " ( (pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate/20)"
                    + " + ( ( (pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)) ) * pr_rate/20 )"
                    + " * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + "  +  ( ( ( pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)) ) * pr_rate/20)"
                    + "  * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " )"

                    + " when 'Kg'"
                    + " then "


                    + " (select ("
                    + " ( (pr_quantity -  (pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname))) * pr_rate)"
                    + " + ( ( (pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)) ) * pr_rate )"
                    + " * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100 )"
                    + "  +  ( ( ( pr_quantity -  ( pr_totalbag *dbo.Get_deductionperbag(" + Common.Userfirmid1 + ", pr_itemname)/*@deductionperbag*/  ) ) * pr_rate)"
                    + "  * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100))"
                    + " )"
                    + " when 'Bag'"
                    + " then "

                    + "(select ("
                    + "(pr_totalbag * pr_rate) "
                    + " + "
                    + " "
                    + "((pr_totalbag * pr_rate) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", pr_itemname)/100) "
                    + " + "
                    + "  ( "
                    + "(pr_totalbag * pr_rate) * dbo.get_marketfee(" + Common.Userfirmid1 + ", pr_itemname)/100) "
                    + ")"
                    + ")"
                    + " else 'other' end) as [Total Amount at Duedays2],pr_itemname as [Item Name] from purchase_receipt_onion where  userfirmid ='" + Common.Userfirmid1 + "' and ";

                oand = " or ";
                ofirstwhereclause = "";
                osecondwhereclause = "";

                date = DateTime.Now;
                date = dtp_purchase_receipt_date.Value.Date;

                // The date is written as MM/dd/yyyy whatever the picker shows. Every other filter
                // is appended after it with and, so the date must always match.
                wheredatequery = " pr_date =  '" + dtp_purchase_receipt_date.Value.ToString("MM/dd/yyyy") + "'";
                oshowquery = oshowquery + wheredatequery;

                whereitemname = "";
                if (txtitemname.Text == "")
                {
                    whereitemname = oand + "pr_itemname = ' " + sqlvalue(txtitemname.Text) + "'";
                    ofirstwhereclause = ofirstwhereclause + whereitemname;
                }

                // Each filled box adds an and-condition to osecondwhereclause: item name, party
                // name, bag count and rate must equal the typed values exactly. An empty box adds
                // no condition there.
                whereitemname1 = "";
                if (!(txtitemname.Text == ""))
                {
                    whereitemname1 = " and " + " pr_itemname = '" + sqlvalue(txtitemname.Text) + "'";
                    osecondwhereclause = osecondwhereclause + whereitemname1;
                }

                wherebroker = "";
                if (!(txtaliasname.Text == ""))
                {
                    wherebroker = " and "+ " pr_aliasname = '" + sqlvalue(txtaliasname.Text) + "'";
                    osecondwhereclause = osecondwhereclause + wherebroker;
                }

                wherefarmer = "";
                if (txtaliasname.Text == "")
                {
                    wherefarmer = oand + "pr_aliasname='" + sqlvalue(txtaliasname.Text) + "'";
                    ofirstwhereclause = ofirstwhereclause + wherefarmer;
                }

                wherebags = "";
                if (txtBagsTotal.Text == "")
                {
                    wherebags = oand + " pr_totalbag = '" + sqlvalue(txtBagsTotal.Text) + "'";
                    ofirstwhereclause = ofirstwhereclause + wherebags;
                }
                if (!(txtBagsTotal.Text == ""))
                {
                    wherebags = " and "+ " pr_totalbag = '" + sqlvalue(txtBagsTotal.Text) + "'";
                    osecondwhereclause = osecondwhereclause + wherebags;
                }

                string whererate;
                whererate = "";
                if (txtRate.Text == "")
                {
                    whererate = oand + "pr_rate = 0";
                    ofirstwhereclause = ofirstwhereclause + whererate;
                }
                if (!(txtRate.Text == ""))
                {
                    whererate = " and "+ "pr_rate = '" + sqlvalue(txtRate.Text) + "'";
                    osecondwhereclause = osecondwhereclause + whererate;
                }

                // The finished query is the select, the date condition and the and-conditions.
                // With every box empty it returns all of the firm's receipts on that date.
                oshowquery = oshowquery + osecondwhereclause;

                DataTable dt = new DataTable();
                dt = odalcommon.selecttablebyquery(oshowquery);

                // dr becomes the totals row. It is created from dt so it has the query's columns,
                // and it is filled below before being added last.
                DataRow dr = dt.NewRow();
                int totalbags = 0;
                decimal totalgrossweight = 0, totalnetweight = 0, gross = 0, netWeightByCalc = 1, rateByCalc = 1;
                int totaludhadibags = 0, avgWeight = 0;
                decimal totalmarketfee = 0, totalamtatduedays2 = 0, totalamtatduedays1 = 0;
                decimal avgrateby20kg = 0, avgrateByBags = 0, amountatratefor20Kg = 0, amountatratefor20Kg_TotalNettWeight = 0,
                    amountatrateforBags = 0, amountatrateforBags_TotalNettWeight = 0;



                int udhadibags = 0, bags = 0;


                // One pass sums bags, weights, market fee and both totals over all rows. For the
                // two average rates it also keeps separate sums: amount and net weight for '20 Kg'
                // rows, and amount and bag count for 'Bag' rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    totalbags = totalbags + Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    totalgrossweight = totalgrossweight + Convert.ToDecimal(dt.Rows[i]["Gross Weight"].ToString());
                    totalnetweight = totalnetweight + Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                    totalmarketfee = totalmarketfee + Convert.ToDecimal(dt.Rows[i]["Market Fee"].ToString());
                    totalamtatduedays2 = totalamtatduedays2 + Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays2"].ToString());
                    totalamtatduedays1 = totalamtatduedays1 + Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays1"].ToString());

                    if (dt.Rows[i]["Unit"].ToString() == "20 Kg")
                    {
                        amountatratefor20Kg = amountatratefor20Kg + Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                        amountatratefor20Kg_TotalNettWeight = amountatratefor20Kg_TotalNettWeight + Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                    }
                    else if (dt.Rows[i]["Unit"].ToString() == "Bag")
                    {
                        amountatrateforBags = amountatrateforBags + Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                        amountatrateforBags_TotalNettWeight = amountatrateforBags_TotalNettWeight + Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    }
                }

                // The average rate per bag is the Bag-unit amount over those rows' bag count, e.g.
                // 5000 over 25 bags gives 200. With no Bag rows both sums are 0, and the average
                // shown is 0.
                if (amountatrateforBags_TotalNettWeight == 0)
                {
                    avgrateByBags = amountatrateforBags;
                }
                else
                    avgrateByBags = (amountatrateforBags) / amountatrateforBags_TotalNettWeight;

                dr["Bags"] = totalbags;
                dr["Gross Weight"] = gettwodecimal(totalgrossweight);
                dr["Net Weight"] = gettwodecimal(totalnetweight);

                // With no '20 Kg' rows the divisor becomes 1 instead of 0, so no division by zero
                // occurs; the amount is then 0 and the shown rate is 0. Otherwise the per-kg
                // average is multiplied by 20, e.g. 4900 over 490 kg is 10 per kg, shown as 200.
                if (amountatratefor20Kg_TotalNettWeight == 0)
                {
                    amountatratefor20Kg_TotalNettWeight = 1;
                }
                dr["Unit"] = "Avg Rate By 20Kg:  " + gettwodecimal((amountatratefor20Kg / amountatratefor20Kg_TotalNettWeight) * 20).ToString();
                dr["Market Fee"] = gettwodecimal(totalmarketfee);
                dr["Total Amount at Duedays2"] = gettwodecimal(totalamtatduedays2);
                dr["Total Amount at Duedays1"] = gettwodecimal(totalamtatduedays1);

                // Footer order in the grid is a blank spacer row, then the average-by-bag row,
                // then the totals row.
                DataRow dr1 = dt.NewRow();
                dt.Rows.Add(dr1);

                DataRow dr2 = dt.NewRow();
                dr2["Unit"] = "Avg Rate By Bag:  " + gettwodecimal(avgrateByBags).ToString();
                dt.Rows.Add(dr2);

                dt.Rows.Add(dr);

                // Total Udhadi Bags is the bag count of the Bag-unit rows. It is set after the row
                // was added and still shows, because the table holds the same row object.
                dr["Name of Party"] = "Total Udhadi Bags: " + amountatrateforBags_TotalNettWeight;

                dg_purchasereceipt.DataSource = dt;
                // Stores the bound table, footer rows included, in dtcommon.
                dtcommon = dt;


                // Rounds the per-row money columns in the grid cells to two places. The loop stops
                // three short of the grid's row count, so the footer rows, whose cells are mostly
                // empty, are skipped.
                for (int i = 0; i < dg_purchasereceipt.Rows.Count-3; i++)
                {

                    dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Rate"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Rate"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Commission at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Commission at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Commission at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Commission at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Market Fee"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Market Fee"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value.ToString()));
                }
                // pr_id stays in the table for Edit and Delete to read but is hidden from view.
                dg_purchasereceipt.Columns["pr_id"].Visible = false;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Prints the grid as a snapshot of its on-screen area, placed at the page's top-left
        /// corner; rows scrolled out of view are not drawn.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Bitmap bmp = new Bitmap(dg_purchasereceipt.Width, dg_purchasereceipt.Height);
                dg_purchasereceipt.DrawToBitmap(bmp, new Rectangle(0, 0, this.dg_purchasereceipt.Width, this.dg_purchasereceipt.Height));
                e.Graphics.DrawImage(bmp, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Handles the Edit and Delete button columns. Header clicks (RowIndex -1) and other
        /// columns skip both branches but still reach the reload at the end.
        /// </summary>
        private void dg_purchasereceipt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex == dg_purchasereceipt.Columns["Edit"].Index) && e.RowIndex >= 0)
                {
                    #region update code

                    DataTable dtvalue = new DataTable();
                    // Leaves Pr_id set on the shared obopurchase, and btnupdate_Click relies on it
                    // to update this same record.
                    obopurchase.Pr_id = Convert.ToInt32(dg_purchasereceipt["pr_id", e.RowIndex].Value.ToString());
                    dtvalue = obalpurchase.getpurchasedetail("select_purchase_receipt_onion_byid", obopurchase);

                    // Because the date is set first, the reload at the end shows the day of the
                    // record being edited.
                    dtp_purchase_receipt_date.Value = Convert.ToDateTime(dtvalue.Rows[0]["pr_date"]);
                    txtitemname.Text = dtvalue.Rows[0]["pr_itemname"].ToString();
                    txtaliasname.Text = dtvalue.Rows[0]["pr_aliasname"].ToString();
                    txtBagsTotal.Text = dtvalue.Rows[0]["pr_totalbag"].ToString();
                    txtActualWeight.Text = dtvalue.Rows[0]["pr_quantity"].ToString();
                    txtRate.Text = dtvalue.Rows[0]["pr_rate"].ToString();
                    ddlRate.Text = dtvalue.Rows[0]["pr_rate_measuredin"].ToString();
                    // The stored flag is shown as Yes or No, the two choices that btnsave_Click
                    // and btnupdate_Click parse.
                    dd_isstockaffected.Text = Convert.ToBoolean(dtvalue.Rows[0]["pr_isstockaffected"]) ? "Yes" : "No";

                    // Switches to edit mode: only Update is offered until it completes and
                    // restores Save and View.
                    btnsave.Visible = false;
                    btnviewpr_detail.Visible = false;
                    btnupdate.Visible = true;


                    #endregion


                }
                else if ((e.ColumnIndex == dg_purchasereceipt.Columns["Delete"].Index) && e.RowIndex >= 0)
                {
                    #region delete code

                    if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {


                        obopurchase.Pr_id = Convert.ToInt32(dg_purchasereceipt["pr_id", e.RowIndex].Value.ToString());
                        // The delete procedure runs through the same get call that is used for
                        // reads.
                        obalpurchase.getpurchasedetail("delete_purchase_receipt_onion_byid", obopurchase);

                    }

                    #endregion

                }

                // Filling the fields above raises the text-changed handlers, which show both
                // suggestion lists. They are hidden here before the grid reloads for the picker's
                // date.
                listitems.Visible = false;
                listsupplierfilter.Visible = false;
                bindgrid_atanydate();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }

        /// <summary>
        /// Loads receipts for the picker's date through a stored procedure and adds the same three
        /// footer rows as btnviewpr_detail. It expects the procedure to return the same column
        /// names, such as Bags, Net Weight, Unit, Amount at Rate and pr_id.
        /// </summary>
        private void bindgrid_atanydate()
        {
            try
            {
                DataTable dt = new DataTable();

                obopurchase.Pr_date = dtp_purchase_receipt_date.Value.Date;
                dt = obalpurchase.getpurchasedetail("select_purchase_receipt_onion_by_anydate", obopurchase);

                DataRow dr = dt.NewRow();
                int totalbags = 0;
                decimal totalgrossweight = 0, totalnetweight = 0, gross = 0, netWeightByCalc = 1, rateByCalc = 1;
                int totaludhadibags = 0, avgWeight = 0;
                decimal totalmarketfee = 0, totalamtatduedays2 = 0, totalamtatduedays1 = 0;
                decimal avgrateby20kg = 0, avgrateByBags = 0, amountatratefor20Kg = 0, amountatratefor20Kg_TotalNettWeight = 0,
                    amountatrateforBags = 0, amountatrateforBags_TotalNettWeight = 0;



                int udhadibags = 0, bags = 0;


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    totalbags = totalbags + Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    totalgrossweight = totalgrossweight + Convert.ToDecimal(dt.Rows[i]["Gross Weight"].ToString());
                    totalnetweight = totalnetweight + Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                    totalmarketfee = totalmarketfee + Convert.ToDecimal(dt.Rows[i]["Market Fee"].ToString());
                    totalamtatduedays2 = totalamtatduedays2 + Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays2"].ToString());
                    totalamtatduedays1 = totalamtatduedays1 + Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays1"].ToString());

                    if (dt.Rows[i]["Unit"].ToString() == "20 Kg")
                    {
                        amountatratefor20Kg = amountatratefor20Kg + Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                        amountatratefor20Kg_TotalNettWeight = amountatratefor20Kg_TotalNettWeight + Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                    }
                    else if (dt.Rows[i]["Unit"].ToString() == "Bag")
                    {
                        amountatrateforBags = amountatrateforBags + Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                        amountatrateforBags_TotalNettWeight = amountatrateforBags_TotalNettWeight + Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    }
                }

               
                // Here no Bag rows gives an average of exactly 0, and the bag count stays 0.
                if (amountatrateforBags_TotalNettWeight == 0)
                {
                    amountatrateforBags_TotalNettWeight = 0;
                    avgrateByBags = 0;
                }
                else
                    avgrateByBags = (amountatrateforBags) / amountatrateforBags_TotalNettWeight;

                dr["Bags"] = totalbags;
                dr["Gross Weight"] = gettwodecimal(totalgrossweight);
                dr["Net Weight"] = gettwodecimal(totalnetweight);

                if (amountatratefor20Kg_TotalNettWeight == 0)
                {
                    amountatratefor20Kg_TotalNettWeight = 1;
                }
                dr["Unit"] = "Avg Rate By 20Kg:  " + gettwodecimal((amountatratefor20Kg / amountatratefor20Kg_TotalNettWeight) * 20).ToString();
                dr["Market Fee"] = gettwodecimal(totalmarketfee);
                dr["Total Amount at Duedays2"] = gettwodecimal(totalamtatduedays2);
                dr["Total Amount at Duedays1"] = gettwodecimal(totalamtatduedays1);

                DataRow dr1 = dt.NewRow();
                dt.Rows.Add(dr1);

                DataRow dr2 = dt.NewRow();
                dr2["Unit"] = "Avg Rate By Bag:  " + gettwodecimal(avgrateByBags).ToString();
                dt.Rows.Add(dr2);

                // Here the count is set before the row is added; either way the totals row carries
                // it.
                dr["Name of Party"] = "Total Udhadi Bags: " + amountatrateforBags_TotalNettWeight;

                dt.Rows.Add(dr);

                dg_purchasereceipt.DataSource = dt;
                // The procedure's result must include pr_id for this column lookup to succeed.
                dg_purchasereceipt.Columns["pr_id"].Visible = false;
                dtcommon = dt;

                // Same rounding pass as in btnviewpr_detail, skipping the three footer rows.
                for (int i = 0; i < dg_purchasereceipt.Rows.Count-3; i++)
                {
                    dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Rate"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Rate"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Commission at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Commission at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Commission at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Commission at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Market Fee"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Market Fee"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value.ToString()));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Same build as bindgrid_atanydate, but it calls the current-date procedure and passes
        /// obopurchase as it stands; called on load.
        /// </summary>
        private void bindgrid()
        {
            try
            {
                DataTable dt = new DataTable();

                dt = obalpurchase.getpurchasedetail("select_purchase_receipt_onion_by_currentdate", obopurchase);

                DataRow dr = dt.NewRow();
                int totalbags = 0;
                decimal totalgrossweight = 0, totalnetweight = 0, gross = 0, netWeightByCalc = 1, rateByCalc = 1;
                int totaludhadibags = 0, avgWeight = 0;
                decimal totalmarketfee = 0, totalamtatduedays2 = 0, totalamtatduedays1 = 0;
                decimal avgrateby20kg = 0, avgrateByBags = 0, amountatratefor20Kg = 0, amountatratefor20Kg_TotalNettWeight = 0,
                    amountatrateforBags = 0, amountatrateforBags_TotalNettWeight = 0;



                int udhadibags = 0, bags = 0;


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    totalbags = totalbags + Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    totalgrossweight = totalgrossweight + Convert.ToDecimal(dt.Rows[i]["Gross Weight"].ToString());
                    totalnetweight = totalnetweight + Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                    totalmarketfee = totalmarketfee + Convert.ToDecimal(dt.Rows[i]["Market Fee"].ToString());
                    totalamtatduedays2 = totalamtatduedays2 + Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays2"].ToString());
                    totalamtatduedays1 = totalamtatduedays1 + Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays1"].ToString());

                    if (dt.Rows[i]["Unit"].ToString() == "20 Kg")
                    {
                        amountatratefor20Kg = amountatratefor20Kg + Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                        amountatratefor20Kg_TotalNettWeight = amountatratefor20Kg_TotalNettWeight + Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                    }
                    else if (dt.Rows[i]["Unit"].ToString() == "Bag")
                    {
                        amountatrateforBags = amountatrateforBags + Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                        amountatrateforBags_TotalNettWeight = amountatrateforBags_TotalNettWeight + Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    }
                }

                
                if (amountatrateforBags_TotalNettWeight == 0)
                {
                    amountatrateforBags_TotalNettWeight = 0;
                    avgrateByBags = 0;
                }
                else
                    avgrateByBags = (amountatrateforBags) / amountatrateforBags_TotalNettWeight;

                dr["Bags"] = totalbags;
                dr["Gross Weight"] = gettwodecimal(totalgrossweight);
                dr["Net Weight"] = gettwodecimal(totalnetweight);

                if (amountatratefor20Kg_TotalNettWeight == 0)
                {
                    amountatratefor20Kg_TotalNettWeight = 1;
                }
                dr["Unit"] = "Avg Rate By 20Kg:  " + gettwodecimal((amountatratefor20Kg / amountatratefor20Kg_TotalNettWeight) * 20).ToString();
                dr["Market Fee"] = gettwodecimal(totalmarketfee);
                dr["Total Amount at Duedays2"] = gettwodecimal(totalamtatduedays2);
                dr["Total Amount at Duedays1"] = gettwodecimal(totalamtatduedays1);

                DataRow dr1 = dt.NewRow();
                dt.Rows.Add(dr1);

                DataRow dr2 = dt.NewRow();
                dr2["Unit"] = "Avg Rate By Bag:  " + gettwodecimal(avgrateByBags).ToString();
                dt.Rows.Add(dr2);

                dr["Name of Party"] = "Total Udhadi Bags: " + amountatrateforBags_TotalNettWeight;

                dt.Rows.Add(dr);

                dg_purchasereceipt.DataSource = dt;
                dg_purchasereceipt.Columns["pr_id"].Visible = false;
                dtcommon = dt;

                for (int i = 0; i < dg_purchasereceipt.Rows.Count - 3; i++)
                {
                    dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Rate"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Rate"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Amount at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Commission at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Commission at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Commission at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Commission at Duedays1"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Market Fee"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Market Fee"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value.ToString()));
                    dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_purchasereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value.ToString()));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }

        /// <summary>
        /// Rounds to two decimals by formatting with f2 and parsing the text back, e.g. 12.3456
        /// becomes 12.35. Format and parse both use the current culture, so the decimal separator
        /// round-trips.
        /// </summary>
        public decimal gettwodecimal(decimal digit)
        {
            decimal result;
            result = Convert.ToDecimal((string.Format("{0:f2}", digit)));
            return result;

        }
        /// <summary>
        /// Same as the two-place version but keeps three places, e.g. 1.23456 becomes 1.235.
        /// </summary>
        public decimal getthreedecimal(decimal digit)
        {
            decimal result;
            result = Convert.ToDecimal((string.Format("{0:f3}", digit)));
            return result;

        }
        /// <summary>
        /// String overload: the text goes through the same format call and then Convert.ToDecimal,
        /// which throws on text that is not a number in the current culture.
        /// </summary>
        public decimal gettwodecimal(string digit)
        {
            decimal result;
            result = Convert.ToDecimal((string.Format("{0:f2}", digit)));
            return result;

        }
        /// <summary>
        /// String overload of the three-place version; it converts the same way and throws the same
        /// way on text that is not a number.
        /// </summary>
        public decimal getthreedecimal(string digit)
        {
            decimal result;
            result = Convert.ToDecimal((string.Format("{0:f3}", digit)));
            return result;

        }

        /// <summary>
        /// Sends the edited fields with the Pr_id left on obopurchase by the last Edit click, so it
        /// must follow a grid Edit. Unlike save, it makes no record-limit check. On success it
        /// returns the form to entry mode.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (validation())
                {
                    listitems.Visible = false;
                    listsupplierfilter.Visible = false;

                    DateTime date;

                    date = DateTime.Now;

                    // Field mapping matches btnsave_Click: empty bags or weight become 0, the
                    // quantity unit is Kg, and the rate unit comes from the selected item.
                    obopurchase.Pr_date = dtp_purchase_receipt_date.Value.Date;
                    obopurchase.Pr_itemname = txtitemname.Text;
                    obopurchase.Pr_aliasname = txtaliasname.Text;

                    if (txtBagsTotal.Text == "") { obopurchase.Pr_totalbag = 0; }
                    else { obopurchase.Pr_totalbag = Convert.ToInt32(txtBagsTotal.Text); }

                    if (txtActualWeight.Text == "") { obopurchase.Pr_quantity = 0; }
                    else { obopurchase.Pr_quantity = Convert.ToDecimal(txtActualWeight.Text); }

                    obopurchase.Pr_rate = Convert.ToDecimal(txtRate.Text);
                    obopurchase.Pr_quantityunit_name = "Kg";
                    obopurchase.Pr_rate_measuredin = ddlRate.SelectedItem.ToString();
                    
                    if (dd_isstockaffected.Text == "Yes")
                    {
                        obopurchase.Pr_isstockaffected = true;
                    }
                    else if (dd_isstockaffected.Text == "No")
                    {
                        obopurchase.Pr_isstockaffected = false;
                    }

                    obalpurchase.managepurchasedetail("update_purchase_receipt_onion_byid", obopurchase);

                    bindgrid_atanydate();

                    clear_control();

                    listitems.Visible = false;
                    listsupplierfilter.Visible = false;

                    // Returns to entry mode, undoing the switch made by the Edit click.
                    btnsave.Visible = true;
                    btnviewpr_detail.Visible = true;
                    btnupdate.Visible = false;

                    ddlRate.Text = obopurchase.Pr_rate_measuredin;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Exports the grid to a new Excel workbook through Office interop, then opens the saved
        /// file. Header row 1 and data from row 2 both skip the first three grid columns, so grid
        /// column j+3 goes to Excel column j+1. A hidden column leaves its Excel column blank
        /// rather than shifting later columns left.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {


                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excel.Application.Workbooks.Add(System.Reflection.Missing.Value);

                // Sets a width of 20 on every column of the active sheet.
                excel.Columns.ColumnWidth = 20;

                for (int j = 0; j < dg_purchasereceipt.Columns.Count - 3; j++)
                {

                    if (dg_purchasereceipt.Columns[j + 3].Visible == true)
                        excel.Cells[1, j + 1] = dg_purchasereceipt.Columns[j + 3].HeaderText.ToString();


                }
                // Every grid row is written as text, the three footer rows included.
                for (int i = 0; i < dg_purchasereceipt.Rows.Count; i++)
                {
                    DataGridViewRow dgvr = dg_purchasereceipt.Rows[i];

                    for (int j = 0; j < dgvr.Cells.Count-3; j++)
                    {
                                               
                        if (dg_purchasereceipt.Rows[i].Cells[j + 3].Visible == true)
                        {
                            excel.Cells[i + 2, j + 1] = dgvr.Cells[j + 3].Value.ToString();
                        }
                    }
                }
                // The file name is the export time as dd-MM-yyyy-hh-mm-ss, under the
                // purchasereceipt folder beside the program; hh is the 12-hour clock.
                string filepath = Application.StartupPath.ToString() + "/purchasereceipt/" + DateTime.Now.ToString("dd-MM-yyyy-hh-mm-ss") + ".xls";
                excel.ActiveWorkbook.SaveCopyAs(filepath);
                // Marked as saved after SaveCopyAs, so Quit does not ask to save the open
                // workbook.
                excel.ActiveWorkbook.Saved = true;
                excel.Quit();

                MessageBox.Show("Exported Successfully", "Message");
                Common.Open_exported(filepath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void listitems_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listsupplierfilter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A mouse pick copies the clicked item. Hiding comes after the assignment because the
        /// assignment shows the list again through txtitemname_TextChanged.
        /// </summary>
        private void listitems_MouseClick(object sender, MouseEventArgs e)
        {
            txtitemname.Text = listitems.SelectedValue.ToString();
            listitems.Visible = false;
        }

        /// <summary>
        /// Same as the item list: copy the clicked party, then hide the list that the text change
        /// has just shown.
        /// </summary>
        private void listsupplierfilter_MouseClick(object sender, MouseEventArgs e)
        {
            txtaliasname.Text = listsupplierfilter.SelectedValue.ToString();
            listsupplierfilter.Visible = false;
        }

        /// <summary>
        /// The lists hide when focus leaves them, so a list with no pick does not stay over the
        /// form.
        /// </summary>
        private void listitems_Leave(object sender, EventArgs e)
        {
            listitems.Visible = false;
        }

        private void listsupplierfilter_Leave(object sender, EventArgs e)
        {
            listsupplierfilter.Visible = false;
        }
        /// <summary>
        /// Control characters such as Backspace pass both checks, so the box can still be edited.
        /// </summary>
        private void txtBagsTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bags are counted whole, so no point is let through.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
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
        /// Weight accepts digits, control keys and a single point, e.g. 12.5 can be typed, but a
        /// second point after it is swallowed.
        /// </summary>
        private void txtActualWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')))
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
        /// Same filter as the weight box; the rate is read with Convert.ToDecimal on save and
        /// update.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')))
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
