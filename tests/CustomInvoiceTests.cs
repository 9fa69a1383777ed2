/*
 * Tests the custom invoice form against a real database. A shared fixture writes one pending
 * export proforma with a single goods line and a 1000 USD advance. It then uses the form itself to
 * create, reopen and pack one custom invoice. Each test opens a fresh form through FormDriver and
 * reaches that invoice by picking the proforma and clicking its row in the invoice list. Tests
 * press buttons or raise events by control name, then read results from the form's grids, labels
 * and messages, or straight from the tables. The invoice is shared and tests keep adding
 * containers, payments and C-H lines to it, so most assertions look for a matching row rather than
 * exact counts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// What the custom invoice screen needs before it opens: a pending export proforma with one goods
/// line, an advance payment received against it, and one custom invoice of it made on the screen
/// (New, Save, a container, goods packed into it). The tests open that invoice from the list.
/// </summary>
public class CustomInvoiceFixture
{
    /// <summary>
    /// Proforma number built from the current financial year and a fixed serial 901, so every run
    /// in the same year uses the same number.
    /// </summary>
    public readonly string Proforma;
    /// <summary>
    /// Full custom invoice number as the form assigned it on New: the prefix box text followed by
    /// the serial box text.
    /// </summary>
    public readonly string Invoice;
    /// <summary>
    /// Container added by the fixture; its seals BS1001 and CE1001 are the ones later tests
    /// deliberately collide with.
    /// </summary>
    public readonly string Container = "MSKU1000001";
    /// <summary>
    /// Buyer on the proforma and on every advance row; an opened or saved invoice shows it as the
    /// other firm.
    /// </summary>
    public const string Buyer = "Gulf Foods LLC";

    /// <summary>Records an advance payment received in USD against the proforma.</summary>
    public static void AddAdvance(string proforma, string reference, decimal amount, decimal rate, DateTime date)
    {
        // Inserts straight into payment_receive rather than through a screen. Transfer and receipt
        // amounts both take amount, and both rate columns take rate. The row is tied to the
        // proforma through againstinvoiceno with type 'Performa Invoice'.
        DAL dal = new DAL();
        SqlCommand payment = new SqlCommand("insert into payment_receive (loginfirmid, paymentdate, paymentagainstinvoicetype, againstinvoiceno, paymenttransferamount, paymentreceiptamount, paymentinunit, exchangerate, diffexchangerate, buyername, bankreferenceno) values (@firmid, @date, 'Performa Invoice', @proforma, @amount, @amount, 'USD', @rate, @rate, @buyer, @reference)", dal.conn);
        payment.Parameters.AddWithValue("@firmid", Common.Userfirmid1);
        payment.Parameters.AddWithValue("@date", date);
        payment.Parameters.AddWithValue("@proforma", proforma);
        payment.Parameters.AddWithValue("@amount", amount);
        payment.Parameters.AddWithValue("@rate", rate);
        payment.Parameters.AddWithValue("@buyer", Buyer);
        payment.Parameters.AddWithValue("@reference", reference);
        // Connection is opened only for this insert and closed right after.
        dal.conn.Open();
        payment.ExecuteNonQuery();
        dal.conn.Close();
    }

    /// <summary>
    /// xUnit builds a class fixture once for CustomInvoiceTests, so the proforma, invoice and
    /// container made here are shared by every test in the class.
    /// </summary>
    public CustomInvoiceFixture()
    {
        // Session comes first, since the firm id and financial year it sets feed the numbers and
        // rows written below.
        Program.SetFirmSession();
        // Keeps saves made during setup off the accounting push.
        Common.Ispushtotally = false;
        Proforma = "DE/PI/" + Common.CurrentFinancialYear(DateTime.Now) + "/901";
        // The proforma is written in two business-layer calls with the same Invoiceno: the buyer
        // header (status Pending, type Export Invoice) first, then its goods line.
        new BAL_Performa_Invoice().manageperformadetail("insert_performainvoice_buyerdetail", new BO_Performa_Invoice
        {
            Invoiceno = Proforma, Invoicedate = DateTime.Today, Buyerorderdate = DateTime.Today, Invoicetype = "Export Invoice",
            Status = "Pending", BuyerName = Buyer, Countryofdestination = "UAE", Fyear = Common.CurrentFinancialYear(DateTime.Now)
        });
        // Single goods line of 25 MT at 300 USD per unit; that 300 is the rate the amount test
        // multiplies net weight by.
        new BAL_Performa_Invoice().manageperformadetail("insert_performainvoice_item", new BO_Performa_Invoice
        {
            Invoiceno = Proforma, Invoicedate = DateTime.Today, Buyerorderdate = DateTime.Today, ItemName1 = "Red Onion", Quantityi = 25,
            UnitItemName1 = "MT", Rateperunit = 300, Rateunit1 = "USD", GoodsDesc1 = "Fresh Indian Red Onion", Marks = "GFL/DXB", Kindofpacking = "PP bags"
        });
        // Advance of 1000 at rate 1 under reference ADV-901; the over-use test tries 1001 against
        // it and the use test takes 150 of it.
        AddAdvance(Proforma, "ADV-901", 1000, 1, DateTime.Today);

        // The invoice itself is made through the form, so its number and rows come from the form's
        // own handlers.
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            // New fills both number boxes before the proforma is picked.
            form.Click("btnnew");
            CustomInvoiceTests.PickProforma(form, Proforma);
            // Number is read before Save because the invoice list must show exactly this text
            // afterwards.
            Invoice = form.Control<TextBox>("txtcustomInvNo").Text + form.Control<TextBox>("txtcustomInvNo1").Text;
            form.Control<TextBox>("txtnumberofcontainerforcustom").Text = "5";
            form.Click("btnsave");
            // Reopening from the list is the same path the tests use, and it gives the container
            // and packing steps an open invoice.
            CustomInvoiceTests.OpenInvoice(form, Proforma, Invoice);
            CustomInvoiceTests.AddContainer(form, Container, "BS1001", "CE1001");
            CustomInvoiceTests.OpenContainer(form, Container);
            // Packs 400 bags of 25 Kg of the only goods line into the container just opened.
            CustomInvoiceTests.PackItem(form, "400");
            // Exactly two messages, both success; any other message from save, container or
            // packing fails the fixture and so every test in the class.
            Assert.Equal(new[] { "Submitted Successfully", "Submitted Successfully" }, form.Messages.ToArray());
        }
    }
}

/// <summary>
/// The custom (export) invoice screen, through its own handlers: a new number, the proforma's
/// goods, the header, containers, packing, totals, stuffing, advance payments, the C-H form, print
/// and the sale posted to Tally.
/// </summary>
[Collection("database")]
public class CustomInvoiceTests : IClassFixture<CustomInvoiceFixture>
{
    /// <summary>
    /// Shared fixture; tests only read its numbers and add rows to its invoice.
    /// </summary>
    private readonly CustomInvoiceFixture data;

    /// <summary>
    /// xUnit makes a new instance per test, so session and push flag are reset before each test,
    /// undoing whatever an earlier test left.
    /// </summary>
    public CustomInvoiceTests(CustomInvoiceFixture data)
    {
        this.data = data;
        Program.SetFirmSession();
        Common.Ispushtotally = false;
    }

    /// <summary>
    /// Text is set and SelectedIndexChanged raised directly, so the form's handler loads goods and
    /// invoices for whatever number the combo now shows.
    /// </summary>
    public static void PickProforma(FormDriver form, string proforma)
    {
        ComboBox combo = form.Control<ComboBox>("ddperformalInvNo");
        combo.Text = proforma;
        form.Raise("ddperformalInvNo", "SelectedIndexChanged", EventArgs.Empty);
    }

    /// <summary>
    /// Index of the first row whose cell in column reads as value. First throws when nothing
    /// matches, failing the calling test there. A null cell makes ToString throw.
    /// </summary>
    private static int Row(DataGridView grid, string column, string value)
    {
        return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;
    }

    /// <summary>
    /// Every row's cell in column as text, in grid order.
    /// </summary>
    private static string[] Column(DataGridView grid, string column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
    }

    /// <summary>
    /// Opens an invoice as a user would: pick the proforma, then click the invoice's number cell in
    /// its list, which loads it into the form.
    /// </summary>
    public static void OpenInvoice(FormDriver form, string proforma, string invoice)
    {
        PickProforma(form, proforma);
        DataGridView grid = form.Control<DataGridView>("gvcustominvoicesbyperformainvoice");
        // The clicked column matters: this number column opens the invoice, while the Delete
        // column of the same grid deletes it.
        form.Raise("gvcustominvoicesbyperformainvoice", "CellClick", new DataGridViewCellEventArgs(grid.Columns["custominvoiceno"].Index, Row(grid, "custominvoiceno", invoice)));
    }

    /// <summary>
    /// Only the container number and the two seals vary per call, since those are what the
    /// duplicate rules check; cargo size, booking number and shipping line are fixed.
    /// </summary>
    public static void AddContainer(FormDriver form, string containerno, string bottalseal, string exciseseal)
    {
        form.Control<TextBox>("txtcontainernumber").Text = containerno;
        form.Control<TextBox>("txtbottalsealno").Text = bottalseal;
        form.Control<TextBox>("txtcentralexcisesealno").Text = exciseseal;
        form.Control<TextBox>("txtcorgosize").Text = "40 ft reefer";
        form.Control<TextBox>("txt_bookingno").Text = "BK-77";
        form.Control<TextBox>("txt_shippingline").Text = "Maersk";
        form.Click("btnaddcontainernumber");
    }

    public static void OpenContainer(FormDriver form, string containerno)
    {
        DataGridView grid = form.Control<DataGridView>("ddcontainernumbersbycustominvoice");
        // Clicking the containerid cell of the row holding that container number opens it for
        // editing and packing.
        form.Raise("ddcontainernumbersbycustominvoice", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["containerid"].Index, Row(grid, "containerno", containerno)));
    }

    /// <summary>Packs the proforma's goods line into the open container: bags of 25 Kg.</summary>
    public static void PackItem(FormDriver form, string bags)
    {
        DataGridView items = form.Control<DataGridView>("gvItem");
        // Row 0 is the proforma's only goods line.
        form.Raise("gvItem", "CellClick", new DataGridViewCellEventArgs(items.Columns["performainvoiceitemname"].Index, 0));
        form.Control<TextBox>("txtnumberofpackingmaterialwithmaterial").Text = bags;
        form.Control<TextBox>("txtpakingmaterialnametoperformamainmaterialname").Text = "PP Bags";
        form.Control<TextBox>("txtinsideitemweight").Text = "25";
        form.Control<TextBox>("txtweightofpackingmaterialwithitemwithmaterial").Text = "0.1";
        // The recompute button runs first so the packing text and quantity boxes are filled from
        // count and weights before the add button stores the line.
        form.Click("btnchangenoandkindofpakingforcustom");
        form.Click("addpackingmaterialnametocustomwithmaterial");
    }

    /// <summary>
    /// Reads one column of the invoice's header row. The column name is spliced into the SQL text,
    /// so it must be a real column of numberofcontainerforcustominvoice, while the number goes in
    /// as a parameter. ExecuteScalar gives the first row's value, or null when no row matches.
    /// </summary>
    private static object Header(string invoice, string column)
    {
        DAL dal = new DAL();
        SqlCommand select = new SqlCommand("select " + column + " from numberofcontainerforcustominvoice where custominvoiceno = @no", dal.conn);
        select.Parameters.AddWithValue("@no", invoice);
        dal.conn.Open();
        object value = select.ExecuteScalar();
        dal.conn.Close();
        return value;
    }

    [Fact]
    public void New_invoice_takes_the_next_number_of_the_financial_year()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            form.Click("btnnew");
            // Expected prefix is DE/EX/, the financial year, then a slash.
            string prefix = "DE/EX/" + Common.CurrentFinancialYear(DateTime.Today) + "/";
            Assert.Equal(prefix, form.Control<TextBox>("txtcustomInvNo").Text);
            DAL dal = new DAL();
            SqlCommand select = new SqlCommand("select custominvoiceno from numberofcontainerforcustominvoice where loginfirmid = @firmid", dal.conn);
            select.Parameters.AddWithValue("@firmid", Common.Userfirmid1);
            DataTable all = new DataTable();
            new SqlDataAdapter(select).Fill(all);
            // Finds the highest serial among this firm's numbers that have four slash-separated
            // parts with an all-digit last part, whatever the year part. For example, .../007 and
            // .../012 give 12, so the serial box must read 013. Max needs at least one such
            // number, which the fixture's invoice provides.
            int last = all.Rows.Cast<DataRow>().Select(r => r[0].ToString().Split('/')).Where(p => p.Length == 4 && p[3].All(char.IsDigit)).Max(p => Convert.ToInt32(p[3]));
            Assert.Equal((last + 1).ToString("000"), form.Control<TextBox>("txtcustomInvNo1").Text);
        }
    }

    [Fact]
    public void Picking_a_proforma_lists_its_goods_and_its_custom_invoices()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            // Only the proforma is picked; no invoice is opened.
            PickProforma(form, data.Proforma);
            DataGridView items = form.Control<DataGridView>("gvItem");
            Assert.Equal(new[] { "Red Onion" }, Column(items, "performainvoiceitemname"));
            // The unit label takes MT from the goods line.
            Assert.Equal("MT", form.Control<Label>("lblweightunitinperformaitem1").Text);
            Assert.Contains(data.Invoice, Column(form.Control<DataGridView>("gvcustominvoicesbyperformainvoice"), "custominvoiceno"));
        }
    }

    [Fact]
    public void Saved_invoice_is_listed_and_deleting_it_removes_it()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            // A second invoice on the same proforma, so the delete below leaves the fixture's
            // invoice alone.
            form.Click("btnnew");
            PickProforma(form, data.Proforma);
            string invoice = form.Control<TextBox>("txtcustomInvNo").Text + form.Control<TextBox>("txtcustomInvNo1").Text;
            form.Control<TextBox>("txtnumberofcontainerforcustom").Text = "1";
            form.Click("btnsave");
            Assert.Contains("Submitted Successfully", form.Messages);
            DataGridView grid = form.Control<DataGridView>("gvcustominvoicesbyperformainvoice");
            Assert.Contains(invoice, Column(grid, "custominvoiceno"));
            // Saving alone fills the other firm label with the proforma's buyer.
            Assert.Equal(CustomInvoiceFixture.Buyer, form.Control<Label>("lblotherfirmname").Text);

            // Same CellClick event as opening, but on the Delete column, so the row's invoice is
            // deleted.
            form.Raise("gvcustominvoicesbyperformainvoice", "CellClick", new DataGridViewCellEventArgs(grid.Columns["Delete"].Index, Row(grid, "custominvoiceno", invoice)));
            Assert.Contains("Record Deleted Successfully", form.Messages);
            Assert.DoesNotContain(invoice, Column(grid, "custominvoiceno"));
        }
    }

    [Fact]
    public void Saving_a_number_that_exists_is_refused()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            PickProforma(form, data.Proforma);
            // Splits at the last slash. For example, DE/EX/FY/004 goes in as DE/EX/FY/ and 004,
            // the same two parts the form holds after New.
            form.Control<TextBox>("txtcustomInvNo").Text = data.Invoice.Substring(0, data.Invoice.LastIndexOf('/') + 1);
            form.Control<TextBox>("txtcustomInvNo1").Text = data.Invoice.Substring(data.Invoice.LastIndexOf('/') + 1);
            form.Control<TextBox>("txtnumberofcontainerforcustom").Text = "1";
            form.Click("btnsave");
            Assert.Contains("This Custom invoice already exist", form.Messages);
        }
    }

    [Fact]
    public void Opened_invoice_shows_its_header_and_an_update_saves_it()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            Assert.Equal(data.Invoice, form.Control<TextBox>("txtcustomInvNo").Text);
            // The item-detail label carries the opened number as well.
            Assert.Equal(data.Invoice, form.Control<Label>("lblcustominvoicenoforadditemdetail").Text);
            Assert.Equal(CustomInvoiceFixture.Buyer, form.Control<Label>("lblotherfirmname").Text);
            Assert.Equal(DateTime.Today, form.Control<DateTimePicker>("dtpInvDate").Value.Date);

            // The fixture saved 5 containers; the update to 6 must reach the listed row.
            form.Control<TextBox>("txtnumberofcontainerforcustom").Text = "6";
            form.Click("btnupdate");
            Assert.Contains("Record Updated", form.Messages);
            DataGridView grid = form.Control<DataGridView>("gvcustominvoicesbyperformainvoice");
            Assert.Equal("6", grid["numberofcontainer", Row(grid, "custominvoiceno", data.Invoice)].Value.ToString());
        }
    }

    [Fact]
    public void Container_added_to_the_invoice_is_listed()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            // A container number used nowhere else in the class, so only this test's add can put
            // it in the grid.
            AddContainer(form, "TGHU2000002", "BS2002", "CE2002");
            DataGridView grid = form.Control<DataGridView>("ddcontainernumbersbycustominvoice");
            Assert.Contains("TGHU2000002", Column(grid, "containerno"));
            Assert.Equal("Maersk", grid["shippingline", Row(grid, "containerno", "TGHU2000002")].Value.ToString());
        }
    }

    [Fact]
    public void Container_number_already_on_the_invoice_is_refused()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            // Only the number clashes here, as the seals are fresh. Single checks the grid still
            // holds that number once.
            AddContainer(form, data.Container, "BS9009", "CE9009");
            Assert.Contains("Same Container No Exist With this Custom Invoice No", form.Messages);
            Assert.Single(Column(form.Control<DataGridView>("ddcontainernumbersbycustominvoice"), "containerno"), data.Container);
        }
    }

    [Fact]
    public void Bottal_seal_of_a_later_container_is_refused_when_the_excise_seal_is_blank()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            // First container gets both seals. The second reuses its bottal seal with a blank
            // excise seal, so the latest message must be the refusal.
            AddContainer(form, "SEGU5000005", "BS5005", "CE5005");
            AddContainer(form, "SEGU6000006", "BS5005", "");
            Assert.Equal("Same Bottal Seal No", form.Messages.Last());
            Assert.DoesNotContain("SEGU6000006", Column(form.Control<DataGridView>("ddcontainernumbersbycustominvoice"), "containerno"));
        }
    }

    [Fact]
    public void Container_update_keeps_its_own_seals_and_refuses_another_containers()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            AddContainer(form, "CAIU3000003", "BS3003", "CE3003");
            OpenContainer(form, "CAIU3000003");
            form.Control<TextBox>("txt_vehicalno").Text = "MH15-XY-9";
            // Updating with its own seals unchanged must not count as a clash with itself.
            form.Click("btnupdatecontainernumber");
            Assert.Equal("Record Updated", form.Messages.Last());
            DataGridView grid = form.Control<DataGridView>("ddcontainernumbersbycustominvoice");
            Assert.Equal("MH15-XY-9", grid["vehicalno", Row(grid, "containerno", "CAIU3000003")].Value.ToString());

            OpenContainer(form, "CAIU3000003");
            // BS1001 belongs to the fixture's container, so the same update now must be refused.
            form.Control<TextBox>("txtbottalsealno").Text = "BS1001";
            form.Click("btnupdatecontainernumber");
            Assert.Equal("Same Bottal Seal No", form.Messages.Last());
        }
    }

    [Fact]
    public void Packed_line_without_sub_packing_is_recalculated_as_entered()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            OpenContainer(form, data.Container);
            DataGridView packed = form.Control<DataGridView>("gvperformainvoiceitemdetail");
            // Opens packed row 0, expected to be the fixture's 400-bag line, so the form's boxes
            // hold its stored values.
            form.Raise("gvperformainvoiceitemdetail", "CellContentClick", new DataGridViewCellEventArgs(packed.Columns["cm_desc_of_goods"].Index, 0));
            // That line was packed without sub packing, so the sub packing count stays empty.
            Assert.Equal("", form.Control<TextBox>("txtsubmaterialnumberforcustom").Text);
            form.Click("btnchangenoandkindofpakingforcustom");
            // 400 bags of 25 Kg is 10,000 Kg, which the quantity box shows as 10.000 in the line's
            // MT unit. The reopened line shows three decimals where a fresh entry below shows two.
            Assert.Equal("400 PP Bags of 25.000 Kg net. ", form.Control<TextBox>("txtnoandkindofpackinginperforma").Text);
            Assert.Equal("10.000", form.Control<TextBox>("txtgoodsquantityfromperformatocustom").Text);
        }
    }

    [Fact]
    public void Goods_packed_into_a_container_give_the_packing_text_quantity_and_weights()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            OpenContainer(form, data.Container);
            DataGridView items = form.Control<DataGridView>("gvItem");
            // A further packing of the same goods line into the fixture's container.
            form.Raise("gvItem", "CellClick", new DataGridViewCellEventArgs(items.Columns["performainvoiceitemname"].Index, 0));
            form.Control<TextBox>("txtnumberofpackingmaterialwithmaterial").Text = "600";
            form.Control<TextBox>("txtpakingmaterialnametoperformamainmaterialname").Text = "PP Bags";
            form.Control<TextBox>("txtinsideitemweight").Text = "25";
            form.Control<TextBox>("txtweightofpackingmaterialwithitemwithmaterial").Text = "0.1";
            form.Click("btnchangenoandkindofpakingforcustom");
            // 600 bags of 25 Kg is 15,000 Kg, expected as 15.00 MT.
            Assert.Equal("600 PP Bags of 25.00 Kg net. ", form.Control<TextBox>("txtnoandkindofpackinginperforma").Text);
            Assert.Equal("15.00", form.Control<TextBox>("txtgoodsquantityfromperformatocustom").Text);
            form.Click("addpackingmaterialnametocustomwithmaterial");
            Assert.Contains("Submitted Successfully", form.Messages);

            DataGridView packed = form.Control<DataGridView>("gvperformainvoiceitemdetail");
            // The stored row keeps the packing text and 15 as its total item weight.
            Assert.Contains(packed.Rows.Cast<DataGridViewRow>(), r => r.Cells["cm_no_and_kind_of_paking"].Value.ToString() == "600 PP Bags of 25.00 Kg net. "
                && Convert.ToDecimal(r.Cells["cm_total_item_weight"].Value) == 15m);
            // Net weight of every packed line in the container, for example 10 + 15 = 25.
            decimal net = packed.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["cm_total_item_weight"].Value));
            Assert.NotEqual("", form.Control<Label>("lbltotalnetweightofpercustominvoiceno").Text);
            // The amount label is net weight times the proforma's 300 USD rate: 25 × 300 gives
            // 7500.00.
            Assert.Equal((net * 300).ToString("0.00"), form.Control<Label>("lbltotalamoun_inunit_by_custominvoiceno").Text);
        }
    }

    [Fact]
    public void Sub_packing_count_without_its_name_is_refused()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            OpenContainer(form, data.Container);
            DataGridView items = form.Control<DataGridView>("gvItem");
            form.Raise("gvItem", "CellClick", new DataGridViewCellEventArgs(items.Columns["performainvoiceitemname"].Index, 0));
            form.Control<TextBox>("txtnumberofpackingmaterialwithmaterial").Text = "30";
            form.Control<TextBox>("txtpakingmaterialnametoperformamainmaterialname").Text = "Cartons";
            // Sub packing count is given but its name is left blank.
            form.Control<TextBox>("txtsubmaterialnumberforcustom").Text = "20";
            form.Control<TextBox>("txtinsideitemweight").Text = "1";
            form.Control<TextBox>("txtweightofpackingmaterialwithitemwithmaterial").Text = "0.5";
            form.Click("btnchangenoandkindofpakingforcustom");
            form.Click("addpackingmaterialnametocustomwithmaterial");
            Assert.Equal("Please Enter both No. of Sub Paking material and Sub Paking Material Name", form.Messages.Last());
            // The refused line must not be stored, so no Cartons row appears.
            Assert.DoesNotContain(form.Control<DataGridView>("gvperformainvoiceitemdetail").Rows.Cast<DataGridViewRow>(), r => r.Cells["cm_packingmaterial_name"].Value.ToString() == "Cartons");
        }
    }

    /// <summary>Opens the invoice and its container, so the totals are worked out, and submits them at 80.</summary>
    private static void SubmitTotal(FormDriver form, CustomInvoiceFixture data)
    {
        OpenInvoice(form, data.Proforma, data.Invoice);
        OpenContainer(form, data.Container);
        TextBox rate = form.Control<TextBox>("txtechangerateforcustominvoice");
        // Rate is typed and LostFocus raised so the form takes it before the grand total is
        // submitted.
        rate.Text = "80";
        form.Raise("txtechangerateforcustominvoice", "LostFocus", EventArgs.Empty);
        form.Click("btnsubmitgrandtotal");
    }

    [Fact]
    public void Submitted_total_keeps_the_grand_total_its_rupee_value_and_words()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            SubmitTotal(form, data);
            Assert.Contains("Submited Successfully", form.Messages);
        }
        // Read back from the invoice's header row after the form is disposed.
        decimal total = Convert.ToDecimal(Header(data.Invoice, "grandtotalamount_inunit"));
        Assert.True(total > 0);
        Assert.Equal(80m, Convert.ToDecimal(Header(data.Invoice, "exchangerate")));
        // Rupee total must be exactly the unit total times 80; for example, 1000.00 gives
        // 80000.00.
        Assert.Equal(total * 80, Convert.ToDecimal(Header(data.Invoice, "totalamount_inrs")));
        // The amount in words must carry the unit and closing word.
        Assert.Contains("USD ONLY", Header(data.Invoice, "grandtotal_of_custominvoice_inunit_inwords").ToString());
    }

    [Fact]
    public void Submitted_total_is_posted_to_Tally_and_its_voucher_id_kept()
    {
        // The Tally stand-in that build-and-test.sh starts answers at the App.config TallyUrl.
        string firm = Common.Userfirmname1;
        try
        {
            // Push is on for this test only; the firm name is kept in firm so it can be restored.
            Common.Ispushtotally = true;
            // Appending " & Co" gives the firm name an ampersand on its way into the push.
            Common.Userfirmname1 = firm + " & Co";
            using (var form = new FormDriver(new Custom_Invoice()))
            {
                SubmitTotal(form, data);
                // Absence of the start message shows the push was reached.
                Assert.DoesNotContain("Please start Tally!!", form.Messages);
            }
            // Voucher id stored on the invoice row must be positive.
            Assert.True(Convert.ToInt32(Header(data.Invoice, "ci_tallyvoucherid")) > 0);
        }
        finally
        {
            // Restored in finally, so later tests get the original flag and name even when an
            // assertion throws.
            Common.Ispushtotally = false;
            Common.Userfirmname1 = firm;
        }
    }

    [Fact]
    public void Stuffing_and_government_scheme_are_saved_with_the_invoice()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            form.Control<ComboBox>("cbstuffingforcustombycustominvoiceno").Text = "Port";
            ComboBox scheme = form.Control<ComboBox>("cbgovscheme_by_custominvoiceno");
            scheme.Text = "Drawback";
            // Raised by hand so the handler fills the scheme description for Drawback.
            form.Raise("cbgovscheme_by_custominvoiceno", "SelectedIndexChanged", EventArgs.Empty);
            Assert.Equal("Shipment Under Drawback", form.Control<TextBox>("txtgovschemedesriptionby_custominvoiceno").Text);
            form.Click("btnstuffingandgovdetail");
            Assert.Contains("Record Update Successfully", form.Messages);
        }
        // Second form instance, so the values checked come from the saved invoice and not from
        // controls left set.
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            Assert.Equal("Port", form.Control<ComboBox>("cbstuffingforcustombycustominvoiceno").Text);
            Assert.Equal("Drawback", form.Control<ComboBox>("cbgovscheme_by_custominvoiceno").Text);
        }
    }

    /// <summary>Opens the buyer's advance payment against the proforma and types an amount to use.</summary>
    private static void PickAdvance(FormDriver form, CustomInvoiceFixture data, string amount, string reference = "ADV-901")
    {
        OpenInvoice(form, data.Proforma, data.Invoice);
        // The checkbox click brings up the advance list for the invoice's proforma.
        form.Click("chkadvpayment");
        DataGridView advances = form.Control<DataGridView>("dg_advancepayment_list");
        // Clicks the againstinvoiceno cell of the row with that bank reference, selecting that
        // payment.
        form.Raise("dg_advancepayment_list", "CellContentClick", new DataGridViewCellEventArgs(advances.Columns["againstinvoiceno"].Index, Row(advances, "bankreferenceno", reference)));
        TextBox box = form.Control<TextBox>("txt_adjacent_amount_for_this_custominvoiceno");
        box.Text = amount;
        // LostFocus lets the form take the typed amount.
        form.Raise("txt_adjacent_amount_for_this_custominvoiceno", "LostFocus", EventArgs.Empty);
    }

    [Fact]
    public void Advance_payment_is_used_against_the_invoice()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            // Uses 150 of the 1000 received under ADV-901.
            PickAdvance(form, data, "150");
            // The account panel must be showing once an advance is picked.
            Assert.True(form.Control<Panel>("pnlaccount").Visible);
            form.Click("btnsave_adjacentamount_against_performa_to_custom");
            Assert.Contains("Payment Utilized Successfully", form.Messages);

            DataGridView advances = form.Control<DataGridView>("dg_advancepayment_list");
            // Clicking the advance again lists what has been used of it.
            form.Raise("dg_advancepayment_list", "CellContentClick", new DataGridViewCellEventArgs(advances.Columns["againstinvoiceno"].Index, Row(advances, "bankreferenceno", "ADV-901")));
            DataGridView used = form.Control<DataGridView>("dg_payment_adjacent_against_performa_to_custom");
            // Needs a row for this invoice with 150; earlier uses by other runs may also be
            // listed.
            Assert.Contains(used.Rows.Cast<DataGridViewRow>(), r => r.Cells["custominvoiceno"].Value.ToString() == data.Invoice && Convert.ToDecimal(r.Cells["adajacentamount"].Value) == 150m);
        }
    }

    [Fact]
    public void Used_advance_is_updated_with_its_own_payments_reference_and_rate()
    {
        // Second payment with rate 2 and tomorrow's date, distinct from ADV-901's rate 1, so the
        // final check can tell which payment the update used.
        CustomInvoiceFixture.AddAdvance(data.Proforma, "ADV-902", 500, 2, DateTime.Today.AddDays(1));
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            PickAdvance(form, data, "100", "ADV-902");
            form.Click("btnsave_adjacentamount_against_performa_to_custom");
            DataGridView advances = form.Control<DataGridView>("dg_advancepayment_list");
            form.Raise("dg_advancepayment_list", "CellContentClick", new DataGridViewCellEventArgs(advances.Columns["againstinvoiceno"].Index, Row(advances, "bankreferenceno", "ADV-902")));
            DataGridView used = form.Control<DataGridView>("dg_payment_adjacent_against_performa_to_custom");
            // Opens the first use listed under ADV-902 for editing.
            form.Raise("dg_payment_adjacent_against_performa_to_custom", "CellContentClick", new DataGridViewCellEventArgs(used.Columns["custominvoiceno"].Index, 0));
            // Changes the used amount from 100 to 80.
            form.Control<TextBox>("txt_adjacent_amount_for_this_custominvoiceno").Text = "80";
            form.Raise("txt_adjacent_amount_for_this_custominvoiceno", "LostFocus", EventArgs.Empty);
            form.Click("btnupdate_adjacentamount_against_performa_to_custom");
            Assert.Contains("Payment Updated Successfully", form.Messages);
        }
        // Each use row is joined back to its payment by paymentreceiveid; Rows[0] is the first use
        // whose payment carries ADV-902.
        DataRow updated = new DAL().selecttablebyquery("select a.* from payment_adjacent a inner join payment_receive r on a.paymentreceiveid = r.paymentreceiveid where r.bankreferenceno = 'ADV-902'").Rows[0];
        Assert.Equal("ADV-902", updated["bankreferenceno"]);
        // The update must keep ADV-902's rate 2, not ADV-901's rate 1.
        Assert.Equal(2m, Convert.ToDecimal(updated["exchangerate"]));
    }

    [Fact]
    public void Using_more_than_is_left_of_the_advance_is_refused()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            // 1001 is more than the 1000 received, whatever has already been used.
            PickAdvance(form, data, "1001");
            form.Click("btnsave_adjacentamount_against_performa_to_custom");
            Assert.Contains("You can not adjacent amount more than received-pending", form.Messages);
        }
    }

    /// <summary>Enters one C-H form (sale form) line for the open invoice.</summary>
    private static void AddChForm(FormDriver form, string seller)
    {
        // Shows the C-H form entry boxes for the open invoice.
        form.Click("btnshowhform");
        form.Control<TextBox>("ddlchs_sellername").Text = seller;
        form.Control<TextBox>("txt_chs_goodsname").Text = "Red Onion";
        form.Control<TextBox>("txt_chs_goodsquantity").Text = "10";
        form.Control<ComboBox>("ddl_chs_goodsquantity_inunit").Text = "Kg";
        form.Click("btnsubmitchsform");
    }

    [Fact]
    public void C_H_form_entry_is_listed_for_the_invoice()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            AddChForm(form, "Nashik Traders");
            Assert.Contains("Record Inserted", form.Messages);
            DataGridView grid = form.Control<DataGridView>("gvissuedchform");
            Assert.Contains("Nashik Traders", Column(grid, "chs_sellername"));
            // The row delete column is shown once a line exists.
            Assert.True(grid.Columns["Deletech"].Visible);
        }
    }

    [Fact]
    public void Invoice_with_a_C_H_form_is_not_deleted()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            // Adds its own C-H line, so the refusal does not depend on the order tests run in.
            AddChForm(form, "Lasalgaon Traders");
            Assert.Contains("Record Inserted", form.Messages);
            DataGridView grid = form.Control<DataGridView>("gvcustominvoicesbyperformainvoice");
            // Deleting the fixture's invoice must be refused, and the invoice must stay listed.
            form.Raise("gvcustominvoicesbyperformainvoice", "CellClick", new DataGridViewCellEventArgs(grid.Columns["Delete"].Index, Row(grid, "custominvoiceno", data.Invoice)));
            Assert.Contains("You Can Not delete This Custom Invoice Because C-H Form Detail Exist", form.Messages);
            Assert.Contains(data.Invoice, Column(grid, "custominvoiceno"));
        }
    }

    [Fact]
    public void Print_shows_the_custom_invoice_report_with_its_containers()
    {
        using (var form = new FormDriver(new Custom_Invoice()))
        {
            OpenInvoice(form, data.Proforma, data.Invoice);
            form.Click("btnprint_custominvoice");
            // The print button opens the print choice panel.
            Assert.True(form.Control<Panel>("pnlprint").Visible);
            form.Control<RadioButton>("rbcustominvoice").Checked = true;
            form.Click("btnprintperformaonvoice_withoutheader");
            // The last open rptViewer is the one the print just opened.
            Form viewer = Application.OpenForms.Cast<Form>().Last(f => f is rptViewer);
            try
            {
                // Both the report name and the fixture's container number must appear somewhere in
                // the viewer.
                Assert.Contains("rpt_custominvoicenew3", Texts(viewer));
                Assert.Contains(Texts(viewer), t => t.Contains(data.Container));
                Assert.False(form.Control<Panel>("pnlprint").Visible);
            }
            finally
            {
                // Closed in finally so a failed assertion does not leave the viewer open for later
                // tests.
                viewer.Close();
            }
        }
    }

    /// <summary>The texts shown in a window: its labels and its grid cells.</summary>
    private static string[] Texts(Control control)
    {
        // Walks the control tree depth first: the control's own text, then every grid cell as text
        // (Convert.ToString turns null into an empty string), then each child's texts.
        var texts = new System.Collections.Generic.List<string> { control.Text };
        DataGridView grid = control as DataGridView;
        if (grid != null)
        {
            texts.AddRange(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)));
        }
        foreach (Control child in control.Controls)
        {
            texts.AddRange(Texts(child));
        }
        return texts.ToArray();
    }
}
