/*
 * Keeps the list of ports for each country. Loading the form fills the country box's autocomplete
 * from every country and fills the grid from every port. Clicking a grid row loads that port into
 * the boxes and swaps Save for Update and Delete. New, and any save, update or delete that
 * succeeds, resets the boxes through Controls_Clear and reloads the grid. Validations runs before
 * each insert and update, and its duplicate check reads selectedportid so that a port being edited
 * does not match itself.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Port master: adds, renames and deletes the ports of each country (spmaster_port).
    /// quotation opens it from its "+" button with the destination country in countryname and
    /// the typed port in portname.
    /// </summary>
    public partial class port : Form
    {
        /// <summary>
        /// These business objects live as long as the form. Save, update and delete each set every
        /// field of oboport before calling, so no earlier values carry over.
        /// </summary>
        BAL_master_port obalport = new BAL_master_port();
        BO_master_port oboport = new BO_master_port();
        BAL_master_country obalcountry = new BAL_master_country();
        // Id of the row picked in the grid; 0 while a new port is being entered.
        int selectedportid = 0;

        public port()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The country box. quotation sets it before Show(), so the box opens prefilled.
        /// </summary>
        public string countryname
        {
            get { return txtcountryname.Text; }
            set { txtcountryname.Text = value; }
        }

        /// <summary>
        /// The port name box. quotation sets it before Show(), so the box opens prefilled.
        /// </summary>
        public string portname
        {
            get { return txtportname.Text; }
            set { txtportname.Text = value; }
        }

        private void port_Load(object sender, EventArgs e)
        {
            Bind_Country();
            Bind_Port();
        }

        //bind country in auto complete
        private void Bind_Country()
        {
            // Any failure is shown in a message box and the form stays open, so the autocomplete
            // list is left unset.
            try
            {
                DataTable dt = new DataTable();
                dt = obalcountry.selectcountrydetail("select_allcountry", new BO_master_country());
                if (dt != null && dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Inserting at index i appends, so the suggestions keep the query's row
                        // order.
                        acsc.Insert(i, dt.Rows[i]["countryname"].ToString());
                    }
                    txtcountryname.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    // Clearing here stops suggestions from an earlier fill outlasting a query that
                    // returns no countries.
                    txtcountryname.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        //bind all ports to grid
        private void Bind_Port()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalport.selectportdetail("select_allport", new BO_master_port());
                gvport.DataSource = dt;
                // The query result must have portid, countryname and portname columns;
                // gvport_CellClick reads the same names. A missing column throws here and is
                // reported by the catch.
                gvport.Columns["portid"].Visible = false;
                gvport.Columns["countryname"].HeaderText = "Country";
                gvport.Columns["portname"].HeaderText = "Port Name";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        //Controls Clear
        private void Controls_Clear()
        {
            selectedportid = 0;
            // The country box is left as it is, so several ports can be entered for one country in
            // a row.
            txtportname.Text = "";
            btnsave.Enabled = true;
            btnupdate.Enabled = false;
            btndelete.Enabled = false;
        }

        /// <summary>
        /// Country and port name are required, and the port must not already exist for that
        /// country (the row being edited is left out of the check).
        /// </summary>
        private bool Validations()
        {
            bool valid = false;
            // Check_Exist has no catch of its own. A failed lookup lands here, and the method
            // returns false, so nothing is saved.
            try
            {
                if (txtcountryname.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Country Name", "Message");
                    txtcountryname.Focus();
                }
                else if (txtportname.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Port Name", "Message");
                    txtportname.Focus();
                }
                else if (Check_Exist())
                {
                    MessageBox.Show("Port Name already exist!", "Message");
                    txtportname.Focus();
                }
                else
                {
                    valid = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return valid;
        }

        private bool Check_Exist()
        {
            BO_master_port obo = new BO_master_port();
            obo.CountryName = txtcountryname.Text.Trim();
            DataTable dt = obalport.selectportdetail("select_portname_by_countryname", obo);
            // Example: while port 7 "Mumbai" of India is being edited, its own row has portid 7
            // and is skipped. With selectedportid at 0, typing " mumbai" matches it after trimming
            // and ignoring case.
            foreach (DataRow dr in dt.Rows)
            {
                if (string.Equals(dr["portname"].ToString().Trim(), txtportname.Text.Trim(), StringComparison.OrdinalIgnoreCase)
                    && Convert.ToInt32(dr["portid"]) != selectedportid)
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
                    // A Portid of 0 goes with an insert, the same value that marks "no row picked"
                    // in selectedportid.
                    oboport.Portid = 0;
                    oboport.CountryName = txtcountryname.Text.Trim();
                    oboport.Portname = txtportname.Text.Trim();
                    obalport.manageportdetail("insert_port", oboport);
                    Controls_Clear();
                    Bind_Port();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            // Update is enabled only after a grid pick. This check refuses the call if no pick was
            // made.
            if (selectedportid == 0)
            {
                MessageBox.Show("Please Select Port From List", "Message");
            }
            else if (Validations())
            {
                try
                {
                    oboport.Portid = selectedportid;
                    oboport.CountryName = txtcountryname.Text.Trim();
                    oboport.Portname = txtportname.Text.Trim();
                    obalport.manageportdetail("update_port_byid", oboport);
                    MessageBox.Show("Record Updated Successfully", "Message");
                    Controls_Clear();
                    Bind_Port();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (selectedportid == 0)
            {
                MessageBox.Show("Please Select Port From List", "Message");
            }
            else if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                try
                {
                    oboport.Portid = selectedportid;
                    oboport.CountryName = txtcountryname.Text.Trim();
                    oboport.Portname = txtportname.Text.Trim();
                    obalport.manageportdetail("delete_port_byid", oboport);
                    Controls_Clear();
                    Bind_Port();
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

        //pick a port from the grid for update or delete
        private void gvport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                try
                {
                    // A null cell value throws on ToString below and is shown by the catch. The
                    // buttons then keep their old state, although selectedportid may already hold
                    // the new id.
                    selectedportid = Convert.ToInt32(gvport["portid", e.RowIndex].Value);
                    txtcountryname.Text = gvport["countryname", e.RowIndex].Value.ToString();
                    txtportname.Text = gvport["portname", e.RowIndex].Value.ToString();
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

        private void port_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a text box or the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
