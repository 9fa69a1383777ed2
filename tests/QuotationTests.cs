/*
 * Drives the quotation form through FormDriver by setting control text and raising the form's own
 * click and event handlers as a user would. It then checks the results on screen, and in the
 * stored rows read back through BAL_Quotation. The constructor sets the firm session and inserts
 * the country, ports and payment term that SaveNew types, but only when a lookup shows them
 * missing, so repeated runs add no duplicates. SaveNew, Open, AddItem and Delete find controls by
 * name. Open and Delete locate a quotation's row in the pending grid by its invoiceno cell.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The quotation screen: its lists, a new quotation with its goods lines, edit, grand total,
/// print and delete, each through the screen's own handlers. Every test deletes the quotation it
/// made (the demo limit counts the rows of quotation).
/// </summary>
[Collection("database")]
public class QuotationTests
{
    public QuotationTests()
    {
        // xUnit builds a new instance for every test, so this setup runs before each one; each
        // master value is inserted only when the name list returned for its lookup mode does not
        // contain it.
        Program.SetFirmSession();
        if (!Names(new BAL_master_country().selectcountrydetail("select_allcountry", new BO_master_country()), "countryname").Contains("UAE"))
        {
            new BAL_master_country().managecountrydetail("insert_country", new BO_master_country { CountryName = "UAE" });
        }
        // Ports are looked up per country, so the same mode is queried once for UAE and once for
        // INDIA, each with its own CountryName.
        if (!Names(new BAL_master_port().selectportdetail("select_portname_by_countryname", new BO_master_port { CountryName = "UAE" }), "portname").Contains("Jebel Ali"))
        {
            new BAL_master_port().manageportdetail("insert_port", new BO_master_port { CountryName = "UAE", Portname = "Jebel Ali" });
        }
        if (!Names(new BAL_master_port().selectportdetail("select_portname_by_countryname", new BO_master_port { CountryName = "INDIA" }), "portname").Contains("Nhava Sheva"))
        {
            new BAL_master_port().manageportdetail("insert_port", new BO_master_port { CountryName = "INDIA", Portname = "Nhava Sheva" });
        }
        if (!Names(new BAL_master_paymentterms().selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms()), "paymenttermsname").Contains("Advance"))
        {
            new BAL_master_paymentterms().managepaymenttermsdetail("insert_paymentterms", new BO_master_paymentterms { Paymenttermsname = "Advance" });
        }
    }

    /// <summary>
    /// Flattens one column into strings by calling ToString on each cell, so a DBNull cell becomes
    /// an empty string; it serves both master lookups and grid data sources.
    /// </summary>
    private static string[] Names(DataTable dt, string column)
    {
        return dt.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
    }

    /// <summary>
    /// Walks the control tree depth-first, yielding each child before its own descendants, so a
    /// label or grid nested at any depth inside the report viewer can be found.
    /// </summary>
    private static System.Collections.Generic.IEnumerable<Control> Shown(Control parent)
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

    /// <summary>
    /// Reads straight from the data layer by mode name with only Invoiceno set, so tests can check
    /// what was stored rather than what the form shows.
    /// </summary>
    private static DataTable Select(string mode, string invoiceno)
    {
        return new BAL_Quotation().selectquotationdetail(mode, new BO_Quotation { Invoiceno = invoiceno });
    }

    /// <summary>"New", the buyer part filled in as a user would (with the date picked after New,
    /// where one is given), "Save"; returns the number.</summary>
    private static string SaveNew(FormDriver form, string buyer, string deliveryterms, DateTime? date = null)
    {
        // The number is read right after New by joining prefix and suffix; its fourth
        // '/'-separated part is the serial that other tests compare.
        form.Click("btncreatenewquotationinvoice");
        string number = form.Control<TextBox>("txtquotationinvoiceprefixno").Text + form.Control<TextBox>("txtquotationinvoicesuffixno").Text;
        // When no date is given, the picker keeps whatever value New left in it.
        if (date != null)
            form.Control<DateTimePicker>("dtpquotationinvoicedate").Value = date.Value;
        // Typed as free text; the first save test shows a lower-case name is stored upper-cased.
        form.Control<TextBox>("ddlBuyerName").Text = buyer;
        form.Control<ComboBox>("ddlCountryofOrigin").Text = "INDIA";
        form.Control<ComboBox>("ddlPortofLoading").Text = "Nhava Sheva";
        form.Control<ComboBox>("ddlCountryofDestination").Text = "UAE";
        form.Control<ComboBox>("ddlPortofDischarge").Text = "Jebel Ali";
        form.Control<ComboBox>("ddlPaymentTerms").Text = "Advance";
        form.Control<ComboBox>("ddlDeliveryTerms").Text = deliveryterms;
        form.Click("btnbuyerdetailsave");
        return number;
    }

    /// <summary>Clicks the quotation's number in the list, which opens it for editing.</summary>
    private static void Open(FormDriver form, string number)
    {
        DataGridView grid = form.Control<DataGridView>("dgpendingquotationdetail");
        // First throws if the number is not in the grid, which fails the test instead of acting on
        // some other row.
        int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["invoiceno"].Value.ToString() == number).Index;
        // The grid handler acts by column: a click on the invoiceno column opens the quotation,
        // while the same row with the Delete column deletes it.
        form.Raise("dgpendingquotationdetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["invoiceno"].Index, row));
    }

    private static void AddItem(FormDriver form, string item, string quantity, string rate)
    {
        form.Control<TextBox>("txtItemName").Text = item;
        form.Control<TextBox>("txtQuantity").Text = quantity;
        form.Control<TextBox>("txtRate").Text = rate;
        form.Control<TextBox>("txtdescriptionofgoods").Text = "Fresh " + item;
        form.Click("btnAdditemdetail");
    }

    private static void Delete(FormDriver form, string number)
    {
        DataGridView grid = form.Control<DataGridView>("dgpendingquotationdetail");
        int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["invoiceno"].Value.ToString() == number).Index;
        // Same row lookup as Open, but the Delete column's index routes the click to deletion.
        form.Raise("dgpendingquotationdetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["Delete"].Index, row));
    }

    [Fact]
    public void Load_fills_the_lists_from_the_masters()
    {
        using (var form = new FormDriver(new quotation()))
        {
            // Kg must already exist in the unit master, since the constructor inserts only
            // countries, ports and a payment term.
            Assert.Contains("UAE", Names((DataTable)form.Control<ComboBox>("ddlCountryofDestination").DataSource, "countryname"));
            Assert.Contains("Advance", Names((DataTable)form.Control<ComboBox>("ddlPaymentTerms").DataSource, "paymenttermsname"));
            Assert.Contains("Kg", Names((DataTable)form.Control<ComboBox>("ddlitemquantity_measuresinunit").DataSource, "convertedunitname"));
            // Selecting an origin reloads the loading-port list; the assertion expects the first
            // listed country's ports to include Nhava Sheva.
            form.Control<ComboBox>("ddlCountryofOrigin").SelectedIndex = 0;
            Assert.Contains("Nhava Sheva", Names((DataTable)form.Control<ComboBox>("ddlPortofLoading").DataSource, "portname"));
            Assert.NotNull(form.Control<DataGridView>("dgpendingquotationdetail").Columns["countryofdestination"]);
            // Loading must not raise any message box.
            Assert.Empty(form.Messages);
        }
    }

    [Fact]
    public void New_quotation_gets_the_next_number_and_is_saved_and_listed()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string first = SaveNew(form, "gulf foods llc", "CIF");
            // The expected prefix is the firm short name, then "/QT/", the current financial year
            // and a trailing "/".
            Assert.Equal(Common.Get_FirmShortNameById(Common.Userfirmid1) + "/QT/" + Common.CurrentFinancialYear(DateTime.Now) + "/", form.Control<TextBox>("txtquotationinvoiceprefixno").Text);
            Assert.Contains("Record Inserted Successfully", form.Messages);
            Assert.Contains(first, Names((DataTable)form.Control<DataGridView>("dgpendingquotationdetail").DataSource, "invoiceno"));
            DataRow saved = Select("selectbuyerdetail_byquotationinvoiceno", first).Rows[0];
            // Entered as "gulf foods llc" and expected back upper-cased.
            Assert.Equal("GULF FOODS LLC", saved["buyername"]);
            Assert.Equal("Jebel Ali", saved["portofdischarge"]);

            string second = SaveNew(form, "Gulf Foods LLC", "FOB");
            // Serials are compared as integers, so leading zeros don't matter; for example, serial
            // 7 for the first quotation means 8 for the next.
            Assert.Equal(Convert.ToInt32(first.Split('/')[3]) + 1, Convert.ToInt32(second.Split('/')[3]));
            Delete(form, first);
            Delete(form, second);
        }
    }

    [Fact]
    public void Number_already_used_is_refused()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string number = SaveNew(form, "Gulf Foods LLC", "CIF");
            form.Click("btncreatenewquotationinvoice");
            // Reuses the saved quotation's serial under the fresh prefix to force a duplicate
            // number.
            form.Control<TextBox>("txtquotationinvoicesuffixno").Text = number.Split('/')[3];
            form.Control<TextBox>("ddlBuyerName").Text = "Other Buyer";
            form.Control<ComboBox>("ddlCountryofOrigin").Text = "INDIA";
            form.Control<ComboBox>("ddlPortofLoading").Text = "Nhava Sheva";
            form.Control<ComboBox>("ddlCountryofDestination").Text = "UAE";
            form.Control<ComboBox>("ddlPortofDischarge").Text = "Jebel Ali";
            form.Control<ComboBox>("ddlDeliveryTerms").Text = "CIF";
            form.Click("btnbuyerdetailsave");
            Assert.Contains("Invoice No. already exist!", form.Messages);
            // The refused save must leave the first quotation's buyer unchanged.
            Assert.Equal("GULF FOODS LLC", Select("selectbuyerdetail_byquotationinvoiceno", number).Rows[0]["buyername"]);

            // A number of this financial year, for a date picked in the year before.
            string stale = SaveNew(form, "Gulf Foods LLC", "CIF", DateTime.Today.AddYears(-1));
            // Last is used because earlier steps in this test already left messages.
            Assert.Equal("Invoice No. is not in correct format!", form.Messages.Last());
            Assert.Equal(0, Select("checkifexist_quotationinvoiceno_byfirmid", stale).Rows.Count);
            // Typing in the buyer box narrows the pending list (see the last test), so it is
            // emptied before Delete searches the grid for the row.
            form.Control<TextBox>("ddlBuyerName").Text = "";
            Delete(form, number);
        }
    }

    [Fact]
    public void Entries_picked_again_after_New_are_kept_and_the_quotation_saves()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string first = SaveNew(form, "Gulf Foods LLC", "CIF");
            form.Click("btncreatenewquotationinvoice");
            string second = form.Control<TextBox>("txtquotationinvoiceprefixno").Text + form.Control<TextBox>("txtquotationinvoicesuffixno").Text;
            form.Control<TextBox>("ddlBuyerName").Text = "Gulf Foods LLC";
            // Each value is picked by SelectedIndex via FindStringExact, which drives the combos'
            // selection path rather than only setting Text; each pick must read back the same
            // text.
            foreach (var pick in new[] { new[] { "ddlCountryofOrigin", "INDIA" }, new[] { "ddlPortofLoading", "Nhava Sheva" }, new[] { "ddlCountryofDestination", "UAE" },
                new[] { "ddlPortofDischarge", "Jebel Ali" }, new[] { "ddlPaymentTerms", "Advance" }, new[] { "ddlDeliveryTerms", "CIF" } })
            {
                ComboBox box = form.Control<ComboBox>(pick[0]);
                box.SelectedIndex = box.FindStringExact(pick[1]);
                Assert.Equal(pick[1], box.Text);
            }
            form.Click("btnbuyerdetailsave");
            Assert.Equal("Record Inserted Successfully", form.Messages.Last());
            Assert.Equal("INDIA", Select("selectbuyerdetail_byquotationinvoiceno", second).Rows[0]["countryoforigin"]);
            Delete(form, first);
            Delete(form, second);
        }
    }

    [Fact]
    public void Quotation_without_buyer_is_refused()
    {
        using (var form = new FormDriver(new quotation()))
        {
            form.Click("btncreatenewquotationinvoice");
            string number = form.Control<TextBox>("txtquotationinvoiceprefixno").Text + form.Control<TextBox>("txtquotationinvoicesuffixno").Text;
            // Delivery terms are set but no buyer, so exactly one message is expected and nothing
            // may be stored.
            form.Control<ComboBox>("ddlDeliveryTerms").Text = "CIF";
            form.Click("btnbuyerdetailsave");
            Assert.Equal(new[] { "Required Buyer name!" }, form.Messages);
            Assert.Equal(0, Select("checkifexist_quotationinvoiceno_byfirmid", number).Rows.Count);
        }
    }

    [Fact]
    public void Opened_quotation_header_is_updated()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string number = SaveNew(form, "Gulf Foods LLC", "CIF");
            // The picker is moved three days back before Open; opening must reload the stored
            // date, which is today.
            form.Control<DateTimePicker>("dtpquotationinvoicedate").Value = DateTime.Today.AddDays(-3);
            Open(form, number);
            Assert.Equal(DateTime.Today, form.Control<DateTimePicker>("dtpquotationinvoicedate").Value.Date);
            Assert.Equal(number, form.Control<Label>("lblquotation_invoice_no_editthis").Text);
            Assert.Equal("GULF FOODS LLC", form.Control<TextBox>("ddlBuyerName").Text);
            form.Control<ComboBox>("ddlDeliveryTerms").Text = "FOB";
            form.Control<ComboBox>("ddlPaymentTerms").Text = "Advance";
            form.Click("btnbuyerdetailupdate");
            Assert.Contains("Record Updated Successfully", form.Messages);
            Assert.Equal("FOB", Select("selectbuyerdetail_byquotationinvoiceno", number).Rows[0]["DeliveryTerms"]);
            // Update stores the date shown after Open, so the stored date remains today.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Select("selectbuyerdetail_byquotationinvoiceno", number).Rows[0]["InvoiceDate"]).Date);
            Delete(form, number);
        }
    }

    [Fact]
    public void Goods_lines_are_added_edited_and_deleted()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string number = SaveNew(form, "Gulf Foods LLC", "CIF");
            Open(form, number);
            AddItem(form, "Red Onion", "10", "250.50");
            AddItem(form, "White Onion", "5", "100");
            DataGridView items = form.Control<DataGridView>("dgquotationinvoiceitemdetail");
            Assert.Equal(2, items.Rows.Count);
            // 10 × 250.50 + 5 × 100 = 2505.00 + 500.00 = 3005.00.
            Assert.Equal("3005.00", form.Control<TextBox>("txtTotalCIF").Text);

            // Clicking the itemname cell of row 1 loads that line into the entry boxes for
            // editing.
            form.Raise("dgquotationinvoiceitemdetail", "CellContentClick", new DataGridViewCellEventArgs(items.Columns["itemname"].Index, 1));
            Assert.Equal("White Onion", form.Control<TextBox>("txtItemName").Text);
            form.Control<TextBox>("txtQuantity").Text = "6";
            form.Click("btnupdateitemdetail");
            // Quantity 6 replaces 5: 2505.00 + 6 × 100 = 3105.00.
            Assert.Equal("3105.00", form.Control<TextBox>("txtTotalCIF").Text);

            form.Raise("dgquotationinvoiceitemdetail", "CellContentClick", new DataGridViewCellEventArgs(items.Columns["itemname"].Index, 1));
            // Row 1 is first put into edit mode, then the Delete cell of row 0 (Red Onion) is
            // clicked; afterwards the Add button must be visible again.
            form.Raise("dgquotationinvoiceitemdetail", "CellContentClick", new DataGridViewCellEventArgs(items.Columns["Deleteitem"].Index, 0));
            Assert.Contains("Record Deleted Successfully", form.Messages);
            Assert.True(form.Control<Button>("btnAdditemdetail").Visible);
            DataTable left = Select("select_quotationitem_by_quotationinvoiceno", number);
            Assert.Equal(new[] { "White Onion" }, Names(left, "ItemName"));
            // The stored quantity is a decimal, so it is compared with 6m.
            Assert.Equal(6m, left.Rows[0]["QuantityUnit"]);
            Delete(form, number);
        }
    }

    [Fact]
    public void Grand_total_is_saved_with_its_words()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string number = SaveNew(form, "Gulf Foods LLC", "CIF");
            Open(form, number);
            string total = form.Control<TextBox>("txtGTotalCIF").Text;
            // A blank line total on lost focus must leave the grand total as it was.
            form.Control<TextBox>("txtTotalCIF").Text = "";
            form.Raise("txtTotalCIF", "LostFocus", EventArgs.Empty);
            Assert.Equal(total, form.Control<TextBox>("txtGTotalCIF").Text);
            AddItem(form, "Red Onion", "10", "250.55");
            // One line of 10 × 250.55 = 2505.50; the test expects a grand total of 2506.00.
            form.Raise("txtTotalCIF", "LostFocus", EventArgs.Empty);
            Assert.Equal("2506.00", form.Control<TextBox>("txtGTotalCIF").Text);
            form.Click("btnsavegrandtotal");
            Assert.Contains("Saved Successfully", form.Messages);
            DataRow saved = Select("selectbuyerdetail_byquotationinvoiceno", number).Rows[0];
            Assert.Equal(2506m, saved["GrandTotalCIF"]);
            // StartsWith lets any wording after the whole amount pass.
            Assert.StartsWith("TWO THOUSANDS FIVE HUNDRED AND SIX", saved["GrandTotalWords"].ToString());
            Delete(form, number);
        }
    }

    [Fact]
    public void Print_shows_the_quotation_in_the_report_for_its_delivery_terms()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string number = SaveNew(form, "Gulf Foods LLC", "FOB");
            Open(form, number);
            AddItem(form, "Red Onion", "10", "250");
            form.Click("btnprintquotationinvoice_withheader");
            // Print opens the report viewer as a separate open form; Single requires exactly one
            // to be open.
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f is rptViewer);
            // Apart from the insert message left by SaveNew, printing must raise no messages.
            Assert.Equal(new string[0], form.Messages.Where(m => m != "Record Inserted Successfully"));
            // The viewer's label names the report chosen for FOB delivery terms with header.
            Assert.Contains("Quotation_FOBwithheader", Shown(viewer).OfType<Label>().Select(l => l.Text));
            DataTable printed = (DataTable)Shown(viewer).OfType<DataGridView>().First().DataSource;
            Assert.Equal(number, printed.Rows[0]["InvoiceNo"]);
            Assert.Equal("Red Onion", printed.Rows[0]["ItemName"]);
            Assert.Equal("Demo Exports", printed.Rows[0]["mf_firmname"]);
            // The viewer is closed so that a later Single lookup finds only its own viewer.
            viewer.Close();
            Delete(form, number);
        }
    }

    [Fact]
    public void List_is_narrowed_by_destination_and_buyer()
    {
        using (var form = new FormDriver(new quotation()))
        {
            string number = SaveNew(form, "Zanzibar Spice Co", "CIF");
            // A partial, upper-case buyer name is expected to leave only this quotation in the
            // list.
            form.Control<TextBox>("ddlBuyerName").Text = "ZANZIBAR";
            Assert.Equal(new[] { number }, Names((DataTable)form.Control<DataGridView>("dgpendingquotationdetail").DataSource, "invoiceno"));
            // Adding a destination filter must still keep the quotation listed.
            form.Control<ComboBox>("ddlCountryofDestination").Text = "UAE";
            Assert.Contains(number, Names((DataTable)form.Control<DataGridView>("dgpendingquotationdetail").DataSource, "invoiceno"));
            form.Control<TextBox>("ddlBuyerName").Text = "";
            Delete(form, number);
            Assert.Contains("Quotation Invoice Deleted Successfully", form.Messages);
            // After deletion, no header row remains for the number.
            Assert.Equal(0, Select("selectbuyerdetail_byquotationinvoiceno", number).Rows.Count);
        }
    }
}
