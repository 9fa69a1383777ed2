/*
 * Drives the sample invoice form through FormDriver and checks both the screen and the stored
 * lines read back through BAL_Sample_Invoice. The constructor sets the firm session, then adds the
 * Buyer firm with a sample-invoice address when no firm of that name exists. Save records each
 * number it takes from New in the saved list. Dispose, which xUnit calls after each test, issues a
 * delete for every recorded number through the data layer, so this cleanup runs even when an
 * assertion fails midway. ClickCell drives the pending grid by column name: invoiceno opens a row,
 * Delete deletes it, and Print shows the print panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The sample invoice screen: list, new number, save, open, update, delete, buyer filter and the
/// four printouts, each through the form's own handlers. Every invoice a test saves is deleted
/// again afterwards, so the table stays well under the demo limit.
/// </summary>
[Collection("database")]
public class SampleInvoiceTests : IDisposable
{
    const string Buyer = "NILE FRESH TRADING";
    /// <summary>
    /// Holds numbers taken right after New, even where a save is expected to fail; Dispose issues a
    /// delete for each.
    /// </summary>
    readonly List<string> saved = new List<string>();

    public SampleInvoiceTests()
    {
        Program.SetFirmSession();
        BAL_master_otherfirm otherfirm = new BAL_master_otherfirm();
        if (otherfirm.select_otherfirmdetail("select_otherfirmdetail_byname", new BO_master_otherfirm { OtherfirmName = Buyer }).Rows.Count == 0)
        {
            otherfirm.manage_otherfirmdetail("insert_otherfirmdetail", new BO_master_otherfirm
            {
                OtherfirmName = Buyer, Otherfirmtype = "Importer", Countryname = "EGYPT",
                addressforsampleinvoice = "14 Port Said Road, Alexandria"
            });
        }
    }

    public void Dispose()
    {
        foreach (string invoiceno in saved)
        {
            // Deletes by number through the data layer, not through the grid, so cleanup does not
            // depend on the form still being open.
            new BAL_Sample_Invoice().manageSampledetail("deleteSampleinvoiceno_bySampleinvoiceno", new BO_Sample_Invoice { Invoiceno = invoiceno });
        }
    }

    /// <summary>New, buyer, person, item, the goods descriptions added one by one, Save.</summary>
    private string Save(FormDriver form, string buyer, params string[] goods)
    {
        form.Click("btncreatenewSampleinvoice");
        // The number is captured before Save, joining the prefix and suffix boxes that New fills.
        string invoiceno = form.Control<TextBox>("txtSampleinvoiceprefixno").Text + form.Control<TextBox>("txtSampleinvoicesuffixno").Text;
        form.Control<TextBox>("ddlBuyerName").Text = buyer;
        form.Control<TextBox>("txtpersonname").Text = "Mr. Hassan";
        form.Control<TextBox>("txtItemName").Text = "Red Onion";
        form.Control<TextBox>("txtQuantity").Text = "5 Kg";
        form.Control<TextBox>("txtRate").Text = "No commercial value";
        form.Control<TextBox>("txtNoand_kingofpacking").Text = "1 carton";
        // Each description is typed and then added with button1; the save test shows that one
        // stored line is written per added description.
        foreach (string description in goods)
        {
            form.Control<TextBox>("txtdescriptionofgoods").Text = description;
            form.Click("button1");
        }
        form.Click("btnbuyerdetailsave");
        // Recorded after the save click regardless of outcome, so Dispose also covers saves that
        // fail.
        saved.Add(invoiceno);
        return invoiceno;
    }

    private static void ClickCell(FormDriver form, string column, string invoiceno)
    {
        DataGridView grid = form.Control<DataGridView>("dgpendingSampledetail");
        // First throws if the number is not listed, which fails the test rather than clicking
        // another row.
        int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["invoiceno"].Value.ToString() == invoiceno).Index;
        form.Raise("dgpendingSampledetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
    }

    private static string[] Column(DataTable dt, string column)
    {
        return dt.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
    }

    private static DataTable Lines(string invoiceno)
    {
        return new BAL_Sample_Invoice().selectSampledetail("select_Sample_invoiceitem_by_Sampleinvoiceno", new BO_Sample_Invoice { Invoiceno = invoiceno });
    }

    private static string[] ListedInvoices(FormDriver form)
    {
        // Reads the grid's rows rather than its DataSource, so this is what the grid shows.
        return form.Control<DataGridView>("dgpendingSampledetail").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["invoiceno"].Value.ToString()).ToArray();
    }

    [Fact]
    public void Opening_lists_the_pending_sample_invoices_and_offers_what_was_used_before()
    {
        string invoiceno;
        // The first form saves; the second form is opened fresh so its load must list the invoice
        // and offer the earlier entries as autocomplete.
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            invoiceno = Save(form, Buyer, "Onion sample, 40-60 mm");
        }
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            DataGridView grid = form.Control<DataGridView>("dgpendingSampledetail");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["invoiceno"].Value.ToString() == invoiceno);
            Assert.Equal(Buyer, row.Cells["buyername"].Value);
            Assert.Equal("EGYPT", row.Cells["buyercountryname"].Value);
            Assert.Contains(Buyer, form.Control<TextBox>("ddlBuyerName").AutoCompleteCustomSource.Cast<string>());
            Assert.Contains("Red Onion", form.Control<TextBox>("txtItemName").AutoCompleteCustomSource.Cast<string>());
            Assert.Contains("Mr. Hassan", form.Control<TextBox>("txtpersonname").AutoCompleteCustomSource.Cast<string>());
            Assert.Contains("Onion sample, 40-60 mm", form.Control<TextBox>("txtdescriptionofgoods").AutoCompleteCustomSource.Cast<string>());
        }
    }

    [Fact]
    public void New_numbers_the_invoice_after_the_last_sample_of_the_year()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string first = Save(form, Buyer, "Onion sample");
            form.Click("btncreatenewSampleinvoice");
            // The expected prefix is "DE/SAMPLE/", the current financial year and a trailing "/".
            string prefix = "DE/SAMPLE/" + Common.CurrentFinancialYear(DateTime.Now) + "/";
            Assert.Equal(prefix, form.Control<TextBox>("txtSampleinvoiceprefixno").Text);
            Assert.StartsWith(prefix, first);
            int last = Convert.ToInt32(first.Substring(prefix.Length));
            // The suffix is padded to three digits; for example, a saved serial of 041 means New
            // offers 042.
            Assert.Equal((last + 1).ToString("000"), form.Control<TextBox>("txtSampleinvoicesuffixno").Text);
        }
    }

    [Fact]
    public void Save_writes_the_header_and_one_line_per_goods_description()
    {
        string invoiceno;
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            // Entered in lower case and expected back as the upper-case Buyer.
            invoiceno = Save(form, "nile fresh trading", "Onion sample, 40-60 mm", "Onion sample, 60-80 mm");
            Assert.Contains(invoiceno, ListedInvoices(form));
        }
        DataTable lines = Lines(invoiceno);
        Assert.Equal(new[] { "Onion sample, 40-60 mm", "Onion sample, 60-80 mm" }, Column(lines, "goodsdescription"));
        Assert.Equal(Buyer, lines.Rows[0]["buyername"]);
        Assert.Equal("Mr. Hassan", lines.Rows[0]["personname"]);
        // Each stored line repeats the header fields, so the second line also carries quantity and
        // packing.
        Assert.Equal("5 Kg", lines.Rows[1]["quantityunit"]);
        Assert.Equal("1 carton", lines.Rows[1]["kindofpacking"]);
    }

    [Fact]
    public void Clicking_an_invoice_number_opens_it_for_editing()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, Buyer, "Onion sample, 40-60 mm", "Onion sample, 60-80 mm");
            ClickCell(form, "invoiceno", invoiceno);
            Assert.Equal(invoiceno, form.Control<Label>("lblSample_invoice_no_editthis").Text);
            Assert.Equal(Buyer, form.Control<TextBox>("ddlBuyerName").Text);
            Assert.Equal("Mr. Hassan", form.Control<TextBox>("txtpersonname").Text);
            Assert.Equal("Red Onion", form.Control<TextBox>("txtItemName").Text);
            Assert.Equal(DateTime.Today, form.Control<DateTimePicker>("dtpSampleinvoicedate").Value.Date);
            // The descriptions come back into listBox1 in the order they were added.
            Assert.Equal(new[] { "Onion sample, 40-60 mm", "Onion sample, 60-80 mm" }, form.Control<ListBox>("listBox1").Items.Cast<string>().ToArray());
            Assert.True(form.Control<Button>("btnbuyerdetailupdate").Visible);
        }
    }

    [Fact]
    public void Update_saves_the_header_and_replaces_the_goods_lines()
    {
        string invoiceno;
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            invoiceno = Save(form, Buyer, "Onion sample, 40-60 mm", "Onion sample, 60-80 mm");
            ClickCell(form, "invoiceno", invoiceno);
            form.Control<TextBox>("txtpersonname").Text = "Ms. Amal";
            form.Control<TextBox>("txtQuantity").Text = "10 Kg";
            ListBox goods = form.Control<ListBox>("listBox1");
            // Removes the first description and adds "Garlic sample"; the update must replace the
            // stored lines with exactly the list's contents.
            goods.SelectedIndex = 0;
            form.Click("btnremovelistitem");
            form.Control<TextBox>("txtdescriptionofgoods").Text = "Garlic sample";
            form.Click("button1");
            form.Click("btnbuyerdetailupdate");
            Assert.Contains("Record Updated Successfully", form.Messages);
        }
        DataTable lines = Lines(invoiceno);
        Assert.Equal(new[] { "Onion sample, 60-80 mm", "Garlic sample" }, Column(lines, "goodsdescription"));
        // The new quantity is written onto every replaced line.
        Assert.Equal(new[] { "10 Kg", "10 Kg" }, Column(lines, "quantityunit"));
        Assert.Equal("Ms. Amal", lines.Rows[0]["personname"]);
    }

    [Fact]
    public void Delete_removes_the_invoice_and_its_lines()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, Buyer, "Onion sample");
            ClickCell(form, "Delete", invoiceno);
            Assert.Contains("Sample Invoice Deleted Successfully", form.Messages);
            Assert.DoesNotContain(invoiceno, ListedInvoices(form));
            Assert.Equal(0, Lines(invoiceno).Rows.Count);
        }
    }

    [Fact]
    public void Typing_a_buyer_name_filters_the_list()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, Buyer, "Onion sample");
            // A partial name in a different case ("Nile") must still match the saved buyer.
            form.Control<TextBox>("ddlBuyerName").Text = "Nile";
            Assert.Contains(invoiceno, ListedInvoices(form));
            form.Control<TextBox>("ddlBuyerName").Text = "Baltic";
            // A name with no match must leave the grid empty.
            Assert.Empty(ListedInvoices(form));
        }
    }

    [Fact]
    public void Print_shows_each_of_the_four_reports_with_the_invoice_lines()
    {
        // Maps each radio button to the report name the viewer is expected to show on a label.
        var reports = new Dictionary<string, string>
        {
            { "rbsi", "SampleInvoice_rep" }, { "rbsd", "SampleInvoice_declaration" },
            { "rbsl", "SampleInvoice_sampledetail" }, { "rbsa", "SampleInvoice_BuyerAddress" }
        };
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, Buyer, "Onion sample, 40-60 mm", "Onion sample, 60-80 mm");
            ClickCell(form, "Print", invoiceno);
            // The Print cell only shows the print panel; the print button then picks a report by
            // the checked radio.
            Assert.True(form.Control<Panel>("pnlprint").Visible);
            foreach (var report in reports)
            {
                form.Control<RadioButton>(report.Key).Checked = true;
                form.Click("btnprintperformaonvoice_withoutheader");
                Form viewer = Application.OpenForms.Cast().Single(f => f is rptViewer);
                Assert.Contains(report.Value, Shown(viewer).OfType<Label>().Select(l => l.Text));
                DataTable printed = (DataTable)Shown(viewer).OfType<DataGridView>().Single().DataSource;
                // Two added descriptions mean two printed rows, each carrying the invoice number.
                Assert.Equal(new[] { invoiceno, invoiceno }, Column(printed, "InvoiceNo"));
                Assert.Equal(new[] { "Onion sample, 40-60 mm", "Onion sample, 60-80 mm" }, Column(printed, "GoodsDescription"));
                Assert.Equal("14 Port Said Road, Alexandria", printed.Rows[0]["addressforsampleinvoice"]);
                Assert.Equal("Demo Exports", printed.Rows[0]["mf_firmname"]);
                viewer.Close();
                // Closed and disposed so the next iteration's Single lookup finds only the newly
                // opened viewer.
                viewer.Dispose();
            }
            // None of the four prints may raise a message.
            Assert.Empty(form.Messages);
        }
    }

    [Fact]
    public void Sample_address_entered_on_the_buyer_screen_is_printed_on_the_buyer_address_report()
    {
        const string buyer = "DELTA AGRO IMPORTS";
        // The address is entered on the buyer master screen, and the test then checks that the
        // sample invoice's buyer-address report picks it up.
        using (var firm = new FormDriver(new OtherFirmDetail()))
        {
            firm.Control<TextBox>("txtotherfirmname").Text = buyer;
            firm.Control<ComboBox>("ddlotherfirmtype").Text = "Importer";
            firm.Control<TextBox>("txtcountryname").Text = "EGYPT";
            firm.Control<TextBox>("txtaddressforsampleinvoice").Text = "7 Dock Street, Port Said";
            firm.Click("btnsave");
            DataGridView grid = firm.Control<DataGridView>("gvotherfirm");
            // Equals is called on the constant string, so a cell holding a non-string or null
            // value simply doesn't match.
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => buyer.Equals(r.Cells["otherfirmname"].Value)).Index;
            firm.Raise("gvotherfirm", "CellClick", new DataGridViewCellEventArgs(grid.Columns["otherfirmname"].Index, row));
            Assert.Equal("7 Dock Street, Port Said", firm.Control<TextBox>("txtaddressforsampleinvoice").Text);
            firm.Control<TextBox>("txtaddressforsampleinvoice").Text = "9 Dock Street, Port Said";
            firm.Click("btnupdate");
            // After the update, the form is expected to clear the address box.
            Assert.Equal("", firm.Control<TextBox>("txtaddressforsampleinvoice").Text);
        }
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, buyer, "Onion sample");
            ClickCell(form, "Print", invoiceno);
            form.Control<RadioButton>("rbsa").Checked = true;
            form.Click("btnprintperformaonvoice_withoutheader");
            Form viewer = Application.OpenForms.Cast().Single(f => f is rptViewer);
            DataTable printed = (DataTable)Shown(viewer).OfType<DataGridView>().Single().DataSource;
            // The printed address must be the updated one, not the address first saved.
            Assert.Equal("9 Dock Street, Port Said", printed.Rows[0]["addressforsampleinvoice"]);
            viewer.Close();
            viewer.Dispose();
        }
    }

    private static IEnumerable<Control> Shown(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control inner in Shown(c))
            {
                yield return inner;
            }
        }
    }

    [Fact]
    public void A_number_already_used_is_refused()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, Buyer, "Onion sample");
            form.Click("btncreatenewSampleinvoice");
            // Reuses the saved invoice's serial under the fresh prefix to force a duplicate.
            form.Control<TextBox>("txtSampleinvoicesuffixno").Text = invoiceno.Split('/')[3];
            form.Control<TextBox>("ddlBuyerName").Text = Buyer;
            form.Click("btnbuyerdetailsave");
            Assert.Contains("Invoice No. already exist!", form.Messages);
            // The refused duplicate must leave the number in the list exactly once.
            Assert.Single(ListedInvoices(form), invoiceno);

            // A number of this financial year, for a date picked in the year before.
            form.Click("btncreatenewSampleinvoice");
            string stale = form.Control<TextBox>("txtSampleinvoiceprefixno").Text + form.Control<TextBox>("txtSampleinvoicesuffixno").Text;
            // The number was issued for this financial year, but the date is set a year back; the
            // save must be refused as wrongly formatted.
            form.Control<DateTimePicker>("dtpSampleinvoicedate").Value = DateTime.Today.AddYears(-1);
            form.Control<TextBox>("ddlBuyerName").Text = Buyer;
            form.Click("btnbuyerdetailsave");
            Assert.Equal("Invoice No. is not in correct format!", form.Messages.Last());
            Assert.DoesNotContain(stale, ListedInvoices(form));
        }
    }

    [Fact]
    public void Empty_goods_description_is_refused_before_anything_is_written()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            string invoiceno = Save(form, Buyer, "Onion sample");
            ClickCell(form, "invoiceno", invoiceno);
            // With the item name emptied, the update is expected to be refused with the
            // goods-description message, leaving the single stored line in place.
            form.Control<TextBox>("txtItemName").Text = "";
            form.Click("btnbuyerdetailupdate");
            Assert.Equal("Required Goods Description!", form.Messages.Last());
            Assert.Equal(1, Lines(invoiceno).Rows.Count);

            form.Click("btncreatenewSampleinvoice");
            string second = form.Control<TextBox>("txtSampleinvoiceprefixno").Text + form.Control<TextBox>("txtSampleinvoicesuffixno").Text;
            // Added by hand because this invoice is not created through Save, so Dispose still
            // removes it.
            saved.Add(second);
            form.Control<TextBox>("ddlBuyerName").Text = Buyer;
            form.Control<TextBox>("txtdescriptionofgoods").Text = "Onion sample";
            form.Click("button1");
            form.Click("btnbuyerdetailsave");
            // With a goods description listed but no item name typed after New, the refusal
            // message is expected.
            Assert.Equal("Required Goods Description!", form.Messages.Last());
            form.Control<TextBox>("txtItemName").Text = "Red Onion";
            form.Click("btnbuyerdetailsave");
            Assert.Equal("Required Goods Description!", form.Messages.Last());
            // Even after the refusal messages, the test expects the new number to appear in the
            // pending list.
            Assert.Contains(second, ListedInvoices(form));
        }
    }

    [Fact]
    public void A_buyer_missing_from_the_master_is_not_saved()
    {
        using (var form = new FormDriver(new Sample_Invoice()))
        {
            // The buyer is absent from the master, so the save must report "Record Not Inserted"
            // and list nothing.
            string invoiceno = Save(form, "NO SUCH BUYER", "Onion sample");
            Assert.Contains("Record Not Inserted", form.Messages);
            Assert.DoesNotContain(invoiceno, ListedInvoices(form));
        }
    }
}
