/*
 * Works the proforma entry screen and the proforma list through their own handlers, then reads the
 * saved rows back through BAL_Performa_Invoice. Numbers a save will get are predicted with the
 * same Common helpers the screen uses, before the save happens. Screens that a handler opens by
 * itself, such as the report viewer or the entry screen opened by Reopen, are found through
 * Application.OpenForms and searched control by control. Each test creates its own proformas for
 * one buyer, which the constructor makes sure exists with a country and an address.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// Proforma invoices: the entry screen (Performa_Invoice) and the proforma list
/// (Performa_invoiceList), through their own handlers; spperforma_invoice behind them.
/// </summary>
[Collection("database")]
public class ProformaTests
{
    /// <summary>
    /// The buyer is stored in upper case. SaveProforma types it in lower case, and the header check
    /// expects this spelling back.
    /// </summary>
    const string Buyer = "PROFORMA TEST BUYER";

    public ProformaTests()
    {
        Program.SetFirmSession();
        // The buyer is inserted only when the name lookup finds no row, with the country and
        // address that the header and ECGC assertions later expect.
        BO_master_otherfirm buyer = new BO_master_otherfirm { OtherfirmName = Buyer };
        if (new BAL_master_otherfirm().select_otherfirmdetail("select_otherfirmdetail_byname", buyer).Rows.Count == 0)
        {
            buyer.Otherfirmtype = "Importer";
            buyer.Countryname = "KENYA";
            buyer.Otherfirmaddress = "PO Box 1, Nairobi";
            new BAL_master_otherfirm().manage_otherfirmdetail("insert_otherfirmdetail", buyer);
        }
    }

    /// <summary>
    /// Builds the number the next save should get: firm short name, "/PI/", the financial year, "/"
    /// and the generated serial. Callers compute it before the save, since afterwards the serial
    /// has moved on.
    /// </summary>
    private static string NextNumber()
    {
        return Common.Get_FirmShortNameById(Common.Userfirmid1) + "/PI/" + Common.CurrentFinancialYear(DateTime.Now) + "/" + Common.Generate_PerformaInvoiceNo(DateTime.Now);
    }

    /// <summary>
    /// Raising Leave after typing the buyer runs the screen's buyer lookup, which fills the stored
    /// name and address. Clicking create-new first starts a new proforma, so calling this twice in
    /// one form saves two proformas. The label it returns holds the number the save assigned.
    /// </summary>
    private static string SaveProforma(FormDriver form, string deliveryterms)
    {
        form.Click("btncreatenewperformainvoice");
        form.Control<TextBox>("ddlBuyerName").Text = Buyer.ToLower();
        form.Raise("ddlBuyerName", "Leave", EventArgs.Empty);
        form.Control<ComboBox>("ddlPortofLoading").Text = "Mundra";
        form.Control<ComboBox>("ddlCountryofDestination").Text = "KENYA";
        form.Control<ComboBox>("ddlPortofDischarge").Text = "Mombasa";
        form.Control<ComboBox>("ddlDeliveryTerms").Text = deliveryterms;
        form.Click("btnbuyerdetailsave");
        return form.Control<Label>("lblperforma_invoice_no_editthis").Text;
    }

    /// <summary>
    /// Adds one goods line with the given quantity and rate. The rate unit is whatever the
    /// rate-unit box holds at that moment.
    /// </summary>
    private static void AddItem(FormDriver form, string quantity, string rate)
    {
        form.Control<TextBox>("txtItemName").Text = "Red Onion";
        form.Control<TextBox>("txtQuantity").Text = quantity;
        form.Control<TextBox>("txtRate").Text = rate;
        form.Click("btnAdditemdetail");
    }

    /// <summary>
    /// Reads the saved header row back from the database. Rows[0] throws if the number was never
    /// saved.
    /// </summary>
    private static DataRow Header(string invoiceno)
    {
        return new BAL_Performa_Invoice().selectperformadetail("selectbuyerdetail_byperformainvoiceno", new BO_Performa_Invoice { Invoiceno = invoiceno }).Rows[0];
    }

    /// <summary>
    /// Finds the row by the invoice number in invoicecolumn rather than by position, because the
    /// grid also lists proformas from other tests and runs.
    /// </summary>
    private static void ClickCell(FormDriver form, string gridname, string column, string invoicecolumn, string invoiceno)
    {
        DataGridView grid = form.Control<DataGridView>(gridname);
        int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[invoicecolumn].Value.ToString() == invoiceno).Index;
        form.Raise(gridname, "CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
    }

    /// <summary>
    /// Returns the list with its search already run for one number. The caller must dispose the
    /// driver, which closes the list.
    /// </summary>
    private static FormDriver SearchList(string invoiceno)
    {
        FormDriver list = new FormDriver(new Performa_invoiceList());
        list.Control<TextBox>("txtinvoicenosearch").Text = invoiceno;
        list.Click("btnsearch");
        return list;
    }

    /// <summary>
    /// Finds forms that the screens' handlers opened themselves, which the test holds no reference
    /// to.
    /// </summary>
    private static List<Form> OpenForms<T>()
    {
        return Application.OpenForms.Cast<Form>().Where(f => f is T).ToList();
    }

    /// <summary>
    /// Walks the tree depth-first, each control before its children, because Controls holds only
    /// direct children and grids sit inside panels.
    /// </summary>
    private static IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control inner in AllControls(c))
                yield return inner;
        }
    }

    [Fact]
    public void New_proforma_is_saved_under_the_next_PI_number_and_listed_as_open()
    {
        // The expected number is taken before the form saves, because the save moves the serial
        // on.
        string expected = NextNumber();
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            Assert.Equal(expected, SaveProforma(form, "CIF"));
            Assert.Contains("Record Inserted Successfully", form.Messages);
            DataGridView open = form.Control<DataGridView>("dgpendingperformadetail");
            Assert.Contains(open.Rows.Cast<DataGridViewRow>(), r => r.Cells["InvoiceNo"].Value.ToString() == expected);
        }
        DataRow saved = Header(expected);
        Assert.Equal(Buyer, saved["BuyerName"]);
        Assert.Equal("PO Box 1, Nairobi", saved["BuyerAddress"]);
        Assert.Equal("Pending", saved["Status"]);
        Assert.Equal("Export Invoice", saved["InvoiceType"]);
        Assert.Equal(Common.CurrentFinancialYear(DateTime.Now), saved["FYear"]);
        // InvoiceDate is today's date with no time part, so it is compared against
        // DateTime.Now.Date.
        Assert.Equal(DateTime.Now.Date, saved["InvoiceDate"]);
    }

    [Fact]
    public void Goods_lines_are_added_updated_and_deleted_and_the_grand_total_saved_in_words()
    {
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            string invoiceno = SaveProforma(form, "CIF");
            // The line totals are 20 × 250.5 = 5010 and 3 × 10 = 30, giving 5040.00.
            AddItem(form, "20", "250.5");
            AddItem(form, "3", "10");
            Assert.Equal("5040.00", form.Control<TextBox>("txtTotalCIF").Text);

            DataGridView items = form.Control<DataGridView>("dgperformainvoiceitemdetail");
            // Clicking the ItemName cell of row 1 loads that line into the entry boxes, with the
            // quantity shown to three decimals.
            form.Raise("dgperformainvoiceitemdetail", "CellContentClick", new DataGridViewCellEventArgs(items.Columns["ItemName"].Index, 1));
            Assert.Equal("3.000", form.Control<TextBox>("txtQuantity").Text);
            form.Control<TextBox>("txtQuantity").Text = "4";
            form.Click("btnupdateitemdetail");
            // Row 0, the 5010 line, is deleted. That leaves only the second line, now 4 × 10 = 40,
            // which is both the grand total and the amount the words spell out.
            form.Raise("dgperformainvoiceitemdetail", "CellContentClick", new DataGridViewCellEventArgs(items.Columns["Deleteitem"].Index, 0));
            Assert.Contains("Record Deleted Successfully", form.Messages);

            Assert.Equal(1, items.Rows.Count);
            Assert.Equal("40.00", form.Control<TextBox>("txtGTotalCIF").Text);
            DataRow saved = Header(invoiceno);
            Assert.Equal(40m, saved["GrandTotalCIF"]);
            Assert.StartsWith("FORTY", saved["GrandTotalWords"].ToString());
            Assert.EndsWith("USD ONLY", saved["GrandTotalWords"].ToString());
        }
    }

    [Fact]
    public void Goods_lines_after_the_first_keep_its_rate_unit()
    {
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            string invoiceno = SaveProforma(form, "CIF");
            // The rate unit is picked before the first goods line. Once a line exists the box is
            // disabled, so later lines take the same unit and the total in words names that unit.
            ComboBox rateunit = form.Control<ComboBox>("ddlrate_measuredin_unitname");
            rateunit.SelectedIndex = rateunit.FindStringExact("EURO");
            AddItem(form, "20", "250");
            Assert.False(rateunit.Enabled);
            AddItem(form, "3", "10");
            DataGridView items = form.Control<DataGridView>("dgperformainvoiceitemdetail");
            Assert.Equal(new object[] { "EURO", "EURO" }, items.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RateUnit"].Value).ToArray());
            Assert.EndsWith("EURO ONLY", Header(invoiceno)["GrandTotalWords"].ToString());
            // Starting a new proforma enables the rate-unit box again.
            form.Click("btncreatenewperformainvoice");
            Assert.True(rateunit.Enabled);
        }
    }

    [Fact]
    public void Open_proforma_is_picked_for_editing_and_its_header_updated()
    {
        string invoiceno;
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            // This proforma has FOB terms and one goods line. The next form opens it from the
            // pending grid, which shows the pending grid is filled when the form loads.
            invoiceno = SaveProforma(form, "FOB");
            AddItem(form, "5", "100");
        }
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            ClickCell(form, "dgpendingperformadetail", "InvoiceNo", "InvoiceNo", invoiceno);
            Assert.Equal(invoiceno, form.Control<Label>("lblperforma_invoice_no_editthis").Text);
            Assert.Equal("FOB", form.Control<ComboBox>("ddlDeliveryTerms").Text);
            Assert.Equal("Mombasa", form.Control<ComboBox>("ddlPortofDischarge").Text);
            Assert.Equal(1, form.Control<DataGridView>("dgperformainvoiceitemdetail").Rows.Count);
            // Only Notify and the delivery terms are changed. The header re-read below shows that
            // the update saved both.
            form.Control<TextBox>("txtNotify").Text = "Same as buyer";
            form.Control<ComboBox>("ddlDeliveryTerms").Text = "CNF";
            form.Click("btnbuyerdetailupdate");
            Assert.Contains("Record Updated Successfully", form.Messages);
        }
        Assert.Equal("Same as buyer", Header(invoiceno)["Notify"]);
        Assert.Equal("CNF", Header(invoiceno)["DeliveryTerms"]);
    }

    [Fact]
    public void Proforma_list_loads_and_searches_by_number_and_buyer()
    {
        string invoiceno;
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            // This proforma belongs to the session's firm and has Pending status, which the
            // filtered search at the end expects.
            invoiceno = SaveProforma(form, "CIF");
        }
        // Another firm's proforma, for a buyer with no country, is not listed by a search with
        // the country left empty.
        DAL dal = new DAL();
        // Inserts directly, under the next firm id, a buyer with an empty country and a proforma
        // for it. The search with every filter empty must leave that proforma out.
        SqlCommand other = new SqlCommand("insert into master_otherfirm (firmid, otherfirmname, countryname) values (@firmid, 'OTHER FIRM BUYER', ''); insert into performa_invoice (InvoiceNo, InvoiceDate, InvoiceType, BuyerName, LoginFirmId) values ('OT/PI/1', @date, 'Export Invoice', 'OTHER FIRM BUYER', @firmid)", dal.conn);
        other.Parameters.AddWithValue("@firmid", Common.Userfirmid1 + 1);
        other.Parameters.AddWithValue("@date", DateTime.Now.Date);
        dal.conn.Open();
        other.ExecuteNonQuery();
        dal.conn.Close();
        using (var list = new FormDriver(new Performa_invoiceList()))
        {
            // The invoice-type and number search boxes get their autocomplete lists when the list
            // form loads.
            Assert.Contains("Export Invoice", list.Control<ComboBox>("ddlperformainvoicetype").AutoCompleteCustomSource.Cast<string>());
            Assert.Contains(invoiceno, list.Control<TextBox>("txtinvoicenosearch").AutoCompleteCustomSource.Cast<string>());
            list.Click("btnsearch");
            DataGridView grid = list.Control<DataGridView>("gvList");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Performa Invoice No"].Value.ToString() == invoiceno);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Performa Invoice No"].Value.ToString() == "OT/PI/1");

            // With number, buyer, country and type all filled, only this proforma matches, so the
            // grid holds exactly one row.
            list.Control<TextBox>("txtinvoicenosearch").Text = invoiceno;
            list.Control<TextBox>("ddlBuyerName").Text = Buyer;
            list.Control<TextBox>("txtcountry").Text = "KENYA";
            list.Control<ComboBox>("ddlperformainvoicetype").Text = "Export Invoice";
            list.Click("btnsearch");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Pending", grid["Status", 0].Value);
        }
    }

    [Fact]
    public void Reorder_copies_the_proforma_and_its_goods_under_the_next_number()
    {
        string invoiceno;
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            invoiceno = SaveProforma(form, "CIF");
            AddItem(form, "12", "300");
        }
        // Taken after the original is saved, so it is the number the reorder copy should get.
        string expected = NextNumber();
        using (var list = SearchList(invoiceno))
        {
            ClickCell(list, "gvList", "Reorder", "Performa Invoice No", invoiceno);
            Assert.Contains("Performa Invoice Re-Ordered Successfully", list.Messages);
        }
        DataRow copy = Header(expected);
        // The copy is a new Pending proforma that keeps the original's number in
        // Reordered_performainvoiceno. Its goods line carries the original's quantity of 12 and
        // rate of 300.
        Assert.Equal(invoiceno, copy["Reordered_performainvoiceno"]);
        Assert.Equal(Buyer, copy["BuyerName"]);
        Assert.Equal("Pending", copy["Status"]);
        DataTable items = new BAL_Performa_Invoice().selectperformadetail("select_performainvoice_item_by_performainvoiceno", new BO_Performa_Invoice { Invoiceno = expected });
        Assert.Equal(12m, items.Rows[0]["QuantityUnit"]);
        Assert.Equal(300m, items.Rows[0]["Rate"]);
    }

    [Fact]
    public void Reopen_sets_the_proforma_pending_and_opens_the_proforma_screen()
    {
        string invoiceno;
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            invoiceno = SaveProforma(form, "CIF");
        }
        // The status is set to Closed directly through the BAL, so that Reopen has a closed
        // proforma to act on.
        new BAL_Performa_Invoice().manageperformadetail("update_performa_invoice_status", new BO_Performa_Invoice { Invoiceno = invoiceno, Status = "Closed" });
        using (var list = SearchList(invoiceno))
        {
            ClickCell(list, "gvList", "Reopen", "Performa Invoice No", invoiceno);
            Assert.Equal("Pending", Header(invoiceno)["Status"]);
            // Reopen opens a new entry screen on its own. Single() also checks that exactly one
            // such screen is open, and it is closed by hand because no driver owns it.
            Form opened = OpenForms<Performa_Invoice>().Single();
            DataGridView open = (DataGridView)AllControls(opened).First(c => c.Name == "dgpendingperformadetail");
            Assert.Contains(open.Rows.Cast<DataGridViewRow>(), r => r.Cells["InvoiceNo"].Value.ToString() == invoiceno);
            opened.Close();
        }
    }

    [Fact]
    public void Print_with_header_shows_the_CIF_report_and_without_header_the_FOB_report()
    {
        string cif, fob;
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            cif = SaveProforma(form, "CIF");
            AddItem(form, "2", "50");
            // The second call starts a new proforma, so both numbers come from one open form.
            fob = SaveProforma(form, "FOB");
        }
        string[] shown = new string[2];
        string[] printed = { cif, fob };
        for (int i = 0; i < 2; i++)
        {
            using (var list = SearchList(printed[i]))
            {
                ClickCell(list, "gvList", "Print", "Performa Invoice No", printed[i]);
                Assert.True(list.Control<Panel>("pnlprint").Visible);
                // Both cases click the same print button. The header radio picks the CIF report,
                // and the no-header radio on the FOB proforma picks the FOB report.
                list.Control<RadioButton>(i == 0 ? "rbwithheader" : "rbwithoutheader").Checked = true;
                list.Click("btnprintperformaonvoice_withoutheader");
                Form viewer = OpenForms<rptViewer>().Single();
                // The empty message list shows that printing raised no message box.
                Assert.Equal(new string[0], list.Messages);
                // The viewer's label texts are joined so the report name can be checked after the
                // loop.
                shown[i] = string.Join(",", AllControls(viewer).OfType<Label>().Select(l => l.Text));
                // The viewer's first grid holds the report data, and its first row must be the
                // printed proforma.
                DataTable data = (DataTable)AllControls(viewer).OfType<DataGridView>().First().DataSource;
                Assert.Equal(printed[i], data.Rows[0]["InvoiceNo"]);
                viewer.Close();
            }
        }
        Assert.Contains("PerformaInvoice_ExportCIFwithheader1new", shown[0]);
        Assert.Contains("PerformaInvoice_ExportFOBwithoutheader1new", shown[1]);
    }

    [Fact]
    public void Proforma_without_buyer_is_refused_and_goods_need_a_quantity()
    {
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            form.Click("btncreatenewperformainvoice");
            form.Control<ComboBox>("ddlDeliveryTerms").Text = "CIF";
            // A save without a buyer is refused, and the number label stays empty, showing that no
            // number was assigned.
            form.Click("btnbuyerdetailsave");
            Assert.Contains("Required Buyer name!", form.Messages);
            Assert.Equal("", form.Control<Label>("lblperforma_invoice_no_editthis").Text);

            SaveProforma(form, "CIF");
            // A quantity of zero is refused before anything is added, so the goods grid has no
            // data source at all.
            AddItem(form, "0", "10");
            Assert.Contains("Quantity Value is not Valid!", form.Messages);
            Assert.Null(form.Control<DataGridView>("dgperformainvoiceitemdetail").DataSource);
        }
    }

    [Fact]
    public void Next_number_follows_the_highest_number_of_the_year()
    {
        int firm = Common.Userfirmid1;
        // The firm id is changed for the inserts and the number generation. It is put back in
        // finally, so an assertion failure cannot leave other tests on the wrong firm.
        Common.Userfirmid1 = 99;
        try
        {
            string fyear = Common.CurrentFinancialYear(DateTime.Now);
            // Expecting 1001 means the highest serial is compared as a number: compared as text,
            // "999" sorts above "1000", which would give 1000 instead.
            foreach (string n in new[] { "999", "1000" })
            {
                new BAL_Performa_Invoice().manageperformadetail("insert_performainvoice_buyerdetail", new BO_Performa_Invoice { Invoiceno = "T/PI/" + fyear + "/" + n, Fyear = fyear, Invoicetype = "Export Invoice", BuyerName = Buyer });
            }
            Assert.Equal("1001", Common.Generate_PerformaInvoiceNo(DateTime.Now));
        }
        finally
        {
            Common.Userfirmid1 = firm;
        }
    }

    [Fact]
    public void Custom_invoice_and_ECGC_screens_are_offered_the_open_proforma()
    {
        string invoiceno;
        using (var form = new FormDriver(new Performa_Invoice()))
        {
            invoiceno = SaveProforma(form, "CIF");
        }
        BAL_Performa_Invoice bal = new BAL_Performa_Invoice();
        // These are the BAL queries other screens use to offer open proformas. The new Pending
        // proforma must appear in the pending and ECGC lists but not in the list of those already
        // given.
        DataTable pending = bal.selectperformadetail("selectperformainvoicenobystatus", new BO_Performa_Invoice { Invoicetype = "Export Invoice", Status = "Pending" });
        Assert.Contains(pending.Rows.Cast<DataRow>(), r => r["InvoiceNo"].ToString() == invoiceno);
        DataTable ecgc = bal.selectperformadetail("PendingforECGCTOBank_byperformainvoiceno", new BO_Performa_Invoice());
        DataRow row = ecgc.Rows.Cast<DataRow>().Single(r => r["InvoiceNo"].ToString() == invoiceno);
        Assert.Equal(Buyer, row["BuyerName"]);
        Assert.Equal("KENYA", row["CountryofDestination"]);
        DataTable given = bal.selectperformadetail("PendingforECGCTOBANK_byperformainvoiceno_butgiven", new BO_Performa_Invoice());
        Assert.DoesNotContain(given.Rows.Cast<DataRow>(), r => r["InvoiceNo"].ToString() == invoiceno);
        // Searching with the last two characters cut off still finds the proforma, so the number
        // search matches on a partial number.
        DataTable search = bal.selectperformadetail("searchperforma_number", new BO_Performa_Invoice { Invoiceno = invoiceno.Substring(0, invoiceno.Length - 2) });
        Assert.Contains(search.Rows.Cast<DataRow>(), r => r["invoiceno"].ToString() == invoiceno);
    }
}
