/*
 * Windows Forms screen for custom invoices raised against proforma invoices whose type is "Export
 * Invoice" and whose status is "Pending". On load it hides the account, print and form panels and
 * several update buttons, fills the proforma invoice combo box, the pending container grid and the
 * unit, item and firm lists, and closes itself if no proforma number ends up in the combo box.
 * Data moves through shared parameter objects, mainly obocustuminvoice and oboperformainvoice.
 * Their properties are set just before each call into the matching BAL class with an operation
 * name string, and the returned DataTable is bound to a grid, combo box, label or autocomplete
 * list. Some helpers key on custominvoiceno_global rather than their argument, so that field must
 * hold the current custom invoice before they run. Each method catches its own exceptions and
 * shows the message in a box instead of passing them up.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class Custom_Invoice : Form
    {
        #region CONSTRUCTOR
        public Custom_Invoice()
        {
            // InitializeComponent creates the controls declared below; no data is bound until the
            // Load handler runs.
            InitializeComponent();
        }

        #endregion

        #region CONTROLS

        /// <summary>
        /// Designer container for components that need disposing along with the form; it stays null
        /// unless the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label5;
        private TextBox txtnumberofcontainerforcustom;
        private Label label6;
        private ComboBox ddperformalInvNo;
        private Label label4;
        private TextBox txtcustomInvNo;
        private Label label1;
        private TextBox txtcustomInvNo1;
        private DataGridView gvcustominvoicesbyperformainvoice;
        private Button btnnew;
        private DateTimePicker dtpInvDate;
        private Label label15;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Label lblcustominvoicenoforadditemdetail;
        private Label label2;
        private GroupBox groupBox4;
        private Label lblperformainvoicedetail;
        private DataGridView gvItem;
        private Label lbltotalnumberofcontainerforcustominvoicemanage;
        private Label label9;
        private TextBox txtbottalsealno;
        private Label label10;
        private TextBox txtcontainernumber;
        private TextBox txtcorgosize;
        private Label label12;
        private TextBox txtcentralexcisesealno;
        private Label label11;
        private DataGridView ddcontainernumbersbycustominvoice;
        private Button btnupdatecontainernumber;
        private Button btnaddcontainernumber;
        private Label label13;
        private GroupBox groupBox5;
        private Label label14;
        private Label lblcontainernumberforadditem;
        private Label lblrateunitinperformaitem;
        private Label label48;
        private Label label41;
        private TextBox txtgoodsquantityfromperformatocustom;
        private TextBox txtrateinmeasuredunitfromperformatocustom;
        private Label label18;
        private Label label16;
        private TextBox txtmarksandnumberfromperformatocustom;
        private TextBox txtdescriptionofgoodsfromperformatocustom;
        private TextBox txtnoandkindofpackinginperforma;
        private Label label20;
        private Label lblweightunitinperformaitem1;
        private DataGridView gvperformainvoiceitemdetail;
        private Label label22;
        private TextBox txtitemnameforperformatocustom;
        private Panel pnlmaterialdetailforcontainernowithmaterial;
        private TextBox txtpakingmaterialnametoperformamainmaterialname;
        private Label label26;
        private TextBox txtweightofpackingmaterialwithitemwithmaterial;
        private Button addpackingmaterialnametocustomwithmaterial;
        private Label label28;
        private TextBox txtnumberofpackingmaterialwithmaterial;
        private Label label29;
        private TextBox txtsubpakingmaterialnameprimaryforcustominvoice;
        private Label label31;
        private Label label33;
        private Label label32;
        private TextBox txtinsideitemweight;
        private Label label27;
        private Label label34;
        private TextBox txtsubmaterialnumberforcustom;
        private Label label35;
        private Button btnchangenoandkindofpakingforcustom;
        private GroupBox groupBox6;
        private Label label25;
        private ComboBox cbstuffingforcustombycustominvoiceno;
        private Label label36;
        private ComboBox cbgovscheme_by_custominvoiceno;
        private Label label37;
        private TextBox txtgovschemedesriptionby_custominvoiceno;
        private Button btnstuffingandgovdetail;
        private Label label38;
        private CheckBox chkifmaterialstockaffected;
        private Label label39;
        private Label label43;
        private Label label42;
        private Label label44;
        private Label label40;
        private TextBox textBox3;
        private Label label49;
        private Label label47;
        private Label lblweightunitinperformaitem2;
        private TextBox txtgrandtotalamount_tobeconsidered_bycustominvoiceno;
        private Label lblrateunitinperformaitem2;
        private TextBox txtechangerateforcustominvoice;
        private Label label50;
        private Label lbltotalgrossweightbycustominvoiceno;
        private Label lbltotalnetweightofpercustominvoiceno;
        private Label lbltotalamoun_inunit_by_custominvoiceno;
        private Label label53;
        private Label lblrateunitinperformaitem3;
        private Label lblweightunitinperformaitem3;
        private Label lblrateunitinperformaitem1;
        private Label lbltotalamount_inrs_bycustominvoiceno;
        private Label lblotherfirmname;
        private Label lblcustominvoicenofor_update_stuffing_and_govscheme;
        private Button btnsubmitgrandtotal;
        private Button btnupdatecontaineritem;
        private Label lblweightunitinperformaitem4;
        private TextBox txtfinalgrossweight;
        private Label label46;
        private TextBox txt_set_temprature;
        private Label label7;
        private TextBox txt_vehicalno;
        private Label label51;
        private TextBox txt_shippingline;
        private Label label52;
        private TextBox txt_bookingno;
        private Label label54;
        private TextBox txt_vessel_and_voyage_no;
        private Label label55;
        private TextBox txtfactoryname;
        private Label lblfactoryname;
        private Panel pnlperformainvoiceheader;
        private TextBox textBox1;
        private Button btnupdate;
        private Button btnsave;
        private Panel panel2;
        private Button btnprint_custominvoice;
        private DataGridViewButtonColumn Delete;
        private Label label17;
        private DataGridViewButtonColumn Deletecontainerdetail;
        private DataGridViewButtonColumn Deletecontaineritemdetail;
        private Button chkadvpayment;
        private Panel pnlaccount;
        private Button btnpnlaccountclose;
        private DataGridView dg_advancepayment_list;
        private DataGridView dg_payment_adjacent_against_performa_to_custom;
        private Button btnsave_adjacentamount_against_performa_to_custom;
        private Label label3;
        private TextBox txt_adjacent_amount_for_this_custominvoiceno;
        private Label lbl_paymentinunit_for_adjacent;
        private DataGridViewButtonColumn delete_adjacent_payment;
        private Button btnupdate_adjacentamount_against_performa_to_custom;
        private Label label19;
        private DateTimePicker dtpadjacentamountdate;
        private Label label8;
        private TextBox txtbuyershortname;
        private Panel pnlprint;
        private RadioButton rbcustominvoicepackinglist;
        private RadioButton rbcustominvoicecumpackinglist;
        private Button btnprintperformaonvoice_withoutheader;
        private RadioButton rbcustominvoice;
        private Panel pnlchform;
        private Button btnchformclose;
        private GroupBox gbinsertchformdetail;
        private ComboBox ddl_chs_goodsquantity_inunit;
        private Button btnupdatechsform;
        private Button btnsubmitchsform;
        private TextBox txt_chs_goodsquantity;
        private TextBox txt_chs_goodsname;
        private Label label45;
        private Label label56;
        private TextBox ddlchs_sellername;
        private Label label58;
        private DataGridView gvissuedchform;
        private Button btnshowhform;
        private DataGridViewButtonColumn Deletech;
        private Label lblCustomcontaineritemid;
        private Label lbl_paymentinunit_for_adjacent_received;
        private Label lbladjacentequivalantamount;
        private Label lbleq;

        #endregion

        #region VARIABLE

        /// <summary>
        /// Unit BAL and its parameter object, used to fill the unit drop-down of the form panel.
        /// </summary>
        BAL_master_unit obalunit = new BAL_master_unit();
        BO_master_unit obounit = new BO_master_unit();
        string addorupdatecontaineritem = "";
        /// <summary>
        /// Current custom invoice number; bind_master_otherfirm_detail,
        /// bind_master_otherfirm_detail_by_performainvoiceno and txtbuyershortname_LostFocus read
        /// this field, so it must be set before they are called.
        /// </summary>
        string custominvoiceno_global = "";
        string containernumber_global = "";
        decimal remainto_adjacent = 0;
        string msgforcontainerdetail = "";
        string msgforcontainerdetailcno = "";
        bool gotocontainerupdate = false;

        /// <summary>
        /// Shared parameter object for every custom invoice call. Properties set by one call stay
        /// set for the next, so a call that sets nothing, such as the pending container query,
        /// sends whatever earlier calls left in it.
        /// </summary>
        BOcustominvoice obocustuminvoice = new BOcustominvoice();
        BALcustominvoice obalcustominvoice = new BALcustominvoice();

        BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();

        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        /// <summary>
        /// Parameter object for proforma lookups; Bind_performaInvoiceNo sets its type and status
        /// filters before the query.
        /// </summary>
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();

        BO_master_item oboitem = new BO_master_item();
        BAL_master_item obalitem = new BAL_master_item();


        BALaccount obalaccount = new BALaccount();
        /// <summary>
        /// Account parameter object; the adjacent amount handler reads its unit and two exchange
        /// rates, so these must already be loaded before that handler can give a converted figure.
        /// </summary>
        BOaccount oboaccount = new BOaccount();
        decimal currentadjacentamount = 0;
        /// <summary>
        /// Container numbers of the custom invoice last loaded by
        /// getcontainersdetaillistbycustominvoiceno, kept as strings in row order.
        /// </summary>
        ArrayList arcontainernobycustominvoice = new ArrayList();
        #endregion

        #region METHOD
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        #region user defined method

        /// <summary>
        /// Fills the proforma invoice combo box with invoice numbers for the type and status set
        /// below. The Load handler tests this combo's text afterwards and closes the form if it is
        /// empty.
        /// </summary>
        private void Bind_performaInvoiceNo()
        {
            try
            {
                DataTable dt = new DataTable();
                oboperformainvoice.Invoicetype = "Export Invoice";
                oboperformainvoice.Status = "Pending";
                // The type and status filters are set on the shared object just before the query,
                // so they override any earlier values.
                dt = obalperformainvoice.selectperformadetail("selectperformainvoicenobystatus", oboperformainvoice);
                ddperformalInvNo.DataSource = dt;
                // Display and value members both use InvoiceNo, so the shown text and the selected
                // value are the same number.
                ddperformalInvNo.DisplayMember = "InvoiceNo";
                ddperformalInvNo.ValueMember = "InvoiceNo";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }

        /// <summary>
        /// Loads the items of one proforma invoice into gvItem, renames the visible headers and
        /// copies the units into the unit labels around the form.
        /// </summary>
        private void Bind_PerformaItemGrid(string performainvoiceno)
        {
            try
            {
                DataTable dt = new DataTable();

                // The proforma number goes into the shared object before the query that reads it.
                obocustuminvoice.Performainvoiceno = performainvoiceno;
                dt = obalcustominvoice.getcontainernumberbycustominvoice("PerformaItembyperformainvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    gvItem.DataSource = dt;
                    // Setting the cell template style colours cells created from this template for
                    // the item name column.
                    gvItem.Columns["performainvoiceitemname"].CellTemplate.Style.BackColor = Color.Blue;
                    gvItem.Columns["performainvoiceitemname"].CellTemplate.Style.ForeColor = Color.White;
                    gvItem.Columns["performainvoiceitemname"].HeaderText = "Item Name";
                    gvItem.Columns["goodsquantity"].HeaderText = "Qauntity";
                    gvItem.Columns["quantityunit"].HeaderText = "Quantity Unit";
                    gvItem.Columns["rate"].HeaderText = "Rate";
                    gvItem.Columns["rateunit"].HeaderText = "Rate Unit";
                    // Units come only from the first row, so every unit label shows row 0's
                    // quantity and rate unit. For example, if the first item is priced per kg, all
                    // rate labels show kg even if later rows differ.
                    lblweightunitinperformaitem1.Text = dt.Rows[0]["quantityunit"].ToString();
                    lblrateunitinperformaitem.Text = dt.Rows[0]["rateunit"].ToString();
                    lblrateunitinperformaitem1.Text = dt.Rows[0]["rateunit"].ToString();
                    lblrateunitinperformaitem2.Text = dt.Rows[0]["rateunit"].ToString();
                    lblrateunitinperformaitem3.Text = dt.Rows[0]["rateunit"].ToString();
                    lbl_paymentinunit_for_adjacent.Text = dt.Rows[0]["rateunit"].ToString();
                    // These columns stay in the bound table, so code reading gvItem rows can still
                    // use them, but they are hidden from the user.
                    gvItem.Columns["performainvoiceitemid"].Visible = false;
                    gvItem.Columns["goodsdescription"].Visible = false;
                    gvItem.Columns["marksandnumbers"].Visible = false;
                    gvItem.Columns["noandkindofpaking"].Visible = false;
                }
                else
                {
                    // With no items the grid is unbound, and the unit labels keep whatever text
                    // they showed before.
                    this.gvItem.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Resets the stuffing, factory and government scheme inputs to blank.
        /// </summary>
        private void clear_stuffing_detail()
        {
            cbstuffingforcustombycustominvoiceno.Text = "";
            // Clearing Text alone leaves a selected item in place; setting SelectedIndex to -1
            // also drops the selection so the combo is truly empty.
            cbstuffingforcustombycustominvoiceno.SelectedIndex = -1;
            txtfactoryname.Text = "";
            cbgovscheme_by_custominvoiceno.Text = "";
            cbgovscheme_by_custominvoiceno.SelectedIndex = -1;
            txtgovschemedesriptionby_custominvoiceno.Text = "";
           
        }
        #endregion

        #endregion

        #region EVENT
        /// <summary>
        /// Load handler. It prepares an external process if required, hides the optional panels and
        /// buttons, binds all lists and closes the form when no proforma invoice is available.
        /// </summary>
        private void Export_ContainerDetail_Load(object sender, EventArgs e)
        {
           
              // Only when Common.Ispushtotally is true. If no process with the given name is
              // running, the executable at the fixed path is started when the file exists;
              // otherwise the user is asked to start it, and loading carries on either way.
              if (Common.Ispushtotally == true)
              {
                  System.Diagnostics.Process[] tallyprocess = System.Diagnostics.Process.GetProcessesByName("tally");
                  if (tallyprocess.Length == 0)
                  {
                      if (System.IO.File.Exists(@"C:\Tally.ERP9\tally.exe"))
                      {
                          System.Diagnostics.Process.Start(@"C:\Tally.ERP9\tally.exe");
                      }
                      else
                      {
                          MessageBox.Show("Please start Tally!!");
                      }
                  }

              }

            
            // The converted amount and its equals label stay hidden until the adjacent amount
            // handler finds a different unit.
            lbladjacentequivalantamount.Visible = false;
            lbleq.Visible = false;

            btnsave_adjacentamount_against_performa_to_custom.Visible = false;
            btnupdate_adjacentamount_against_performa_to_custom.Visible = false;
            btnupdatechsform.Visible = false;

            pnlprint.Visible = false;
            pnlaccount.Visible = false;
            pnlchform.Visible = false;
            btnupdate_adjacentamount_against_performa_to_custom.Visible = false;

            // The proforma combo must be bound before the empty-text check at the end of this
            // method, because that check decides whether the form stays open.
            Bind_performaInvoiceNo();
            Bind_SubPackingName();

            // The grid starts out listing all pending custom invoice rows, not those of a single
            // proforma invoice.
            getnomberofcontainerdetaillistpending();
            Bind_factory_name_for_custominvoice();
            btnupdate.Visible = false;

            btnupdatecontaineritem.Visible = false;
            btnupdatecontainernumber.Visible = false;
            pnlmaterialdetailforcontainernowithmaterial.Visible = false;

            Bind_UnitItem_ch();
            Bind_ItemName_ch();
            Bind_Buyer_ch();

            btnsubmitgrandtotal.Visible = false;

            btnshowhform.Visible = false;
            chkadvpayment.Visible = false;
            clear_stuffing_detail();
            // An empty combo text means the query returned no pending export proforma invoice or
            // failed; the form then shows a message and closes.
            if (ddperformalInvNo.Text != "")
            {
            }
            else
            {
                MessageBox.Show("Invoice No not found!", "Message");
                this.Close();
            }

        }

        #region CH FORM

        /// <summary>
        /// Binds all units to the quantity unit drop-down, showing convertedunitname and keeping
        /// unitid as the value.
        /// </summary>
        void Bind_UnitItem_ch()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = null;
                // The DataSource is cleared before the new table is assigned so the combo rebinds
                // from scratch.
                ddl_chs_goodsquantity_inunit.DataSource = null;
                dt = obalunit.selectunitmaster("getallunit_detail", obounit);
                ddl_chs_goodsquantity_inunit.DataSource = dt;
                ddl_chs_goodsquantity_inunit.DisplayMember = "convertedunitname";
                ddl_chs_goodsquantity_inunit.ValueMember = "unitid";

            }
            catch (Exception)
            {
                // Any failure here shows a fixed message instead of the exception text.
                MessageBox.Show("Unit detail not found!", "Message");
            }
        }
        /// <summary>
        /// Builds the autocomplete list for the goods name box from items of type "Finished Good".
        /// </summary>
        private void Bind_ItemName_ch()
        {
            try
            {
                DataTable dt = new DataTable();
                oboitem.Itemtype = "Finished Good";
                dt = obalitem.selectitemdetail("getitemallsearch", oboitem);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Insert at index i on a list that grows by one each pass appends, so
                        // names keep the query's row order.
                        col.Insert(i, dt.Rows[i]["itemname"].ToString());
                    }
                    txt_chs_goodsname.AutoCompleteCustomSource = col;
                }
                else
                {
                    // With no items, the old suggestions are cleared rather than left in place.
                    txt_chs_goodsname.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Builds the autocomplete list for the seller name box from the other firm names the query
        /// returns, in row order, clearing it when none come back.
        /// </summary>
        private void Bind_Buyer_ch()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalotherfirm.select_otherfirmdetail("search_otherfirmdetail_byname_both_n_seller", obootherfirm);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        col.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlchs_sellername.AutoCompleteCustomSource = col;
                }
                else
                {
                    ddlchs_sellername.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        #endregion

        /// <summary>
        /// Shows the buyer name and short name for the current custom invoice. Both queries are
        /// keyed on custominvoiceno_global.
        /// </summary>
        private void bind_master_otherfirm_detail(string custominvoiceno)
        {
            try
            {
                DataTable dtcontainer = new DataTable();

                obocustuminvoice.Custominvoiceno = custominvoiceno_global;
                dtcontainer = obalcustominvoice.getcontainernumberbycustominvoice("get_other_firm_name_from_performa_to_custominvoice_by_PIno", obocustuminvoice);
                // The buyer name label changes only when a row comes back; otherwise it keeps its
                // earlier text.
                if (dtcontainer.Rows.Count > 0)
                {
                    lblotherfirmname.Text = dtcontainer.Rows[0]["buyernameforcustominvoiceno"].ToString();
                }
                DataTable dt = new DataTable();
                obocustuminvoice.Custominvoiceno = custominvoiceno_global;
                dt = obalcustominvoice.getcontainernumberbycustominvoice("get_other_firm_shortname_from_custominvoice_by_PIno", obocustuminvoice);
                // With no matching row, the box is cleared.
                if (dt.Rows.Count > 0)
                {
                    txtbuyershortname.Text = dt.Rows[0]["cm_otherfirmshortname"].ToString();
                }
                else
                {
                    txtbuyershortname.Text = "";
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Same two lookups as bind_master_otherfirm_detail, also keyed on custominvoiceno_global.
        /// The difference is that the short name box is left unchanged when no row is found.
        /// </summary>
        private void bind_master_otherfirm_detail_by_performainvoiceno(string performainvoiceno)
        {
            try
            {
                DataTable dtcontainer = new DataTable();

                obocustuminvoice.Custominvoiceno = custominvoiceno_global;
                dtcontainer = obalcustominvoice.getcontainernumberbycustominvoice("get_other_firm_name_from_performa_to_custominvoice_by_PIno", obocustuminvoice);
                if (dtcontainer.Rows.Count > 0)
                {
                    lblotherfirmname.Text = dtcontainer.Rows[0]["buyernameforcustominvoiceno"].ToString();
                }
                DataTable dt = new DataTable();
                obocustuminvoice.Custominvoiceno = custominvoiceno_global;
                dt = obalcustominvoice.getcontainernumberbycustominvoice("get_other_firm_shortname_from_custominvoice_by_PIno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    txtbuyershortname.Text = dt.Rows[0]["cm_otherfirmshortname"].ToString();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Saves the short name box back against the current custom invoice each time the box loses
        /// focus, whether or not the text changed. An empty box is saved as an empty short name.
        /// </summary>
        private void txtbuyershortname_LostFocus(object sender, EventArgs e)
        {
            try
            {
                
                obocustuminvoice.Custominvoiceno = custominvoiceno_global;
                obocustuminvoice.Cm_otherfirmshortname = txtbuyershortname.Text;
                obalcustominvoice.managecontainernumberbycustominvoice("update_other_firm_shortname_from_custominvoice_by_PIno", obocustuminvoice);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Shows the entered adjacent amount converted to the invoice's rate unit when the
        /// account's unit differs from the unit label.
        /// </summary>
        private void txt_adjacent_amount_for_this_custominvoiceno_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // Units are compared as plain strings, so any difference in spelling or case
                // counts as a different unit.
                if (oboaccount.Adjacentinunit != lbl_paymentinunit_for_adjacent.Text)
                {
                    // Equivalent equals amount times Exchangerate divided by Diffexchangerate. For
                    // example, with 100 entered, Exchangerate 2 and Diffexchangerate 4, the result
                    // is 100 × 2 / 4 = 50. Non-numeric text or a zero Diffexchangerate throws, and
                    // the catch shows the message.
                    lbladjacentequivalantamount.Text = (Convert.ToDecimal(txt_adjacent_amount_for_this_custominvoiceno.Text) * oboaccount.Exchangerate / oboaccount.Diffexchangerate).ToString();
                    lbladjacentequivalantamount.Visible = true;
                    lbleq.Visible = true;

                }
                else
                {
                    // With the same unit, the label just mirrors the entered text and stays
                    // hidden.
                    lbladjacentequivalantamount.Text = txt_adjacent_amount_for_this_custominvoiceno.Text;
                    lbladjacentequivalantamount.Visible = false;
                    lbleq.Visible = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Lists the custom invoice rows of one proforma invoice in the shared grid. It hides every
        /// column, then shows the four key columns and the Delete column again, and puts the buyer
        /// name of the first row into the firm label.
        /// </summary>
        private void getnomberofcontainerdetaillistbyperformainvoiceno(string performainvoiceno)
        {
            try
            {
                obocustuminvoice.Performainvoiceno = performainvoiceno;
                DataTable dt = new DataTable();
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbyperformainvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    gvcustominvoicesbyperformainvoice.DataSource = dt;
                    gvcustominvoicesbyperformainvoice.Columns["Delete"].Width = 50;
                    // The loop runs to dt.Columns.Count inclusive, one index past the table's
                    // columns, to cover the grid's Delete column as well as the bound ones; Delete
                    // is made visible again right after.
                    for (int i = 0; i <= dt.Columns.Count; i++)
                    {
                        gvcustominvoicesbyperformainvoice.Columns[i].Visible = false;

                    }

                    gvcustominvoicesbyperformainvoice.Columns["Delete"].Visible = true;
                    gvcustominvoicesbyperformainvoice.EnableHeadersVisualStyles = false;
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].CellTemplate.Style.BackColor = Color.Blue;
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].CellTemplate.Style.ForeColor = Color.White;
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                    gvcustominvoicesbyperformainvoice.Columns["performainvoiceno"].HeaderText = "Performa Invoice No";
                    gvcustominvoicesbyperformainvoice.Columns["numberofcontainer"].HeaderText = "No of Container";
                    gvcustominvoicesbyperformainvoice.Columns["cm_buyername"].HeaderText = "Buyer Name";
                    lblotherfirmname.Text = dt.Rows[0]["cm_buyername"].ToString();
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["performainvoiceno"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["numberofcontainer"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["cm_buyername"].Visible = true;
                }
                else
                {
                    // With no rows the grid is unbound, and lblotherfirmname keeps its previous
                    // text.
                    gvcustominvoicesbyperformainvoice.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Lists all pending custom invoice rows in the same grid. The query gets obocustuminvoice
        /// as earlier calls left it.
        /// </summary>
        private void getnomberofcontainerdetaillistpending()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetaila_all_pending", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    gvcustominvoicesbyperformainvoice.DataSource = dt;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // This hides grid columns 1 through dt.Columns.Count and never touches
                        // column 0, so whatever sits at index 0 keeps its visibility; the four key
                        // columns are then shown again by name.
                        gvcustominvoicesbyperformainvoice.Columns[i + 1].Visible = false;

                    }


                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["performainvoiceno"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["cm_buyername"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["numberofcontainer"].Visible = true;
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                    gvcustominvoicesbyperformainvoice.Columns["performainvoiceno"].HeaderText = "Performa Invoice No";
                    gvcustominvoicesbyperformainvoice.Columns["cm_buyername"].HeaderText = "Buyer Name";
                    gvcustominvoicesbyperformainvoice.Columns["numberofcontainer"].HeaderText = "No of Container";

                    // Colours the custom invoice number cells through the column's cell template,
                    // as in the per-proforma listing.
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].CellTemplate.Style.BackColor = Color.Blue;
                    gvcustominvoicesbyperformainvoice.Columns["custominvoiceno"].CellTemplate.Style.ForeColor = Color.White;
                }
                else
                {
                    gvcustominvoicesbyperformainvoice.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }



        /// <summary>
        /// Loads the containers of one custom invoice into the container grid and refreshes
        /// arcontainernobycustominvoice with their numbers.
        /// </summary>
        private void getcontainersdetaillistbycustominvoiceno(string custominvoiceno)
        {
            try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable dt = new DataTable();
                dt = obalcustominvoice.getcontainernumberbycustominvoice("select_containernumberbycustominvoiceno", obocustuminvoice);
                if (dt.Rows.Count > 0)
                {
                    // The list is cleared and refilled only when rows come back; with no rows it
                    // keeps its earlier entries while the grid is unbound.
                    arcontainernobycustominvoice.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        arcontainernobycustominvoice.Add(dt.Rows[i]["containerno"].ToString());
                    }




                    ddcontainernumbersbycustominvoice.DataSource = dt;
                    ddcontainernumbersbycustominvoice.Columns["containerid"].HeaderText = "ID";
                    ddcontainernumbersbycustominvoice.Columns["containerno"].HeaderText = "Container No";
                    ddcontainernumbersbycustominvoice.Columns["bookingno"].HeaderText = "Booking No";
                    ddcontainernumbersbycustominvoice.Columns["shippingline"].HeaderText = "Shipping Line";
                    ddcontainernumbersbycustominvoice.Columns["vehicalno"].HeaderText = "Vehical No";
                    ddcontainernumbersbycustominvoice.Columns["settemperature"].HeaderText = "Set Temperature";
                    ddcontainernumbersbycustominvoice.Columns["vesselandvoyageno"].HeaderText = "Vessel and Voyage No";
                    ddcontainernumbersbycustominvoice.Columns["centralexcisesealno"].HeaderText = "Excise Seal No";
                    ddcontainernumbersbycustominvoice.Columns["bottalsealno"].HeaderText = "Bottal Seal No";
                    // Charges, year, firm, invoice and cargo size columns stay in the bound table
                    // but are hidden from view.
                    ddcontainernumbersbycustominvoice.Columns["motcharges"].Visible = false;
                    ddcontainernumbersbycustominvoice.Columns["fyear"].Visible = false;
                    ddcontainernumbersbycustominvoice.Columns["loginfirmid"].Visible = false;
                    ddcontainernumbersbycustominvoice.Columns["performainvoiceno"].Visible = false;
                    ddcontainernumbersbycustominvoice.Columns["custominvoiceno"].Visible = false;
                    ddcontainernumbersbycustominvoice.Columns["cargosize"].Visible = false;
                    // The delete button column is narrowed to 50 pixels; like Delete in the other
                    // grid, it must exist on this grid for the name lookup to succeed.
                    ddcontainernumbersbycustominvoice.Columns["Deletecontainerdetail"].Width = 50;
                    ddcontainernumbersbycustominvoice.Columns["containerid"].CellTemplate.Style.BackColor = Color.Blue;
                    ddcontainernumbersbycustominvoice.Columns["containerid"].CellTemplate.Style.ForeColor = Color.White;
                }
                else
                {
                    ddcontainernumbersbycustominvoice.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
       






 
        #endregion

    }
}
