/*
 * Runs a job-work register screen: issuing cards to workers, issuing items against a card,
 * recording items received back, and recording payments to the worker. Most reads and writes go
 * through BAL_jobwork, each chosen by an operation-name string and fed from the one shared
 * obojobwork object; card search and the card-count check send SQL text through DAL instead. A
 * click in a grid copies keys such as book, card, record, received-item or payment id into
 * obojobwork and usually reveals a hidden button, so that click must come before the button that
 * uses those keys. Load hides those buttons and fills the autocomplete lists and the open-card
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// Form laid out as five group boxes: new card entry, the card grid with search and payment
    /// controls, the issue/receive entry, the issued-item grid and the received-item grid.
    /// </summary>
    public class Jobwork_IssueCard : Form
    {
        /// <summary>
        /// Shared request object for every jobwork call. Its fields are set piecemeal by different
        /// handlers and read by later ones, so values from an earlier click carry into later saves
        /// until overwritten.
        /// </summary>
        BO_jobwork obojobwork = new BO_jobwork();
        BAL_jobwork obaljobwork = new BAL_jobwork();
        BAL_master_unit obalunit = new BAL_master_unit();
        BO_master_unit obounit = new BO_master_unit();
        BAL_master_item obalitem = new BAL_master_item();
        BO_master_item oboitem = new BO_master_item();
        DAL odalcommon = new DAL();
        /// <summary>
        /// Holds the issued item name loaded by the Receive grid button; btnreceive_Click refuses a
        /// receipt whose item name matches it, ignoring case.
        /// </summary>
        string globalitemnamevalidation = "";
        public string mode = "";
        private Label label8;
        private Button btnSave;
        private Label label39;
        private Label label3;
        private DateTimePicker dtpdate;
        private Label label4;
        private TextBox txtworkername;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private TextBox txtquantity;
        private Label label7;
        private Label label9;
        private Button btnsaveitemissued;
        private DateTimePicker dtpitemissuedate;
        private TextBox txtitemname;
        private Label label1;
        private Label label2;
        private Label label5;
        private Label label6;
        private GroupBox groupBox4;
        private DataGridView gvissueditem;
        private Label label10;
        private Label lblworkername;
        private Button btnreceive;
        private DateTimePicker dtpreceiveddate;
        private Label lblreceiveddate;
        private GroupBox groupBox5;
        private DataGridView gvreceiveditem;
        private Label label11;
        private TextBox txtworkernamesearch;
        private DataGridView gvItem;
        private DataGridViewButtonColumn Delete;
        private DataGridViewButtonColumn Issue;
        private DataGridViewButtonColumn Close;
        private Button btnsearchissuedcards;
        private Label label12;
        private Label label13;
        private TextBox txtbooknosearch;
        private TextBox txtcardnosearch;
        private GroupBox groupBox2;
        private Button btnitemreceiveupdate;
        private DataGridViewButtonColumn deletereceived;
        private DataGridViewButtonColumn Edit;
        private DataGridViewButtonColumn Deleteissueditem;
        private DataGridViewButtonColumn Closeitem;
        private DataGridViewButtonColumn Receive;
        private DataGridViewButtonColumn totalreceive;
        private Button btntotalreceive;
        private Label label14;
        private Label label17;
        private TextBox txtjobworkpaymentamount;
        private Label label18;
        private Label lbljobworkamounttopay;
        private Label label16;
        private Label label15;
        private DateTimePicker dtpjobworkpaymentdate;
        private Label label19;
        private Button btnjobworkpayment;
        private Button btnpaymentexcellreport;
        private Button btnviewpnljobworkpayment;
        private Panel pnljobworkpaymentdetail;
        private Button btnclosepaymentpanel;
        private DataGridView dgviewjobworkpaymentdetail;
        private Button btnupdatejobworkpayment;
        private DataGridViewButtonColumn Deletejobworkpayment;
        private DataGridViewButtonColumn Editjobworkpayment;
        private CheckBox chksearchclosed;
        private Button btnexcelreport;
        private IContainer components = null;

        public Jobwork_IssueCard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Asks the business layer with the book and card numbers currently in obojobwork, which
        /// the Issue grid button sets. It returns true when the first cell of the first row, read
        /// as an integer, is above 100. The result must have at least one row, or the Rows[0]
        /// lookup throws.
        /// </summary>
        private bool check_if_exist_issued_by_cardno_bookno()
        {
            DataTable datatable = new DataTable();
            datatable = this.obaljobwork.select_jobworkdetail("check_if_exist_issued_by_cardno_bookno", this.obojobwork);
            if (Convert.ToInt32(datatable.Rows[0][0].ToString()) > 100)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds one autocomplete list from the workername column, in row order, and gives the
        /// same collection to both the new-card box and the search box. With no workers only the
        /// new-card box's list is cleared. Any exception is shown in a message box rather than
        /// passed on.
        /// </summary>
        private void Bind_Workername()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable = this.obaljobwork.select_jobworkdetail("select_all_worker", this.obojobwork);
                if (dataTable.Rows.Count > 0)
                {
                    AutoCompleteStringCollection completeStringCollection = new AutoCompleteStringCollection();
                    for (var index = 0; index < dataTable.Rows.Count; ++index)
                        completeStringCollection.Insert(index, dataTable.Rows[index]["workername"].ToString());
                    this.txtworkername.AutoCompleteCustomSource = completeStringCollection;
                    this.txtworkernamesearch.AutoCompleteCustomSource = completeStringCollection;
                }
                else
                    this.txtworkername.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Loads the open cards into gvItem and hides the firm and financial-year columns. The
        /// colours are set on the workername column's cell template, which the card grid handler
        /// treats as a clickable cell that selects the worker.
        /// </summary>
        private void Bind_Grid()
        {
            DataTable dataTable = new DataTable();
            dataTable = this.obaljobwork.select_jobworkdetail("select_jobwork_issuecard_opened", this.obojobwork);
            this.gvItem.DataSource = dataTable;
            this.gvItem.Columns["userfirmid"].Visible = false;
            this.gvItem.Columns["fyear"].Visible = false;
            this.gvItem.Columns["workername"].HeaderText = "Worker Name";
            this.gvItem.Columns["bookno"].HeaderText = "Book No";
            this.gvItem.Columns["workername"].HeaderText = "Card No";
            this.gvItem.Columns["workername"].HeaderText = "Card Issue Date";
            this.gvItem.Columns["cardstatus"].HeaderText = "Card Status";
            this.gvItem.Columns["workername"].CellTemplate.Style.BackColor = Color.Blue;
            this.gvItem.Columns["workername"].CellTemplate.Style.ForeColor = Color.White;
        }

        /// <summary>
        /// These tab indexes replace the ones set in InitializeComponent, putting date, worker name
        /// and save first in that order among the new-card controls.
        /// </summary>
        private void Tab_Index()
        {
            this.dtpdate.TabIndex = 2;
            this.txtworkername.TabIndex = 3;
            this.btnSave.TabIndex = 6;
        }

        /// <summary>
        /// Checks the fields one at a time and stops at the first empty one, showing a message and
        /// focusing it. Returns true only when both pass; an exception is shown and gives false.
        /// </summary>
        private bool Validation()
        {
            bool flag = false;
            try
            {
                if (this.dtpdate.Text.Trim() == "")
                {
                    MessageBox.Show("Required Issue date!");
                    this.dtpdate.Focus();
                }
                else if (this.txtworkername.Text.Trim() == "")
                {
                    MessageBox.Show("Required Worker Name!");
                    this.txtworkername.Focus();
                }
                else
                    flag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return flag;
        }

        /// <summary>
        /// Shared by the issue, receive, total receive and update buttons. It only checks that item
        /// name and quantity are not blank; the quantity box's key filter limits what can be typed,
        /// and Convert.ToDecimal in the callers does the parsing.
        /// </summary>
        private bool Validation_item()
        {
            bool flag = false;
            try
            {
                if (this.txtitemname.Text.Trim() == "")
                {
                    MessageBox.Show("Required Item Name!");
                    this.txtitemname.Focus();
                }
                else if (this.txtquantity.Text.Trim() == "")
                {
                    MessageBox.Show("Required Quantity!");
                    this.txtquantity.Focus();
                }
                else
                    flag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return flag;
        }

        /// <summary>
        /// Hides every action button and the payment panel so that each one appears only after the
        /// grid click that loads its keys. The binding calls follow in this order so both
        /// autocomplete lists and the card grid are ready before the user types.
        /// </summary>
        private void WorkerDetail_Load(object sender, EventArgs e)
        {
            this.btnupdatejobworkpayment.Visible = false;
            this.btnjobworkpayment.Visible = false;
            this.pnljobworkpaymentdetail.Visible = false;
            this.btnviewpnljobworkpayment.Visible = false;
            this.btnreceive.Visible = false;
            this.btntotalreceive.Visible = false;
            this.btnitemreceiveupdate.Visible = false;
            this.btnsaveitemissued.Visible = false;
            this.lblworkername.Visible = true;
            this.lblreceiveddate.Visible = false;
            this.dtpreceiveddate.Visible = false;
            this.Tab_Index();
            this.Bind_Workername();
            this.Bind_Grid();
            this.Bind_Item();
        }

        /// <summary>
        /// Reads every row of jobwork_card_manage and compares the count. For example, 9 rows give
        /// false and a new card can be issued, while 10 or more give true and btnSave_Click shows
        /// its limit message instead.
        /// </summary>
        private Boolean chekifmorethanten()
        {
            DataTable dtrecords = odalcommon.selecttablebyquery("select * from jobwork_card_manage");
            if (dtrecords.Rows.Count >= 10)
                return true;
            else
                return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The row-count check runs before validation, so at the limit the user gets the limit
            // message even when fields are blank.
            Boolean chekrec = chekifmorethanten();
            if (chekrec != true)
            {
                try
                {
                    if (this.Validation().Equals(true))
                    {
                        this.obojobwork.Workername = this.txtworkername.Text.Trim();
                        // The financial year comes from the picked date through the Common helper.
                        // The issue date is passed through ToShortDateString and back, which drops
                        // the time part: a value picked at 14:30 is stored at 00:00 of the same
                        // day.
                        this.obojobwork.Fyear = Common.CurrentFinancialYear(this.dtpdate.Value);
                        this.obojobwork.Cardissuedate = Convert.ToDateTime(this.dtpdate.Value.ToShortDateString());
                        this.obaljobwork.manage_jobworkisssuedetail("insert_jobwork_card_issue_detail", this.obojobwork);
                        // The grid is reloaded before the name box is cleared. Clearing the box
                        // fires txtworkername_TextChanged, which runs the by-worker query with an
                        // empty name and rebinds gvItem again.
                        this.Bind_Grid();
                        this.txtworkername.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
            else
            {
                MessageBox.Show("you can manage up to 10 records in demo version, please purchase full version to avoid limitation");
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every keystroke: each change stores the text in obojobwork.Workername and
        /// replaces gvItem with the open cards for that name. The column hiding and headers from
        /// Bind_Grid are not applied here.
        /// </summary>
        private void txtworkername_TextChanged(object sender, EventArgs e)
        {
            DataTable dataTable = new DataTable();
            this.obojobwork.Workername = this.txtworkername.Text;
            dataTable = this.obaljobwork.select_jobworkdetail("select_jobwork_issuecard_by_workername_opened", this.obojobwork);
            this.gvItem.DataSource = dataTable;
        }

        /// <summary>
        /// Handles button and worker-name clicks in the card grid. Each branch compares the clicked
        /// column with one named column, so only one branch runs per click, and RowIndex &gt;= 0
        /// skips header clicks. Delete and Close ask first, with No as the default button. Book and
        /// card numbers are read from the row's cells and parsed as integers.
        /// </summary>
        private void gvItem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.gvItem.Columns["Delete"].Index && e.RowIndex >= 0 && MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.obojobwork.Bookno = Convert.ToInt32(this.gvItem["bookno", e.RowIndex].Value.ToString());
                this.obojobwork.Cardno = Convert.ToInt32(this.gvItem["cardno", e.RowIndex].Value.ToString());
                this.obaljobwork.manage_jobworkisssuedetail("delete_job_issue_card_by_bookno_cardno", this.obojobwork);
                this.Bind_Grid();
            }
            if (e.ColumnIndex == this.gvItem.Columns["Close"].Index && e.RowIndex >= 0 && MessageBox.Show("You want to Close this Card?", "Close Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.obojobwork.Bookno = Convert.ToInt32(this.gvItem["bookno", e.RowIndex].Value.ToString());
                this.obojobwork.Cardno = Convert.ToInt32(this.gvItem["cardno", e.RowIndex].Value.ToString());
                this.obaljobwork.manage_jobworkisssuedetail("upadte_job_issue_card_to_close", this.obojobwork);
                this.Bind_Grid();
            }
            if (e.ColumnIndex == this.gvItem.Columns["Issue"].Index && e.RowIndex >= 0)
            {
                // Only reveals the Issue button and loads the card keys and worker name; the item
                // itself is saved later by btnsaveitemissued_Click using these same keys. The
                // lookup must return a row, or Rows[0] throws.
                this.btnsaveitemissued.Visible = true;
                this.obojobwork.Bookno = Convert.ToInt32(this.gvItem["bookno", e.RowIndex].Value.ToString());
                this.obojobwork.Cardno = Convert.ToInt32(this.gvItem["cardno", e.RowIndex].Value.ToString());
                DataTable datatable = new DataTable();
                datatable = this.obaljobwork.select_jobworkdetail("select_jobwork_issuecard_detail_by_cardno_bookno", this.obojobwork);
                this.obojobwork.Workername = datatable.Rows[0]["workername"].ToString();
                this.lblworkername.Text = this.obojobwork.Workername;
            }
            if (e.ColumnIndex == this.gvItem.Columns["workername"].Index && e.RowIndex >= 0)
            {
                // Selecting a worker by clicking the name cell makes the payment buttons usable
                // and loads both item grids and the amount to pay for this card. The book, card
                // and worker name stored here are what the Pay button later uses, including for
                // its optional card close.
                this.btnviewpnljobworkpayment.Visible = true;
                this.btnjobworkpayment.Visible = true;
                this.obojobwork.Bookno = Convert.ToInt32(this.gvItem["bookno", e.RowIndex].Value.ToString());
                this.obojobwork.Cardno = Convert.ToInt32(this.gvItem["cardno", e.RowIndex].Value.ToString());
                this.obojobwork.Workername = this.gvItem["workername", e.RowIndex].Value.ToString();
                this.lblworkername.Text = this.gvItem["workername", e.RowIndex].Value.ToString();
                this.lblworkername.Visible = true;
                this.bind_issued_items();
                this.bind_received_item();
                this.lbljobworkamounttopay.Text = this.obaljobwork.select_jobworkdetail("select_amount_to_pay_by_workername", this.obojobwork).Rows[0]["amountopayworker"].ToString();
            }
        }

        /// <summary>
        /// Binds only when receipts exist; with none the grid is cleared by setting DataSource to
        /// null, so the column set-up never runs on an empty result. The itemname header is set
        /// twice and the second text is the one shown.
        /// </summary>
        private void bind_received_item()
        {
            DataTable dataTable = new DataTable();
            dataTable = this.obaljobwork.select_jobworkdetail("select_item_received", this.obojobwork);
            if (dataTable.Rows.Count > 0)
            {
                this.gvreceiveditem.DataSource = dataTable;
                this.gvreceiveditem.Columns["userfirmid"].Visible = false;
                this.gvreceiveditem.Columns["fyear"].Visible = false;
                this.gvreceiveditem.Columns["itemreceiveddate"].HeaderText = "Item Received Date";
                this.gvreceiveditem.Columns["itemname"].HeaderText = "Issued Item Name";
                this.gvreceiveditem.Columns["itemname"].HeaderText = "Received Item Name";
                this.gvreceiveditem.Columns["recordno"].HeaderText = "Record No";
                this.gvreceiveditem.Columns["bookno"].HeaderText = "Book No";
                this.gvreceiveditem.Columns["cardno"].HeaderText = "Card No";
                this.gvreceiveditem.Columns["workername"].HeaderText = "Worker Name";
                this.gvreceiveditem.Columns["quantity"].HeaderText = "Received Quantity";
                this.gvreceiveditem.Columns["unitname"].HeaderText = "Unit";
                this.gvreceiveditem.Columns["recordno"].CellTemplate.Style.BackColor = Color.Blue;
                this.gvreceiveditem.Columns["recordno"].CellTemplate.Style.ForeColor = Color.White;
            }
            else
                this.gvreceiveditem.DataSource = null;
        }

        /// <summary>
        /// Binds the issued-item query for the current obojobwork keys without an empty check, then
        /// hides the flag and receipt columns. Every later item action calls this so the grid
        /// reflects the latest save.
        /// </summary>
        private void bind_issued_items()
        {
            DataTable dataTable = new DataTable();
            dataTable = this.obaljobwork.select_jobworkdetail("select_item_issued_not_received", this.obojobwork);
            this.gvissueditem.DataSource = dataTable;
            this.gvissueditem.Columns["userfirmid"].Visible = false;
            this.gvissueditem.Columns["fyear"].Visible = false;
            this.gvissueditem.Columns["isissued"].Visible = false;
            this.gvissueditem.Columns["isreceived"].Visible = false;
            this.gvissueditem.Columns["itemreceiveddate"].Visible = false;
            this.gvissueditem.Columns["receiveditemname"].Visible = false;
            this.gvissueditem.Columns["isreceived"].Visible = false;
            this.gvissueditem.Columns["receivedclosed"].Visible = false;
            this.gvissueditem.Columns["recordno"].HeaderText = "Record No";
            this.gvissueditem.Columns["bookno"].HeaderText = "Book No";
            this.gvissueditem.Columns["cardno"].HeaderText = "Card No";
            this.gvissueditem.Columns["workername"].HeaderText = "Worker Name";
            this.gvissueditem.Columns["itemname"].HeaderText = "Item Name";
            this.gvissueditem.Columns["quantity"].HeaderText = "Quantity";
            this.gvissueditem.Columns["unitname"].HeaderText = "Unit";
            this.gvissueditem.Columns["itemissuedate"].HeaderText = "Item Issue Date";
            this.gvissueditem.Columns["recordno"].CellTemplate.Style.BackColor = Color.Blue;
            this.gvissueditem.Columns["recordno"].CellTemplate.Style.ForeColor = Color.White;
        }

        /// <summary>
        /// Fills the item-name autocomplete from the item master; with no items the list is
        /// cleared. Exceptions are shown in a message box.
        /// </summary>
        private void Bind_Item()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable = this.obalitem.selectitemdetail("select_all_item", this.oboitem);
                if (dataTable.Rows.Count > 0)
                {
                    AutoCompleteStringCollection completeStringCollection = new AutoCompleteStringCollection();
                    for (var index = 0; index < dataTable.Rows.Count; ++index)
                        completeStringCollection.Insert(index, dataTable.Rows[index]["itemname"].ToString());
                    this.txtitemname.AutoCompleteCustomSource = completeStringCollection;
                }
                else
                    this.txtitemname.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Uses the book and card numbers set by the Issue grid button; the unit is always saved as
        /// "Kg", matching the fixed label next to the quantity box. The Issue button is hidden
        /// after a save, so each further issue needs another Issue click in the card grid.
        /// </summary>
        private void btnsaveitemissued_Click(object sender, EventArgs e)
        {
            if (Validation_item())
            {
                if (this.check_if_exist_issued_by_cardno_bookno())
                {
                    MessageBox.Show("Already issued  same Book no and Card No");
                }
                else
                {
                    // The issue date is parsed from the picker's display text, while the financial
                    // year is taken from its Value.
                    this.obojobwork.Itemissuedate = Convert.ToDateTime(this.dtpitemissuedate.Text);
                    this.obojobwork.Itemname = this.txtitemname.Text;
                    this.obojobwork.Quantity = Convert.ToDecimal(this.txtquantity.Text);
                    this.obojobwork.Isissued = true;
                    this.obojobwork.Isreceived = false;
                    this.obojobwork.Fyear = Common.CurrentFinancialYear(dtpitemissuedate.Value);
                    obojobwork.Unitname = "Kg";
                    this.obaljobwork.manage_jobworkisssuedetail("insert_jobwork_item_issue_detail", this.obojobwork);
                    this.bind_issued_items();
                    this.btnsaveitemissued.Visible = false;
                    MessageBox.Show("Item Issued Successfully", "Issued");
                }
            }
        }

        /// <summary>
        /// Handles the issued-item grid's row buttons using the record number in the clicked row.
        /// Delete and Close ask first; Receive and Total Receive only load data and reveal their
        /// buttons. The grid is reloaded at the end for every click, including clicks outside the
        /// button columns.
        /// </summary>
        private void gvissueditem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.gvissueditem.Columns["Deleteissueditem"].Index && e.RowIndex >= 0 && MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.obojobwork.Recordno = Convert.ToInt32(this.gvissueditem["recordno", e.RowIndex].Value.ToString());
                this.obaljobwork.manage_jobworkisssuedetail("delete_job_issue_byrecordno", this.obojobwork);
                MessageBox.Show("Item Deleted Successfully", "Deleted");
            }
            if (e.ColumnIndex == this.gvissueditem.Columns["Closeitem"].Index && e.RowIndex >= 0 && MessageBox.Show("You want to Close this record?", "Close Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.obojobwork.Recordno = Convert.ToInt32(this.gvissueditem["recordno", e.RowIndex].Value.ToString());
                this.obaljobwork.manage_jobworkisssuedetail("update_to_close_job_issued_receipt", this.obojobwork);
                MessageBox.Show("Item Closed Successfully", "Closed");
            }
            if (e.ColumnIndex == this.gvissueditem.Columns["Receive"].Index && e.RowIndex >= 0)
            {
                // The Receive button is shown first and then kept only when the record's
                // receivedquantity is not zero; at zero it is hidden again and the user is told to
                // do Total Receive first.
                this.btnreceive.Visible = true;
                this.obojobwork.Recordno = Convert.ToInt32(this.gvissueditem["recordno", e.RowIndex].Value.ToString());
                DataTable datatable = new DataTable();
                datatable = this.obaljobwork.select_jobworkdetail("select_issueditem_by_recordno", this.obojobwork);
                if (Convert.ToDecimal(datatable.Rows[0]["receivedquantity"].ToString()) != 0M)
                {
                    this.btnreceive.Visible = true;
                    this.btnsaveitemissued.Visible = false;
                    this.lblreceiveddate.Visible = true;
                    this.dtpreceiveddate.Visible = true;
                    this.obojobwork.Workername = datatable.Rows[0]["workername"].ToString();
                    this.obojobwork.Bookno = Convert.ToInt32(datatable.Rows[0]["bookno"].ToString());
                    this.obojobwork.Cardno = Convert.ToInt32(datatable.Rows[0]["cardno"].ToString());
                    this.dtpitemissuedate.Value = Convert.ToDateTime(datatable.Rows[0]["itemissuedate"]);
                    // The issued name is remembered and the item box cleared so a differently
                    // named received item is typed; the quantity box is prefilled with
                    // receivedquantity.
                    this.globalitemnamevalidation = datatable.Rows[0]["itemname"].ToString();
                    this.txtitemname.Text = "";
                    this.txtquantity.Text = datatable.Rows[0]["receivedquantity"].ToString();
                }
                else
                {
                    this.btnreceive.Visible = false;
                    MessageBox.Show("Please Receive Total Quantity First");
                }
            }
            if (e.ColumnIndex == this.gvissueditem.Columns["totalreceive"].Index && e.RowIndex >= 0)
            {
                // Hides the item box, whose text is prefilled with the issued item name and
                // quantity; btntotalreceive_Click reads them as the received name and quantity and
                // shows the box again.
                this.txtitemname.Visible = false;
                this.btntotalreceive.Visible = true;
                this.lblreceiveddate.Visible = true;
                this.dtpreceiveddate.Visible = true;
                this.obojobwork.Recordno = Convert.ToInt32(this.gvissueditem["recordno", e.RowIndex].Value.ToString());
                DataTable datatable = new DataTable();
                datatable = this.obaljobwork.select_jobworkdetail("select_issueditem_by_recordno", this.obojobwork);
                this.obojobwork.Workername = datatable.Rows[0]["workername"].ToString();
                this.obojobwork.Bookno = Convert.ToInt32(datatable.Rows[0]["bookno"].ToString());
                this.obojobwork.Cardno = Convert.ToInt32(datatable.Rows[0]["cardno"].ToString());
                this.dtpitemissuedate.Value = Convert.ToDateTime(datatable.Rows[0]["itemissuedate"]);
                this.txtitemname.Text = datatable.Rows[0]["itemname"].ToString();
                this.txtquantity.Text = datatable.Rows[0]["quantity"].ToString();
            }
            this.bind_issued_items();
        }

        /// <summary>
        /// Saves a receipt against the record number, worker, book and card loaded by the Receive
        /// grid button. The received date comes from the picker text and the unit is fixed at "Kg".
        /// For example, issued "cotton" and typed "COTTON" compare equal in upper case, so the save
        /// is refused.
        /// </summary>
        private void btnreceive_Click(object sender, EventArgs e)
        {
            if (this.Validation_item())
            {
                if (globalitemnamevalidation.ToUpper() != txtitemname.Text.ToUpper())
                {
                    this.obojobwork.Isreceived = true;
                    this.obojobwork.Itemreceiveddate = Convert.ToDateTime(this.dtpreceiveddate.Text);
                    this.obojobwork.Itemname = this.txtitemname.Text;
                    this.obojobwork.Quantity = Convert.ToDecimal(this.txtquantity.Text);
                    obojobwork.Unitname = "Kg";
                    this.obaljobwork.manage_jobworkisssuedetail("insert_job_received_by_recordno", this.obojobwork);
                    this.bind_issued_items();
                    this.bind_received_item();
                    this.btnreceive.Visible = false;
                    MessageBox.Show("Item Received Successfully", "Message");
                }
                else
                {
                    MessageBox.Show("Issued Item name Must not be Received Item Name, Record is not Received", "Message");
                }
            }
        }

        /// <summary>
        /// Builds SQL text from the search boxes. Without the closed box ticked only open cards
        /// match. Each single quote in the text is doubled before being placed between quotes. For
        /// example, worker A'B and card 5 with the box unticked give: where 1 = 1 and cardstatus =
        /// 'open' and  workername = 'A''B' and cardno = '5'. An empty box adds no condition to the
        /// query that is run; the OR text built for empty boxes is not appended.
        /// </summary>
        private void btnsearchissuedcards_Click(object sender, EventArgs e)
        {
            String query;
            String AND = " and ";
            String OR = " or ";
            // The condition 1 = 1 lets every filter start with " and " whether or not an earlier
            // one was added.
            query = "select *  from jobwork_card_manage where 1 = 1";
            String whereclause = "";
            String whereclauseOR = "";

            String strworkername;
            String strbookno;
            String strcardno;
            String strClosed;

            if (chksearchclosed.Checked == false)
            {
                strClosed = AND + "cardstatus = 'open'";
                whereclause += strClosed;

            }

            strworkername = "";
            if (txtworkernamesearch.Text == "")
            {
                strworkername = OR + " workername = ' " + txtworkernamesearch.Text.Replace("'", "''") + "'";
                whereclauseOR += strworkername;
            }
            if (txtworkernamesearch.Text != "")
            {
                strworkername = AND + " workername = '" + txtworkernamesearch.Text.Replace("'", "''") + "'";
                whereclause += strworkername;
            }

            strbookno = "";
            if (txtbooknosearch.Text != "")
            {
                strbookno = AND + "bookno = '" + txtbooknosearch.Text.Replace("'", "''") + "'";
                whereclause += strbookno;

            }
            if (txtbooknosearch.Text == "")
            {
                strbookno = OR + "bookno='" + txtbooknosearch.Text.Replace("'", "''") + "'";
                whereclauseOR += strbookno;
            }

            strcardno = "";
            if (txtcardnosearch.Text != "")
            {
                strcardno = AND + "cardno = '" + txtcardnosearch.Text.Replace("'", "''") + "'";
                whereclause += strcardno;

            }
            if (txtcardnosearch.Text == "")
            {
                strcardno = OR + "cardno='" + txtcardnosearch.Text.Replace("'", "''") + "'";
                whereclauseOR += strcardno;
            }


            // Only the AND clause is appended, so a search with every box empty lists all open
            // cards, or every card when the closed box is ticked.
            query = query + whereclause;
            DataTable dtall = new DataTable();
            dtall = odalcommon.selecttablebyquery(query);
            this.gvItem.DataSource = dtall;
            this.gvItem.Columns["userfirmid"].Visible = false;
            this.gvItem.Columns["fyear"].Visible = false;
            this.gvItem.Columns["workername"].HeaderText = "Worker Name";
            this.gvItem.Columns["bookno"].HeaderText = "Book No";
            this.gvItem.Columns["workername"].HeaderText = "Card No";
            this.gvItem.Columns["workername"].HeaderText = "Card Issue Date";
            this.gvItem.Columns["cardstatus"].HeaderText = "Card Status";
            this.gvItem.Columns["workername"].CellTemplate.Style.BackColor = Color.Blue;
            this.gvItem.Columns["workername"].CellTemplate.Style.ForeColor = Color.White;

        }

        /// <summary>
        /// Edit copies the clicked receipt, its id, date, item name and quantity, into the shared
        /// entry boxes and shows the Update button, which later saves against that id. Delete asks
        /// first, removes the receipt by id and reloads both item grids.
        /// </summary>
        private void gvreceiveditem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.gvreceiveditem.Columns["Edit"].Index && e.RowIndex >= 0)
            {
                this.btnitemreceiveupdate.Visible = true;
                this.obojobwork.Itemreceivedid = Convert.ToInt32(this.gvreceiveditem["itemreceivedid", e.RowIndex].Value.ToString());
                this.dtpreceiveddate.Value = Convert.ToDateTime(this.gvreceiveditem["itemreceiveddate", e.RowIndex].Value);
                this.txtitemname.Text = this.gvreceiveditem["itemname", e.RowIndex].Value.ToString();
                this.txtquantity.Text = this.gvreceiveditem["quantity", e.RowIndex].Value.ToString();
            }
            if (e.ColumnIndex == this.gvreceiveditem.Columns["deletereceived"].Index && e.RowIndex >= 0 && MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.obojobwork.Itemreceivedid = Convert.ToInt32(this.gvreceiveditem["itemreceivedid", e.RowIndex].Value.ToString());
                this.obaljobwork.manage_jobworkisssuedetail("delete_received_item_detail_by_itemreceivedid", this.obojobwork);
                MessageBox.Show("Item Deleted Successfully", "Deleted");
                this.bind_issued_items();
                this.bind_received_item();
            }
        }

        /// <summary>
        /// Updates the receipt whose id was stored by the Edit grid button, taking date, name and
        /// quantity from the entry boxes; the unit is fixed at "Kg". Both item grids are reloaded
        /// after the save.
        /// </summary>
        private void btnitemreceiveupdate_Click(object sender, EventArgs e)
        {
            if (Validation_item())
            {
                this.obojobwork.Itemreceiveddate = Convert.ToDateTime(this.dtpreceiveddate.Text);
                this.obojobwork.Itemname = this.txtitemname.Text;
                this.obojobwork.Quantity = Convert.ToDecimal(this.txtquantity.Text);
                obojobwork.Unitname = "Kg";
                this.obaljobwork.manage_jobworkisssuedetail("update_received_item_detail_by_itemreceivedid", this.obojobwork);
                this.bind_issued_items();
                this.bind_received_item();
                this.btnitemreceiveupdate.Visible = false;
                MessageBox.Show("Item Updated Successfully", "message");
            }
        }

        /// <summary>
        /// Marks the record chosen by the Total Receive grid button as received. The prefilled
        /// issued name and quantity, or any edits to them, become the received item name and
        /// quantity. It then restores the controls the grid button changed: the item box is shown
        /// and the Total Receive button, date label and received date picker are hidden.
        /// </summary>
        private void btntotalreceive_Click(object sender, EventArgs e)
        {
            if (this.Validation_item())
            {
                this.obojobwork.Isreceived = true;
                this.obojobwork.Itemreceiveddate = Convert.ToDateTime(this.dtpreceiveddate.Text);
                this.obojobwork.Receiveditemname = this.txtitemname.Text;
                this.obojobwork.Receivedquantity = Convert.ToDecimal(this.txtquantity.Text);
                obojobwork.Unitname = "Kg";
                this.obaljobwork.manage_jobworkisssuedetail("update_jobwork_item_to_receive_by_orderno", this.obojobwork);
                this.bind_issued_items();
                this.bind_received_item();
                this.btntotalreceive.Visible = false;
                this.txtitemname.Visible = true;
                this.btntotalreceive.Visible = false;
                this.lblreceiveddate.Visible = false;
                this.dtpreceiveddate.Visible = false;
            }
        }

        /// <summary>
        /// The payment amount is only checked for being non-empty, as the quantity is in
        /// Validation_item.
        /// </summary>
        private bool Validation_payment()
        {
            if (this.txtjobworkpaymentamount.Text.Trim() == "")
            {
                MessageBox.Show("Required Payment Amount!");
                this.txtjobworkpaymentamount.Focus();
                return false;
            }
            return true;
        }

        private void btnjobworkpayment_Click(object sender, EventArgs e)
        {
            // The amount box accepts digits and at most one dot, and an empty box is refused
            // with a message. For example, "250.50" is saved as 250.50.
            if (!this.Validation_payment())
                return;
            // Book, card and worker name come from the last worker-name click in the card grid;
            // the financial year is derived from the payment date.
            this.obojobwork.Paymentamount = Convert.ToDecimal(this.txtjobworkpaymentamount.Text);
            this.obojobwork.Paymentondate = Convert.ToDateTime(this.dtpjobworkpaymentdate.Text);
            this.obojobwork.Fyear = Common.CurrentFinancialYear(dtpjobworkpaymentdate.Value);
            this.obaljobwork.manage_jobworkisssuedetail("insert_jobwork_payment", this.obojobwork);
            this.bind_payment_to_worker();
            this.txtjobworkpaymentamount.Text = "";
            // The amount-to-pay label is re-queried after the insert, so it shows the balance
            // including this payment. The result must have a row, or Rows[0] throws.
            this.lbljobworkamounttopay.Text = this.obaljobwork.select_jobworkdetail("select_amount_to_pay_by_workername", this.obojobwork).Rows[0]["amountopayworker"].ToString();
            MessageBox.Show("Payment Done Successfully", "Payment");
            if (MessageBox.Show("You want to Close this Card?", "Close Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Closing here uses the same book and card numbers as the payment, so the card
                // closed is the one last selected in the card grid.
                this.obaljobwork.manage_jobworkisssuedetail("upadte_job_issue_card_to_close", this.obojobwork);
                this.Bind_Grid();
            }
        }

        /// <summary>
        /// Drops any typed character that is not a control key, digit or dot, and drops a second
        /// dot. For example, typing 1, 2, ., 5, . leaves "12.5". Backspace still works because it
        /// is a control key.
        /// </summary>
        private void txtjobworkpaymentamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-one-dot filter as the payment box, applied to the book-number search box.
        /// </summary>
        private void txtbooknosearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        private void txtcardnosearch_KeyDown(object sender, KeyEventArgs e)
        {        
        }

        /// <summary>
        /// Same digit-and-one-dot filter as the payment box, applied to the card-number search box.
        /// </summary>
        private void txtcardnosearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        /// <summary>
        /// Same digit-and-one-dot filter, so Convert.ToDecimal in the save handlers receives typed
        /// text of digits with at most one dot.
        /// </summary>
        private void txtquantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                e.Handled = true;
        }

        /// <summary>
        /// Exports the payment grid exactly as it is shown and opens the folder that
        /// export_datagrid_at_location returns, using the program the desktop has set for it.
        /// </summary>
        private void btnpaymentexcellreport_Click(object sender, EventArgs e)
        {
            string resfilename;
            // The grid is passed together with "jobworkreport", and the path string returned is
            // what gets opened.
            resfilename = Common.export_datagrid_at_location(this.dgviewjobworkpaymentdetail, "jobworkreport");
            Common.Open_exported(resfilename);
        }

        /// <summary>
        /// Shows the payment panel and loads payments for the worker currently stored in
        /// obojobwork, which the worker-name grid click sets.
        /// </summary>
        private void btnviewpnljobworkpayment_Click(object sender, EventArgs e)
        {
            this.pnljobworkpaymentdetail.Visible = true;
            this.bind_payment_to_worker();
        }

        /// <summary>
        /// Shows all payments for the current worker, hiding the firm id column; with no rows the
        /// grid is cleared by setting DataSource to null.
        /// </summary>
        private void bind_payment_to_worker()
        {
            DataTable datatable = new DataTable();
            datatable = this.obaljobwork.select_jobworkdetail("select_jobwork_payment_all_by_worker", this.obojobwork);
            if (datatable.Rows.Count > 0)
            {
                this.dgviewjobworkpaymentdetail.DataSource = datatable;
                this.dgviewjobworkpaymentdetail.Columns["userfirmid"].Visible = false;
            }
            else
                this.dgviewjobworkpaymentdetail.DataSource = null;
        }

        /// <summary>
        /// Delete removes the payment by the id in the clicked row after a prompt. Edit loads that
        /// id, amount and date into the payment boxes and shows the Update button. Any click in the
        /// grid then reloads the payments and re-queries the amount to pay, so the label stays
        /// current after a delete.
        /// </summary>
        private void dgviewjobworkpaymentdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.dgviewjobworkpaymentdetail.Columns["Deletejobworkpayment"].Index && e.RowIndex >= 0 && MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.obojobwork.Jobworkpaymentid = Convert.ToInt32(this.dgviewjobworkpaymentdetail["jobworkpaymentid", e.RowIndex].Value.ToString());
                this.obaljobwork.manage_jobworkisssuedetail("delete_jobwork_payment_by_jobworkpaymentid", this.obojobwork);
            }
            if (e.ColumnIndex == this.dgviewjobworkpaymentdetail.Columns["Editjobworkpayment"].Index && e.RowIndex >= 0)
            {
                this.btnupdatejobworkpayment.Visible = true;
                this.obojobwork.Jobworkpaymentid = Convert.ToInt32(this.dgviewjobworkpaymentdetail["jobworkpaymentid", e.RowIndex].Value.ToString());
                this.txtjobworkpaymentamount.Text = this.dgviewjobworkpaymentdetail["paymentamount", e.RowIndex].Value.ToString();
                this.dtpjobworkpaymentdate.Value = Convert.ToDateTime(this.dgviewjobworkpaymentdetail["paymentondate", e.RowIndex].Value);
            }
            this.bind_payment_to_worker();
            this.lbljobworkamounttopay.Text = this.obaljobwork.select_jobworkdetail("select_amount_to_pay_by_workername", this.obojobwork).Rows[0]["amountopayworker"].ToString();
        }

        /// <summary>
        /// Saves the edited amount and date against the payment id stored by the Edit grid button,
        /// then reloads the grid, clears the amount and refreshes the amount to pay. The Update
        /// button is hidden again, so each change needs a fresh Edit click.
        /// </summary>
        private void btnupdatejobworkpayment_Click(object sender, EventArgs e)
        {
            if (!this.Validation_payment())
                return;
            this.obojobwork.Paymentondate = Convert.ToDateTime(this.dtpjobworkpaymentdate.Text);
            this.obojobwork.Paymentamount = Convert.ToDecimal(this.txtjobworkpaymentamount.Text);
            this.obaljobwork.manage_jobworkisssuedetail("update_jobwork_payment_by_jobworkpaymentid", this.obojobwork);
            this.bind_payment_to_worker();
            MessageBox.Show("Payment Updated Successfully", "Updated");
            this.txtjobworkpaymentamount.Text = "";
            this.lbljobworkamounttopay.Text = this.obaljobwork.select_jobworkdetail("select_amount_to_pay_by_workername", this.obojobwork).Rows[0]["amountopayworker"].ToString();
            this.btnupdatejobworkpayment.Visible = false;
        }

        /// <summary>
        /// Only hides the panel; the payment grid keeps its data until the next bind.
        /// </summary>
        private void btnclosepaymentpanel_Click(object sender, EventArgs e)
        {
            this.pnljobworkpaymentdetail.Visible = false;
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout and style, and wires the event handlers. The
        /// button columns are added to each grid here, before any data is bound, and their Name
        /// values ("Delete", "Issue", "Close", "Receive" and the rest) are the strings the click
        /// handlers look up. Layout is suspended while the controls are added and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.label8 = new Label();
            this.btnSave = new Button();
            this.label39 = new Label();
            this.label3 = new Label();
            this.dtpdate = new DateTimePicker();
            this.label4 = new Label();
            this.txtworkername = new TextBox();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.label14 = new Label();
            this.btntotalreceive = new Button();
            this.btnitemreceiveupdate = new Button();
            this.dtpreceiveddate = new DateTimePicker();
            this.lblreceiveddate = new Label();
            this.btnreceive = new Button();
            this.lblworkername = new Label();
            this.label10 = new Label();
            this.txtquantity = new TextBox();
            this.label7 = new Label();
            this.label9 = new Label();
            this.btnsaveitemissued = new Button();
            this.dtpitemissuedate = new DateTimePicker();
            this.txtitemname = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.groupBox4 = new GroupBox();
            this.gvissueditem = new DataGridView();
            this.Deleteissueditem = new DataGridViewButtonColumn();
            this.Closeitem = new DataGridViewButtonColumn();
            this.Receive = new DataGridViewButtonColumn();
            this.totalreceive = new DataGridViewButtonColumn();
            this.groupBox5 = new GroupBox();
            this.gvreceiveditem = new DataGridView();
            this.deletereceived = new DataGridViewButtonColumn();
            this.Edit = new DataGridViewButtonColumn();
            this.label11 = new Label();
            this.txtworkernamesearch = new TextBox();
            this.gvItem = new DataGridView();
            this.Delete = new DataGridViewButtonColumn();
            this.Issue = new DataGridViewButtonColumn();
            this.Close = new DataGridViewButtonColumn();
            this.btnsearchissuedcards = new Button();
            this.label12 = new Label();
            this.label13 = new Label();
            this.txtbooknosearch = new TextBox();
            this.txtcardnosearch = new TextBox();
            this.groupBox2 = new GroupBox();
            this.btnupdatejobworkpayment = new Button();
            this.btnviewpnljobworkpayment = new Button();
            this.pnljobworkpaymentdetail = new Panel();
            this.btnclosepaymentpanel = new Button();
            this.btnpaymentexcellreport = new Button();
            this.dgviewjobworkpaymentdetail = new DataGridView();
            this.Deletejobworkpayment = new DataGridViewButtonColumn();
            this.Editjobworkpayment = new DataGridViewButtonColumn();
            this.btnjobworkpayment = new Button();
            this.dtpjobworkpaymentdate = new DateTimePicker();
            this.label19 = new Label();
            this.label17 = new Label();
            this.txtjobworkpaymentamount = new TextBox();
            this.label18 = new Label();
            this.lbljobworkamounttopay = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.chksearchclosed = new CheckBox();
            this.btnexcelreport = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.gvissueditem).BeginInit();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)this.gvreceiveditem).BeginInit();
            ((ISupportInitialize)this.gvItem).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pnljobworkpaymentdetail.SuspendLayout();
            ((ISupportInitialize)this.dgviewjobworkpaymentdetail).BeginInit();
            this.SuspendLayout();
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label8.Location = new Point(30, 51);
            this.label8.Name = "label8";
            this.label8.Size = new Size(98, 15);
            this.label8.TabIndex = 89;
            this.label8.Text = "Worker Name:";
            this.btnSave.BackColor = Color.White;
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnSave.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSave.ForeColor = Color.Black;
            this.btnSave.Location = new Point(322, 73);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(128, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Issue New Card";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label39.ForeColor = Color.Red;
            this.label39.Location = new Point(18, 51);
            this.label39.Name = "label39";
            this.label39.Size = new Size(13, 15);
            this.label39.TabIndex = 111;
            this.label39.Text = "*";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(30, 24);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 15);
            this.label3.TabIndex = 125;
            this.label3.Text = "Issue Date:";
            this.dtpdate.Format = DateTimePickerFormat.Short;
            this.dtpdate.Location = new Point(139, 19);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new Size(92, 20);
            this.dtpdate.TabIndex = 124;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(19, 28);
            this.label4.Name = "label4";
            this.label4.Size = new Size(13, 15);
            this.label4.TabIndex = 126;
            this.label4.Text = "*";
            this.txtworkername.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtworkername.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtworkername.Location = new Point(139, 46);
            this.txtworkername.Name = "txtworkername";
            this.txtworkername.Size = new Size(311, 20);
            this.txtworkername.TabIndex = 214;
            this.txtworkername.TextChanged += new EventHandler(this.txtworkername_TextChanged);
            this.groupBox1.Controls.Add((Control)this.btnSave);
            this.groupBox1.Controls.Add((Control)this.dtpdate);
            this.groupBox1.Controls.Add((Control)this.txtworkername);
            this.groupBox1.Controls.Add((Control)this.label8);
            this.groupBox1.Controls.Add((Control)this.label39);
            this.groupBox1.Controls.Add((Control)this.label4);
            this.groupBox1.Controls.Add((Control)this.label3);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(23, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(558, 121);
            this.groupBox1.TabIndex = 215;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Issue New Card";
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.groupBox3.Controls.Add((Control)this.label14);
            this.groupBox3.Controls.Add((Control)this.btntotalreceive);
            this.groupBox3.Controls.Add((Control)this.btnitemreceiveupdate);
            this.groupBox3.Controls.Add((Control)this.dtpreceiveddate);
            this.groupBox3.Controls.Add((Control)this.lblreceiveddate);
            this.groupBox3.Controls.Add((Control)this.btnreceive);
            this.groupBox3.Controls.Add((Control)this.lblworkername);
            this.groupBox3.Controls.Add((Control)this.label10);
            this.groupBox3.Controls.Add((Control)this.txtquantity);
            this.groupBox3.Controls.Add((Control)this.label7);
            this.groupBox3.Controls.Add((Control)this.label9);
            this.groupBox3.Controls.Add((Control)this.btnsaveitemissued);
            this.groupBox3.Controls.Add((Control)this.dtpitemissuedate);
            this.groupBox3.Controls.Add((Control)this.txtitemname);
            this.groupBox3.Controls.Add((Control)this.label1);
            this.groupBox3.Controls.Add((Control)this.label2);
            this.groupBox3.Controls.Add((Control)this.label5);
            this.groupBox3.Controls.Add((Control)this.label6);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(601, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(667, 121);
            this.groupBox3.TabIndex = 217;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Issue/Receive Item to Worker";
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(236, 98);
            this.label14.Name = "label14";
            this.label14.Size = new Size(24, 15);
            this.label14.TabIndex = 226;
            this.label14.Text = "Kg";
            this.btntotalreceive.BackColor = Color.White;
            this.btntotalreceive.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btntotalreceive.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btntotalreceive.ForeColor = Color.Black;
            this.btntotalreceive.Location = new Point(445, 91);
            this.btntotalreceive.Name = "btntotalreceive";
            this.btntotalreceive.Size = new Size(120, 25);
            this.btntotalreceive.TabIndex = 225;
            this.btntotalreceive.Text = "Total Receive";
            this.btntotalreceive.UseVisualStyleBackColor = false;
            this.btntotalreceive.Click += new EventHandler(this.btntotalreceive_Click);
            this.btnitemreceiveupdate.BackColor = Color.White;
            this.btnitemreceiveupdate.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnitemreceiveupdate.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnitemreceiveupdate.ForeColor = Color.Black;
            this.btnitemreceiveupdate.Location = new Point(571, 91);
            this.btnitemreceiveupdate.Name = "btnitemreceiveupdate";
            this.btnitemreceiveupdate.Size = new Size(70, 25);
            this.btnitemreceiveupdate.TabIndex = 224;
            this.btnitemreceiveupdate.Text = "Update";
            this.btnitemreceiveupdate.UseVisualStyleBackColor = false;
            this.btnitemreceiveupdate.Click += new EventHandler(this.btnitemreceiveupdate_Click);
            this.dtpreceiveddate.Format = DateTimePickerFormat.Short;
            this.dtpreceiveddate.Location = new Point(354, 37);
            this.dtpreceiveddate.Name = "dtpreceiveddate";
            this.dtpreceiveddate.Size = new Size(92, 20);
            this.dtpreceiveddate.TabIndex = 222;
            this.lblreceiveddate.AutoSize = true;
            this.lblreceiveddate.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblreceiveddate.Location = new Point(244, 41);
            this.lblreceiveddate.Name = "lblreceiveddate";
            this.lblreceiveddate.Size = new Size(104, 15);
            this.lblreceiveddate.TabIndex = 223;
            this.lblreceiveddate.Text = "Received Date:";
            this.btnreceive.BackColor = Color.White;
            this.btnreceive.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnreceive.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnreceive.ForeColor = Color.Black;
            this.btnreceive.Location = new Point(369, 91);
            this.btnreceive.Name = "btnreceive";
            this.btnreceive.Size = new Size(70, 25);
            this.btnreceive.TabIndex = 221;
            this.btnreceive.Text = "Receive";
            this.btnreceive.UseVisualStyleBackColor = false;
            this.btnreceive.Click += new EventHandler(this.btnreceive_Click);
            this.lblworkername.AutoSize = true;
            this.lblworkername.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblworkername.Location = new Point(135, 16);
            this.lblworkername.Name = "lblworkername";
            this.lblworkername.Size = new Size(0, 15);
            this.lblworkername.TabIndex = 219;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label10.Location = new Point(29, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(98, 15);
            this.label10.TabIndex = 218;
            this.label10.Text = "Worker Name:";
            this.txtquantity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtquantity.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtquantity.Location = new Point(138, 93);
            this.txtquantity.Name = "txtquantity";
            this.txtquantity.Size = new Size(92, 20);
            this.txtquantity.TabIndex = 217;
            this.txtquantity.KeyPress += new KeyPressEventHandler(this.txtquantity_KeyPress);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label7.Location = new Point(29, 98);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 15);
            this.label7.TabIndex = 215;
            this.label7.Text = "Quantity:";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(17, 98);
            this.label9.Name = "label9";
            this.label9.Size = new Size(13, 15);
            this.label9.TabIndex = 216;
            this.label9.Text = "*";
            this.btnsaveitemissued.BackColor = Color.White;
            this.btnsaveitemissued.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnsaveitemissued.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnsaveitemissued.ForeColor = Color.Black;
            this.btnsaveitemissued.Location = new Point(293, 90);
            this.btnsaveitemissued.Name = "btnsaveitemissued";
            this.btnsaveitemissued.Size = new Size(70, 25);
            this.btnsaveitemissued.TabIndex = 10;
            this.btnsaveitemissued.Text = "Issue";
            this.btnsaveitemissued.UseVisualStyleBackColor = false;
            this.btnsaveitemissued.Click += new EventHandler(this.btnsaveitemissued_Click);
            this.dtpitemissuedate.Format = DateTimePickerFormat.Short;
            this.dtpitemissuedate.Location = new Point(138, 40);
            this.dtpitemissuedate.Name = "dtpitemissuedate";
            this.dtpitemissuedate.Size = new Size(92, 20);
            this.dtpitemissuedate.TabIndex = 124;
            this.txtitemname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtitemname.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtitemname.Location = new Point(138, 67);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new Size(311, 20);
            this.txtitemname.TabIndex = 214;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new Point(29, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 15);
            this.label1.TabIndex = 89;
            this.label1.Text = "Item Name:";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(17, 72);
            this.label2.Name = "label2";
            this.label2.Size = new Size(13, 15);
            this.label2.TabIndex = 111;
            this.label2.Text = "*";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(18, 49);
            this.label5.Name = "label5";
            this.label5.Size = new Size(13, 15);
            this.label5.TabIndex = 126;
            this.label5.Text = "*";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label6.Location = new Point(29, 45);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 15);
            this.label6.TabIndex = 125;
            this.label6.Text = "Issue Date:";
            this.groupBox4.Controls.Add((Control)this.gvissueditem);
            this.groupBox4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBox4.ForeColor = Color.White;
            this.groupBox4.Location = new Point(601, 141);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(667, 256);
            this.groupBox4.TabIndex = 217;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Issued Item";
            this.gvissueditem.AllowUserToAddRows = false;
            this.gvissueditem.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.gvissueditem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvissueditem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvissueditem.BackgroundColor = Color.FromArgb(byte.MaxValue, (int)byte.MaxValue, 192);
            this.gvissueditem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns1 = this.gvissueditem.Columns;
            DataGridViewColumn[] dataGridViewColumns1 = new DataGridViewColumn[4]
            {
        (DataGridViewColumn) this.Deleteissueditem,
        (DataGridViewColumn) this.Closeitem,
        (DataGridViewColumn) this.Receive,
        (DataGridViewColumn) this.totalreceive
            };
            columns1.AddRange(dataGridViewColumns1);
            this.gvissueditem.Location = new Point(11, 40);
            this.gvissueditem.Name = "gvissueditem";
            dataGridViewCellStyle2.BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Red;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.gvissueditem.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gvissueditem.Size = new Size(650, 210);
            this.gvissueditem.TabIndex = 182;
            this.gvissueditem.CellContentClick += new DataGridViewCellEventHandler(this.gvissueditem_CellContentClick);
            this.Deleteissueditem.HeaderText = "Delete";
            this.Deleteissueditem.Name = "Deleteissueditem";
            this.Deleteissueditem.Text = "Delete";
            this.Deleteissueditem.UseColumnTextForButtonValue = true;
            this.Deleteissueditem.Width = 50;
            this.Closeitem.HeaderText = "Close";
            this.Closeitem.Name = "Closeitem";
            this.Closeitem.Text = "Close";
            this.Closeitem.UseColumnTextForButtonValue = true;
            this.Closeitem.Width = 44;
            this.Receive.HeaderText = "Receive";
            this.Receive.Name = "Receive";
            this.Receive.Text = "Receive";
            this.Receive.UseColumnTextForButtonValue = true;
            this.Receive.Width = 60;
            this.totalreceive.HeaderText = "Total Receive";
            this.totalreceive.Name = "totalreceive";
            this.totalreceive.Text = "Total Receive";
            this.totalreceive.UseColumnTextForButtonValue = true;
            this.totalreceive.Width = 84;
            this.groupBox5.Controls.Add((Control)this.gvreceiveditem);
            this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBox5.ForeColor = Color.White;
            this.groupBox5.Location = new Point(601, 403);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(667, 280);
            this.groupBox5.TabIndex = 218;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Received Item";
            this.gvreceiveditem.AllowUserToAddRows = false;
            this.gvreceiveditem.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.gvreceiveditem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gvreceiveditem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvreceiveditem.BackgroundColor = Color.FromArgb(byte.MaxValue, (int)byte.MaxValue, 192);
            this.gvreceiveditem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns2 = this.gvreceiveditem.Columns;
            DataGridViewColumn[] dataGridViewColumns2 = new DataGridViewColumn[2]
            {
        (DataGridViewColumn) this.deletereceived,
        (DataGridViewColumn) this.Edit
            };
            columns2.AddRange(dataGridViewColumns2);
            this.gvreceiveditem.Location = new Point(11, 16);
            this.gvreceiveditem.Name = "gvreceiveditem";
            dataGridViewCellStyle4.BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.gvreceiveditem.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gvreceiveditem.Size = new Size(650, 258);
            this.gvreceiveditem.TabIndex = 182;
            this.gvreceiveditem.CellContentClick += new DataGridViewCellEventHandler(this.gvreceiveditem_CellContentClick);
            this.deletereceived.HeaderText = "Delete";
            this.deletereceived.Name = "deletereceived";
            this.deletereceived.Text = "Delete";
            this.deletereceived.UseColumnTextForButtonValue = true;
            this.deletereceived.Width = 50;
            this.Edit.HeaderText = "Edit";
            this.Edit.Name = "Edit";
            this.Edit.Text = "Edit";
            this.Edit.UseColumnTextForButtonValue = true;
            this.Edit.Width = 35;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label11.Location = new Point(15, 24);
            this.label11.Name = "label11";
            this.label11.Size = new Size(98, 15);
            this.label11.TabIndex = 216;
            this.label11.Text = "Worker Name:";
            this.txtworkernamesearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtworkernamesearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtworkernamesearch.Location = new Point(124, 19);
            this.txtworkernamesearch.Name = "txtworkernamesearch";
            this.txtworkernamesearch.Size = new Size(311, 20);
            this.txtworkernamesearch.TabIndex = 217;
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.Red;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gvItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvItem.BackgroundColor = Color.FromArgb(byte.MaxValue, (int)byte.MaxValue, 192);
            this.gvItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns3 = this.gvItem.Columns;
            DataGridViewColumn[] dataGridViewColumns3 = new DataGridViewColumn[3]
            {
        (DataGridViewColumn) this.Delete,
        (DataGridViewColumn) this.Issue,
        (DataGridViewColumn) this.Close
            };
            columns3.AddRange(dataGridViewColumns3);
            this.gvItem.Location = new Point(9, 104);
            this.gvItem.Name = "gvItem";
            dataGridViewCellStyle6.BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.Red;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.gvItem.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gvItem.Size = new Size(545, 257);
            this.gvItem.TabIndex = 182;
            this.gvItem.CellContentClick += new DataGridViewCellEventHandler(this.gvItem_CellContentClick);
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForButtonValue = true;
            this.Delete.Width = 50;
            this.Issue.HeaderText = "Issue";
            this.Issue.Name = "Issue";
            this.Issue.Text = "Issue";
            this.Issue.UseColumnTextForButtonValue = true;
            this.Issue.Width = 43;
            this.Close.HeaderText = "Close";
            this.Close.Name = "Close";
            this.Close.Text = "Close";
            this.Close.UseColumnTextForButtonValue = true;
            this.Close.Width = 44;
            this.btnsearchissuedcards.BackColor = Color.White;
            this.btnsearchissuedcards.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnsearchissuedcards.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnsearchissuedcards.ForeColor = Color.Black;
            this.btnsearchissuedcards.Location = new Point(420, 42);
            this.btnsearchissuedcards.Name = "btnsearchissuedcards";
            this.btnsearchissuedcards.Size = new Size(136, 25);
            this.btnsearchissuedcards.TabIndex = 215;
            this.btnsearchissuedcards.Text = "Search Card";
            this.btnsearchissuedcards.UseVisualStyleBackColor = false;
            this.btnsearchissuedcards.Click += new EventHandler(this.btnsearchissuedcards_Click);
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label12.Location = new Point(15, 46);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 15);
            this.label12.TabIndex = 218;
            this.label12.Text = "Book No:";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label13.Location = new Point(241, 46);
            this.label13.Name = "label13";
            this.label13.Size = new Size(63, 15);
            this.label13.TabIndex = 219;
            this.label13.Text = "Card No:";
            this.txtbooknosearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtbooknosearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtbooknosearch.Location = new Point(124, 45);
            this.txtbooknosearch.Name = "txtbooknosearch";
            this.txtbooknosearch.Size = new Size(92, 20);
            this.txtbooknosearch.TabIndex = 220;
            this.txtbooknosearch.KeyPress += new KeyPressEventHandler(this.txtbooknosearch_KeyPress);
            this.txtcardnosearch.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtcardnosearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtcardnosearch.Location = new Point(307, 44);
            this.txtcardnosearch.Name = "txtcardnosearch";
            this.txtcardnosearch.Size = new Size(92, 20);
            this.txtcardnosearch.TabIndex = 221;
            this.txtcardnosearch.KeyDown += new KeyEventHandler(this.txtcardnosearch_KeyDown);
            this.txtcardnosearch.KeyPress += new KeyPressEventHandler(this.txtcardnosearch_KeyPress);
            this.groupBox2.Controls.Add((Control)this.chksearchclosed);
            this.groupBox2.Controls.Add((Control)this.btnupdatejobworkpayment);
            this.groupBox2.Controls.Add((Control)this.btnviewpnljobworkpayment);
            this.groupBox2.Controls.Add((Control)this.pnljobworkpaymentdetail);
            this.groupBox2.Controls.Add((Control)this.btnjobworkpayment);
            this.groupBox2.Controls.Add((Control)this.dtpjobworkpaymentdate);
            this.groupBox2.Controls.Add((Control)this.label19);
            this.groupBox2.Controls.Add((Control)this.label17);
            this.groupBox2.Controls.Add((Control)this.txtjobworkpaymentamount);
            this.groupBox2.Controls.Add((Control)this.label18);
            this.groupBox2.Controls.Add((Control)this.lbljobworkamounttopay);
            this.groupBox2.Controls.Add((Control)this.label16);
            this.groupBox2.Controls.Add((Control)this.label15);
            this.groupBox2.Controls.Add((Control)this.txtcardnosearch);
            this.groupBox2.Controls.Add((Control)this.txtbooknosearch);
            this.groupBox2.Controls.Add((Control)this.label13);
            this.groupBox2.Controls.Add((Control)this.label12);
            this.groupBox2.Controls.Add((Control)this.btnsearchissuedcards);
            this.groupBox2.Controls.Add((Control)this.gvItem);
            this.groupBox2.Controls.Add((Control)this.txtworkernamesearch);
            this.groupBox2.Controls.Add((Control)this.label11);
            this.groupBox2.Controls.Add((Control)this.btnexcelreport);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(23, 141);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(562, 542);
            this.groupBox2.TabIndex = 216;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Issued Card";
            this.btnupdatejobworkpayment.BackColor = Color.White;
            this.btnupdatejobworkpayment.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnupdatejobworkpayment.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnupdatejobworkpayment.ForeColor = Color.Black;
            this.btnupdatejobworkpayment.Location = new Point(476, 408);
            this.btnupdatejobworkpayment.Name = "btnupdatejobworkpayment";
            this.btnupdatejobworkpayment.Size = new Size(62, 25);
            this.btnupdatejobworkpayment.TabIndex = 234;
            this.btnupdatejobworkpayment.Text = "Update";
            this.btnupdatejobworkpayment.UseVisualStyleBackColor = false;
            this.btnupdatejobworkpayment.Click += new EventHandler(this.btnupdatejobworkpayment_Click);
            this.btnviewpnljobworkpayment.BackColor = Color.White;
            this.btnviewpnljobworkpayment.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnviewpnljobworkpayment.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnviewpnljobworkpayment.ForeColor = Color.Black;
            this.btnviewpnljobworkpayment.Location = new Point(237, 388);
            this.btnviewpnljobworkpayment.Name = "btnviewpnljobworkpayment";
            this.btnviewpnljobworkpayment.Size = new Size(62, 25);
            this.btnviewpnljobworkpayment.TabIndex = 233;
            this.btnviewpnljobworkpayment.Text = "View";
            this.btnviewpnljobworkpayment.UseVisualStyleBackColor = false;
            this.btnviewpnljobworkpayment.Click += new EventHandler(this.btnviewpnljobworkpayment_Click);
            this.pnljobworkpaymentdetail.BackColor = Color.FromArgb(0, 192, 192);
            this.pnljobworkpaymentdetail.Controls.Add((Control)this.btnclosepaymentpanel);
            this.pnljobworkpaymentdetail.Controls.Add((Control)this.btnpaymentexcellreport);
            this.pnljobworkpaymentdetail.Controls.Add((Control)this.dgviewjobworkpaymentdetail);
            this.pnljobworkpaymentdetail.Location = new Point(6, 73);
            this.pnljobworkpaymentdetail.Name = "pnljobworkpaymentdetail";
            this.pnljobworkpaymentdetail.Size = new Size(545, 291);
            this.pnljobworkpaymentdetail.TabIndex = 232;
            this.btnclosepaymentpanel.BackColor = Color.White;
            this.btnclosepaymentpanel.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnclosepaymentpanel.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnclosepaymentpanel.ForeColor = Color.Black;
            this.btnclosepaymentpanel.Location = new Point(519, 0);
            this.btnclosepaymentpanel.Name = "btnclosepaymentpanel";
            this.btnclosepaymentpanel.Size = new Size(26, 25);
            this.btnclosepaymentpanel.TabIndex = 233;
            this.btnclosepaymentpanel.Text = "X";
            this.btnclosepaymentpanel.UseVisualStyleBackColor = false;
            this.btnclosepaymentpanel.Click += new EventHandler(this.btnclosepaymentpanel_Click);
            this.btnpaymentexcellreport.BackColor = Color.White;
            this.btnpaymentexcellreport.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnpaymentexcellreport.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnpaymentexcellreport.ForeColor = Color.Black;
            this.btnpaymentexcellreport.Location = new Point(392, 1);
            this.btnpaymentexcellreport.Name = "btnpaymentexcellreport";
            this.btnpaymentexcellreport.Size = new Size(140, 25);
            this.btnpaymentexcellreport.TabIndex = 231;
            this.btnpaymentexcellreport.Text = "Payment Report";
            this.btnpaymentexcellreport.UseVisualStyleBackColor = false;
            this.btnpaymentexcellreport.Click += new EventHandler(this.btnpaymentexcellreport_Click);
            this.dgviewjobworkpaymentdetail.AllowUserToAddRows = false;
            this.dgviewjobworkpaymentdetail.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(byte.MaxValue, 224, 192);
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = Color.Red;
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            this.dgviewjobworkpaymentdetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgviewjobworkpaymentdetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgviewjobworkpaymentdetail.BackgroundColor = Color.FromArgb(byte.MaxValue, 128, 0);
            this.dgviewjobworkpaymentdetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns4 = this.dgviewjobworkpaymentdetail.Columns;
            DataGridViewColumn[] dataGridViewColumns4 = new DataGridViewColumn[2]
            {
        (DataGridViewColumn) this.Deletejobworkpayment,
        (DataGridViewColumn) this.Editjobworkpayment
            };
            columns4.AddRange(dataGridViewColumns4);
            this.dgviewjobworkpaymentdetail.Location = new Point(3, 27);
            this.dgviewjobworkpaymentdetail.Name = "dgviewjobworkpaymentdetail";
            dataGridViewCellStyle8.BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = Color.Red;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            this.dgviewjobworkpaymentdetail.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgviewjobworkpaymentdetail.Size = new Size(539, 237);
            this.dgviewjobworkpaymentdetail.TabIndex = 183;
            this.dgviewjobworkpaymentdetail.CellContentClick += new DataGridViewCellEventHandler(this.dgviewjobworkpaymentdetail_CellContentClick);
            this.Deletejobworkpayment.HeaderText = "Delete";
            this.Deletejobworkpayment.Name = "Deletejobworkpayment";
            this.Deletejobworkpayment.Text = "Delete";
            this.Deletejobworkpayment.UseColumnTextForButtonValue = true;
            this.Deletejobworkpayment.Width = 50;
            this.Editjobworkpayment.HeaderText = "Edit";
            this.Editjobworkpayment.Name = "Editjobworkpayment";
            this.Editjobworkpayment.Text = "Edit";
            this.Editjobworkpayment.UseColumnTextForButtonValue = true;
            this.Editjobworkpayment.Width = 35;
            this.btnjobworkpayment.BackColor = Color.White;
            this.btnjobworkpayment.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnjobworkpayment.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnjobworkpayment.ForeColor = Color.Black;
            this.btnjobworkpayment.Location = new Point(420, 408);
            this.btnjobworkpayment.Name = "btnjobworkpayment";
            this.btnjobworkpayment.Size = new Size(50, 25);
            this.btnjobworkpayment.TabIndex = 230;
            this.btnjobworkpayment.Text = "Pay";
            this.btnjobworkpayment.UseVisualStyleBackColor = false;
            this.btnjobworkpayment.Click += new EventHandler(this.btnjobworkpayment_Click);
            this.dtpjobworkpaymentdate.Format = DateTimePickerFormat.Short;
            this.dtpjobworkpaymentdate.Location = new Point(322, 412);
            this.dtpjobworkpaymentdate.Name = "dtpjobworkpaymentdate";
            this.dtpjobworkpaymentdate.Size = new Size(92, 20);
            this.dtpjobworkpaymentdate.TabIndex = 228;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label19.Location = new Point(226, 416);
            this.label19.Name = "label19";
            this.label19.Size = new Size(100, 15);
            this.label19.TabIndex = 229;
            this.label19.Text = "Payment Date:";
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label17.Location = new Point(106, 762);
            this.label17.Name = "label17";
            this.label17.Size = new Size(106, 15);
            this.label17.TabIndex = 227;
            this.label17.Text = "Amount To Pay:";
            this.txtjobworkpaymentamount.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtjobworkpaymentamount.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtjobworkpaymentamount.Location = new Point(128, 412);
            this.txtjobworkpaymentamount.Name = "txtjobworkpaymentamount";
            this.txtjobworkpaymentamount.Size = new Size(92, 20);
            this.txtjobworkpaymentamount.TabIndex = 226;
            this.txtjobworkpaymentamount.KeyPress += new KeyPressEventHandler(this.txtjobworkpaymentamount_KeyPress);
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label18.Location = new Point(11, 417);
            this.label18.Name = "label18";
            this.label18.Size = new Size(118, 15);
            this.label18.TabIndex = 225;
            this.label18.Text = "Payment Amount:";
            this.lbljobworkamounttopay.AutoSize = true;
            this.lbljobworkamounttopay.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lbljobworkamounttopay.Location = new Point(125, 391);
            this.lbljobworkamounttopay.Name = "lbljobworkamounttopay";
            this.lbljobworkamounttopay.Size = new Size(106, 15);
            this.lbljobworkamounttopay.TabIndex = 224;
            this.lbljobworkamounttopay.Text = "Amount To Pay:";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label16.Location = new Point(11, 391);
            this.label16.Name = "label16";
            this.label16.Size = new Size(106, 15);
            this.label16.TabIndex = 223;
            this.label16.Text = "Amount To Pay:";
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label15.Location = new Point(11, 364);
            this.label15.Name = "label15";
            this.label15.Size = new Size(57, 15);
            this.label15.TabIndex = 222;
            this.label15.Text = "Account\r\n";
            this.chksearchclosed.AutoSize = true;
            this.chksearchclosed.Location = new Point(441, 19);
            this.chksearchclosed.Name = "chksearchclosed";
            this.chksearchclosed.Size = new Size(115, 17);
            this.chksearchclosed.TabIndex = 235;
            this.chksearchclosed.Text = "Search Closed?";
            this.chksearchclosed.UseVisualStyleBackColor = true;
            this.btnexcelreport.BackColor = Color.White;
            this.btnexcelreport.FlatAppearance.BorderColor = Color.FromArgb(192, 192, (int)byte.MaxValue);
            this.btnexcelreport.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnexcelreport.ForeColor = Color.Black;
            this.btnexcelreport.Location = new Point(420, 73);
            this.btnexcelreport.Name = "btnexcelreport";
            this.btnexcelreport.Size = new Size(136, 25);
            this.btnexcelreport.TabIndex = 236;
            this.btnexcelreport.Text = "Summary Report";
            this.btnexcelreport.UseVisualStyleBackColor = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1280, 695);
            this.Controls.Add((Control)this.groupBox5);
            this.Controls.Add((Control)this.groupBox4);
            this.Controls.Add((Control)this.groupBox3);
            this.Controls.Add((Control)this.groupBox2);
            this.Controls.Add((Control)this.groupBox1);
            this.ForeColor = Color.White;
            this.Name = "Jobwork_IssueCard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Jobwork Card Issue Register";
            this.Load += new EventHandler(this.WorkerDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.gvissueditem).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((ISupportInitialize)this.gvreceiveditem).EndInit();
            ((ISupportInitialize)this.gvItem).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnljobworkpaymentdetail.ResumeLayout(false);
            ((ISupportInitialize)this.dgviewjobworkpaymentdetail).EndInit();
            this.ResumeLayout(false);
        }
    }
}
