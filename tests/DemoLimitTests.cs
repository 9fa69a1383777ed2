using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The demo limit: once ten quotations exist, the quotation screen refuses to save another. The
/// rows it adds to reach ten are deleted again, so other tests never meet the limit.
/// </summary>
[Collection("database")]
public class DemoLimitTests
{
    private static int Quotations()
    {
        return new DAL().selecttablebyquery("select * from quotation").Rows.Count;
    }

    [Fact]
    public void Eleventh_quotation_is_refused()
    {
        Program.SetFirmSession();
        BAL_Quotation bal = new BAL_Quotation();
        List<string> added = new List<string>();
        try
        {
            // Numbers of a long-past year, so the numbering of this year's quotations is not
            // touched.
            for (int i = Quotations(); i < 10; i++)
            {
                string number = "DE/QT/1999-00/" + (900 + i);
                bal.managequotationdetail("insertquotationbuyerdetail", new BO_Quotation { Invoiceno = number, Fyear = "1999-00", BuyerName = "DEMO LIMIT", Deliveryterms = "CIF" });
                added.Add(number);
            }
            Assert.Equal(10, Quotations());

            using (var form = new FormDriver(new quotation()))
            {
                form.Click("btncreatenewquotationinvoice");
                string number = form.Control<TextBox>("txtquotationinvoiceprefixno").Text + form.Control<TextBox>("txtquotationinvoicesuffixno").Text;
                form.Control<TextBox>("ddlBuyerName").Text = "Gulf Foods LLC";
                form.Control<ComboBox>("ddlCountryofOrigin").Text = "INDIA";
                form.Control<ComboBox>("ddlPortofLoading").Text = "Nhava Sheva";
                form.Control<ComboBox>("ddlCountryofDestination").Text = "UAE";
                form.Control<ComboBox>("ddlPortofDischarge").Text = "Jebel Ali";
                form.Control<ComboBox>("ddlDeliveryTerms").Text = "CIF";
                form.Click("btnbuyerdetailsave");
                Assert.Contains("Demo Version only manage 10 Records", form.Messages);
                Assert.Equal(0, bal.selectquotationdetail("checkifexist_quotationinvoiceno_byfirmid", new BO_Quotation { Invoiceno = number }).Rows.Count);
            }
            Assert.Equal(10, Quotations());
        }
        finally
        {
            foreach (string number in added)
            {
                bal.managequotationdetail("deletequotationinvoiceno_byquotationinvoiceno", new BO_Quotation { Invoiceno = number });
            }
        }
    }
}
