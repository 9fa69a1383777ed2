/*
 * Lists proforma invoices in two grids, one from the query
 * "PendingforECGCTOBank_byperformainvoiceno" and one from
 * "PendingforECGCTOBANK_byperformainvoiceno_butgiven", and lets the user record or edit
 * letter-of-credit and credit-limit details for one of them. Clicking an invoice number in the
 * first grid arms Save for a new record. Clicking one in the second grid loads its stored record
 * into the fields and arms Update and Print. The picked number is held in
 * oboperformainvoice.Invoiceno and in the header label. Save and Update copy the fields into the
 * shared BOExport_ECGCLimit_ToBank, pass it to the business layer with an action name, then rebind
 * both grids to what the two queries now return.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExportERP;
#endregion

namespace ExportERP {
    /// <summary>
    /// Each handler catches its own exceptions and shows the message in a box, so a failed query or
    /// parse keeps whatever steps ran before the failure and leaves the form open.
    /// </summary>
    public class Export_ECGCLimit_ToBank : Form {
        #region Global Declaration

        private GroupBox gbpoconhand;
        private Label label11;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private ComboBox cbloconhandisatsight;
        private TextBox txtloconhandususance;
        private TextBox txtloconhandvalue;


        private DateTimePicker dtploconhandlastdate;
        private DateTimePicker dtploconhabddate;
        private TextBox txtloconhandlcno;

        private GroupBox gbcreditlimitreq;
        private Label label19;
        private Label label21;
        private TextBox txtloconhandisfurtherlc;
        private Label label24;
        private TextBox txtloccreditlimitrequiredamount;
        private ComboBox ddlPaymentTerms;
        private Button btnPrint;
        private Panel panel1;
        private Button btnupdate_ecgctobank;
        private Button btnSave_ecgctobank;
        private Panel pnlpendingperformalist;
        private DataGridView dgpendingperforma_ECGC_Tobankdetail;
        private Label lblpendingperformalist;
        private Label label5;
        private Panel pnlappliedforecgcbutpendingperforma;
        private DataGridView dg_pending_for_ecgc_bank_butapplied;
        private Label label1;
        private Label lblperforma_invoice_no_editthis;

        /// <summary>
        /// Shared request object: Print, Save, Update and the applied-grid click all write
        /// Invoiceno into it, and Save and Update overwrite the remaining fields before each write
        /// call.
        /// </summary>
        private BO_ECGCLimit_ToBank BOExport_ECGCLimit_ToBank = new BO_ECGCLimit_ToBank();
        private BAL_ECGCLimit_ToBank BALExport_ECGCLimit_ToBank = new BAL_ECGCLimit_ToBank();
        private DAL odalcommon = new DAL();

        /// <summary>
        /// Its Invoiceno carries the invoice picked in either grid into Save and Update; only the
        /// two grid click handlers assign it in this form.
        /// </summary>
        private BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        private BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();

        private BAL_master_paymentterms obalpaymentterms = new BAL_master_paymentterms();
        private BO_master_paymentterms obopaymentterms = new BO_master_paymentterms();

        private BAL_master_otherfirm obalotherfirmdetail = new BAL_master_otherfirm();
        private BO_master_otherfirm obootherfirmdetail = new BO_master_otherfirm();
        private BAL_master_firm obalmasterfirmdetail = new BAL_master_firm();
        private BO_master_firm obomasterfirmdetail = new BO_master_firm();

        private IContainer components = null;
        
        #endregion
        public Export_ECGCLimit_ToBank() {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on the form's Load event, wired in InitializeComponent. Save and Update start
        /// hidden, so nothing can be written until an invoice is picked from a grid. Print is left
        /// visible as designed.
        /// </summary>
        private void PurchaseList_Load(object sender, EventArgs e) {
            Clear_Control();
            btnSave_ecgctobank.Visible = false;
            btnupdate_ecgctobank.Visible = false;
            Bind_Pending_Performainvoiceno_for_ECGC_To_bank_togrid();
            Bind_Pending_Performainvoiceno_but_applied_for_ECGC_To_bank_togrid();
        }
        /// <summary>
        /// Returns true only when the credit amount box holds non-blank text that Common.isDecimal
        /// accepts. Blank value and further-LC boxes are filled with "0" first, so they are never
        /// sent empty. A blank amount box is also set to "0", but the call still returns false, so
        /// the caller writes nothing on that click. For example, amount "" gives false and leaves
        /// the box holding "0". Amount "abc" shows a message, focuses the box and gives false.
        /// </summary>
        private bool Validation_for_insert() {
            bool iretvalue = false;
            try {
                if (txtloconhandvalue.Text.Trim() == "") {
                    txtloconhandvalue.Text = "0";
                }
                if (txtloconhandisfurtherlc.Text.Trim() == "") {
                    txtloconhandisfurtherlc.Text = "0";
                }
                if (txtloccreditlimitrequiredamount.Text.Trim() == "") {
                    txtloccreditlimitrequiredamount.Text = "0";
                } else {
                    // Reached only for a non-blank amount. The KeyPress filter limits typing, but
                    // pasted text never raises KeyPress, so this check is what catches it.
                    if (Common.isDecimal(txtloccreditlimitrequiredamount.Text.ToString().Trim()) == false)
	                    {
                            MessageBox.Show("Enter Valid Amount Rs.!", "Message");
                            txtloccreditlimitrequiredamount.Focus();
                        }
                        else
	                    {
                            iretvalue = true;
	                    }
                }

               
            } catch (Exception EX) {
                MessageBox.Show(EX.Message, "Message");
            }
            return iretvalue;
        }

        /// <summary>
        /// Fills the left grid and shows only the invoice number, buyer and destination country
        /// columns, renaming their headers. Every column is hidden first, so any extra columns the
        /// query returns stay bound but invisible, and InvoiceNo stays readable by the click
        /// handler. A name lookup below throws if the query lacks that column, and the catch shows
        /// the message. With zero rows the DataSource is set to null, which empties the grid.
        /// </summary>
        private void Bind_Pending_Performainvoiceno_for_ECGC_To_bank_togrid() {
            try {
                DataTable dtp = new DataTable();
                dtp = obalperformainvoice.selectperformadetail("PendingforECGCTOBank_byperformainvoiceno", oboperformainvoice);
                if (dtp.Rows.Count > 0) {
                    // Binding generates one column per DataTable column in the same order, which
                    // is why the hiding loop can run to dtp.Columns.Count.
                    dgpendingperforma_ECGC_Tobankdetail.DataSource = dtp;

                    for (int ik = 0; ik < dtp.Columns.Count; ik++) {
                        dgpendingperforma_ECGC_Tobankdetail.Columns[ik].Visible = false;
                    }

                    dgpendingperforma_ECGC_Tobankdetail.Columns["InvoiceNo"].Visible = true;
                    dgpendingperforma_ECGC_Tobankdetail.Columns["BuyerName"].Visible = true;
                    dgpendingperforma_ECGC_Tobankdetail.Columns["CountryofDestination"].Visible = true;

                    dgpendingperforma_ECGC_Tobankdetail.Columns["InvoiceNo"].HeaderText = "Performa Invoice No";
                    dgpendingperforma_ECGC_Tobankdetail.Columns["CountryofDestination"].HeaderText = "Country Name";
                    dgpendingperforma_ECGC_Tobankdetail.Columns["BuyerName"].HeaderText = "Buyer Name";
                    dgpendingperforma_ECGC_Tobankdetail.Columns["InvoiceNo"].CellTemplate.Style.BackColor = Color.Blue;
                    dgpendingperforma_ECGC_Tobankdetail.Columns["InvoiceNo"].CellTemplate.Style.ForeColor = Color.White;
                } else {
                    dgpendingperforma_ECGC_Tobankdetail.DataSource = null;
                }
            } catch (Exception EX) {
                MessageBox.Show(EX.Message, "Message");
            }
        }
        /// <summary>
        /// Uses the same binding and column rules as the left grid, for the second grid. Its
        /// invoices are the ones whose stored record the applied-grid click handler loads.
        /// </summary>
        private void Bind_Pending_Performainvoiceno_but_applied_for_ECGC_To_bank_togrid() {
            try {
                DataTable dtp = new DataTable();
                dtp = obalperformainvoice.selectperformadetail("PendingforECGCTOBANK_byperformainvoiceno_butgiven", oboperformainvoice);
                if (dtp.Rows.Count > 0) {
                    dg_pending_for_ecgc_bank_butapplied.DataSource = dtp;

                    for (int ik = 0; ik < dtp.Columns.Count; ik++) {
                        dg_pending_for_ecgc_bank_butapplied.Columns[ik].Visible = false;
                    }

                    dg_pending_for_ecgc_bank_butapplied.Columns["InvoiceNo"].Visible = true;
                    dg_pending_for_ecgc_bank_butapplied.Columns["BuyerName"].Visible = true;
                    dg_pending_for_ecgc_bank_butapplied.Columns["CountryofDestination"].Visible = true;

                    dg_pending_for_ecgc_bank_butapplied.Columns["InvoiceNo"].HeaderText = "Performa Invoice No";
                    dg_pending_for_ecgc_bank_butapplied.Columns["BuyerName"].HeaderText = "Buyer Name";
                    dg_pending_for_ecgc_bank_butapplied.Columns["CountryofDestination"].HeaderText = "Country Name";
                    dg_pending_for_ecgc_bank_butapplied.Columns["InvoiceNo"].CellTemplate.Style.BackColor = Color.Blue;
                    dg_pending_for_ecgc_bank_butapplied.Columns["InvoiceNo"].CellTemplate.Style.ForeColor = Color.White;
                } else {
                    dg_pending_for_ecgc_bank_butapplied.DataSource = null;
                }
            } catch (Exception EX) {
                MessageBox.Show(EX.Message, "Message");
            }
        }
        /// <summary>
        /// Blanks the entry fields only. It leaves the payment-terms list, the invoice label and
        /// button visibility alone, so callers reset those themselves.
        /// </summary>
        private void Clear_Control() {
            txtloconhandvalue.Text = "";
            cbloconhandisatsight.Text = "";
            cbloconhandisatsight.SelectedIndex = -1;
            txtloconhandususance.Text = "";
            dtploconhabddate.Text = "";
            dtploconhandlastdate.Text = "";
            txtloconhandlcno.Text = "";
            txtloconhandisfurtherlc.Text = "";
            txtloccreditlimitrequiredamount.Text = "";
        }
        /// <summary>
        /// Takes the invoice number from the header label rather than from oboperformainvoice, so
        /// it prints whichever invoice the label last showed. Either grid click sets the label, and
        /// Save or Update blanks it. The "ECGC_Bank_rep" result goes to the viewer under the report
        /// name "ECGCbanknew".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            try {
                DataTable dt = new DataTable();
                rptViewer obj=new rptViewer();

                BOExport_ECGCLimit_ToBank.Invoiceno = lblperforma_invoice_no_editthis.Text;
                dt = BALExport_ECGCLimit_ToBank.selectECGCLimit_ToBankDetail("ECGC_Bank_rep", BOExport_ECGCLimit_ToBank);
                obj.View_Report("ECGCbanknew", "", dt, "P");
                obj.Show();
            } catch (Exception Ex) {
                MessageBox.Show(Ex.Message, "Message");
            }
        }
        /// <summary>
        /// Copies the fields into the shared request and sends it with "insert_ecgcto_bank". The
        /// dates are parsed from the pickers' displayed text by Convert.ToDateTime, so text the
        /// current culture cannot read throws into the catch before anything is written. Afterwards
        /// Save is hidden and the label blanked, so another insert needs a fresh pick from the
        /// grid.
        /// </summary>
        private void btnSave_ecgctobank_Click(object sender, EventArgs e) {
            try {
                if (Validation_for_insert()) {
                    // Comes from oboperformainvoice, which only a grid click sets; Save is shown
                    // only by the pending-grid click, which sets it first.
                    BOExport_ECGCLimit_ToBank.Invoiceno = oboperformainvoice.Invoiceno;
                    BOExport_ECGCLimit_ToBank.Loconhandvalue = txtloconhandvalue.Text;
                    BOExport_ECGCLimit_ToBank.Loconhandisatsight = cbloconhandisatsight.Text;
                    BOExport_ECGCLimit_ToBank.Loconhandususance = txtloconhandususance.Text;
                    BOExport_ECGCLimit_ToBank.Loconhabddate = Convert.ToDateTime(dtploconhabddate.Text);
                    BOExport_ECGCLimit_ToBank.Loconhandlastdate = Convert.ToDateTime(dtploconhandlastdate.Text);
                    BOExport_ECGCLimit_ToBank.Loconhandlcno = txtloconhandlcno.Text;
                    BOExport_ECGCLimit_ToBank.Loconhandisfurtherlc = txtloconhandisfurtherlc.Text;
                    BOExport_ECGCLimit_ToBank.Loccreditlimitrequiredamount = txtloccreditlimitrequiredamount.Text;
                    BOExport_ECGCLimit_ToBank.Loccreditlimitrequiredtermsofpayment = ddlPaymentTerms.Text;
                    
                    BALExport_ECGCLimit_ToBank.manageECGCLimit_ToBankDetail("insert_ecgcto_bank", BOExport_ECGCLimit_ToBank);

                    Clear_Control();
                    Bind_Pending_Performainvoiceno_for_ECGC_To_bank_togrid();
                    Bind_Pending_Performainvoiceno_but_applied_for_ECGC_To_bank_togrid();
                    Clear_Control();
                    btnSave_ecgctobank.Visible = false;
                    lblperforma_invoice_no_editthis.Text = "";
                }
            } catch (Exception EX) {
                MessageBox.Show(EX.Message, "Message");
            }
        }
        /// <summary>
        /// Reloads the payment-terms list on every invoice click, with "paymenttermsname" as both
        /// display and value. Save and Update read the list's Text, so the stored value is that
        /// name.
        /// </summary>
        private void Bind_PaymentTerms_all()
        {
            try
            {
                DataTable dt = new DataTable();

                dt = obalpaymentterms.selectpaymenttermsdetail("select_allpaymentterms", obopaymentterms);
                ddlPaymentTerms.DataSource = dt;
                ddlPaymentTerms.DisplayMember = "paymenttermsname";
                ddlPaymentTerms.ValueMember = "paymenttermsname";
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, "Message");
            }
        }
        /// <summary>
        /// The column is looked up by name. DataGridView name lookup ignores case on .NET but not
        /// on Mono, so the bound columns are named "InvoiceNo" and "BuyerName" everywhere in this
        /// form, as the query returns them. A RowIndex of -1 is the header row and is ignored.
        /// </summary>
        private void dgpendingperforma_ECGC_Tobankdetail_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Only a click on the invoice-number column selects an invoice; clicks on buyer or
            // country cells do nothing.
            if (e.ColumnIndex == dgpendingperforma_ECGC_Tobankdetail.Columns["InvoiceNo"].Index) {
                if (e.RowIndex >= 0) {
                    try {

                        lblperforma_invoice_no_editthis.Visible = true;
                        // The same cell value goes to the object Save uses and to the header label
                        // Print uses, keeping the two in step.
                        oboperformainvoice.Invoiceno = dgpendingperforma_ECGC_Tobankdetail["InvoiceNo", e.RowIndex].Value.ToString();
                        lblperforma_invoice_no_editthis.Text = dgpendingperforma_ECGC_Tobankdetail["InvoiceNo", e.RowIndex].Value.ToString();
                        Bind_PaymentTerms_all();
                        
                        // Only Save is armed for an invoice from this grid; Update and Print are
                        // hidden.
                        btnSave_ecgctobank.Visible = true;
                        btnPrint.Visible = false;
                        btnupdate_ecgctobank.Visible = false;
                    } catch (Exception EX) {
                        MessageBox.Show(EX.Message, "Message");
                    }
                }
            }
        }
       
        /// <summary>
        /// Loads the stored record for the clicked invoice with
        /// "select_ECGCLimit_to_Bank_by_invoiceno" and puts each column back into its field, then
        /// arms Update and Print. Only the first returned row is used. If no row comes back,
        /// dt.Rows[0] throws, and the catch shows the message after the label and invoice fields
        /// were already set. Payment terms are bound first, so the list already holds its items
        /// when its Text is set to the stored name.
        /// </summary>
        private void dg_pending_for_ecgc_bank_butapplied_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == dg_pending_for_ecgc_bank_butapplied.Columns["InvoiceNo"].Index) {
                if (e.RowIndex >= 0) {
                    try {

                        lblperforma_invoice_no_editthis.Visible = true;
                        oboperformainvoice.Invoiceno = dg_pending_for_ecgc_bank_butapplied["InvoiceNo", e.RowIndex].Value.ToString();
                        lblperforma_invoice_no_editthis.Text = dg_pending_for_ecgc_bank_butapplied["InvoiceNo", e.RowIndex].Value.ToString();
                        // Set before the select call, which receives this object to find the
                        // record.
                        BOExport_ECGCLimit_ToBank.Invoiceno = dg_pending_for_ecgc_bank_butapplied["InvoiceNo", e.RowIndex].Value.ToString();
                        Bind_PaymentTerms_all();
                        DataTable dt = new DataTable();
                        dt = BALExport_ECGCLimit_ToBank.selectECGCLimit_ToBankDetail("select_ECGCLimit_to_Bank_by_invoiceno", BOExport_ECGCLimit_ToBank);


                        txtloconhandvalue.Text = dt.Rows[0]["loconhandvalue"].ToString();
                        cbloconhandisatsight.Text = dt.Rows[0]["loconhandisatsight"].ToString();
                        txtloconhandususance.Text = dt.Rows[0]["loconhandususance"].ToString();
                        // The stored date goes back to the picker as its Value (Mono parses a
                        // picker's Text only in its display format).
                        dtploconhabddate.Value = Convert.ToDateTime(dt.Rows[0]["loconhabddate"]);
                        // Convert.ToDateTime throws on a DBNull date, here or in the line above.
                        // That aborts the load with the earlier fields already filled and the
                        // buttons unchanged.
                        dtploconhandlastdate.Value = Convert.ToDateTime(dt.Rows[0]["loconhandlastdate"]);
                        txtloconhandlcno.Text = dt.Rows[0]["loconhandlcno"].ToString();
                        txtloconhandisfurtherlc.Text = dt.Rows[0]["loconhandisfurtherlc"].ToString();
                        txtloccreditlimitrequiredamount.Text = dt.Rows[0]["loccreditlimitrequiredamount"].ToString();
                        ddlPaymentTerms.Text = dt.Rows[0]["loccreditlimitrequiredtermsofpayment"].ToString();

                        btnupdate_ecgctobank.Visible = true;
                        btnSave_ecgctobank.Visible = false;
                        btnPrint.Visible = true;
                    } catch (Exception EX) {
                        MessageBox.Show(EX.Message, "Message");
                    }
                }
            }
        }

        /// <summary>
        /// Copies the same fields as Save and sends them with "update_ECGCtobank" for the invoice
        /// in oboperformainvoice. Afterwards both grids are rebound, Update, Save and Print are
        /// hidden, and the fields and label are cleared. Editing again needs a fresh click on an
        /// applied invoice.
        /// </summary>
        private void btnupdate_ecgctobank_Click(object sender, EventArgs e) {
            try {
                if (Validation_for_insert()) {
                    BOExport_ECGCLimit_ToBank.Invoiceno = oboperformainvoice.Invoiceno;
                    BOExport_ECGCLimit_ToBank.Loconhandvalue = txtloconhandvalue.Text;
                    BOExport_ECGCLimit_ToBank.Loconhandisatsight = cbloconhandisatsight.Text;
                    BOExport_ECGCLimit_ToBank.Loconhandususance = txtloconhandususance.Text;
                    BOExport_ECGCLimit_ToBank.Loconhabddate = Convert.ToDateTime(dtploconhabddate.Text);
                    BOExport_ECGCLimit_ToBank.Loconhandlastdate = Convert.ToDateTime(dtploconhandlastdate.Text);
                    BOExport_ECGCLimit_ToBank.Loconhandlcno = txtloconhandlcno.Text;
                    BOExport_ECGCLimit_ToBank.Loconhandisfurtherlc = txtloconhandisfurtherlc.Text;
                    BOExport_ECGCLimit_ToBank.Loccreditlimitrequiredamount = txtloccreditlimitrequiredamount.Text;
                    BOExport_ECGCLimit_ToBank.Loccreditlimitrequiredtermsofpayment = ddlPaymentTerms.Text;

                    BALExport_ECGCLimit_ToBank.manageECGCLimit_ToBankDetail("update_ECGCtobank", BOExport_ECGCLimit_ToBank);

                    Bind_Pending_Performainvoiceno_for_ECGC_To_bank_togrid();
                    Bind_Pending_Performainvoiceno_but_applied_for_ECGC_To_bank_togrid();
                    btnupdate_ecgctobank.Visible = false;
                    btnSave_ecgctobank.Visible = false;
                    Clear_Control();
                    btnPrint.Visible = false;
                    lblperforma_invoice_no_editthis.Text = "";
                }
            } catch (Exception EX) {
                MessageBox.Show(EX.Message, "Message");
            }
        }

        /// <summary>
        /// Blocks any typed character that is not a control key, a digit or a dot; backspace passes
        /// because it is a control character. For example, with "12" in the box, '3', '.' and
        /// backspace are accepted, while 'a' and '-' are rejected.
        /// </summary>
        private void txtloconhandvalue_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))
       && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                // A dot is rejected whenever the text already has one, even if that dot lies in
                // the selection being typed over. With "12.5" in the box, a '.' is refused.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the value box, attached to the credit amount box. Validation_for_insert
        /// still checks this box's text before any write.
        /// </summary>
        private void txtloccreditlimitrequiredamount_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))
       && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        private void btn_print_ECGC_Buyer_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: form Load, both grids' CellContentClick, the
        /// KeyPress filters on the value and amount boxes, and the Print, Save and Update clicks.
        /// It also gives the sight combo the items "Yes" and "No" and makes the payment-terms combo
        /// a drop-down list, so the user picks a name rather than typing one.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.gbpoconhand = new GroupBox();
            this.dtploconhandlastdate = new DateTimePicker();
            this.dtploconhabddate = new DateTimePicker();
            this.txtloconhandlcno = new TextBox();
            this.cbloconhandisatsight = new ComboBox();
            this.txtloconhandususance = new TextBox();
            this.txtloconhandvalue = new TextBox();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.gbcreditlimitreq = new GroupBox();
            this.ddlPaymentTerms = new ComboBox();
            this.txtloccreditlimitrequiredamount = new TextBox();
            this.label19 = new Label();
            this.label21 = new Label();
            this.txtloconhandisfurtherlc = new TextBox();
            this.label24 = new Label();
            this.btnPrint = new Button();
            this.panel1 = new Panel();
            this.lblperforma_invoice_no_editthis = new Label();
            this.label1 = new Label();
            this.btnupdate_ecgctobank = new Button();
            this.btnSave_ecgctobank = new Button();
            this.pnlpendingperformalist = new Panel();
            this.dgpendingperforma_ECGC_Tobankdetail = new DataGridView();
            this.lblpendingperformalist = new Label();
            this.label5 = new Label();
            this.pnlappliedforecgcbutpendingperforma = new Panel();
            this.dg_pending_for_ecgc_bank_butapplied = new DataGridView();
            this.gbpoconhand.SuspendLayout();
            this.gbcreditlimitreq.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
            ((ISupportInitialize)(this.dgpendingperforma_ECGC_Tobankdetail)).BeginInit();
            this.pnlappliedforecgcbutpendingperforma.SuspendLayout();
            ((ISupportInitialize)(this.dg_pending_for_ecgc_bank_butapplied)).BeginInit();
            this.SuspendLayout();
            // 
            // gbpoconhand
            // 
            this.gbpoconhand.Controls.Add(this.dtploconhandlastdate);
            this.gbpoconhand.Controls.Add(this.dtploconhabddate);
            this.gbpoconhand.Controls.Add(this.txtloconhandlcno);
            this.gbpoconhand.Controls.Add(this.cbloconhandisatsight);
            this.gbpoconhand.Controls.Add(this.txtloconhandususance);
            this.gbpoconhand.Controls.Add(this.txtloconhandvalue);
            this.gbpoconhand.Controls.Add(this.label16);
            this.gbpoconhand.Controls.Add(this.label15);
            this.gbpoconhand.Controls.Add(this.label14);
            this.gbpoconhand.Controls.Add(this.label13);
            this.gbpoconhand.Controls.Add(this.label12);
            this.gbpoconhand.Controls.Add(this.label11);
            this.gbpoconhand.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.gbpoconhand.ForeColor = Color.White;
            this.gbpoconhand.Location = new Point(27, 85);
            this.gbpoconhand.Margin = new Padding(2);
            this.gbpoconhand.Name = "gbpoconhand";
            this.gbpoconhand.Padding = new Padding(2);
            this.gbpoconhand.Size = new Size(416, 183);
            this.gbpoconhand.TabIndex = 1;
            this.gbpoconhand.TabStop = false;
            this.gbpoconhand.Text = "Perticulars of Letter of Credit on Hand";
            // 
            // dtploconhandlastdate
            // 
            this.dtploconhandlastdate.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtploconhandlastdate.Format = DateTimePickerFormat.Short;
            this.dtploconhandlastdate.Location = new Point(221, 131);
            this.dtploconhandlastdate.Name = "dtploconhandlastdate";
            this.dtploconhandlastdate.Size = new Size(128, 19);
            this.dtploconhandlastdate.TabIndex = 6;
            // 
            // dtploconhabddate
            // 
            this.dtploconhabddate.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtploconhabddate.Format = DateTimePickerFormat.Short;
            this.dtploconhabddate.Location = new Point(221, 106);
            this.dtploconhabddate.Name = "dtploconhabddate";
            this.dtploconhabddate.Size = new Size(128, 19);
            this.dtploconhabddate.TabIndex = 5;
            // 
            // txtloconhandlcno
            // 
            this.txtloconhandlcno.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtloconhandlcno.Location = new Point(221, 155);
            this.txtloconhandlcno.Name = "txtloconhandlcno";
            this.txtloconhandlcno.Size = new Size(128, 19);
            this.txtloconhandlcno.TabIndex = 7;
            // 
            // cbloconhandisatsight
            // 
            this.cbloconhandisatsight.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbloconhandisatsight.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cbloconhandisatsight.Location = new Point(221, 55);
            this.cbloconhandisatsight.Margin = new Padding(2);
            this.cbloconhandisatsight.Name = "cbloconhandisatsight";
            this.cbloconhandisatsight.Size = new Size(128, 21);
            this.cbloconhandisatsight.TabIndex = 3;
            // 
            // txtloconhandususance
            // 
            this.txtloconhandususance.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtloconhandususance.Location = new Point(221, 80);
            this.txtloconhandususance.Name = "txtloconhandususance";
            this.txtloconhandususance.Size = new Size(128, 19);
            this.txtloconhandususance.TabIndex = 4;
            // 
            // txtloconhandvalue
            // 
            this.txtloconhandvalue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtloconhandvalue.Location = new Point(221, 31);
            this.txtloconhandvalue.Name = "txtloconhandvalue";
            this.txtloconhandvalue.Size = new Size(128, 20);
            this.txtloconhandvalue.TabIndex = 2;
            this.txtloconhandvalue.KeyPress += new KeyPressEventHandler(this.txtloconhandvalue_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(5, 155);
            this.label16.Name = "label16";
            this.label16.Size = new Size(72, 15);
            this.label16.TabIndex = 162;
            this.label16.Text = "(F) LC No:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(5, 131);
            this.label15.Name = "label15";
            this.label15.Size = new Size(95, 15);
            this.label15.TabIndex = 161;
            this.label15.Text = "(E) Last Date:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(5, 80);
            this.label14.Name = "label14";
            this.label14.Size = new Size(128, 15);
            this.label14.TabIndex = 160;
            this.label14.Text = "(C) Usance Period:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(5, 106);
            this.label13.Name = "label13";
            this.label13.Size = new Size(104, 15);
            this.label13.TabIndex = 159;
            this.label13.Text = "(D) Date Of LC:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(5, 57);
            this.label12.Name = "label12";
            this.label12.Size = new Size(195, 15);
            this.label12.TabIndex = 158;
            this.label12.Text = "(B) Whether Payable at Sight:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(5, 32);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 15);
            this.label11.TabIndex = 157;
            this.label11.Text = "(A) Value";
            // 
            // gbcreditlimitreq
            // 
            this.gbcreditlimitreq.Controls.Add(this.ddlPaymentTerms);
            this.gbcreditlimitreq.Controls.Add(this.txtloccreditlimitrequiredamount);
            this.gbcreditlimitreq.Controls.Add(this.label19);
            this.gbcreditlimitreq.Controls.Add(this.label21);
            this.gbcreditlimitreq.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.gbcreditlimitreq.ForeColor = Color.White;
            this.gbcreditlimitreq.Location = new Point(26, 314);
            this.gbcreditlimitreq.Margin = new Padding(2);
            this.gbcreditlimitreq.Name = "gbcreditlimitreq";
            this.gbcreditlimitreq.Padding = new Padding(2);
            this.gbcreditlimitreq.Size = new Size(417, 85);
            this.gbcreditlimitreq.TabIndex = 9;
            this.gbcreditlimitreq.TabStop = false;
            this.gbcreditlimitreq.Text = "Credit Limit Required";
            // 
            // ddlPaymentTerms
            // 
            this.ddlPaymentTerms.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlPaymentTerms.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ddlPaymentTerms.FormattingEnabled = true;
            this.ddlPaymentTerms.Location = new Point(222, 52);
            this.ddlPaymentTerms.Name = "ddlPaymentTerms";
            this.ddlPaymentTerms.Size = new Size(128, 21);
            this.ddlPaymentTerms.TabIndex = 11;
            // 
            // txtloccreditlimitrequiredamount
            // 
            this.txtloccreditlimitrequiredamount.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtloccreditlimitrequiredamount.Location = new Point(222, 25);
            this.txtloccreditlimitrequiredamount.Name = "txtloccreditlimitrequiredamount";
            this.txtloccreditlimitrequiredamount.Size = new Size(128, 19);
            this.txtloccreditlimitrequiredamount.TabIndex = 10;
            this.txtloccreditlimitrequiredamount.KeyPress += new KeyPressEventHandler(this.txtloccreditlimitrequiredamount_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(5, 53);
            this.label19.Name = "label19";
            this.label19.Size = new Size(126, 15);
            this.label19.TabIndex = 160;
            this.label19.Text = "Terms of Payment:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(5, 29);
            this.label21.Name = "label21";
            this.label21.Size = new Size(59, 15);
            this.label21.TabIndex = 158;
            this.label21.Text = "Amount:";
            // 
            // txtloconhandisfurtherlc
            // 
            this.txtloconhandisfurtherlc.Location = new Point(248, 284);
            this.txtloconhandisfurtherlc.Name = "txtloconhandisfurtherlc";
            this.txtloconhandisfurtherlc.Size = new Size(128, 20);
            this.txtloconhandisfurtherlc.TabIndex = 8;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(31, 285);
            this.label24.Name = "label24";
            this.label24.Size = new Size(193, 15);
            this.label24.TabIndex = 168;
            this.label24.Text = "Further LC Expected Amount:";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPrint.BackColor = Color.Black;
            this.btnPrint.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnPrint.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = Color.White;
            this.btnPrint.Location = new Point(921, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(70, 25);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.BackColor = Color.Maroon;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblperforma_invoice_no_editthis);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnupdate_ecgctobank);
            this.panel1.Controls.Add(this.btnSave_ecgctobank);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Location = new Point(-1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1001, 49);
            this.panel1.TabIndex = 87;
            // 
            // lblperforma_invoice_no_editthis
            // 
            this.lblperforma_invoice_no_editthis.AutoSize = true;
            this.lblperforma_invoice_no_editthis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblperforma_invoice_no_editthis.Location = new Point(179, 18);
            this.lblperforma_invoice_no_editthis.Name = "lblperforma_invoice_no_editthis";
            this.lblperforma_invoice_no_editthis.Size = new Size(0, 13);
            this.lblperforma_invoice_no_editthis.TabIndex = 168;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(141, 15);
            this.label1.TabIndex = 167;
            this.label1.Text = "Performa Invoice No:";
            // 
            // btnupdate_ecgctobank
            // 
            this.btnupdate_ecgctobank.BackColor = Color.Black;
            this.btnupdate_ecgctobank.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnupdate_ecgctobank.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnupdate_ecgctobank.ForeColor = Color.White;
            this.btnupdate_ecgctobank.Location = new Point(446, 11);
            this.btnupdate_ecgctobank.Name = "btnupdate_ecgctobank";
            this.btnupdate_ecgctobank.Size = new Size(70, 25);
            this.btnupdate_ecgctobank.TabIndex = 15;
            this.btnupdate_ecgctobank.Text = "Update";
            this.btnupdate_ecgctobank.UseVisualStyleBackColor = false;
            this.btnupdate_ecgctobank.Click += new EventHandler(this.btnupdate_ecgctobank_Click);
            // 
            // btnSave_ecgctobank
            // 
            this.btnSave_ecgctobank.BackColor = Color.Black;
            this.btnSave_ecgctobank.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSave_ecgctobank.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_ecgctobank.ForeColor = Color.White;
            this.btnSave_ecgctobank.Location = new Point(373, 11);
            this.btnSave_ecgctobank.Name = "btnSave_ecgctobank";
            this.btnSave_ecgctobank.Size = new Size(70, 25);
            this.btnSave_ecgctobank.TabIndex = 12;
            this.btnSave_ecgctobank.Text = "Save";
            this.btnSave_ecgctobank.UseVisualStyleBackColor = false;
            this.btnSave_ecgctobank.Click += new EventHandler(this.btnSave_ecgctobank_Click);
            // 
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pnlpendingperformalist.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.dgpendingperforma_ECGC_Tobankdetail);
            this.pnlpendingperformalist.Controls.Add(this.lblpendingperformalist);
            this.pnlpendingperformalist.ForeColor = Color.Black;
            this.pnlpendingperformalist.Location = new Point(451, 56);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new Size(407, 348);
            this.pnlpendingperformalist.TabIndex = 208;
            // 
            // dgpendingperforma_ECGC_Tobankdetail
            // 
            this.dgpendingperforma_ECGC_Tobankdetail.AllowUserToAddRows = false;
            this.dgpendingperforma_ECGC_Tobankdetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.dgpendingperforma_ECGC_Tobankdetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgpendingperforma_ECGC_Tobankdetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgpendingperforma_ECGC_Tobankdetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgpendingperforma_ECGC_Tobankdetail.BackgroundColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgpendingperforma_ECGC_Tobankdetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgpendingperforma_ECGC_Tobankdetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgpendingperforma_ECGC_Tobankdetail.GridColor = SystemColors.ActiveCaptionText;
            this.dgpendingperforma_ECGC_Tobankdetail.Location = new Point(6, 23);
            this.dgpendingperforma_ECGC_Tobankdetail.Name = "dgpendingperforma_ECGC_Tobankdetail";
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.dgpendingperforma_ECGC_Tobankdetail.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgpendingperforma_ECGC_Tobankdetail.RowTemplate.Height = 24;
            this.dgpendingperforma_ECGC_Tobankdetail.Size = new Size(398, 319);
            this.dgpendingperforma_ECGC_Tobankdetail.TabIndex = 13;
            this.dgpendingperforma_ECGC_Tobankdetail.CellContentClick += new DataGridViewCellEventHandler(this.dgpendingperforma_ECGC_Tobankdetail_CellContentClick);
            // 
            // lblpendingperformalist
            // 
            this.lblpendingperformalist.AutoSize = true;
            this.lblpendingperformalist.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblpendingperformalist.Location = new Point(3, 2);
            this.lblpendingperformalist.Name = "lblpendingperformalist";
            this.lblpendingperformalist.Size = new Size(126, 15);
            this.lblpendingperformalist.TabIndex = 204;
            this.lblpendingperformalist.Text = "Pending For ECGC";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(3, 2);
            this.label5.Name = "label5";
            this.label5.Size = new Size(121, 15);
            this.label5.TabIndex = 204;
            this.label5.Text = "Applied For ECGC";
            // 
            // pnlappliedforecgcbutpendingperforma
            // 
            this.pnlappliedforecgcbutpendingperforma.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlappliedforecgcbutpendingperforma.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlappliedforecgcbutpendingperforma.Controls.Add(this.dg_pending_for_ecgc_bank_butapplied);
            this.pnlappliedforecgcbutpendingperforma.Controls.Add(this.label5);
            this.pnlappliedforecgcbutpendingperforma.ForeColor = Color.Black;
            this.pnlappliedforecgcbutpendingperforma.Location = new Point(864, 53);
            this.pnlappliedforecgcbutpendingperforma.Name = "pnlappliedforecgcbutpendingperforma";
            this.pnlappliedforecgcbutpendingperforma.Size = new Size(136, 348);
            this.pnlappliedforecgcbutpendingperforma.TabIndex = 209;
            // 
            // dg_pending_for_ecgc_bank_butapplied
            // 
            this.dg_pending_for_ecgc_bank_butapplied.AllowUserToAddRows = false;
            this.dg_pending_for_ecgc_bank_butapplied.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.dg_pending_for_ecgc_bank_butapplied.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_pending_for_ecgc_bank_butapplied.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg_pending_for_ecgc_bank_butapplied.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dg_pending_for_ecgc_bank_butapplied.BackgroundColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dg_pending_for_ecgc_bank_butapplied.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_pending_for_ecgc_bank_butapplied.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_pending_for_ecgc_bank_butapplied.GridColor = SystemColors.ActiveCaptionText;
            this.dg_pending_for_ecgc_bank_butapplied.Location = new Point(6, 23);
            this.dg_pending_for_ecgc_bank_butapplied.Name = "dg_pending_for_ecgc_bank_butapplied";
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.Red;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.dg_pending_for_ecgc_bank_butapplied.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dg_pending_for_ecgc_bank_butapplied.RowTemplate.Height = 24;
            this.dg_pending_for_ecgc_bank_butapplied.Size = new Size(123, 319);
            this.dg_pending_for_ecgc_bank_butapplied.TabIndex = 14;
            this.dg_pending_for_ecgc_bank_butapplied.CellContentClick += new DataGridViewCellEventHandler(this.dg_pending_for_ecgc_bank_butapplied_CellContentClick);
            // 
            // Export_ECGCLimit_ToBank
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1004, 410);
            this.Controls.Add(this.pnlpendingperformalist);
            this.Controls.Add(this.pnlappliedforecgcbutpendingperforma);
            this.Controls.Add(this.txtloconhandisfurtherlc);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.gbcreditlimitreq);
            this.Controls.Add(this.gbpoconhand);
            this.Controls.Add(this.panel1);
            this.ForeColor = Color.White;
            this.KeyPreview = true;
            this.Name = "Export_ECGCLimit_ToBank";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ECGC Credit limit Application For Bank";
            this.Load += new EventHandler(this.PurchaseList_Load);
            this.gbpoconhand.ResumeLayout(false);
            this.gbpoconhand.PerformLayout();
            this.gbcreditlimitreq.ResumeLayout(false);
            this.gbcreditlimitreq.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            ((ISupportInitialize)(this.dgpendingperforma_ECGC_Tobankdetail)).EndInit();
            this.pnlappliedforecgcbutpendingperforma.ResumeLayout(false);
            this.pnlappliedforecgcbutpendingperforma.PerformLayout();
            ((ISupportInitialize)(this.dg_pending_for_ecgc_bank_butapplied)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        

    }
}
