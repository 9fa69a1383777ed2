/*
 * Windows form for entering, listing, searching, editing, deleting and exporting onion local-sale
 * receipts for one date. Entry fields are checked by validation, copied into the single shared
 * obolocalsale object and passed with a procedure name to oballocalsale. After each write the grid
 * is rebuilt by bindgrid_anydate for the picker's date; bindgrid loads the current date when the
 * form opens, and the Search button runs its own SQL with computed amount columns. Every grid load
 * appends three summary rows (blank, average rate per bag, totals), and the edit, delete and
 * rounding code treat the last three grid rows as non-records. Update works only after an Edit
 * click, which stores the record's sr_id in obolocalsale and switches the buttons to update mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Web;
using System.Management;

namespace ExportERP
{
    /// <summary>
    /// Form class: the grid's columns come from whichever result was last bound, and the edit,
    /// rounding and export code find the data columns by the header names used in the Search query,
    /// such as "Bags", "Unit" and "Net Weight".
    /// </summary>
    public class localsale_receipt_onion : System.Windows.Forms.Form
    {
        #region class global declarations
        BAL_master_otherfirm oBALOtherFirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();
        /// <summary>
        /// Holds the last table bound to the grid, summary rows included; each of the three
        /// grid-loading methods reassigns it.
        /// </summary>
        System.Data.DataTable dtcommon = new System.Data.DataTable();

        /// <summary>
        /// Business-layer object through which every insert, update, select and delete for these
        /// receipts is routed by procedure name.
        /// </summary>
        BALlocalsale oballocalsale = new BALlocalsale();
        /// <summary>
        /// One shared parameter object for all calls: fields not set before a call keep the values
        /// left by the previous save, update, edit click or suggestion lookup.
        /// </summary>
        BOlocalsale obolocalsale = new BOlocalsale();
        /// <summary>
        /// Runs raw SQL text and returns a DataTable; the Search button and the row-count check use
        /// it directly.
        /// </summary>
        DAL odalcommon = new DAL();
        private Button btnsave;
        private Label label8;
        private Label label6;
        private OpenFileDialog openFileDialog1;
        private TextBox txtRate;
        private Label label55;
        private TextBox txtActualWeight;
        private Label label34;
        private TextBox txtaliasname;
        private TextBox txtitemname;
        private Label label31;
        private ComboBox ddlRate;
        private TextBox txtBagsTotal;
        private Label label11;
        private ListBox listsupplierfilter;
        private ListBox listitems;
        private GroupBox gbreceiptentry;
        private Button btnupdate;
        private DateTimePicker dtp_localsale_receipt_date;
        private GroupBox gbviewonionlocalsalereceipt;
        private Button btnviewpr_detail;
        private Label label2;
        private ComboBox dd_isstockaffected;
        private DataGridView dg_localsalereceipt;
        private Button button1;
        private Label lblunit;
        private DataGridViewButtonColumn Edit;
        private DataGridViewButtonColumn Delete;
        private PrintDocument printDocument1;
        /// <summary>
        /// Used by the Search button to read master values.
        /// </summary>
        Common ocommonmaster = new Common();
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Builds the controls; data loads later in the Load handler, not here.
        /// </summary>
        public localsale_receipt_onion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the form in add mode (Save and Search shown, Update hidden), sets defaults and the
        /// runtime tab order, then loads today's receipts.
        /// </summary>
        private void localsaleOnion_Load(object sender, EventArgs e)
        {
            btnsave.Visible = true;
            btnviewpr_detail.Visible = true;
            btnupdate.Visible = false;
            dtp_localsale_receipt_date.Value = System.DateTime.Now;
            listsupplierfilter.Visible = false;
            listitems.Visible = false;
            // Because ddlRate is a DropDownList, setting its Text to "20 Kg" selects that item,
            // which btnsave_Click later reads through SelectedItem.
            ddlRate.Text = "20 Kg";
            dd_isstockaffected.Text = "Yes";
            
            // These runtime tab indexes replace the ones set in InitializeComponent, giving date,
            // item, buyer, bags, weight, rate, unit, save, stock flag.
            dtp_localsale_receipt_date.TabIndex = 1;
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
            
            // Grid starts with the current date's receipts, independent of the picker value set
            // above.
            bindgrid();
        }

        /// <summary>
        /// Works for keys pressed in any child control because KeyPreview is on for the form.
        /// </summary>
        private void localsaleOnion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Resets the per-entry fields only; date, item name and stock flag stay so the next
        /// receipt for the same item can be typed quickly.
        /// </summary>
        private void clear_control()
        {

            txtaliasname.Text = "";
            txtBagsTotal.Text = "";
            txtActualWeight.Text = "";
            txtRate.Text = "";
            ddlRate.Text = "20 Kg";
        }

        #region validation

        /// <summary>
        /// Returns true once the receipt table holds 10 or more rows, counting by fetching every
        /// row; for example 9 rows gives false and 10 gives true.
        /// </summary>
        private bool chekifmorethanten()
        {
            System.Data.DataTable dtfreeformae = odalcommon.selecttablebyquery("select * from localsale_receipt_onion");
            if (dtfreeformae.Rows.Count < 10)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, focusing that field and
        /// showing one message; returns true only when every check passes.
        /// </summary>
        private bool validation()
        {
            if (txtitemname.Text == "")
            {
                txtitemname.Focus();
                System.Windows.Forms.MessageBox.Show("Please enter Item name", "Message");
                return false;
            }
            if (txtaliasname.Text == "")
            {
                txtaliasname.Focus();
                System.Windows.Forms.MessageBox.Show("Please enter Buyer name", "Message");
                return false;
            }
            // Bags and quantity are each optional, but at least one must be filled; the other is
            // saved as 0.
            if ((txtBagsTotal.Text == "") && (txtActualWeight.Text == ""))
            {
                

                System.Windows.Forms.MessageBox.Show("Please Total Bag or Quantity", "Message");
                return false;
            }
            if (txtRate.Text == "")
            {
                txtRate.Focus();
                System.Windows.Forms.MessageBox.Show("Please enter Rate", "Message");
                return false;
            }
            if (ddlRate.Text == "")
            {
                ddlRate.Focus();
                System.Windows.Forms.MessageBox.Show("Please enter Rate Unit", "Message");
                return false;
            }
            if (dd_isstockaffected.Text == "")
            {
                dd_isstockaffected.Focus();
                System.Windows.Forms.MessageBox.Show("Please enter Stock Affected", "Message");
                return false;
            }

            // The item name must match one returned by the market-yard item lookup, so a receipt
            // can only be entered for an item already set up there.
            if (txtitemname.Text!="")
            {

                DataTable dt=new DataTable();
                BAL_master_item oBALitem = new BAL_master_item();
                BO_master_item obojustdial = new BO_master_item();
                obojustdial.Itemname = txtitemname.Text;

                dt = oBALitem.selectitemdetail("getitemallsearch_for_marketyard", obojustdial);
                int k = 0;
                // k ends as 1 only when some row equals the typed text after trimming; for example
                // typing "Onion " matches a row "Onion". The comparison is case-sensitive, and an
                // empty result leaves k at 0.
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j]["itemname"].ToString() != txtitemname.Text.ToString().Trim())
                    {
                        k = 0;
                    }
                    else
                    {
                        k = 1;
                        break;
                    }

                }

                if (k == 0)
                {
                    txtitemname.Focus();
                    System.Windows.Forms.MessageBox.Show("Please Select Other Item Or Create First entry on Market Yard Purchase-Sell Master", "Message");
                    return false;

                }
               
            }
            return true;
        }

        #endregion
        
        /// <summary>
        /// Renders the grid into a bitmap of its current on-screen size and draws it at the page's
        /// top-left corner, so the page shows what the control currently shows.
        /// </summary>
        private void srintDocument1_srintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap bm = new Bitmap(this.dg_localsalereceipt.Width, this.dg_localsalereceipt.Height);
                //Create a bitmap with the grid width and height.
            dg_localsalereceipt.DrawToBitmap(bm, new Rectangle(0, 0, dg_localsalereceipt.Width, dg_localsalereceipt.Height));
                //Draw within the bitmap.
            e.Graphics.DrawImage(bm, 0, 0); //Draw the Image
        }
        /// <summary>
        /// Saves a new receipt: runs validation, then the shared record-limit check, fills
        /// obolocalsale from the fields and inserts, then reloads the grid for the picker date.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            if (validation() == true)
            {

                // A true result blocks the insert and shows the message in the else branch
                // instead.
                if(Common.chekifmorethantencommon("localsale_receipt_onion")==false)
                {
                obolocalsale.Sr_date = dtp_localsale_receipt_date.Value.Date;
                obolocalsale.Sr_itemname = txtitemname.Text;
                obolocalsale.Sr_aliasname = txtaliasname.Text;
                // Empty bags or weight becomes 0; otherwise the text is converted, which the
                // KeyPress filters keep to digits (and one point for weight).
                if (txtBagsTotal.Text == "")
                {
                    obolocalsale.Sr_totalbag = 0;
                }
                else
                {
                    obolocalsale.Sr_totalbag = Convert.ToInt32(txtBagsTotal.Text);
                }
                if (txtActualWeight.Text == "")
                {
                    obolocalsale.Sr_quantity = 0;
                }
                else
                {
                    obolocalsale.Sr_quantity = Convert.ToDecimal(txtActualWeight.Text);
                }
                
                obolocalsale.Sr_rate = Convert.ToDecimal(txtRate.Text);
                // Quantity is always stored in Kg; only the rate unit varies.
                obolocalsale.Sr_quantityunit_name = "Kg";
                // The unit string must be one of "20 Kg", "Bag" or "Kg", since the grid queries
                // branch on exactly these values.
                obolocalsale.Sr_rate_measuredin = ddlRate.SelectedItem.ToString();
                
                // Text other than Yes or No leaves the flag as last set on the shared object.
                if (dd_isstockaffected.Text == "Yes")
                {
                    obolocalsale.Sr_isstockaffected = true;
                    
                }
                else if (dd_isstockaffected.Text == "No")
                {
                    obolocalsale.Sr_isstockaffected = false;
                }
                oballocalsale.managelocalsaledetail("insert_localsale_receipt_onion", obolocalsale);
                bindgrid_anydate();
                clear_control();
                listitems.Visible = false;
                listsupplierfilter.Visible = false;

                // clear_control reset the unit to "20 Kg"; this puts back the unit just saved so
                // consecutive entries keep it.
                ddlRate.Text = obolocalsale.Sr_rate_measuredin;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("you can manage up to 10 records in demo version, please purchase full version to avoid limitation");
                }
            }
            
        }

        /// <summary>
        /// Shows buyer suggestions on each keystroke by passing the typed text in Sr_aliasname to
        /// the distinct-alias query; the list binds to the sr_aliasname column for both value and
        /// display.
        /// </summary>
        private void txtaliasname_TextChanged(object sender, EventArgs e)
        {
            listsupplierfilter.Visible = true;
            // This local table hides the dtcommon field, so the grid's table is not replaced here.
            System.Data.DataTable dtcommon = new System.Data.DataTable();
            obolocalsale.Sr_aliasname = txtaliasname.Text;
            dtcommon = oballocalsale.getlocalsaledetail("select_distinct_aliasname_from_localsale_receipt", obolocalsale);
            listsupplierfilter.DataSource = dtcommon;
            listsupplierfilter.ValueMember = "sr_aliasname";
            listsupplierfilter.DisplayMember = "sr_aliasname";
        }

        /// <summary>
        /// Refreshes the item suggestion list on each keystroke from the same market-yard lookup
        /// that validation checks against, binding itemname as value and display.
        /// </summary>
        private void txtitemname_TextChanged(object sender, EventArgs e)
        {
            listitems.Visible = true;

            DataTable dt = new DataTable();
            BAL_master_item oBALitem = new BAL_master_item();
            BO_master_item obojustdial = new BO_master_item();
            obojustdial.Itemname = txtitemname.Text;
            dt = oBALitem.selectitemdetail( "getitemallsearch_for_marketyard", obojustdial);
            listitems.DataSource = dt;
            listitems.ValueMember = "itemname";
            listitems.DisplayMember = "itemname";
        }

        /// <summary>
        /// Runs a filtered search for the picker date and the current firm, with every amount
        /// computed in SQL, then adds the same three summary rows as the other loaders.
        /// </summary>
        private void btnviewpr_detail_Click(object sender, EventArgs e)
        {
            listitems.Visible = false;
            listsupplierfilter.Visible = false;
            decimal marketfee = ocommonmaster.marketfee_master();
            decimal tperbag = ocommonmaster.deductionperbag_onion_master();

            // Net Weight is quantity minus bags times the item's per-bag deduction for "20 Kg" and
            // "Kg", and quantity for "Bag". Amount at Rate is net*rate/20, net*rate, or bags*rate.
            // Commission is amount times the due-days percent over 100, Market Fee likewise with
            // the market fee percent, and each Total adds amount, commission and fee. Example: 50
            // bags, 1000 Kg, deduction 1, rate 200 per 20 Kg gives net 950 and amount 9500; at 2%
            // and 1% that is 190 commission, 95 fee, total 9785.
            string query = "select sr_id,sr_aliasname as [Name of Party],sr_date as [Date],sr_totalbag as [Bags],sr_quantity as [Gross Weight],(select case   sr_rate_measuredin when '20 Kg' then (select sr_quantity - (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) when 'Kg' then (select sr_quantity - (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) when  'Bag' then (select sr_quantity) else 'other'end)as [Net Weight],sr_rate as [Rate],sr_rate_measuredin as [Unit],(select sr_rate + (sr_rate*dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100))  as [Paid Rate at Duedays1],(select sr_rate + (sr_rate*dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100))   as [Paid Rate at Duedays2],(select case   sr_rate_measuredin when '20 Kg'  then (select (sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20) when 'Kg'  then (select (sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate)when  'Bag' then (select (sr_totalbag * sr_rate) )else 'other'end)as [Amount at Rate], (select case  sr_rate_measuredin when '20 Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20) + (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20)) *dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100))when 'Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate) + (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate)) *dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100)) when 'Bag' then (select ((select (sr_totalbag * sr_rate) ) + ((select (sr_totalbag * sr_rate) ) *dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100))) else 'other' end) as [Amount at Duedays1], (select case  sr_rate_measuredin when '20 Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20) + (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20)) *dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100)) when 'Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate) + (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate)) *dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100)) when 'Bag' then (select ((select (sr_totalbag * sr_rate) ) + ((select (sr_totalbag * sr_rate) ) *dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100))) else 'other' end) as [Amount at Duedays2],(select case  sr_rate_measuredin when '20 Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20)) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100 )when 'Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate)) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) when 'Bag' then (select (select (sr_totalbag * sr_rate)  *dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100)) else 'other' end) as [Commission at Duedays1],(select case  sr_rate_measuredin when '20 Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20)) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) when 'Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate)) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) when 'Bag'then (select (select (sr_totalbag * sr_rate) *dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100)) else 'other' end) as [Commission at Duedays2],(select case  sr_rate_measuredin when '20 Kg' then (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20)) * dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100 ) when 'Kg' then  (select (((sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate)) * dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100 ) when 'Bag' then (select (select (sr_totalbag * sr_rate)  *dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100)) else 'other' end) as [Market Fee],(select case  sr_rate_measuredin when '20 Kg' then  (select ( ( (sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20) + ( ( (sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname) ) ) * sr_rate/20 )  * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) + ( ( ( sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname)  ) ) * sr_rate/20)   * dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100)) ) when 'Kg' then  (select ( ( (sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate) + ( ( (sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname) ) ) * sr_rate )  * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) + ( ( ( sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname)  ) ) * sr_rate)   * dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100)) ) when 'Bag' then (select ( (sr_totalbag * sr_rate)  +  ((sr_totalbag * sr_rate) * dbo.Get_duedays1per(" + Common.Userfirmid1 + ", sr_itemname)/100) +   ( (sr_totalbag * sr_rate) *dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100) )) else 'other' end) as [Total Amount at Duedays1],(select case  sr_rate_measuredin when '20 Kg' then  (select (( (sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate/20) + ( ( (sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname) ) ) * sr_rate/20 )  * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) + ( ( ( sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname)  ) ) * sr_rate/20)   * dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100)) ) when 'Kg' then  (select ( ( (sr_quantity -  (sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname))) * sr_rate) + ( ( (sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname) ) ) * sr_rate )  * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100 ) + ( ( ( sr_quantity -  ( sr_totalbag *dbo.get_deductionperbag(" + Common.Userfirmid1 + ", sr_itemname)  ) ) * sr_rate)   * dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100)) ) when 'Bag' then (select ( (sr_totalbag * sr_rate)  +  ((sr_totalbag * sr_rate) * dbo.Get_duedays2per(" + Common.Userfirmid1 + ", sr_itemname)/100) +   ( (sr_totalbag * sr_rate) *dbo.get_marketfee(" + Common.Userfirmid1 + ", sr_itemname)/100) )) else 'other' end) as [Total Amount at Duedays2],sr_itemname as [Item Name] from localsale_receipt_onion where " + " userfirmid ='" + Common.Userfirmid1 + "'" + " and";

            string orlike = " or ";
            string andlike = " and ";
            string addcondition = "";
            string addcondition1 = "";
            string condition2 = "";
            System.DateTime kdate = System.DateTime.Now;
            kdate = dtp_localsale_receipt_date.Value.Date;
            // The query text ends with "and", so this date condition must be appended next to
            // complete the WHERE clause.
            condition2 = " sr_date =  '" + dtp_localsale_receipt_date.Value.ToString("MM/dd/yyyy") + "'";
            query = query + condition2;
            string s1;
            s1 = "";
            if (txtitemname.Text == "")
            {
                s1 = orlike + "sr_itemname = ' " + txtitemname.Text.ToString() + "'";
                addcondition = addcondition + s1;
            }

            // Each filled field adds an AND equality on its column, with single quotes doubled so
            // a name like O'Neil becomes O''Neil inside the literal.
            if (txtitemname.Text != "")
            {
                s1 = andlike + " sr_itemname = '" + txtitemname.Text.Replace("'", "''") + "'";
                addcondition1 = addcondition1 + s1;
            }

            string s2;
            s2 = "";
            // Buyer filter, same pattern as the item filter.
            if (txtaliasname.Text != "")
            {
                s2 = andlike + " sr_aliasname = '" + txtaliasname.Text.Replace("'", "''") + "'";
                addcondition1 = addcondition1 + s2;
            }
            if (txtaliasname.Text == "")
            {
                s2 = orlike + "sr_aliasname='" + txtaliasname.Text.ToString() + "'";
                addcondition = addcondition + s2;
            }

            string s3;
            s3 = "";
            if (txtBagsTotal.Text == "")
            {
                s3 = orlike + " sr_totalbag = 0";
                addcondition = addcondition + s3;
            }
            // Bag count filter, same pattern.
            if (txtBagsTotal.Text != "")
            {
                s3 = andlike + " sr_totalbag = '" + txtBagsTotal.Text.Replace("'", "''") + "'";
                addcondition1 = addcondition1 + s3;

            }

            string s4;
            s4 = "";
            if (txtRate.Text == "")
            {
                s4 = orlike + "sr_rate = 0";
                addcondition = addcondition + s4;
            }
            // Rate filter, same pattern; an empty rate adds no condition to the query.
            if (txtRate.Text != "")
            {
                s4 = andlike + "sr_rate = '" + txtRate.Text.Replace("'", "''") + "'";
                addcondition1 = addcondition1 + s4;
            }


            // Only the AND conditions reach the query, so empty fields do not narrow the search.
            query = query + addcondition1;
            DataTable dtem = new DataTable();
            dtem = odalcommon.selecttablebyquery(query);
            // Totals row is created from the result's schema so it can hold values in the same
            // named columns.
            DataRow drnew = dtem.NewRow();
            int totalbag = 0;
            decimal totalgrosswt = 0;
            decimal totalnetwt = 0;
            decimal avgbagrat = 0;
            decimal totalmrktfee = 0;
            decimal gtamtduedays1 = 0;
            decimal gtamtduedays2 = 0;

            decimal totalx = 0;
            decimal totalk = 0;
            decimal totalcountx = 0;
            int totalcountk= 0;
            // Sums over every result row; any empty value in these columns would make Convert
            // throw, so the query is expected to return numbers for each.
            for (int i = 0; i < dtem.Rows.Count; i++)
            {
                totalbag += Convert.ToInt32(dtem.Rows[i]["Bags"].ToString());
                totalgrosswt += Convert.ToDecimal(dtem.Rows[i]["Gross Weight"].ToString());
                totalnetwt += Convert.ToDecimal(dtem.Rows[i]["Net Weight"].ToString());
                totalmrktfee += Convert.ToDecimal(dtem.Rows[i]["Market Fee"].ToString());
                // gtamtduedays1 collects the Duedays2 column and is written back to that same
                // column below, so each grand total lands under the column it was summed from.
                gtamtduedays1 += Convert.ToDecimal(dtem.Rows[i]["Total Amount at Duedays2"].ToString());
                gtamtduedays2 += Convert.ToDecimal(dtem.Rows[i]["Total Amount at Duedays1"].ToString());

                // Rates are averaged per unit: 20 Kg rows feed the per-20 Kg average, Bag rows the
                // per-bag average, and Kg rows neither.
                if (dtem.Rows[i]["Unit"].ToString() == "20 Kg")
                {
                    totalx += Convert.ToDecimal(dtem.Rows[i]["Amount at Rate"].ToString());
                    totalk += Convert.ToDecimal(dtem.Rows[i]["Net Weight"].ToString());
                }
                else if (dtem.Rows[i]["Unit"].ToString() == "Bag")
                {
                    totalcountx += Convert.ToDecimal(dtem.Rows[i]["Amount at Rate"].ToString());
                    totalcountk += Convert.ToInt32(dtem.Rows[i]["Bags"].ToString());
                }
            }

            // The per-bag average is computed only when Bag rows exist; for example amounts 3000
            // over 20 bags give 150, and no Bag rows give 0.
            if (totalcountk == 0)
            {
                totalcountk = 0;
                avgbagrat = 0;
            }
            else
            {
               avgbagrat = (totalcountx / totalcountk);
            }

            drnew["Bags"] = totalbag;
            drnew["Gross Weight"] = (gettwodecimal(totalgrosswt));
            drnew["Net Weight"] = (gettwodecimal(totalnetwt));
            // With no 20 Kg rows both sums stay 0, and forcing the divisor to 1 makes the label
            // read 0.00 instead of throwing DivideByZeroException.
            if (totalk == 0)
            {
                totalk = 1;
            }
            // Average per 20 Kg is amount over net weight times 20; for example 9500 over 950 Kg
            // gives 10 per Kg, shown as 200.00.
            drnew["Unit"] = "Avg Rate By 20Kg:  " + (gettwodecimal((totalx / totalk) * 20)).ToString();
            drnew["Market Fee"] = (gettwodecimal(totalmrktfee));
            drnew["Total Amount at Duedays2"] = (gettwodecimal(gtamtduedays1));
            drnew["Total Amount at Duedays1"] = (gettwodecimal(gtamtduedays2));

            // Summary rows are added in a fixed order: blank separator, per-bag average, then
            // totals; all later code relies on exactly three rows after the data.
            DataRow dr12 = dtem.NewRow();
            
            dtem.Rows.Add(dr12);
            DataRow dr13 = dtem.NewRow();
            dr13["Unit"] = "Avg Rate By Bag:  " + (gettwodecimal(avgbagrat).ToString());
            dtem.Rows.Add(dr13);
            dtem.Rows.Add(drnew);
            // Set after the row was added, this still appears because the table holds the same row
            // object.
            drnew["Name of Party"] = "Total Udhadi Bags: " + totalcountk;

            dg_localsalereceipt.DataSource = dtem;
            // The record id stays in the grid for Edit and Delete but is hidden from view.
            dg_localsalereceipt.Columns["sr_id"].Visible = false;
            dtcommon = dtem;
            // Rounds the computed columns to two places in the data rows only; the last three rows
            // are skipped because their empty cells would make Convert.ToDecimal throw.
            for (int i = 0; i < dg_localsalereceipt.Rows.Count - 3; i++)
            {
                dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Rate"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Rate"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Commission at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Commission at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Commission at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Commission at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Market Fee"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Market Fee"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value.ToString()));
            }
        }

        /// <summary>
        /// Reloads the grid for the date in the picker through a stored procedure, producing the
        /// same columns, summary rows and rounding as the Search button; called after save, update
        /// and any grid cell click.
        /// </summary>
        private void bindgrid_anydate()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // The picker date is the only filter set here; other obolocalsale fields keep their
            // earlier values.
            obolocalsale.Sr_date = dtp_localsale_receipt_date.Value.Date;
            dt = oballocalsale.getlocalsaledetail("select_localsale_receipt_onion_by_anydate", obolocalsale);
            DataRow drnew = dt.NewRow();
            int totalbag = 0;
            decimal totalgrosswt = 0;
            decimal totalnetwt = 0;
            decimal avgbagrat = 0;
            decimal totalmrktfee = 0;
            decimal gtamtduedays1 = 0;
            decimal gtamtduedays2 = 0;
            decimal totalx = 0;
            decimal totalk = 0;
            decimal totalcountx = 0;
            int totalcountk= 0;
            // Same per-row sums as in the Search handler; the stored procedure must return columns
            // with these header names.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                totalbag += Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                totalgrosswt += Convert.ToDecimal(dt.Rows[i]["Gross Weight"].ToString());
                totalnetwt += Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                totalmrktfee += Convert.ToDecimal(dt.Rows[i]["Market Fee"].ToString());
                // As in the Search handler, each grand total is written back under the column it
                // was summed from.
                gtamtduedays1 += Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays2"].ToString());
                gtamtduedays2 += Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays1"].ToString());
               

                if (dt.Rows[i]["Unit"].ToString() == "20 Kg")
                {
                    totalx += Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                    totalk += Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                }
                else if (dt.Rows[i]["Unit"].ToString() == "Bag")
                {
                    totalcountx += Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                    totalcountk += Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                    
                }
                
                
            }


            // Per-bag average, 0 when no Bag rows exist.
            if (totalcountk == 0)
            {
                totalcountk = 0;
                avgbagrat = 0;
            }
            else
            {
                avgbagrat = (totalcountx / totalcountk);
            }

            drnew["Bags"] = totalbag;
            drnew["Gross Weight"] = (gettwodecimal(totalgrosswt));
            drnew["Net Weight"] = (gettwodecimal(totalnetwt));
            // Divisor forced to 1 so an empty 20 Kg set gives 0.00 rather than an exception.
            if (totalk == 0)
            {
                totalk = 1;
            }
            drnew["Unit"] = "Avg Rate By 20Kg:  " + (gettwodecimal((totalx / totalk) * 20)).ToString();
            drnew["Market Fee"] = (gettwodecimal(totalmrktfee));
            drnew["Total Amount at Duedays2"] = (gettwodecimal(gtamtduedays1));
            drnew["Total Amount at Duedays1"] = (gettwodecimal(gtamtduedays2));
            // Three summary rows in the same order as the other loaders.
            DataRow dr12 = dt.NewRow();
            
            dt.Rows.Add(dr12);

            DataRow dr13 = dt.NewRow();
            dr13["Unit"] = "Avg Rate By Bag:  " + (gettwodecimal(avgbagrat).ToString());
            dt.Rows.Add(dr13);

            drnew["Name of Party"] = "Total Udhadi Bags: " + totalcountk;
            dt.Rows.Add(drnew);
            // Rebinding resets the grid's columns to this table's, after the designer's Edit and
            // Delete columns.
            dg_localsalereceipt.DataSource = dt;
            dg_localsalereceipt.Columns["sr_id"].Visible = false;
            dtcommon = dt;
            // Rounding skips the three summary rows, whose cells are empty.
            for (int i = 0; i < dg_localsalereceipt.Rows.Count - 3; i++)
            {
                dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Rate"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Rate"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Commission at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Commission at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Commission at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Commission at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Market Fee"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Market Fee"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value.ToString()));
            }
        }
        //Description: method to bind all local receipt of the current date

        private void bindgrid()
        {
            // Loads today's receipts through a stored procedure; obolocalsale is passed as it
            // stands, with no date set here.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = oballocalsale.getlocalsaledetail("select_localsale_receipt_onion_by_currentdate", obolocalsale);
            DataRow drnew = dt.NewRow();
            int totalbag = 0;
            decimal totalgrosswt = 0;
            decimal totalnetwt = 0;
            decimal avgbagrat = 0;
            decimal totalmrktfee = 0;
            decimal gtamtduedays1 = 0;
            decimal gtamtduedays2 = 0;

            decimal totalx = 0;
            decimal totalk = 0;
            decimal totalcountx = 0;
            int totalcountk= 0;
            // Same sums and unit split as the other two loaders.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                totalbag += Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                totalgrosswt += Convert.ToDecimal(dt.Rows[i]["Gross Weight"].ToString());
                totalnetwt += Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                totalmrktfee += Convert.ToDecimal(dt.Rows[i]["Market Fee"].ToString());
                gtamtduedays1 += Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays2"].ToString());
                gtamtduedays2 += Convert.ToDecimal(dt.Rows[i]["Total Amount at Duedays1"].ToString());

                if (dt.Rows[i]["Unit"].ToString() == "20 Kg")
                {
                    totalx += Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                    totalk += Convert.ToDecimal(dt.Rows[i]["Net Weight"].ToString());
                }
                else if (dt.Rows[i]["Unit"].ToString() == "Bag")
                {
                    totalcountx += Convert.ToDecimal(dt.Rows[i]["Amount at Rate"].ToString());
                    totalcountk += Convert.ToInt32(dt.Rows[i]["Bags"].ToString());
                }
            }

            // Per-bag average, 0 when no Bag rows exist.
            if (totalcountk == 0)
            {
                totalcountk = 0;
                avgbagrat = 0;
            }
            else
            {
                avgbagrat = (totalcountx / totalcountk);
            }

            drnew["Bags"] = totalbag;
            drnew["Gross Weight"] = (gettwodecimal(totalgrosswt));
            drnew["Net Weight"] = (gettwodecimal(totalnetwt));
            // Divisor forced to 1 so an empty 20 Kg set gives 0.00.
            if (totalk == 0)
            {
                totalk = 1;
            }
            drnew["Unit"] = "Avg Rate By 20Kg:  " + (gettwodecimal((totalx / totalk) * 20)).ToString();
            drnew["Market Fee"] = (gettwodecimal(totalmrktfee));
            drnew["Total Amount at Duedays2"] = (gettwodecimal(gtamtduedays1));
            drnew["Total Amount at Duedays1"] = (gettwodecimal(gtamtduedays2));

            // Blank separator, per-bag average and totals rows, the three rows Edit, Delete and
            // rounding skip.
            DataRow dr12 = dt.NewRow();
            dt.Rows.Add(dr12);

            DataRow dr13 = dt.NewRow();
            dr13["Unit"] = "Avg Rate By Bag:  " + (gettwodecimal(avgbagrat).ToString());
            dt.Rows.Add(dr13);

            drnew["Name of Party"] = "Total Udhadi Bags: " + totalcountk;
            dt.Rows.Add(drnew);

            // The grid now shows this table, and dtcommon tracks it.
            dg_localsalereceipt.DataSource = dt;
            dg_localsalereceipt.Columns["sr_id"].Visible = false;
            dtcommon = dt;
            // Only data rows are rounded; the three summary rows are skipped.
            for (int i = 0; i < dg_localsalereceipt.Rows.Count - 3; i++)
            {
                dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Paid Rate at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Rate"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Rate"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Amount at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Commission at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Commission at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Commission at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Commission at Duedays1"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Market Fee"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Market Fee"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays2"].Value.ToString()));
                dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value = gettwodecimal(Convert.ToDecimal(dg_localsalereceipt.Rows[i].Cells["Total Amount at Duedays1"].Value.ToString()));
            }
           
        }

        //Code for round upto two decimal Number
        public decimal gettwodecimal(decimal digit)
        {

            // Formats with two fixed decimals and parses back, so 12.3456 becomes 12.35; both
            // steps use the current culture, so the decimal separator matches.
            decimal getdigit = Convert.ToDecimal(String.Format("{0:f2}", digit));
            return getdigit;

        }

        //Code for round upto Three decimal Number
        public decimal getthreedecimal(decimal digit)
        {

            // Same round trip with three decimals, so 1.23456 becomes 1.235.
            decimal getdigit = Convert.ToDecimal(String.Format("{0:f3}", digit));
            return getdigit;

        }

        //Code for round upto two decimal Number
        public decimal gettwodecimal(string digit)
        {

            decimal getdigit = Convert.ToDecimal(String.Format("{0:f2}", digit));
            return getdigit;

        }

        //Code for round upto Three decimal Number
        public decimal getthreedecimal(string digit)
        {

            decimal getdigit = Convert.ToDecimal(String.Format("{0:f3}", digit));
            return getdigit;

        }

        /// <summary>
        /// Saves edits to the record chosen by the last Edit click: obolocalsale.Sr_id still holds
        /// that id, so this must follow an Edit click. The field mapping matches btnsave_Click, and
        /// the record-limit check is not run here.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (validation() == true)
            {
                listitems.Visible = false;
                listsupplierfilter.Visible = false;
                obolocalsale.Sr_date = dtp_localsale_receipt_date.Value.Date;
                obolocalsale.Sr_itemname = txtitemname.Text;
                obolocalsale.Sr_aliasname = txtaliasname.Text;
                if (txtBagsTotal.Text == "")
                {
                    obolocalsale.Sr_totalbag = 0;
                }
                else
                {
                    obolocalsale.Sr_totalbag = Convert.ToInt32(txtBagsTotal.Text);
                }
                if (txtActualWeight.Text == "")
                {
                    obolocalsale.Sr_quantity = 0;
                }
                else
                {
                    obolocalsale.Sr_quantity = Convert.ToDecimal(txtActualWeight.Text);
                }

                obolocalsale.Sr_rate = Convert.ToDecimal(txtRate.Text);
                obolocalsale.Sr_quantityunit_name = "Kg";
                obolocalsale.Sr_rate_measuredin = ddlRate.SelectedItem.ToString();

                if (dd_isstockaffected.Text == "Yes")
                {
                    obolocalsale.Sr_isstockaffected = true;

                }
                else if (dd_isstockaffected.Text == "No")
                {
                    obolocalsale.Sr_isstockaffected = false;
                }
                              
                // Update by id, then the grid is reloaded for the picker date, which the Edit
                // click set to the record's date.
                oballocalsale.managelocalsaledetail("update_localsale_receipt_onion_byid", obolocalsale);
                bindgrid_anydate();
                clear_control();
                listitems.Visible = false;
                listsupplierfilter.Visible = false;
                // Returns the form to add mode, the reverse of what the Edit click did.
                btnsave.Visible = true;
                btnviewpr_detail.Visible = true;
                btnupdate.Visible = false;
                
                // Keeps the unit just saved, as after a save.
                ddlRate.Text = obolocalsale.Sr_rate_measuredin;
                
            }
        }

        /// <summary>
        /// Handles the Edit and Delete button columns, then always hides the suggestion lists and
        /// reloads the grid, even for clicks on other cells.
        /// </summary>
        private void dg_localsalereceipt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 skips the header, and the upper bound excludes the three summary rows,
            // whose empty sr_id could not be converted.
            if (e.ColumnIndex == dg_localsalereceipt.Columns["Edit"].Index && e.RowIndex >= 0 && e.RowIndex < dg_localsalereceipt.Rows.Count - 3)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                obolocalsale.Sr_id = Convert.ToInt32(dg_localsalereceipt["sr_id", e.RowIndex].Value.ToString());
                // Reads the record fresh by id rather than from the grid, so raw stored values
                // fill the fields instead of rounded ones.
                dt = oballocalsale.getlocalsaledetail("select_localsale_receipt_onion_byid", obolocalsale);
                dtp_localsale_receipt_date.Value = Convert.ToDateTime(dt.Rows[0]["sr_date"]);
                // Setting these two texts fires their TextChanged handlers, which show the
                // suggestion lists; the lines after the if/else hide them again.
                txtitemname.Text = dt.Rows[0]["sr_itemname"].ToString();
                txtaliasname.Text = dt.Rows[0]["sr_aliasname"].ToString();
                txtBagsTotal.Text = dt.Rows[0]["sr_totalbag"].ToString();
                txtActualWeight.Text = dt.Rows[0]["sr_quantity"].ToString();
                txtRate.Text = dt.Rows[0]["sr_rate"].ToString();
                ddlRate.Text = dt.Rows[0]["sr_rate_measuredin"].ToString();
                // The stored flag is shown as "Yes" or "No", the same two values save and update
                // map back to true and false.
                dd_isstockaffected.Text = Convert.ToBoolean(dt.Rows[0]["sr_isstockaffected"]) ? "Yes" : "No";
                // Switches to update mode so only Update can act on the loaded record.
                btnsave.Visible = false;
                btnviewpr_detail.Visible = false;
                btnupdate.Visible = true;
            }

            else if (e.ColumnIndex == dg_localsalereceipt.Columns["Delete"].Index && e.RowIndex >= 0 && e.RowIndex < dg_localsalereceipt.Rows.Count - 3)
            {

                // The default button is No, so pressing Enter on the prompt does not delete.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    obolocalsale.Sr_id = Convert.ToInt32(dg_localsalereceipt["sr_id", e.RowIndex].Value.ToString());
                    // The delete runs through the select helper by procedure name; its result is
                    // not used.
                    oballocalsale.getlocalsaledetail("delete_localsale_receipt_onion_byid", obolocalsale);
                }
            }
            listitems.Visible = false;
            listsupplierfilter.Visible = false;
            // Because the Edit branch set the picker to the record's date, the reloaded grid shows
            // that date's receipts.
            bindgrid_anydate();
        }

        /// <summary>
        /// Exports the grid, summary rows included, to a new Excel workbook through Office interop,
        /// saves a timestamped copy and opens it; any exception is shown as a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                Microsoft.Office.Interop.Excel.ApplicationClass xlexcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                xlexcel.Application.Workbooks.Add(Type.Missing);

                // Sets every worksheet column to width 20 before filling.
                xlexcel.Columns.ColumnWidth = 20;


                // Skips the first three grid columns: the designer's Edit and Delete buttons come
                // first, and the Search query puts the hidden sr_id third. Headers go in row 1.
                for (int i = 0; i < dg_localsalereceipt.Columns.Count - 3; i++)
                {
                    if (dg_localsalereceipt.Columns[i + 3].Visible == true)
                        xlexcel.Cells[1, i + 1] = dg_localsalereceipt.Columns[i + 3].HeaderText.ToString();

                }

                // for Excel Sheet
                for (int i = 0; i < dg_localsalereceipt.Rows.Count; i++)
                {
                    DataGridViewRow dgvr = dg_localsalereceipt.Rows[i];
                    // Excel work sheet indexing starts with 1

                    for (int j = 0; j < dgvr.Cells.Count - 3; j++)
                    {

                        // Data starts in row 2 since row 1 holds headers; a hidden column leaves
                        // its Excel column empty, so cells stay under their headers.
                        if (dg_localsalereceipt.Columns[j + 3].Visible == true)
                            xlexcel.Cells[i + 2, j + 1] = dgvr.Cells[j + 3].Value.ToString();
                    }

                }

                // The file goes in a localsalereceipt folder under the program's start-up folder,
                // named by the current date and time.
                String filename = Application.StartupPath.ToString() + "/localsalereceipt/" + System.DateTime.Now.ToString("dd-MM-yyyy-hh-mm-ss") + ".xls";
                xlexcel.ActiveWorkbook.SaveCopyAs(filename);
                // Marking the workbook saved lets Quit close Excel without a save prompt.
                xlexcel.ActiveWorkbook.Saved = true;
                xlexcel.Quit();
                MessageBox.Show("Exported Successfully", "Message");
                Common.Open_exported(filename);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");

            }
        }

        /// <summary>
        /// Any key pressed in the buyer list copies the selected name into the buyer box; an
        /// exception, such as no selection, is swallowed and the list stays as it was.
        /// </summary>
        private void listsupplierfilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string itemvalue = listsupplierfilter.SelectedValue.ToString();
                // This assignment fires TextChanged, which makes the list visible again, so hiding
                // it must come after.
                txtaliasname.Text = (itemvalue);
                listsupplierfilter.Visible = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the selected item into the item box on any key press, then hides the list after
        /// the TextChanged it causes has shown it.
        /// </summary>
        private void listitems_KeyPress(object sender, KeyPressEventArgs e)
        {
            string itemvalue = listitems.SelectedValue.ToString();
            txtitemname.Text = (itemvalue);
            listitems.Visible = false;
        }

        /// <summary>
        /// Mouse selection copies the item the same way; the hide must follow the assignment for
        /// the same reason.
        /// </summary>
        private void listitems_MouseClick(object sender, MouseEventArgs e)
        {
            txtitemname.Text = (listitems.SelectedValue.ToString());
            listitems.Visible = false;
        }

        /// <summary>
        /// Mouse selection of a buyer, hidden after the assignment's TextChanged re-shows the list.
        /// </summary>
        private void listsupplierfilter_MouseClick(object sender, MouseEventArgs e)
        {
            txtaliasname.Text = (listsupplierfilter.SelectedValue.ToString());
            listsupplierfilter.Visible = false;
        }

        private void listsupplierfilter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the item list when focus moves elsewhere.
        /// </summary>
        private void listitems_Leave(object sender, EventArgs e)
        {
            listitems.Visible = false;
        }

        /// <summary>
        /// Hides the buyer list when focus moves elsewhere.
        /// </summary>
        private void listsupplierfilter_Leave(object sender, EventArgs e)
        {
            listsupplierfilter.Visible = false;
        }

        private void txtBagsTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bags are counted whole, so no point is let through.
            if (!Char.IsControl(e.KeyChar)
              && !Char.IsDigit(e.KeyChar))
            {
                // Blocks the key; control keys such as Backspace still pass.
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows digits, control keys and a point, so weights like 12.5 can be typed.
        /// </summary>
        private void txtActualWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
              && !Char.IsDigit(e.KeyChar)
              && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                // A second point is blocked; for example with "12.5" already typed, another '.' is
                // ignored.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the weight box: digits, control keys and at most one point.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
              && !Char.IsDigit(e.KeyChar)
              && e.KeyChar != '.')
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

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. ddlRate is a DropDownList offering exactly "20 Kg", "Bag" and "Kg", the
        /// values the SQL branches test; the grid disallows user-added rows, so its row count
        /// equals the bound table's, which the minus-three logic relies on; Edit and Delete are
        /// added before any binding, so they come first; KeyPreview enables the Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnsave = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.listitems = new System.Windows.Forms.ListBox();
            this.txtBagsTotal = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ddlRate = new System.Windows.Forms.ComboBox();
            this.txtitemname = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtActualWeight = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtaliasname = new System.Windows.Forms.TextBox();
            this.listsupplierfilter = new System.Windows.Forms.ListBox();
            this.gbreceiptentry = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dd_isstockaffected = new System.Windows.Forms.ComboBox();
            this.btnviewpr_detail = new System.Windows.Forms.Button();
            this.dtp_localsale_receipt_date = new System.Windows.Forms.DateTimePicker();
            this.btnupdate = new System.Windows.Forms.Button();
            this.lblunit = new System.Windows.Forms.Label();
            this.gbviewonionlocalsalereceipt = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dg_localsalereceipt = new System.Windows.Forms.DataGridView();
            this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.gbreceiptentry.SuspendLayout();
            this.gbviewonionlocalsalereceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_localsalereceipt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.White;
            this.btnsave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnsave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.ForeColor = System.Drawing.Color.Black;
            this.btnsave.Location = new System.Drawing.Point(183, 219);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(62, 25);
            this.btnsave.TabIndex = 63;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = false;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(15, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(162, 15);
            this.label8.TabIndex = 51;
            this.label8.Text = "Local Sell Receipt Date:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(15, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 15);
            this.label6.TabIndex = 56;
            this.label6.Text = "Buyer/Alias Name:";
            // 
            // listitems
            // 
            this.listitems.FormattingEnabled = true;
            this.listitems.Location = new System.Drawing.Point(183, 77);
            this.listitems.Name = "listitems";
            this.listitems.Size = new System.Drawing.Size(258, 82);
            this.listitems.TabIndex = 249;
            this.listitems.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listitems_MouseClick);
            this.listitems.Leave += new System.EventHandler(this.listitems_Leave);
            this.listitems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listitems_KeyPress);
            // 
            // txtBagsTotal
            // 
            this.txtBagsTotal.Location = new System.Drawing.Point(183, 109);
            this.txtBagsTotal.Name = "txtBagsTotal";
            this.txtBagsTotal.Size = new System.Drawing.Size(123, 20);
            this.txtBagsTotal.TabIndex = 220;
            this.txtBagsTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBagsTotal_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(15, 109);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 15);
            this.label11.TabIndex = 221;
            this.label11.Text = "Total Bags:";
            // 
            // ddlRate
            // 
            this.ddlRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlRate.FormattingEnabled = true;
            this.ddlRate.Items.AddRange(new object[] {
            "20 Kg",
            "Bag",
            "Kg"});
            this.ddlRate.Location = new System.Drawing.Point(316, 163);
            this.ddlRate.Name = "ddlRate";
            this.ddlRate.Size = new System.Drawing.Size(89, 21);
            this.ddlRate.TabIndex = 215;
            // 
            // txtitemname
            // 
            this.txtitemname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtitemname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtitemname.Location = new System.Drawing.Point(183, 57);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new System.Drawing.Size(207, 20);
            this.txtitemname.TabIndex = 211;
            this.txtitemname.TextChanged += new System.EventHandler(this.txtitemname_TextChanged);
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(183, 161);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(125, 20);
            this.txtRate.TabIndex = 128;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(15, 161);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(74, 15);
            this.label55.TabIndex = 138;
            this.label55.Text = "Rate [Rs.]:";
            // 
            // txtActualWeight
            // 
            this.txtActualWeight.Location = new System.Drawing.Point(183, 136);
            this.txtActualWeight.Name = "txtActualWeight";
            this.txtActualWeight.Size = new System.Drawing.Size(125, 20);
            this.txtActualWeight.TabIndex = 126;
            this.txtActualWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtActualWeight_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(15, 135);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(63, 15);
            this.label34.TabIndex = 135;
            this.label34.Text = "Quantity:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(15, 57);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 15);
            this.label31.TabIndex = 132;
            this.label31.Text = "Item Name:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtaliasname
            // 
            this.txtaliasname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtaliasname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtaliasname.Location = new System.Drawing.Point(183, 83);
            this.txtaliasname.Name = "txtaliasname";
            this.txtaliasname.Size = new System.Drawing.Size(207, 20);
            this.txtaliasname.TabIndex = 212;
            this.txtaliasname.TextChanged += new System.EventHandler(this.txtaliasname_TextChanged);
            // 
            // listsupplierfilter
            // 
            this.listsupplierfilter.FormattingEnabled = true;
            this.listsupplierfilter.Location = new System.Drawing.Point(183, 105);
            this.listsupplierfilter.Name = "listsupplierfilter";
            this.listsupplierfilter.Size = new System.Drawing.Size(258, 95);
            this.listsupplierfilter.TabIndex = 248;
            this.listsupplierfilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listsupplierfilter_MouseClick);
            this.listsupplierfilter.SelectedIndexChanged += new System.EventHandler(this.listsupplierfilter_SelectedIndexChanged);
            this.listsupplierfilter.Leave += new System.EventHandler(this.listsupplierfilter_Leave);
            this.listsupplierfilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listsupplierfilter_KeyPress);
            // 
            // gbreceiptentry
            // 
            this.gbreceiptentry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbreceiptentry.Controls.Add(this.label2);
            this.gbreceiptentry.Controls.Add(this.dd_isstockaffected);
            this.gbreceiptentry.Controls.Add(this.btnviewpr_detail);
            this.gbreceiptentry.Controls.Add(this.dtp_localsale_receipt_date);
            this.gbreceiptentry.Controls.Add(this.btnupdate);
            this.gbreceiptentry.Controls.Add(this.btnsave);
            this.gbreceiptentry.Controls.Add(this.txtitemname);
            this.gbreceiptentry.Controls.Add(this.listsupplierfilter);
            this.gbreceiptentry.Controls.Add(this.listitems);
            this.gbreceiptentry.Controls.Add(this.label34);
            this.gbreceiptentry.Controls.Add(this.txtaliasname);
            this.gbreceiptentry.Controls.Add(this.txtBagsTotal);
            this.gbreceiptentry.Controls.Add(this.label6);
            this.gbreceiptentry.Controls.Add(this.txtActualWeight);
            this.gbreceiptentry.Controls.Add(this.label8);
            this.gbreceiptentry.Controls.Add(this.label31);
            this.gbreceiptentry.Controls.Add(this.label11);
            this.gbreceiptentry.Controls.Add(this.label55);
            this.gbreceiptentry.Controls.Add(this.txtRate);
            this.gbreceiptentry.Controls.Add(this.ddlRate);
            this.gbreceiptentry.Controls.Add(this.lblunit);
            this.gbreceiptentry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbreceiptentry.ForeColor = System.Drawing.Color.White;
            this.gbreceiptentry.Location = new System.Drawing.Point(12, 12);
            this.gbreceiptentry.Name = "gbreceiptentry";
            this.gbreceiptentry.Size = new System.Drawing.Size(846, 249);
            this.gbreceiptentry.TabIndex = 250;
            this.gbreceiptentry.TabStop = false;
            this.gbreceiptentry.Text = "Local Sell Receipt Entry";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(482, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 15);
            this.label2.TabIndex = 334;
            this.label2.Text = "Stock Affected?";
            // 
            // dd_isstockaffected
            // 
            this.dd_isstockaffected.FormattingEnabled = true;
            this.dd_isstockaffected.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.dd_isstockaffected.Location = new System.Drawing.Point(594, 18);
            this.dd_isstockaffected.Name = "dd_isstockaffected";
            this.dd_isstockaffected.Size = new System.Drawing.Size(89, 21);
            this.dd_isstockaffected.TabIndex = 333;
            // 
            // btnviewpr_detail
            // 
            this.btnviewpr_detail.BackColor = System.Drawing.Color.White;
            this.btnviewpr_detail.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnviewpr_detail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnviewpr_detail.ForeColor = System.Drawing.Color.Black;
            this.btnviewpr_detail.Location = new System.Drawing.Point(251, 219);
            this.btnviewpr_detail.Name = "btnviewpr_detail";
            this.btnviewpr_detail.Size = new System.Drawing.Size(82, 24);
            this.btnviewpr_detail.TabIndex = 330;
            this.btnviewpr_detail.Text = "Search";
            this.btnviewpr_detail.UseVisualStyleBackColor = false;
            this.btnviewpr_detail.Click += new System.EventHandler(this.btnviewpr_detail_Click);
            // 
            // dtp_localsale_receipt_date
            // 
            this.dtp_localsale_receipt_date.CustomFormat = "dd/MM/yyyy";
            this.dtp_localsale_receipt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_localsale_receipt_date.Location = new System.Drawing.Point(183, 31);
            this.dtp_localsale_receipt_date.Name = "dtp_localsale_receipt_date";
            this.dtp_localsale_receipt_date.Size = new System.Drawing.Size(140, 20);
            this.dtp_localsale_receipt_date.TabIndex = 329;
            // 
            // btnupdate
            // 
            this.btnupdate.BackColor = System.Drawing.Color.White;
            this.btnupdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnupdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnupdate.ForeColor = System.Drawing.Color.Black;
            this.btnupdate.Location = new System.Drawing.Point(341, 219);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(82, 25);
            this.btnupdate.TabIndex = 250;
            this.btnupdate.Text = "Update";
            this.btnupdate.UseVisualStyleBackColor = false;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // lblunit
            // 
            this.lblunit.AutoSize = true;
            this.lblunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblunit.ForeColor = System.Drawing.Color.Red;
            this.lblunit.Location = new System.Drawing.Point(316, 142);
            this.lblunit.Name = "lblunit";
            this.lblunit.Size = new System.Drawing.Size(22, 13);
            this.lblunit.TabIndex = 335;
            this.lblunit.Text = "Kg";
            // 
            // gbviewonionlocalsalereceipt
            // 
            this.gbviewonionlocalsalereceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbviewonionlocalsalereceipt.Controls.Add(this.button1);
            this.gbviewonionlocalsalereceipt.Controls.Add(this.dg_localsalereceipt);
            this.gbviewonionlocalsalereceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbviewonionlocalsalereceipt.ForeColor = System.Drawing.Color.White;
            this.gbviewonionlocalsalereceipt.Location = new System.Drawing.Point(12, 270);
            this.gbviewonionlocalsalereceipt.Name = "gbviewonionlocalsalereceipt";
            this.gbviewonionlocalsalereceipt.Size = new System.Drawing.Size(846, 142);
            this.gbviewonionlocalsalereceipt.TabIndex = 251;
            this.gbviewonionlocalsalereceipt.TabStop = false;
            this.gbviewonionlocalsalereceipt.Text = "Local Sell Receipt List";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.button1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(701, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 25);
            this.button1.TabIndex = 333;
            this.button1.Text = "Export To Excel";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dg_localsalereceipt
            // 
            this.dg_localsalereceipt.AllowUserToAddRows = false;
            this.dg_localsalereceipt.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_localsalereceipt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_localsalereceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_localsalereceipt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dg_localsalereceipt.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dg_localsalereceipt.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_localsalereceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_localsalereceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_localsalereceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Edit,
            this.Delete});
            this.dg_localsalereceipt.Location = new System.Drawing.Point(7, 53);
            this.dg_localsalereceipt.Margin = new System.Windows.Forms.Padding(0);
            this.dg_localsalereceipt.Name = "dg_localsalereceipt";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_localsalereceipt.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_localsalereceipt.RowTemplate.Height = 24;
            this.dg_localsalereceipt.Size = new System.Drawing.Size(835, 83);
            this.dg_localsalereceipt.TabIndex = 332;
            this.dg_localsalereceipt.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_localsalereceipt_CellContentClick);
            // 
            // Edit
            // 
            this.Edit.HeaderText = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Edit";
            this.Edit.UseColumnTextForButtonValue = true;
            this.Edit.Width = 35;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            // 
            // localsale_receipt_onion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(863, 419);
            this.Controls.Add(this.gbviewonionlocalsalereceipt);
            this.Controls.Add(this.gbreceiptentry);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "localsale_receipt_onion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Local Sell Receipt - Market Yard";
            this.Load += new System.EventHandler(this.localsaleOnion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.localsaleOnion_KeyDown);
            this.gbreceiptentry.ResumeLayout(false);
            this.gbreceiptentry.PerformLayout();
            this.gbviewonionlocalsalereceipt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_localsalereceipt)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
