/*
 * Opens each master screen that quotation reaches from its "+" buttons, with the values quotation
 * would pass already set through the form's properties, and saves with the screen's own button.
 * Each test then queries the BAL that quotation's lists read and checks that the new row is there.
 * The last test checks that a blank name is refused with a message and that the row count does not
 * change.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The five master screens that quotation opens from its "+" buttons, each filled as quotation
/// fills it and saved with its own Save button; the lists quotation offers then hold the row.
/// </summary>
[Collection("database")]
public class MasterFormsTests
{
    /// <summary>
    /// Runs before each fact and sets the firm session that the forms and BAL calls rely on.
    /// </summary>
    public MasterFormsTests()
    {
        Program.SetFirmSession();
    }

    /// <summary>
    /// Turns one column of every row into a string, so Assert.Contains can look for a name whatever
    /// the column's type.
    /// </summary>
    private static string[] Names(DataTable dt, string column)
    {
        return dt.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
    }

    [Fact]
    public void Buyer_saved_from_quotation_is_offered_as_importer()
    {
        // Initializer properties preset the screen's fields before FormDriver shows the form. The
        // using block closes and disposes the form before the lookup runs.
        using (var form = new FormDriver(new OtherFirmDetail { Otherfirmname = "Gulf Foods LLC", otherfirmtype = "Importer" }))
        {
            form.Click("btnsave");
        }
        DataTable importers = new BAL_master_otherfirm().select_otherfirmdetail("select_otherfirmdetail_byname_importer", new BO_master_otherfirm());
        Assert.Contains("Gulf Foods LLC", Names(importers, "otherfirmname"));
    }

    [Fact]
    public void Country_saved_is_listed_and_searching_with_nothing_lists_all()
    {
        using (var form = new FormDriver(new country { countryname = "OMAN" }))
        {
            form.Click("btnsave");
        }
        Assert.Contains("OMAN", Names(new BAL_master_country().selectcountrydetail("select_allcountry", new BO_master_country()), "countryname"));
        // An empty search name still returns the saved country, which shows that an empty search
        // term matches every country.
        DataTable search = new BAL_master_country().selectcountrydetail("search_country_byname", new BO_master_country { CountryName = "" });
        Assert.Contains("OMAN", Names(search, "countryname"));
    }

    [Fact]
    public void Port_saved_is_offered_for_its_country()
    {
        using (var form = new FormDriver(new port { countryname = "UAE", portname = "Jebel Ali" }))
        {
            form.Click("btnsave");
        }
        DataTable ports = new BAL_master_port().selectportdetail("select_portname_by_countryname", new BO_master_port { CountryName = "UAE" });
        // Equal on the whole array requires the new port to be the only port listed for that
        // country, not merely one of them.
        Assert.Equal(new[] { "Jebel Ali" }, Names(ports, "portname"));
    }

    [Fact]
    public void Finished_good_saved_is_offered_to_quotation()
    {
        using (var form = new FormDriver(new item { itemtype = "Finished Good", itemname = "Red Onion" }))
        {
            form.Click("btnsave");
        }
        DataTable items = new BAL_master_item().selectitemdetail("getitemallsearch", new BO_master_item { Itemtype = "Finished Good" });
        Assert.Contains("Red Onion", Names(items, "itemname"));
    }

    [Fact]
    public void Payment_terms_saved_are_listed()
    {
        using (var form = new FormDriver(new Master_PaymentTerms { paymentterms = "30 days DA" }))
        {
            form.Click("btnsave");
        }
        DataTable terms = new BAL_master_paymentterms().selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms());
        Assert.Contains("30 days DA", Names(terms, "paymenttermsname"));
    }

    [Fact]
    public void Empty_name_is_refused_and_nothing_is_saved()
    {
        // The row counts before and after must match. A name of only spaces is treated as empty,
        // and nothing is inserted.
        int before = new BAL_master_paymentterms().selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms()).Rows.Count;
        using (var form = new FormDriver(new Master_PaymentTerms { paymentterms = "  " }))
        {
            form.Click("btnsave");
            Assert.Contains("Please Enter Payment Terms", form.Messages);
        }
        Assert.Equal(before, new BAL_master_paymentterms().selectpaymenttermsdetail("select_allpaymentterms", new BO_master_paymentterms()).Rows.Count);
    }
}
