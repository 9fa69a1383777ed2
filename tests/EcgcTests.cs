/*
 * Drives the ECGC and excise intimation screens the way a user would: it clicks grid cells, fills
 * controls and presses buttons, then checks the grids, the messages shown and what the database
 * holds afterwards. Each test makes its own proforma under a random number, so it works on rows it
 * made itself in the shared database. The constructor makes sure the buyer and the payment terms
 * named by those proformas exist. Rows that the tests write directly use plain SQL through
 * Execute. Reports are checked by finding the viewer the screen opened, reading the tables its
 * grids show and then closing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The ECGC screens (credit-limit application to the bank, the lists of applications given to
/// the bank and for buyers) and the excise intimation list, on proformas made through
/// spperforma_invoice. The proformas get financial year 2001-02 so that they stay out of the
/// number series of the current year.
/// </summary>
[Collection("database")]
public class EcgcTests
{
    /// <summary>
    /// Every proforma from NewProforma and every application from ApplyToBank carries these texts,
    /// and the constructor creates the matching master rows.
    /// </summary>
    private const string Buyer = "ECGC Buyer LLC";
    private const string Terms = "LC at sight";
    private static readonly Random random = new Random();

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test. Both checks add
    /// their row only when it is missing, so later runs leave the masters as they are.
    /// </summary>
    public EcgcTests()
    {
        Program.SetFirmSession();
        if (new BAL_master_otherfirm().select_otherfirmdetail("select_otherfirmdetail_byname", new BO_master_otherfirm { OtherfirmName = Buyer }).Rows.Count == 0)
        {
            new BAL_master_otherfirm().manage_otherfirmdetail("insert_otherfirmdetail", new BO_master_otherfirm { OtherfirmName = Buyer, Otherfirmtype = "Importer", Countryname = "UAE" });
        }
        DataTable terms = new BAL_master_paymentterms().selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms());
        // The payment terms are found by scanning every row for an exact name match. A row that
        // differs only in case or spacing does not count, and a second row would be added.
        if (!terms.Rows.Cast<DataRow>().Any(r => r["paymenttermsname"].ToString() == Terms))
        {
            new BAL_master_paymentterms().managepaymenttermsdetail("insert_paymentterms", new BO_master_paymentterms { Paymenttermsname = Terms });
        }
    }

    /// <summary>A proforma of today for the buyer, as the proforma screen saves it.</summary>
    private static string NewProforma()
    {
        // The random suffix runs from 100000 to 999998 because the upper bound of Next is
        // exclusive. The year part of the prefix matches the Fyear given below.
        string invoiceno = "DE/PI/2001-02/" + random.Next(100000, 999999);
        new BAL_Performa_Invoice().manageperformadetail("insert_performainvoice_buyerdetail", new BO_Performa_Invoice
        {
            Invoiceno = invoiceno,
            Invoicedate = DateTime.Now,
            Invoicetype = "Export Invoice",
            BuyerName = Buyer,
            Countryofdestination = "UAE",
            Paymentterms = Terms,
            Deliveryterms = "CIF",
            Fyear = "2001-02"
        });
        return invoiceno;
    }

    /// <summary>An application to the bank for the proforma, saved as the ECGC screen saves it.</summary>
    private static void ApplyToBank(string invoiceno, string amount)
    {
        // Only the fields the tests read back are filled. The further-LC flag is the text "0", the
        // same value the screen stores when that field is left alone.
        new BAL_ECGCLimit_ToBank().manageECGCLimit_ToBankDetail("insert_ecgcto_bank", new BO_ECGCLimit_ToBank
        {
            Invoiceno = invoiceno,
            Loconhandvalue = "50000",
            Loconhandisatsight = "Yes",
            Loconhabddate = new DateTime(2026, 1, 5),
            Loconhandlastdate = new DateTime(2026, 3, 31),
            Loconhandlcno = "LC-77",
            Loconhandisfurtherlc = "0",
            Loccreditlimitrequiredamount = amount,
            Loccreditlimitrequiredtermsofpayment = Terms
        });
    }

    private static void Execute(string sql, string invoiceno, string number = "")
    {
        DAL dal = new DAL();
        SqlCommand command = new SqlCommand(sql, dal.conn);
        command.Parameters.AddWithValue("@invoiceno", invoiceno);
        command.Parameters.AddWithValue("@firmid", Common.Userfirmid1);
        command.Parameters.AddWithValue("@number", number);
        // The connection is opened only around this one command and closed right after it.
        dal.conn.Open();
        command.ExecuteNonQuery();
        dal.conn.Close();
    }

    /// <summary>
    /// Returns the index of the first row whose cell in the column reads as the value, or -1 when
    /// the grid has no such column or no such row. Convert.ToString turns a null cell into empty
    /// text, so an empty cell matches only an empty value.
    /// </summary>
    private static int RowOf(DataGridView grid, string column, string value)
    {
        // Checked first because reading a cell of a missing column from a row would throw instead
        // of giving -1.
        if (!grid.Columns.Contains(column))
        {
            return -1;
        }
        foreach (DataGridViewRow row in grid.Rows)
        {
            if (Convert.ToString(row.Cells[column].Value) == value)
            {
                return row.Index;
            }
        }
        return -1;
    }

    private static DataRow SavedApplication(string invoiceno)
    {
        // Gives null when no application row exists for the invoice, which the refused-amount test
        // checks. Otherwise it returns only the first row.
        DataTable dt = new BAL_ECGCLimit_ToBank().selectECGCLimit_ToBankDetail("select_ECGCLimit_to_Bank_by_invoiceno", new BO_ECGCLimit_ToBank { Invoiceno = invoiceno });
        return dt.Rows.Count == 0 ? null : dt.Rows[0];
    }

    /// <summary>
    /// Walks the control tree depth first and gives each child before that child's own children.
    /// The parent itself is not included.
    /// </summary>
    private static IEnumerable<Control> Shown(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            yield return control;
            foreach (Control inner in Shown(control))
            {
                yield return inner;
            }
        }
    }

    /// <summary>
    /// What the last opened report viewer shows: the report's name among its titles, and its tables
    /// (the report's and the subreports'). The viewer is closed.
    /// </summary>
    private static DataTable[] ShownReport(string name)
    {
        // Last picks the most recently opened viewer and throws if none is open, so a screen that
        // shows no report fails here.
        Form viewer = Application.OpenForms.Cast<Form>().Last(f => f is rptViewer);
        Assert.Contains(name, Shown(viewer).OfType<Label>().Select(l => l.Text));
        // Each grid in the viewer is taken to be bound to a DataTable. The report's table and any
        // subreport tables come back in control order.
        DataTable[] tables = Shown(viewer).OfType<DataGridView>().Select(g => (DataTable)g.DataSource).ToArray();
        // Closing removes the viewer from Application.OpenForms, so the next call finds the viewer
        // of the next print and not this one.
        viewer.Close();
        return tables;
    }

    [Fact]
    public void Application_to_bank_saved_for_a_pending_proforma_moves_it_to_the_applied_list()
    {
        string invoiceno = NewProforma();
        using (var form = new FormDriver(new Export_ECGCLimit_ToBank()))
        {
            DataGridView pending = form.Control<DataGridView>("dgpendingperforma_ECGC_Tobankdetail");
            // The proforma must be listed as pending before the click, and row also gives the row
            // index passed to the click below.
            int row = RowOf(pending, "InvoiceNo", invoiceno);
            Assert.True(row >= 0);
            // Raising CellContentClick on the InvoiceNo cell does what a user's click on the
            // number does: it loads the proforma and shows Save.
            form.Raise("dgpendingperforma_ECGC_Tobankdetail", "CellContentClick", new DataGridViewCellEventArgs(pending.Columns["InvoiceNo"].Index, row));
            Assert.True(form.Control<Button>("btnSave_ecgctobank").Visible);

            form.Control<TextBox>("txtloconhandvalue").Text = "50000";
            form.Control<ComboBox>("cbloconhandisatsight").Text = "Yes";
            form.Control<TextBox>("txtloconhandususance").Text = "90 days";
            form.Control<DateTimePicker>("dtploconhabddate").Value = new DateTime(2026, 1, 5);
            form.Control<DateTimePicker>("dtploconhandlastdate").Value = new DateTime(2026, 3, 31);
            form.Control<TextBox>("txtloconhandlcno").Text = "LC-77";
            form.Control<TextBox>("txtloccreditlimitrequiredamount").Text = "250000";
            ComboBox terms = form.Control<ComboBox>("ddlPaymentTerms");
            // Selected through FindStringExact, so the terms added by the constructor are picked
            // from the list. If those terms were missing, the index would be -1 and nothing would
            // be selected.
            terms.SelectedIndex = terms.FindStringExact(Terms);
            form.Click("btnSave_ecgctobank");

            // After the save, the proforma leaves the pending grid and appears in the applied
            // grid, with no message shown.
            Assert.Equal(-1, RowOf(pending, "InvoiceNo", invoiceno));
            Assert.True(RowOf(form.Control<DataGridView>("dg_pending_for_ecgc_bank_butapplied"), "InvoiceNo", invoiceno) >= 0);
            Assert.Empty(form.Messages);
        }
        DataRow saved = SavedApplication(invoiceno);
        Assert.Equal("250000", saved["loccreditlimitrequiredamount"]);
        // No further-LC control is set here, so the stored flag is the default "0".
        Assert.Equal("0", saved["loconhandisfurtherlc"]);
        Assert.Equal(Terms, saved["loccreditlimitrequiredtermsofpayment"]);
        // DateTime equality includes the time part, so the date must be stored exactly as the
        // picker was set, at midnight.
        Assert.Equal(new DateTime(2026, 1, 5), saved["loconhabddate"]);
    }

    [Fact]
    public void Applied_proforma_opens_with_its_application_and_saves_an_update()
    {
        string invoiceno = NewProforma();
        // The application is written directly, so the proforma starts on the applied grid instead
        // of the pending one.
        ApplyToBank(invoiceno, "100000");
        using (var form = new FormDriver(new Export_ECGCLimit_ToBank()))
        {
            DataGridView applied = form.Control<DataGridView>("dg_pending_for_ecgc_bank_butapplied");
            // Clicking the applied row loads the saved application into the controls and shows
            // Update instead of Save.
            form.Raise("dg_pending_for_ecgc_bank_butapplied", "CellContentClick", new DataGridViewCellEventArgs(applied.Columns["InvoiceNo"].Index, RowOf(applied, "InvoiceNo", invoiceno)));
            Assert.Equal("100000", form.Control<TextBox>("txtloccreditlimitrequiredamount").Text);
            // Compared by Date because the picker's Value may carry a time part.
            Assert.Equal(new DateTime(2026, 3, 31), form.Control<DateTimePicker>("dtploconhandlastdate").Value.Date);
            Assert.Equal(Terms, form.Control<ComboBox>("ddlPaymentTerms").Text);
            Assert.True(form.Control<Button>("btnupdate_ecgctobank").Visible);

            form.Control<TextBox>("txtloccreditlimitrequiredamount").Text = "175000";
            form.Click("btnupdate_ecgctobank");
            Assert.Empty(form.Messages);
            // Save waits for a pending proforma to be picked, so the updated one is not saved twice.
            Assert.False(form.Control<Button>("btnSave_ecgctobank").Visible);
        }
        // The update changes only the amount. The last date read back is still the one that
        // ApplyToBank wrote.
        Assert.Equal("175000", SavedApplication(invoiceno)["loccreditlimitrequiredamount"]);
        Assert.Equal(new DateTime(2026, 3, 31), SavedApplication(invoiceno)["loconhandlastdate"]);
    }

    [Fact]
    public void Application_to_bank_prints_with_the_proforma_and_the_firm()
    {
        string invoiceno = NewProforma();
        ApplyToBank(invoiceno, "120000");
        using (var form = new FormDriver(new Export_ECGCLimit_ToBank()))
        {
            DataGridView applied = form.Control<DataGridView>("dg_pending_for_ecgc_bank_butapplied");
            form.Raise("dg_pending_for_ecgc_bank_butapplied", "CellContentClick", new DataGridViewCellEventArgs(applied.Columns["InvoiceNo"].Index, RowOf(applied, "InvoiceNo", invoiceno)));
            // Print opens a report viewer. ShownReport checks the report name and returns its
            // tables, and Single fails if there is any extra table or row.
            form.Click("btnPrint");
            Assert.Empty(form.Messages);
            DataRow row = ShownReport("ECGCbanknew").Single().Rows.Cast<DataRow>().Single();
            Assert.Equal(invoiceno, row["invoiceno"]);
            Assert.Equal("120000", row["loccreditlimitrequiredamount"]);
            // The buyer and firm columns come into the printed row next to the application's own
            // fields. The firm name is the one the session was set to.
            Assert.Equal(Buyer, row["BuyerName"]);
            Assert.Equal("Demo Exports", row["mf_firmname"]);
            Assert.Empty(form.Messages);
        }
    }

    [Fact]
    public void Amount_that_is_not_a_number_is_refused_and_nothing_is_saved()
    {
        string invoiceno = NewProforma();
        using (var form = new FormDriver(new Export_ECGCLimit_ToBank()))
        {
            DataGridView pending = form.Control<DataGridView>("dgpendingperforma_ECGC_Tobankdetail");
            form.Raise("dgpendingperforma_ECGC_Tobankdetail", "CellContentClick", new DataGridViewCellEventArgs(pending.Columns["InvoiceNo"].Index, RowOf(pending, "InvoiceNo", invoiceno)));
            // Text that does not parse as a number must be refused when Save is pressed.
            form.Control<TextBox>("txtloccreditlimitrequiredamount").Text = "two lakh";
            form.Click("btnSave_ecgctobank");
            Assert.Contains("Enter Valid Amount Rs.!", form.Messages);
            // The proforma stays pending, and the check after the form closes finds that no
            // application row exists.
            Assert.True(RowOf(pending, "InvoiceNo", invoiceno) >= 0);
        }
        Assert.Null(SavedApplication(invoiceno));
    }

    [Fact]
    public void Bank_given_list_shows_the_proforma_prints_it_and_its_delete_makes_it_pending_again()
    {
        string invoiceno = NewProforma();
        ApplyToBank(invoiceno, "90000");
        using (var form = new FormDriver(new ECGC_to_bank_given_view()))
        {
            DataGridView list = form.Control<DataGridView>("gvList");
            // The list is filled only when button1 is pressed.
            form.Click("button1");
            int row = RowOf(list, "InvoiceNo", invoiceno);
            Assert.True(row >= 0);
            Assert.Equal(Buyer, list["BuyerName", row].Value);

            // Clicks in the Print and Delete columns are told apart by column index, so each raise
            // passes that column's index together with the found row.
            form.Raise("gvList", "CellContentClick", new DataGridViewCellEventArgs(list.Columns["Print"].Index, row));
            Assert.Equal("90000", ShownReport("ECGCbanknew").Single().Rows[0]["loccreditlimitrequiredamount"]);

            form.Raise("gvList", "CellContentClick", new DataGridViewCellEventArgs(list.Columns["Delete"].Index, row));
            // The confirmation question is recorded as a message, and afterwards the row is gone
            // from the list.
            Assert.Contains("You want to delete this record?", form.Messages);
            Assert.Equal(-1, RowOf(list, "InvoiceNo", invoiceno));
            // This list shows no ECGCApplied column.
            Assert.False(list.Columns.Contains("ECGCApplied"));
        }
        // Deleting the application puts the proforma back among those pending for a bank
        // application.
        DataTable pending = new BAL_Performa_Invoice().selectperformadetail("PendingforECGCTOBank_byperformainvoiceno", new BO_Performa_Invoice());
        Assert.Contains(invoiceno, pending.Rows.Cast<DataRow>().Select(r => r["InvoiceNo"].ToString()));
    }

    [Fact]
    public void Buyer_given_list_shows_the_proforma_prints_the_application_and_its_delete_takes_it_off()
    {
        string invoiceno = NewProforma();
        // A second proforma that is not flagged. It must stay off the buyer list, yet it appears
        // in the report's shipment table.
        string earlier = NewProforma();
        // The flag and the application row together put the first proforma on the buyer list,
        // while the second proforma gets neither.
        Execute("update performa_invoice set isecgctobuyergiven = 1 where InvoiceNo = @invoiceno and LoginFirmId = @firmid", invoiceno);
        Execute("insert into ECGCLimit_ToBuyer (invoiceno, shippingschedual, valueofshipping, paymentterms, creaditlimitamount, creaditlimitterms, LoginFirmId) values (@invoiceno, 'Monthly', 40000, 'LC at sight', 200000, '90 days', @firmid)", invoiceno);
        using (var form = new FormDriver(new ECGC_to_buyer_given_view()))
        {
            DataGridView list = form.Control<DataGridView>("gvList");
            form.Click("btn_searchecgc_tobuyer");
            int row = RowOf(list, "InvoiceNo", invoiceno);
            Assert.True(row >= 0);
            Assert.Equal(-1, RowOf(list, "InvoiceNo", earlier));

            form.Raise("gvList", "CellContentClick", new DataGridViewCellEventArgs(list.Columns["Print"].Index, row));
            DataTable[] tables = ShownReport("ECGCtobuyernew");
            // The report has two tables. The application table is picked out by its
            // creaditlimitamount column, and that amount comes back as a decimal. The other table
            // holds the shipments.
            Assert.Equal(200000m, tables.Single(t => t.Columns.Contains("creaditlimitamount")).Rows[0]["creaditlimitamount"]);
            DataTable shipments = tables.Single(t => !t.Columns.Contains("creaditlimitamount"));
            // The shipment table lists other proformas as well, here the unflagged second one.
            Assert.Contains(earlier, shipments.Rows.Cast<DataRow>().Select(r => r["invoiceno"].ToString()));

            form.Raise("gvList", "CellContentClick", new DataGridViewCellEventArgs(list.Columns["Delete"].Index, row));
            Assert.Contains("You want to delete this record?", form.Messages);
            Assert.Equal(-1, RowOf(list, "InvoiceNo", invoiceno));
            // The confirmation must be the only message, so the delete itself reported nothing.
            Assert.DoesNotContain(form.Messages, m => m != "You want to delete this record?");
        }
    }

    [Fact]
    public void Excise_intimation_list_shows_prints_and_deletes_an_intimation()
    {
        string invoiceno = NewProforma();
        // The excise number reuses the random suffix: an invoice number ending in /123456 gives
        // EI/123456.
        string number = "EI/" + invoiceno.Substring(invoiceno.LastIndexOf('/') + 1);
        // Written with SQL that uses the @number parameter, which Execute always binds.
        Execute("insert into exciseintimation (ei_exciseintimationno, invoiceno, ei_containerno, ei_itemname, ei_motpaid, ei_assesablevalue, firmid) values (@number, @invoiceno, 'MSKU1234567', 'Red Onion', 1500, '250000', @firmid)", invoiceno, number);
        using (var form = new FormDriver(new Export_Exciseintimation_view()))
        {
            DataGridView list = form.Control<DataGridView>("gvList");
            form.Click("btn_searchecgc_tobuyer");
            // This list names its columns by header text, so rows are found under Excise
            // Intimation No.
            int row = RowOf(list, "Excise Intimation No", number);
            Assert.True(row >= 0);
            Assert.Equal("MSKU1234567", list["Container", row].Value);

            form.Raise("gvList", "CellContentClick", new DataGridViewCellEventArgs(list.Columns["Print"].Index, row));
            Assert.Equal("Red Onion", ShownReport("Export_Exciseintimation").Single().Rows[0]["ei_itemname"]);

            form.Raise("gvList", "CellContentClick", new DataGridViewCellEventArgs(list.Columns["Delete"].Index, row));
            Assert.Contains("You want to delete this record?", form.Messages);
            Assert.Equal(-1, RowOf(list, "Excise Intimation No", number));
            Assert.DoesNotContain(form.Messages, m => m != "You want to delete this record?");
        }
        BO_Performa_Invoice bo = new BO_Performa_Invoice { Ei_exciseintimationno = number };
        // After the delete, the report query for that intimation number returns no rows.
        Assert.Equal(0, new BAL_Performa_Invoice().selectperformadetail("exciseintimation_rep", bo).Rows.Count);
    }
}
