/*
 * Maintains the firm's item list through one form. Bind_Item fills the grid on load and after each
 * change, and a grid click copies a row into the four input boxes and keeps its id in
 * selecteditemid. Save and Update run Validations before Fill_BO, so the majuri text is checked
 * before it is converted to a decimal. Each button then passes the shared oboitem to obalitem with
 * an action name. selecteditemid decides which row Check_Exist skips and which row Update and
 * Delete act on, and Controls_Clear sets it back to 0 after every successful change.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Item master: adds, edits and deletes the items of the logged-in firm (spmaster_item).
    /// quotation opens it from its "+" button with itemtype "Finished Good" and the typed name in
    /// itemname.
    /// </summary>
    public partial class item : Form
    {
        /// <summary>
        /// All handlers share one BAL and one BO instance; Fill_BO or the delete handler overwrites
        /// the BO fields before each call.
        /// </summary>
        BAL_master_item obalitem = new BAL_master_item();
        BO_master_item oboitem = new BO_master_item();
        // Id of the row picked in the grid; 0 while a new item is being entered.
        int selecteditemid = 0;

        public item()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The item type box. quotation sets "Finished Good" before Show().
        /// </summary>
        public string itemtype
        {
            // The combo box uses the default drop-down style, so text that is not a list entry
            // still shows; Validations only checks that it is not blank.
            get { return ddlitemtype.Text; }
            set { ddlitemtype.Text = value; }
        }

        /// <summary>
        /// The item name box. quotation sets it before Show(), so the box opens prefilled.
        /// </summary>
        public string itemname
        {
            get { return txtitemname.Text; }
            set { txtitemname.Text = value; }
        }

        private void item_Load(object sender, EventArgs e)
        {
            Bind_Item();
        }

        //bind all items of the firm to grid
        private void Bind_Item()
        {
            try
            {
                DataTable dt = new DataTable();
                // Check_Exist sends the same action with an empty BO, so the grid and the
                // duplicate check work on the same rows.
                dt = obalitem.selectitemdetail("select_itemdetail_all", new BO_master_item());
                gvitem.DataSource = dt;
                // These five column names must match the returned table, since gvitem_CellClick
                // reads cells by the same names; a missing one throws into the catch below.
                gvitem.Columns["itemid"].Visible = false;
                gvitem.Columns["itemname"].HeaderText = "Item Name";
                gvitem.Columns["itemtype"].HeaderText = "Item Type";
                gvitem.Columns["hscode"].HeaderText = "HS Code";
                gvitem.Columns["itemjobworkmajuri"].HeaderText = "Jobwork Majuri";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        //Controls Clear
        private void Controls_Clear()
        {
            // This returns the form to new-entry mode with id 0. The item type box is not reset,
            // so the next entry keeps the last type chosen.
            selecteditemid = 0;
            txtitemname.Text = "";
            txthscode.Text = "";
            txtitemjobworkmajuri.Text = "";
            btnsave.Enabled = true;
            btnupdate.Enabled = false;
            btndelete.Enabled = false;
        }

        /// <summary>
        /// Name and type are required, the majuri must be a number when given, and the name must
        /// not be used by another item of the firm (the row being edited is left out).
        /// </summary>
        private bool Validations()
        {
            bool valid = false;
            try
            {
                if (txtitemname.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Item Name", "Message");
                    txtitemname.Focus();
                }
                else if (ddlitemtype.Text.Trim() == "")
                {
                    MessageBox.Show("Please Select Item Type", "Message");
                    ddlitemtype.Focus();
                }
                else if (txtitemjobworkmajuri.Text.Trim() != "" && Common.isDigit(txtitemjobworkmajuri.Text.Trim()) == false)
                {
                    // A blank majuri passes and Fill_BO stores 0. Any other text must pass
                    // Common.isDigit, and the check runs on the box text, so it also sees pasted
                    // text that skipped the KeyPress filter.
                    MessageBox.Show("Please Enter Valid Jobwork Majuri", "Message");
                    txtitemjobworkmajuri.Focus();
                }
                else if (Check_Exist())
                {
                    MessageBox.Show("Item Name already exist!", "Message");
                    txtitemname.Focus();
                }
                else
                {
                    valid = true;
                }
            }
            catch (Exception ex)
            {
                // An exception from Check_Exist ends up here and leaves valid false, so nothing is
                // saved.
                MessageBox.Show(ex.Message, "Message");
            }
            return valid;
        }

        private bool Check_Exist()
        {
            DataTable dt = obalitem.selectitemdetail("select_itemdetail_all", new BO_master_item());
            foreach (DataRow dr in dt.Rows)
            {
                // Names match trimmed and case-insensitively, and the row whose id equals
                // selecteditemid is skipped. For example, if row 8 holds "Cotton Towel", a new
                // entry "cotton towel" (id 0) returns true. Editing row 8 with the same name
                // returns false.
                if (string.Equals(dr["itemname"].ToString().Trim(), txtitemname.Text.Trim(), StringComparison.OrdinalIgnoreCase)
                    && Convert.ToInt32(dr["itemid"]) != selecteditemid)
                {
                    return true;
                }
            }
            return false;
        }

        private void Fill_BO()
        {
            // Callers must set selecteditemid first, because it becomes Itemid.
            oboitem.Itemid = selecteditemid;
            oboitem.Itemname = txtitemname.Text.Trim();
            oboitem.Itemtype = ddlitemtype.Text.Trim();
            oboitem.Hscode = txthscode.Text.Trim();
            // A blank majuri becomes 0; otherwise the validated text is parsed, so "12.5" gives
            // 12.5m.
            oboitem.Itemjobworkmajuri = txtitemjobworkmajuri.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtitemjobworkmajuri.Text.Trim());
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (Validations())
            {
                try
                {
                    // This forces Itemid to 0 in Fill_BO, so Save always sends a new record even
                    // if a row was picked earlier.
                    selecteditemid = 0;
                    Fill_BO();
                    obalitem.manageitemdetail("insert_item", oboitem);
                    Controls_Clear();
                    Bind_Item();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (selecteditemid == 0)
            {
                MessageBox.Show("Please Select Item From List", "Message");
            }
            else if (Validations())
            {
                try
                {
                    // Itemid here is the id from the last grid click.
                    Fill_BO();
                    obalitem.manageitemdetail("update_item_byid", oboitem);
                    MessageBox.Show("Record Updated Successfully", "Message");
                    Controls_Clear();
                    Bind_Item();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (selecteditemid == 0)
            {
                MessageBox.Show("Please Select Item From List", "Message");
            }
            else if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                // No is the default button, so pressing Enter at the prompt keeps the record.
                try
                {
                    // Only Itemid is set; the other oboitem fields keep whatever the last Fill_BO
                    // left in them.
                    oboitem.Itemid = selecteditemid;
                    obalitem.manageitemdetail("delete_item_byid", oboitem);
                    Controls_Clear();
                    Bind_Item();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            Controls_Clear();
        }

        //pick an item from the grid for update or delete
        private void gvitem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                try
                {
                    selecteditemid = Convert.ToInt32(gvitem["itemid", e.RowIndex].Value);
                    txtitemname.Text = gvitem["itemname", e.RowIndex].Value.ToString();
                    ddlitemtype.Text = gvitem["itemtype", e.RowIndex].Value.ToString();
                    txthscode.Text = gvitem["hscode", e.RowIndex].Value.ToString();
                    // The majuri cell text goes back into the box, and Fill_BO parses it again on
                    // Update. A null cell makes ToString throw, and the catch reports it.
                    txtitemjobworkmajuri.Text = gvitem["itemjobworkmajuri", e.RowIndex].Value.ToString();
                    // This is edit mode: Save stays disabled until New or a finished change calls
                    // Controls_Clear.
                    btnsave.Enabled = false;
                    btnupdate.Enabled = true;
                    btndelete.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void txtitemjobworkmajuri_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and a single '.' are accepted.
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // Blocks a second '.'. With "12.5" in the box, IndexOf finds '.' at 2, so the key is
            // dropped. Backspace passes the first test because it is a control character.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void item_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on this form, so Escape reaches this handler even while a text box
            // has focus, and it closes the form without saving.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
