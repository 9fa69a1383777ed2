using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Payment terms master: adds, renames and deletes the payment terms of the logged-in firm
    /// (spmaster_paymentterms). quotation opens it from its "+" button with the typed terms in
    /// paymentterms.
    /// </summary>
    public partial class Master_PaymentTerms : Form
    {
        BAL_master_paymentterms obalpaymentterms = new BAL_master_paymentterms();
        BO_master_paymentterms obopaymentterms = new BO_master_paymentterms();
        // Id of the row picked in the grid; 0 while new terms are being entered.
        int selectedpaymenttermsid = 0;

        public Master_PaymentTerms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The payment terms box. quotation sets it before Show(), so the box opens prefilled.
        /// </summary>
        public string paymentterms
        {
            get { return txtpaymentterms.Text; }
            set { txtpaymentterms.Text = value; }
        }

        private void Master_PaymentTerms_Load(object sender, EventArgs e)
        {
            Bind_PaymentTerms();
        }

        //bind all payment terms of the firm to grid
        private void Bind_PaymentTerms()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalpaymentterms.selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms());
                gvpaymentterms.DataSource = dt;
                gvpaymentterms.Columns["paymenttermsid"].Visible = false;
                gvpaymentterms.Columns["paymenttermsname"].HeaderText = "Payment Terms";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        //Controls Clear
        private void Controls_Clear()
        {
            selectedpaymenttermsid = 0;
            txtpaymentterms.Text = "";
            btnsave.Enabled = true;
            btnupdate.Enabled = false;
            btndelete.Enabled = false;
        }

        /// <summary>
        /// The terms are required and must not be used by other terms of the firm (the row being
        /// edited is left out of the check).
        /// </summary>
        private bool Validations()
        {
            bool valid = false;
            try
            {
                if (txtpaymentterms.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Payment Terms", "Message");
                    txtpaymentterms.Focus();
                }
                else if (Check_Exist())
                {
                    MessageBox.Show("Payment Terms already exist!", "Message");
                    txtpaymentterms.Focus();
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
            DataTable dt = obalpaymentterms.selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms());
            foreach (DataRow dr in dt.Rows)
            {
                if (string.Equals(dr["paymenttermsname"].ToString().Trim(), txtpaymentterms.Text.Trim(), StringComparison.OrdinalIgnoreCase)
                    && Convert.ToInt32(dr["paymenttermsid"]) != selectedpaymenttermsid)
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
                    obopaymentterms.Paymenttermsid = 0;
                    obopaymentterms.Paymenttermsname = txtpaymentterms.Text.Trim();
                    obalpaymentterms.managepaymenttermsdetail("insert_paymentterms", obopaymentterms);
                    Controls_Clear();
                    Bind_PaymentTerms();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (selectedpaymenttermsid == 0)
            {
                MessageBox.Show("Please Select Payment Terms From List", "Message");
            }
            else if (Validations())
            {
                try
                {
                    obopaymentterms.Paymenttermsid = selectedpaymenttermsid;
                    obopaymentterms.Paymenttermsname = txtpaymentterms.Text.Trim();
                    obalpaymentterms.managepaymenttermsdetail("update_paymentterms_byid", obopaymentterms);
                    MessageBox.Show("Record Updated Successfully", "Message");
                    Controls_Clear();
                    Bind_PaymentTerms();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (selectedpaymenttermsid == 0)
            {
                MessageBox.Show("Please Select Payment Terms From List", "Message");
            }
            else if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                try
                {
                    obopaymentterms.Paymenttermsid = selectedpaymenttermsid;
                    obopaymentterms.Paymenttermsname = txtpaymentterms.Text.Trim();
                    obalpaymentterms.managepaymenttermsdetail("delete_paymentterms_byid", obopaymentterms);
                    Controls_Clear();
                    Bind_PaymentTerms();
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

        //pick payment terms from the grid for update or delete
        private void gvpaymentterms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    selectedpaymenttermsid = Convert.ToInt32(gvpaymentterms["paymenttermsid", e.RowIndex].Value);
                    txtpaymentterms.Text = gvpaymentterms["paymenttermsname", e.RowIndex].Value.ToString();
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

        private void Master_PaymentTerms_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
