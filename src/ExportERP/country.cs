/*
 * Maintains the country list through one form. Bind_Country fills the grid on load and after each
 * change, and a grid click copies a row into the name box and keeps its id in selectedcountryid.
 * The Save, Update and Delete buttons pass the shared obocountry to obalcountry along with an
 * action name. selectedcountryid decides which row Check_Exist skips and which row Update and
 * Delete act on. Controls_Clear sets it back to 0 after every successful change.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Country master: adds, renames and deletes the countries that the invoice forms offer
    /// (spmaster_country). quotation opens it from its "+" button with the typed name in countryname.
    /// </summary>
    public partial class country : Form
    {
        /// <summary>
        /// Every handler shares both objects; each one sets the BO fields it needs before passing
        /// it to obalcountry.
        /// </summary>
        BAL_master_country obalcountry = new BAL_master_country();
        BO_master_country obocountry = new BO_master_country();
        // Id of the row picked in the grid; 0 while a new country is being entered.
        int selectedcountryid = 0;

        public country()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The country name box. quotation sets it before Show(), so the box opens prefilled.
        /// </summary>
        public string countryname
        {
            get { return txtcountryname.Text; }
            set { txtcountryname.Text = value; }
        }

        private void country_Load(object sender, EventArgs e)
        {
            // The grid is refilled only here and after a successful save, update or delete, so
            // rows changed elsewhere while the form is open appear only after one of those.
            Bind_Country();
        }

        //bind all countries to grid
        private void Bind_Country()
        {
            try
            {
                DataTable dt = new DataTable();
                // An empty BO goes with the select_allcountry action; Check_Exist makes the same
                // call, so the grid and the duplicate check see the same rows.
                dt = obalcountry.selectcountrydetail("select_allcountry", new BO_master_country());
                gvcountry.DataSource = dt;
                // The column names countryid and countryname must match the returned table, since
                // gvcountry_CellClick reads cells by the same names; a missing column throws here
                // and the catch shows it.
                gvcountry.Columns["countryid"].Visible = false;
                gvcountry.Columns["countryname"].HeaderText = "Country Name";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        //Controls Clear
        private void Controls_Clear()
        {
            // Setting the id to 0 returns the form to new-entry mode, so Check_Exist no longer
            // skips the last picked row and Update and Delete report that nothing is selected.
            selectedcountryid = 0;
            txtcountryname.Text = "";
            btnsave.Enabled = true;
            btnupdate.Enabled = false;
            btndelete.Enabled = false;
        }

        /// <summary>
        /// The name is required and must not be used by another country (the row being edited
        /// is left out of the check).
        /// </summary>
        private bool Validations()
        {
            bool valid = false;
            try
            {
                if (txtcountryname.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Country Name", "Message");
                    txtcountryname.Focus();
                }
                else if (Check_Exist())
                {
                    MessageBox.Show("Country Name already exist!", "Message");
                    txtcountryname.Focus();
                }
                else
                {
                    valid = true;
                }
            }
            catch (Exception ex)
            {
                // An exception from the BAL call inside Check_Exist lands here and leaves valid
                // false, so nothing is written.
                MessageBox.Show(ex.Message, "Message");
            }
            return valid;
        }

        private bool Check_Exist()
        {
            DataTable dt = obalcountry.selectcountrydetail("select_allcountry", new BO_master_country());
            foreach (DataRow dr in dt.Rows)
            {
                // Names are compared trimmed and case-insensitively, and a match on the row whose
                // id equals selectedcountryid is ignored. For example, if row 5 holds "India",
                // typing " india " for a new entry (id 0) returns true. Editing row 5 and keeping
                // "India" returns false, because 5 equals selectedcountryid.
                if (string.Equals(dr["countryname"].ToString().Trim(), txtcountryname.Text.Trim(), StringComparison.OrdinalIgnoreCase)
                    && Convert.ToInt32(dr["countryid"]) != selectedcountryid)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (Validations())
            {
                try
                {
                    // Id 0 marks the record as new, whatever row was picked before.
                    obocountry.CountryID = 0;
                    obocountry.CountryName = txtcountryname.Text.Trim();
                    obalcountry.managecountrydetail("insert_country", obocountry);
                    Controls_Clear();
                    Bind_Country();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (selectedcountryid == 0)
            {
                MessageBox.Show("Please Select Country From List", "Message");
            }
            else if (Validations())
            {
                try
                {
                    obocountry.CountryID = selectedcountryid;
                    obocountry.CountryName = txtcountryname.Text.Trim();
                    obalcountry.managecountrydetail("update_country_byid", obocountry);
                    MessageBox.Show("Record Updated Successfully", "Message");
                    Controls_Clear();
                    Bind_Country();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (selectedcountryid == 0)
            {
                MessageBox.Show("Please Select Country From List", "Message");
            }
            else if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                // No is the default button of the prompt, so pressing Enter keeps the record; only
                // an explicit Yes reaches this block.
                try
                {
                    obocountry.CountryID = selectedcountryid;
                    obocountry.CountryName = txtcountryname.Text.Trim();
                    obalcountry.managecountrydetail("delete_country_byid", obocountry);
                    Controls_Clear();
                    Bind_Country();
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

        //pick a country from the grid for update or delete
        private void gvcountry_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1, and that click must not load a row.
            if (e.RowIndex >= 0)
            {
                try
                {
                    // Reads the hidden id column bound in Bind_Country. A null name cell makes
                    // ToString throw, and the catch reports it.
                    selectedcountryid = Convert.ToInt32(gvcountry["countryid", e.RowIndex].Value);
                    txtcountryname.Text = gvcountry["countryname", e.RowIndex].Value.ToString();
                    // This switches to edit mode: Save stays disabled until New or a finished
                    // change calls Controls_Clear.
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

        private void country_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving the name box.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
