using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Other firm master: the buyers (importers) and sellers of the logged-in firm, with address,
    /// registration numbers and contact person (spmaster_otherfirm). quotation opens it from its
    /// "+" button with the typed buyer in Otherfirmname and otherfirmtype "Importer".
    /// </summary>
    public partial class OtherFirmDetail : Form
    {
        BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();
        BAL_master_country obalcountry = new BAL_master_country();
        // Id of the row picked in the grid; 0 while a new firm is being entered.
        int selectedotherfirmid = 0;

        public OtherFirmDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The firm name box (the BO property is OtherfirmName). quotation sets it before Show().
        /// </summary>
        public string Otherfirmname
        {
            get { return txtotherfirmname.Text; }
            set { txtotherfirmname.Text = value; }
        }

        /// <summary>
        /// The firm type box: Importer, Seller or Both. quotation sets "Importer" before Show().
        /// </summary>
        public string otherfirmtype
        {
            get { return ddlotherfirmtype.Text; }
            set { ddlotherfirmtype.Text = value; }
        }

        private void OtherFirmDetail_Load(object sender, EventArgs e)
        {
            Bind_Country();
            Bind_OtherFirm();
        }

        //bind country in auto complete
        private void Bind_Country()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalcountry.selectcountrydetail("select_allcountry", new BO_master_country());
                if (dt != null && dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        acsc.Insert(i, dt.Rows[i]["countryname"].ToString());
                    }
                    txtcountryname.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    txtcountryname.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Binds the firm's other firms; every column comes back, only the main ones are shown and
        /// the rest are read when a row is picked.
        /// </summary>
        private void Bind_OtherFirm()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_all", new BO_master_otherfirm());
                gvotherfirm.DataSource = dt;
                foreach (DataGridViewColumn col in gvotherfirm.Columns)
                {
                    col.Visible = false;
                }
                Show_Column("otherfirmname", "Firm Name");
                Show_Column("otherfirmtype", "Firm Type");
                Show_Column("countryname", "Country");
                Show_Column("cityname", "City");
                Show_Column("contactno1", "Contact No");
                Show_Column("emailid", "Email ID");
                Show_Column("of_person_name", "Person Name");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void Show_Column(string name, string header)
        {
            if (gvotherfirm.Columns.Contains(name))
            {
                gvotherfirm.Columns[name].Visible = true;
                gvotherfirm.Columns[name].HeaderText = header;
            }
        }

        //Controls Clear
        private void Controls_Clear()
        {
            selectedotherfirmid = 0;
            txtotherfirmname.Text = "";
            txtotherfirmalias.Text = "";
            txtotherfirmaddress.Text = "";
            txtaddressforsampleinvoice.Text = "";
            txtcountryname.Text = "";
            txtstatename.Text = "";
            txtcityname.Text = "";
            txtzipcode.Text = "";
            txtcontactno1.Text = "";
            txtcontactno2.Text = "";
            txtfaxno.Text = "";
            txtemailid.Text = "";
            txtwebsite.Text = "";
            txtpanno.Text = "";
            txttinno.Text = "";
            dtptinnodate.Value = DateTime.Now;
            txtcstno.Text = "";
            dtpcstnodate.Value = DateTime.Now;
            txtof_person_name.Text = "";
            txtof_person_designation.Text = "";
            txtof_person_contactno.Text = "";
            txtof_person_emailid.Text = "";
            btnsave.Enabled = true;
            btnupdate.Enabled = false;
            btndelete.Enabled = false;
        }

        /// <summary>
        /// Name and type are required, and the name must not be used by another firm of the
        /// logged-in firm (the row being edited is left out of the check).
        /// </summary>
        private bool Validations()
        {
            bool valid = false;
            try
            {
                if (txtotherfirmname.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Firm Name", "Message");
                    txtotherfirmname.Focus();
                }
                else if (ddlotherfirmtype.Text.Trim() == "")
                {
                    MessageBox.Show("Please Select Firm Type", "Message");
                    ddlotherfirmtype.Focus();
                }
                else if (Check_Exist())
                {
                    MessageBox.Show("Firm Name already exist!", "Message");
                    txtotherfirmname.Focus();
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
            DataTable dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_all", new BO_master_otherfirm());
            foreach (DataRow dr in dt.Rows)
            {
                if (string.Equals(dr["otherfirmname"].ToString().Trim(), txtotherfirmname.Text.Trim(), StringComparison.OrdinalIgnoreCase)
                    && Convert.ToInt32(dr["otherfirmid"]) != selectedotherfirmid)
                {
                    return true;
                }
            }
            return false;
        }

        private void Fill_BO()
        {
            obootherfirm.Otherfirmid = selectedotherfirmid;
            obootherfirm.OtherfirmName = txtotherfirmname.Text.Trim();
            obootherfirm.Otherfirmtype = ddlotherfirmtype.Text.Trim();
            obootherfirm.Otherfirmalias = txtotherfirmalias.Text.Trim();
            obootherfirm.Otherfirmaddress = txtotherfirmaddress.Text.Trim();
            obootherfirm.addressforsampleinvoice = txtaddressforsampleinvoice.Text.Trim();
            obootherfirm.Countryname = txtcountryname.Text.Trim();
            obootherfirm.Statename = txtstatename.Text.Trim();
            obootherfirm.Cityname = txtcityname.Text.Trim();
            obootherfirm.Zipcode = txtzipcode.Text.Trim();
            obootherfirm.Contactno1 = txtcontactno1.Text.Trim();
            obootherfirm.Contactno2 = txtcontactno2.Text.Trim();
            obootherfirm.Faxno = txtfaxno.Text.Trim();
            obootherfirm.Emailid = txtemailid.Text.Trim();
            obootherfirm.Website = txtwebsite.Text.Trim();
            obootherfirm.Panno = txtpanno.Text.Trim();
            obootherfirm.Tinno = txttinno.Text.Trim();
            obootherfirm.Tinnodate = dtptinnodate.Value.Date;
            obootherfirm.Cstno = txtcstno.Text.Trim();
            obootherfirm.Cstnodate = dtpcstnodate.Value.Date;
            obootherfirm.Of_person_name = txtof_person_name.Text.Trim();
            obootherfirm.Of_person_designation = txtof_person_designation.Text.Trim();
            obootherfirm.Of_person_contactno = txtof_person_contactno.Text.Trim();
            obootherfirm.Of_person_emailid = txtof_person_emailid.Text.Trim();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (Validations())
            {
                try
                {
                    selectedotherfirmid = 0;
                    Fill_BO();
                    obalotherfirm.manage_otherfirmdetail("insert_otherfirmdetail", obootherfirm);
                    Controls_Clear();
                    Bind_OtherFirm();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (selectedotherfirmid == 0)
            {
                MessageBox.Show("Please Select Firm From List", "Message");
            }
            else if (Validations())
            {
                try
                {
                    Fill_BO();
                    obalotherfirm.manage_otherfirmdetail("update_otherfirmdetail_byid", obootherfirm);
                    MessageBox.Show("Record Updated Successfully", "Message");
                    Controls_Clear();
                    Bind_OtherFirm();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (selectedotherfirmid == 0)
            {
                MessageBox.Show("Please Select Firm From List", "Message");
            }
            else if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                try
                {
                    obootherfirm.Otherfirmid = selectedotherfirmid;
                    obalotherfirm.manage_otherfirmdetail("delete_otherfirmdetail_byid", obootherfirm);
                    Controls_Clear();
                    Bind_OtherFirm();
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

        //text of a cell of the picked row; empty for a missing column or a null value
        private string Cell(string column, int row)
        {
            if (!gvotherfirm.Columns.Contains(column) || gvotherfirm[column, row].Value == null)
            {
                return "";
            }
            return gvotherfirm[column, row].Value.ToString();
        }

        //date of a cell of the picked row; today for a missing column or a null value
        private DateTime CellDate(string column, int row)
        {
            if (gvotherfirm.Columns.Contains(column) && gvotherfirm[column, row].Value is DateTime)
            {
                return (DateTime)gvotherfirm[column, row].Value;
            }
            return DateTime.Now;
        }

        //pick a firm from the grid for update or delete
        private void gvotherfirm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    selectedotherfirmid = Convert.ToInt32(gvotherfirm["otherfirmid", e.RowIndex].Value);
                    txtotherfirmname.Text = Cell("otherfirmname", e.RowIndex);
                    ddlotherfirmtype.Text = Cell("otherfirmtype", e.RowIndex);
                    txtotherfirmalias.Text = Cell("otherfirmalias", e.RowIndex);
                    txtotherfirmaddress.Text = Cell("otherfirmaddress", e.RowIndex);
                    txtaddressforsampleinvoice.Text = Cell("addressforsampleinvoice", e.RowIndex);
                    txtcountryname.Text = Cell("countryname", e.RowIndex);
                    txtstatename.Text = Cell("statename", e.RowIndex);
                    txtcityname.Text = Cell("cityname", e.RowIndex);
                    txtzipcode.Text = Cell("zipcode", e.RowIndex);
                    txtcontactno1.Text = Cell("contactno1", e.RowIndex);
                    txtcontactno2.Text = Cell("contactno2", e.RowIndex);
                    txtfaxno.Text = Cell("faxno", e.RowIndex);
                    txtemailid.Text = Cell("emailid", e.RowIndex);
                    txtwebsite.Text = Cell("website", e.RowIndex);
                    txtpanno.Text = Cell("panno", e.RowIndex);
                    txttinno.Text = Cell("tinno", e.RowIndex);
                    dtptinnodate.Value = CellDate("tinnodate", e.RowIndex);
                    txtcstno.Text = Cell("cstno", e.RowIndex);
                    dtpcstnodate.Value = CellDate("cstnodate", e.RowIndex);
                    txtof_person_name.Text = Cell("of_person_name", e.RowIndex);
                    txtof_person_designation.Text = Cell("of_person_designation", e.RowIndex);
                    txtof_person_contactno.Text = Cell("of_person_contactno", e.RowIndex);
                    txtof_person_emailid.Text = Cell("of_person_emailid", e.RowIndex);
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

        private void OtherFirmDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
