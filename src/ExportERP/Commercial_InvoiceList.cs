/*
 * Lists commercial invoices for the logged-in firm and prints the selected one as a report. On
 * load, the form fills autocomplete lists for four search boxes and sets a default date range
 * ending today. Search builds a SQL SELECT from that range and any non-empty filter box, then
 * binds the result to the grid. Clicking a row's Print button stores that row's invoice number in
 * the shared obocustominvoice and shows the print panel. The panel's Print button loads the report
 * data set, builds a per-container summary table, and opens one of three report layouts chosen by
 * radio button. The panel stays hidden until a row is chosen, so the invoice number is always set
 * before a print starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace ExportERP
{
    public class Commercial_InvoiceList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Business-layer helpers and their parameter objects live for the whole form;
        /// obocustominvoice carries the chosen invoice number from the grid click to the print
        /// handler.
        /// </summary>
        DAL odalcommon = new DAL();
        BAL_Performa_Invoice obalperformainvoice = new BAL_Performa_Invoice();
        public string mode;
        BO_Performa_Invoice oboperformainvoice = new BO_Performa_Invoice();
        BAL_master_country obaladdcountry = new BAL_master_country();
        BO_master_country oboaddcountry = new BO_master_country();
        BOcustominvoice obocustominvoice = new BOcustominvoice();
        BALcustominvoice obalcustominvoice = new BALcustominvoice();
        BAL_master_otherfirm obalotherfirm = new BAL_master_otherfirm();
        BO_master_otherfirm obootherfirm = new BO_master_otherfirm();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gvList;
        private DataGridViewButtonColumn Print;
        private System.Windows.Forms.DateTimePicker dtpInvDateFrom;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpInvDateTo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ddlBuyerName;
        private System.Windows.Forms.Label lblcountry;
        private System.Windows.Forms.TextBox txtcountry;
        private System.Windows.Forms.TextBox txtperformainvoicenosearch;
        private System.Windows.Forms.Label lblinvoicedatefrom;
        private System.Windows.Forms.Label lblinvoicedateto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlpendingperformalist;
        private System.Windows.Forms.Label lblpendingperformalist;
        private System.Windows.Forms.Button btnprintperformaonvoice_withoutheader;
        private Panel pnlprint;
        private RadioButton rbcustominvoicecumpackinglist;
        private RadioButton rbcustominvoice;
        private Label label1;
        private TextBox txtcustominvoicenosearch;
        private RadioButton rbcustominvoicepackinglist;

        public Commercial_InvoiceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal when
        /// concatenated into a query string; a null input is returned unchanged.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the commercial-invoice box's suggestions by searching with its current text, which
        /// is normally empty at load. It also writes that text into the shared obocustominvoice,
        /// which a later grid Print click overwrites.
        /// </summary>
        private void Bind_customInvoiceNo()
        {
            try
            {
                DataTable dt = new DataTable();
                obocustominvoice.Custominvoiceno = txtcustominvoicenosearch.Text;
                dt = obalcustominvoice.getcontainernumberbycustominvoice1("searchcustominvoice_number", obocustominvoice);
                // With no rows, the existing suggestion list is cleared instead of replaced, so
                // stale entries never linger.
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Insert at index i keeps suggestions in the same order as the returned
                        // rows.
                        collection.Insert(i, dt.Rows[i]["custominvoiceno"].ToString());
                    }
                    txtcustominvoicenosearch.AutoCompleteCustomSource = collection;
                }

                else
                    txtcustominvoicenosearch.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Same pattern as the commercial-invoice list, but fills the proforma-number box from the
        /// invoiceno column.
        /// </summary>
        private void Bind_performaInvoiceNo()
        {
            try
            {
                DataTable dt = new DataTable();
                oboperformainvoice.Invoiceno = txtperformainvoicenosearch.Text;
                dt = obalperformainvoice.selectperformadetail("searchperforma_number", oboperformainvoice);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        collection.Insert(i, dt.Rows[i]["invoiceno"].ToString());
                    }
                    txtperformainvoicenosearch.AutoCompleteCustomSource = collection;
                }

                else
                    txtperformainvoicenosearch.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Loads importer firm names as buyer suggestions; obootherfirm is passed as constructed,
        /// since no property is set on it here.
        /// </summary>
        private void Bind_Buyer()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalotherfirm.select_otherfirmdetail("select_otherfirmdetail_byname_importer", obootherfirm);
                if (dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        collection.Insert(i, dt.Rows[i]["otherfirmname"].ToString());
                    }
                    ddlBuyerName.AutoCompleteCustomSource = collection;
                }

                else
                    ddlBuyerName.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void Commercial_InvoiceList_Load(object sender, EventArgs e)
        {
            // The print panel stays hidden until a grid row's Print button sets the invoice to
            // print.
            pnlprint.Visible = false;
            Bind_customInvoiceNo();
            Bind_performaInvoiceNo();
            Bind_Buyer();
            Bind_Country();
            // The default search range covers the 30 days up to the current moment.
            dtpInvDateFrom.Value = System.DateTime.Now.AddDays(-30);
            dtpInvDateTo.Value = System.DateTime.Now;
            // Runs last so these tab stops replace the TabIndex values assigned in
            // InitializeComponent.
            tab_index();
        }

        private void tab_index()
        {
            groupBox1.TabIndex = 1;
            dtpInvDateFrom.TabIndex = 2;
            dtpInvDateTo.TabIndex = 3;
            txtperformainvoicenosearch.TabIndex = 4;
            txtcustominvoicenosearch.TabIndex = 5;
            ddlBuyerName.TabIndex = 6;
            txtcountry.TabIndex = 7;
            btnsearch.TabIndex = 8;
            pnlpendingperformalist.TabIndex = 9;
            gvList.TabIndex = 10;
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Column aliases become the grid headers; "Custom Invoice No" is the name
                // gvList_CellContentClick reads back. Every search is limited to the logged-in
                // firm and to rows flagged iscommercial = '1'.
                string str = "select distinct custominvoiceno as [Custom Invoice No],cm_buyername as [Buyer Name], Cm_countryofdestination  as [Country], custominvoicedate as [Custom Invoice Date],performainvoiceno as [Performa Invoice No], numberofcontainer as [No of Container] from numberofcontainerforcustominvoice  where loginfirmid = '" + Common.Userfirmid1 + "' and iscommercial = '1' ";
                string firstquery = " or ";
                string secondquery = " and ";
                string Invoicedatequery = "";
                string secondquerwithallquery = "";
                string HAVINGPerformaquery = "";


                // The quoted '/' forces a literal slash whatever the culture's date separator, so
                // Split('/') always yields day, month and year in that order. The parts are then
                // rejoined as yyyy/MM/dd for the SQL literal.
                string datefrom = dtpInvDateFrom.Value.ToString("dd'/'MM'/'yyyy");
                string[] dttemp = datefrom.Split('/');
                string dd = dttemp[0].ToString();
                string mm = dttemp[1].ToString();
                string yy = dttemp[2].ToString();
                datefrom = yy + '/' + mm + '/' + dd;



                string dateto = dtpInvDateTo.Value.ToString("dd'/'MM'/'yyyy");
                string[] dttemp1 = dateto.Split('/');
                string dd1 = dttemp1[0].ToString();
                string mm1 = dttemp1[1].ToString();
                string yy1 = dttemp1[2].ToString();
                dateto = yy1 + '/' + mm1 + '/' + dd1;

                if (dtpInvDateFrom.Text != "" && dtpInvDateTo.Text != "")
                {
                    // Both bounds go into a BETWEEN clause, so invoices dated on either end date
                    // are included.
                    Invoicedatequery = secondquery + "custominvoicedate between '" + datefrom + "' and '" + dateto + "'";
                    secondquerwithallquery += Invoicedatequery;
                }
                string performanunumberquery = "";
                // Each non-empty box appends " and column = 'value'", with the value passed
                // through SqlSafe. Filters therefore narrow the result together: entering a
                // proforma number and a buyer returns only rows matching both.
                if (txtperformainvoicenosearch.Text != "")
                {
                    performanunumberquery = secondquery + " performainvoiceno = '" + SqlSafe(txtperformainvoicenosearch.Text) + "'";
                    secondquerwithallquery += performanunumberquery;
                }
                
                if (txtperformainvoicenosearch.Text =="")
                {
                    performanunumberquery = firstquery + " performainvoiceno='" + txtperformainvoicenosearch.Text+"'";
                    HAVINGPerformaquery += performanunumberquery;
                }
                string custominvoicequery = "";
                if (txtcustominvoicenosearch.Text != "")
                {
                    custominvoicequery = secondquery + " custominvoiceno = '" + SqlSafe(txtcustominvoicenosearch.Text) + "'";
                    secondquerwithallquery += custominvoicequery;
                }
                if (txtcustominvoicenosearch.Text == "")
                {
                    custominvoicequery = firstquery + " custominvoiceno='" + txtcustominvoicenosearch.Text + "'";
                    HAVINGPerformaquery += custominvoicequery;
                }
                string BuyerNamequery = "";
                if (ddlBuyerName.Text == "")
                {
                    BuyerNamequery = firstquery +" cm_buyername = ' " + ddlBuyerName.Text + "'";
                    HAVINGPerformaquery += BuyerNamequery;
                }
                if (ddlBuyerName.Text != "")
                {
                    BuyerNamequery = secondquery + " cm_buyername = '" + SqlSafe(ddlBuyerName.Text) + "'";
                    secondquerwithallquery += BuyerNamequery;
                }
                string Buyercountryquery = "";
                if(txtcountry.Text =="")
                {
                    Buyercountryquery = firstquery + "cm_countryofdestination = '" + txtcountry.Text + "'";
                    HAVINGPerformaquery += Buyercountryquery;
                }
                if (txtcountry.Text != "")
                {
                    Buyercountryquery = secondquery + "cm_countryofdestination = '" + SqlSafe(txtcountry.Text) + "'";
                    secondquerwithallquery += Buyercountryquery;
                }
                // Only the AND-joined filters are added to the base query.
                str = str + secondquerwithallquery;
                DataTable dt = new DataTable();
                // Replacing DataSource rebinds the grid; the designer-defined Print button column
                // stays alongside the returned columns.
                dt = odalcommon.selecttablebyquery(str);
                gvList.DataSource = dt;

                dt = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even when a child control has focus.
        /// </summary>
        private void Performa_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Mirrors each picker's displayed text into a label that the designer creates hidden.
        /// </summary>
        private void dtpInvDateFrom_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedatefrom.Text = dtpInvDateFrom.Text;
        }

        private void dtpInvDateTo_ValueChanged(object sender, EventArgs e)
        {
            lblinvoicedateto.Text = dtpInvDateTo.Text;
        }
        /// <summary>
        /// Fills the country box's suggestions from the countryname column; unlike the other
        /// binders, it also treats a null table as empty.
        /// </summary>
        private void Bind_Country()
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = obaladdcountry.selectcountrydetail("search_country_byname", oboaddcountry);//Popuate country detail  
                if (dt != null && dt.Rows.Count > 0)
                {
                    AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        collection.Insert(i, dt.Rows[i]["countryname"].ToString());
                    }
                    txtcountry.AutoCompleteCustomSource = collection;
                }

                else
                    txtcountry.AutoCompleteCustomSource.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void gvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Acts only on the Print button column and on real rows; a header click reports
            // RowIndex -1 and is ignored.
            if (!(e.ColumnIndex != gvList.Columns["Print"].Index || e.RowIndex < 0))
            {
                pnlprint.Visible = true;
                try
                {
                    // The grid value is read by the SQL alias and kept on the shared object for
                    // btnprintperformaonvoice_withoutheader_Click.
                    obocustominvoice.Custominvoiceno = gvList["Custom Invoice No", e.RowIndex].Value.ToString();
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }

            }
        }

        /// <summary>
        /// Builds the data for the selected invoice's report from the invoice number stored by the
        /// grid click, then opens the report viewer.
        /// </summary>
        private void btnprintperformaonvoice_withoutheader_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The main report data set is fetched for the stored invoice number before any
                // container processing.
                ds = obalcustominvoice.getmainreport("rep_custominvoicecum_pakinglist", obocustominvoice);
                DataTable dt = new DataTable();
                DAL odal = new DAL();
                DataTable dt2 = new DataTable();
                // dt2 holds one row per container: its number, a packing summary, and three seal
                // or size fields from the container detail table.
                dt2.Columns.Add("containerno");
                dt2.Columns.Add("totalbags");
                dt2.Columns.Add("bottalsealno");
                dt2.Columns.Add("cargosize");
                dt2.Columns.Add("centralexcisesealno");
                ArrayList al = new ArrayList();
                // Each returned row pairs one packing material's summed count with its container,
                // as text like "10- name". A container with two materials therefore yields two
                // rows.
                dt = odal.selecttablebyquery("select  (SELECT convert(varchar, sum(cm_no_of_packingmaterial), 103)) +  '- ' + cm_packingmaterial_name as numbers , max(containerno) as containerno from tb_customcontaineritem_detail where custominvoiceno = '" + SqlSafe(obocustominvoice.Custominvoiceno) + "' group by cm_packingmaterial_name , containerno");
                string temp = "";
                // Collects distinct container numbers in the order they first appear; al.Contains
                // prevents a container from being added twice.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (al.Contains(dt.Rows[i]["containerno"].ToString()))
                    {
                        continue;
                    }
                    else
                    {
                        al.Add(dt.Rows[i]["containerno"].ToString());
                    }
                }

                for (int j = 0; j < al.Count; j++)
                {
                    DataRow dr = dt2.NewRow();

                    // Concatenates every packing text of the current container, each preceded by
                    // two spaces. For example, rows "10- Bags" and "5- Drums" give "  10- Bags  5-
                    // Drums".
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        if (al[j].ToString() == dt.Rows[i]["containerno"].ToString())
                        {
                            temp = temp + "  " + dt.Rows[i]["numbers"].ToString();
                        }

                    }


                    DataTable dtt = new DataTable();
                    // Seal and cargo fields come from the first detail row for the container. If
                    // no row exists, indexing Rows[0] throws and the catch shows the message.
                    dtt = odal.selecttablebyquery("select * from tbl_containerdetailbycustominvoiceno where containerno = '" + SqlSafe(al[j].ToString()) + "'");
                    dr["bottalsealno"] = dtt.Rows[0]["bottalsealno"].ToString();
                    dr["cargosize"] = dtt.Rows[0]["cargosize"].ToString();
                    dr["centralexcisesealno"] = dtt.Rows[0]["centralexcisesealno"].ToString();
                    dr["totalbags"] = temp;
                    dr["containerno"] = al[j].ToString();
                    dt2.Rows.Add(dr);
                    // Resetting temp stops one container's packing text from carrying into the
                    // next row.
                    temp = "";
                }

                rptViewer obj = new rptViewer();

                // The checked radio button chooses the layout. Each call passes the invoice number
                // twice, the data set, "P" and the container table. If no radio button is checked,
                // the viewer is shown without any View_ call.
                if (rbcustominvoicecumpackinglist.Checked == true)
                {
                    obj.View_Report_custominvoice_cum_Packinglist_withpara("rpt_commercialinvoice_cum_packinglistnew3", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P",dt2);
                }
                else if (rbcustominvoice.Checked == true)
                {
                    obj.View_Report_custominvoice_withpara("rpt_commercialinvoicenew3", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P", dt2);
                }
                else if (rbcustominvoicepackinglist.Checked == true)
                {
                    obj.View_Report_custominvoice_Packinglist_withpara("rpt_commercialinvoice_pakinglistnew3", obocustominvoice.Custominvoiceno, obocustominvoice.Custominvoiceno, ds, "P",dt2);
                }
                obj.Show();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(true), then lets the base
        /// form release its own resources.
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
        /// Creates and lays out the controls and wires the Load, KeyDown, grid click, search and
        /// print handlers. Several TabIndex values set here are replaced by tab_index at load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.gvList = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dtpInvDateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnsearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpInvDateTo = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ddlBuyerName = new System.Windows.Forms.TextBox();
            this.lblcountry = new System.Windows.Forms.Label();
            this.txtcountry = new System.Windows.Forms.TextBox();
            this.txtperformainvoicenosearch = new System.Windows.Forms.TextBox();
            this.lblinvoicedatefrom = new System.Windows.Forms.Label();
            this.lblinvoicedateto = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtcustominvoicenosearch = new System.Windows.Forms.TextBox();
            this.pnlprint = new System.Windows.Forms.Panel();
            this.rbcustominvoicepackinglist = new System.Windows.Forms.RadioButton();
            this.rbcustominvoicecumpackinglist = new System.Windows.Forms.RadioButton();
            this.btnprintperformaonvoice_withoutheader = new System.Windows.Forms.Button();
            this.rbcustominvoice = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlpendingperformalist = new System.Windows.Forms.Panel();
            this.lblpendingperformalist = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlprint.SuspendLayout();
            this.pnlpendingperformalist.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(553, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 15);
            this.label2.TabIndex = 72;
            this.label2.Text = "Total Invoice:";
            // 
            // gvList
            // 
            this.gvList.AllowUserToAddRows = false;
            this.gvList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Print});
            // Set after the columns exist: Mono resizes the columns of the new-row placeholder while adding them.
            this.gvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gvList.Location = new System.Drawing.Point(6, 20);
            this.gvList.Name = "gvList";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gvList.RowTemplate.Height = 24;
            this.gvList.Size = new System.Drawing.Size(823, 72);
            this.gvList.TabIndex = 7;
            this.gvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvList_CellContentClick);
            // 
            // Print
            // 
            this.Print.HeaderText = "Print";
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.ToolTipText = "Click here to print this invoice";
            this.Print.UseColumnTextForButtonValue = true;
            this.Print.Width = 39;
            // 
            // dtpInvDateFrom
            // 
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new System.Drawing.Point(180, 14);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateFrom.TabIndex = 4;
            this.dtpInvDateFrom.Value = new System.DateTime(2012, 9, 26, 22, 6, 7, 0);
            this.dtpInvDateFrom.ValueChanged += new System.EventHandler(this.dtpInvDateFrom_ValueChanged);
            // 
            // btnsearch
            // 
            this.btnsearch.BackColor = System.Drawing.Color.Black;
            this.btnsearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnsearch.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsearch.ForeColor = System.Drawing.Color.White;
            this.btnsearch.Location = new System.Drawing.Point(466, 106);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(70, 25);
            this.btnsearch.TabIndex = 5;
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = false;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 50;
            this.label3.Text = "Invoice Date:";
            // 
            // dtpInvDateTo
            // 
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new System.Drawing.Point(305, 13);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpInvDateTo.TabIndex = 52;
            this.dtpInvDateTo.ValueChanged += new System.EventHandler(this.dtpInvDateTo_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(278, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 15);
            this.label24.TabIndex = 78;
            this.label24.Text = "To";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 15);
            this.label5.TabIndex = 81;
            this.label5.Text = "Buyer Name:";
            // 
            // ddlBuyerName
            // 
            this.ddlBuyerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBuyerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ddlBuyerName.Location = new System.Drawing.Point(180, 87);
            this.ddlBuyerName.Name = "ddlBuyerName";
            this.ddlBuyerName.Size = new System.Drawing.Size(284, 20);
            this.ddlBuyerName.TabIndex = 184;
            // 
            // lblcountry
            // 
            this.lblcountry.AutoSize = true;
            this.lblcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcountry.Location = new System.Drawing.Point(16, 116);
            this.lblcountry.Name = "lblcountry";
            this.lblcountry.Size = new System.Drawing.Size(59, 15);
            this.lblcountry.TabIndex = 185;
            this.lblcountry.Text = "Country:";
            // 
            // txtcountry
            // 
            this.txtcountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcountry.Location = new System.Drawing.Point(180, 111);
            this.txtcountry.Name = "txtcountry";
            this.txtcountry.Size = new System.Drawing.Size(284, 20);
            this.txtcountry.TabIndex = 187;
            // 
            // txtperformainvoicenosearch
            // 
            this.txtperformainvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtperformainvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtperformainvoicenosearch.Location = new System.Drawing.Point(180, 39);
            this.txtperformainvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtperformainvoicenosearch.Name = "txtperformainvoicenosearch";
            this.txtperformainvoicenosearch.Size = new System.Drawing.Size(217, 20);
            this.txtperformainvoicenosearch.TabIndex = 190;
            // 
            // lblinvoicedatefrom
            // 
            this.lblinvoicedatefrom.AutoSize = true;
            this.lblinvoicedatefrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvoicedatefrom.Location = new System.Drawing.Point(375, 21);
            this.lblinvoicedatefrom.Name = "lblinvoicedatefrom";
            this.lblinvoicedatefrom.Size = new System.Drawing.Size(0, 15);
            this.lblinvoicedatefrom.TabIndex = 188;
            this.lblinvoicedatefrom.Visible = false;
            // 
            // lblinvoicedateto
            // 
            this.lblinvoicedateto.AutoSize = true;
            this.lblinvoicedateto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvoicedateto.Location = new System.Drawing.Point(454, 23);
            this.lblinvoicedateto.Name = "lblinvoicedateto";
            this.lblinvoicedateto.Size = new System.Drawing.Size(0, 15);
            this.lblinvoicedateto.TabIndex = 189;
            this.lblinvoicedateto.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Maroon;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtcustominvoicenosearch);
            this.groupBox1.Controls.Add(this.pnlprint);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtperformainvoicenosearch);
            this.groupBox1.Controls.Add(this.dtpInvDateFrom);
            this.groupBox1.Controls.Add(this.lblinvoicedateto);
            this.groupBox1.Controls.Add(this.btnsearch);
            this.groupBox1.Controls.Add(this.lblinvoicedatefrom);
            this.groupBox1.Controls.Add(this.txtcountry);
            this.groupBox1.Controls.Add(this.dtpInvDateTo);
            this.groupBox1.Controls.Add(this.lblcountry);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.ddlBuyerName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(830, 141);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Commercial Invoice ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 15);
            this.label1.TabIndex = 199;
            this.label1.Text = "Commercial Invoice No:";
            // 
            // txtcustominvoicenosearch
            // 
            this.txtcustominvoicenosearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcustominvoicenosearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustominvoicenosearch.Location = new System.Drawing.Point(180, 63);
            this.txtcustominvoicenosearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtcustominvoicenosearch.Name = "txtcustominvoicenosearch";
            this.txtcustominvoicenosearch.Size = new System.Drawing.Size(217, 20);
            this.txtcustominvoicenosearch.TabIndex = 198;
            // 
            // pnlprint
            // 
            this.pnlprint.Controls.Add(this.rbcustominvoicepackinglist);
            this.pnlprint.Controls.Add(this.rbcustominvoicecumpackinglist);
            this.pnlprint.Controls.Add(this.btnprintperformaonvoice_withoutheader);
            this.pnlprint.Controls.Add(this.rbcustominvoice);
            this.pnlprint.Location = new System.Drawing.Point(542, 18);
            this.pnlprint.Name = "pnlprint";
            this.pnlprint.Size = new System.Drawing.Size(282, 110);
            this.pnlprint.TabIndex = 197;
            // 
            // rbcustominvoicepackinglist
            // 
            this.rbcustominvoicepackinglist.AutoSize = true;
            this.rbcustominvoicepackinglist.Location = new System.Drawing.Point(3, 50);
            this.rbcustominvoicepackinglist.Name = "rbcustominvoicepackinglist";
            this.rbcustominvoicepackinglist.Size = new System.Drawing.Size(209, 17);
            this.rbcustominvoicepackinglist.TabIndex = 197;
            this.rbcustominvoicepackinglist.TabStop = true;
            this.rbcustominvoicepackinglist.Text = "Commercial Invoice Packing List";
            this.rbcustominvoicepackinglist.UseVisualStyleBackColor = true;
            // 
            // rbcustominvoicecumpackinglist
            // 
            this.rbcustominvoicecumpackinglist.AutoSize = true;
            this.rbcustominvoicecumpackinglist.Location = new System.Drawing.Point(3, 29);
            this.rbcustominvoicecumpackinglist.Name = "rbcustominvoicecumpackinglist";
            this.rbcustominvoicecumpackinglist.Size = new System.Drawing.Size(237, 17);
            this.rbcustominvoicecumpackinglist.TabIndex = 1;
            this.rbcustominvoicecumpackinglist.TabStop = true;
            this.rbcustominvoicecumpackinglist.Text = "Commercial Invoice Cum Packing List";
            this.rbcustominvoicecumpackinglist.UseVisualStyleBackColor = true;
            // 
            // btnprintperformaonvoice_withoutheader
            // 
            this.btnprintperformaonvoice_withoutheader.BackColor = System.Drawing.Color.Black;
            this.btnprintperformaonvoice_withoutheader.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnprintperformaonvoice_withoutheader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprintperformaonvoice_withoutheader.ForeColor = System.Drawing.Color.White;
            this.btnprintperformaonvoice_withoutheader.Location = new System.Drawing.Point(205, 82);
            this.btnprintperformaonvoice_withoutheader.Name = "btnprintperformaonvoice_withoutheader";
            this.btnprintperformaonvoice_withoutheader.Size = new System.Drawing.Size(57, 25);
            this.btnprintperformaonvoice_withoutheader.TabIndex = 196;
            this.btnprintperformaonvoice_withoutheader.Text = "Print";
            this.btnprintperformaonvoice_withoutheader.UseVisualStyleBackColor = false;
            this.btnprintperformaonvoice_withoutheader.Click += new System.EventHandler(this.btnprintperformaonvoice_withoutheader_Click);
            // 
            // rbcustominvoice
            // 
            this.rbcustominvoice.AutoSize = true;
            this.rbcustominvoice.Location = new System.Drawing.Point(3, 6);
            this.rbcustominvoice.Name = "rbcustominvoice";
            this.rbcustominvoice.Size = new System.Drawing.Size(135, 17);
            this.rbcustominvoice.TabIndex = 0;
            this.rbcustominvoice.TabStop = true;
            this.rbcustominvoice.Text = "Commercial Invoice";
            this.rbcustominvoice.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 15);
            this.label4.TabIndex = 193;
            this.label4.Text = "Performa Invoice No:";
            // 
            // pnlpendingperformalist
            // 
            this.pnlpendingperformalist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlpendingperformalist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnlpendingperformalist.Controls.Add(this.lblpendingperformalist);
            this.pnlpendingperformalist.Controls.Add(this.gvList);
            this.pnlpendingperformalist.ForeColor = System.Drawing.Color.Black;
            this.pnlpendingperformalist.Location = new System.Drawing.Point(7, 153);
            this.pnlpendingperformalist.Name = "pnlpendingperformalist";
            this.pnlpendingperformalist.Size = new System.Drawing.Size(832, 95);
            this.pnlpendingperformalist.TabIndex = 206;
            // 
            // lblpendingperformalist
            // 
            this.lblpendingperformalist.AutoSize = true;
            this.lblpendingperformalist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpendingperformalist.Location = new System.Drawing.Point(3, 2);
            this.lblpendingperformalist.Name = "lblpendingperformalist";
            this.lblpendingperformalist.Size = new System.Drawing.Size(164, 15);
            this.lblpendingperformalist.TabIndex = 204;
            this.lblpendingperformalist.Text = "Commercial Invoice List:";
            // 
            // Commercial_InvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(846, 255);
            this.Controls.Add(this.pnlpendingperformalist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "Commercial_InvoiceList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Commercial Invoice List";
            this.Load += new System.EventHandler(this.Commercial_InvoiceList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Performa_InvoiceList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlprint.ResumeLayout(false);
            this.pnlprint.PerformLayout();
            this.pnlpendingperformalist.ResumeLayout(false);
            this.pnlpendingperformalist.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
