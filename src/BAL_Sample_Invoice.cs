/*
 * Passes sample invoice data between a BO_Sample_Invoice object and the database routines
 * spSampleinvoice and spsampleinvoice_rep through one DAL instance. Each public method first
 * overwrites the object's Loginfirmid with ExportERP.Common.Userfirmid1. It then turns object
 * fields into named SqlParameters with BAL_GetPara.GetPara and hands the array to the DAL.
 * selectSampledetail and manageSampledetail send the same 64 parameter names under the same
 * routine name, and differ in the DAL call (SelectByPara versus Update) and in the mode value the
 * caller passes. The report variant sends only the invoice number, firm id and mode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

public class BAL_Sample_Invoice
{
    /// <summary>
    /// Shared by all three methods of an instance; every database call in this class goes through
    /// this one DAL object.
    /// </summary>
    DAL odalcommon = new DAL();
    /// <summary>
    /// Builds each named SqlParameter from a name and a field value, and is reused for every
    /// parameter in every method.
    /// </summary>
    BAL_GetPara objPara = new BAL_GetPara();

    /// <summary>
    /// Reads sample invoice rows by sending every invoice field plus mode to spSampleinvoice and
    /// returning the DataTable the DAL produces. The method never picks fields by mode: it always
    /// sends all 64, so for a read the caller only needs to fill the fields that matter for the
    /// chosen mode.
    /// </summary>
    public DataTable selectSampledetail(string mode, BO_Sample_Invoice oboSampleinvoice)
    {
        // Placeholder only: it is replaced by the DAL result on the select line, and nothing is
        // returned if the DAL throws.
        DataTable objdt = new DataTable();
        // The size must match the filled slots exactly, and indices 0 to 63 are all set below.
        // Adding a parameter without growing the array throws IndexOutOfRangeException at the
        // assignment. Growing the array without filling the new slot leaves a null entry in what
        // the DAL receives.
        SqlParameter[] objpara = new SqlParameter[64];

        // Overwrites whatever firm id the caller put on the object with the logged-in user's firm,
        // so the firm sent is always the session's. The change stays on the caller's object after
        // return. It must run before slot 20 reads Loginfirmid.
        oboSampleinvoice.Loginfirmid = ExportERP.Common.Userfirmid1;
        try
        {
            // Slots 0 to 39 carry invoice header, buyer, buyer bank and exporter bank fields, each
            // paired with its parameter name.
            objpara[0] = objPara.GetPara("@invoicedate", oboSampleinvoice.Invoicedate);
            objpara[1] = objPara.GetPara("@invoicetype", oboSampleinvoice.Invoicetype);
            objpara[2] = objPara.GetPara("@invoiceno", oboSampleinvoice.Invoiceno);
            objpara[3] = objPara.GetPara("@buyerorderno", oboSampleinvoice.Buyerorderno);
            objpara[4] = objPara.GetPara("@buyerorderdate", oboSampleinvoice.Buyerorderdate);
            objpara[5] = objPara.GetPara("@countryoforigin", oboSampleinvoice.Countryoforigin);
            objpara[6] = objPara.GetPara("@portofloading", oboSampleinvoice.Portofloading);
            objpara[7] = objPara.GetPara("@countryofdestination", oboSampleinvoice.Countryofdestination);
            objpara[8] = objPara.GetPara("@portofdischarge", oboSampleinvoice.Portofdischarge);
            objpara[9] = objPara.GetPara("@finaldestination", oboSampleinvoice.Finaldestination);
            objpara[10] = objPara.GetPara("@buyerid", oboSampleinvoice.Buyerid);
            objpara[11] = objPara.GetPara("@buyeraddress", oboSampleinvoice.BuyeraAddress);
            objpara[12] = objPara.GetPara("@notify", oboSampleinvoice.Notify);
            objpara[13] = objPara.GetPara("@otherreferences", oboSampleinvoice.Otherreferences);
            objpara[14] = objPara.GetPara("@buyerbankid", oboSampleinvoice.Buyerbankid);
            objpara[15] = objPara.GetPara("@paymentterms", oboSampleinvoice.Paymentterms);
            objpara[16] = objPara.GetPara("@deliveryterms", oboSampleinvoice.Deliveryterms);
            objpara[17] = objPara.GetPara("@fyear", oboSampleinvoice.Fyear);
            objpara[18] = objPara.GetPara("@tempstatus", oboSampleinvoice.Temp);
            objpara[19] = objPara.GetPara("@status", oboSampleinvoice.Status);
            // The caller's mode string is passed through unchanged, and this method does no
            // checking of it, so an unexpected mode is not rejected here.
            objpara[20] = objPara.GetPara("@loginfirmid", oboSampleinvoice.Loginfirmid);
            objpara[21] = objPara.GetPara("@paymenttermsid", oboSampleinvoice.Paymenttermsid);
            objpara[22] = objPara.GetPara("@ECGCApplied", oboSampleinvoice.Ecgcapplied);
            objpara[23] = objPara.GetPara("@NAFEDApplied", oboSampleinvoice.Nafedapplied);
            objpara[24] = objPara.GetPara("@RequiredOtherCertificate", oboSampleinvoice.RequiredOtherCertificate1);
            objpara[25] = objPara.GetPara("@ThroughBankProcess", oboSampleinvoice.ThroughBankProcess1);
            objpara[26] = objPara.GetPara("@BuyerBankName", oboSampleinvoice.Buyerbankname);
            objpara[27] = objPara.GetPara("@BuyerBankACNo", oboSampleinvoice.Buyerbankacno);
            objpara[28] = objPara.GetPara("@BankBranchCode", oboSampleinvoice.Bankbranchcode);
            objpara[29] = objPara.GetPara("@BankSwiftCode", oboSampleinvoice.Bankswiftcode);
            objpara[30] = objPara.GetPara("@BuyerBankAddress", oboSampleinvoice.Buyerbankaddress);
            objpara[31] = objPara.GetPara("@BuyerName", oboSampleinvoice.BuyerName);
            objpara[32] = objPara.GetPara("@CargodetailSample", oboSampleinvoice.CargodetailSample);
            objpara[33] = objPara.GetPara("@OtherdetailSample", oboSampleinvoice.OtherdetailSample);
            objpara[34] = objPara.GetPara("@exporterbankid", oboSampleinvoice.Exporterbankid);
            objpara[35] = objPara.GetPara("@exporterbankname", oboSampleinvoice.Exporterbankname);
            objpara[36] = objPara.GetPara("@exporterbankaddress", oboSampleinvoice.Exporterbankaddress);
            objpara[37] = objPara.GetPara("@exporterbankaccountno", oboSampleinvoice.Exporterbankaccountno);
            objpara[38] = objPara.GetPara("@exporterbankswiftcode", oboSampleinvoice.Exporterbankswiftcode);
            objpara[39] = objPara.GetPara("@exporterbranchcode", oboSampleinvoice.Exporterbranchcode);
            objpara[40] = objPara.GetPara("@mode", mode);

            // Slots 41 to 49 carry item-level fields: name, quantity, units, rate, marks, packing,
            // description and item id.
            objpara[41] = objPara.GetPara("@ItemName", oboSampleinvoice.ItemName1);
            objpara[42] = objPara.GetPara("@QuantityUnit", oboSampleinvoice.Quantityi);
            objpara[43] = objPara.GetPara("@ItemUnit", oboSampleinvoice.UnitItemName1);
            objpara[44] = objPara.GetPara("@Rate", oboSampleinvoice.Rateperunit);
            objpara[45] = objPara.GetPara("@RateUnit", oboSampleinvoice.Rateunit1);
            objpara[46] = objPara.GetPara("@Marks", oboSampleinvoice.Marks);
            objpara[47] = objPara.GetPara("@KindofPacking", oboSampleinvoice.Kindofpacking);
            objpara[48] = objPara.GetPara("@GoodsDescription", oboSampleinvoice.GoodsDesc1);
            objpara[49] = objPara.GetPara("@InvoiceItemId", oboSampleinvoice.InvoiceItemId);
            // Slots 50 to 52 carry the grand total in figures and in words plus a reordered sample
            // invoice number. Slots 53 to 62 carry the ei_ group of parameters, and slot 63
            // carries the person name.
            objpara[50] = objPara.GetPara("@grandtotalcif", oboSampleinvoice.Grandtotalcif);
            objpara[51] = objPara.GetPara("@GrandTotalWords", oboSampleinvoice.Grandotalwords);
            objpara[52] = objPara.GetPara("@Reordered_Sampleinvoiceno", oboSampleinvoice.Reordered_Sampleinvoiceno);
            objpara[53] = objPara.GetPara("@ei_id", oboSampleinvoice.Ei_id);
            objpara[54] = objPara.GetPara("@ei_containerno", oboSampleinvoice.Ei_containerno);
            objpara[55] = objPara.GetPara("@ei_goodsdescription", oboSampleinvoice.Ei_goodsdescription);
            objpara[56] = objPara.GetPara("@ei_itemname", oboSampleinvoice.Reordered_Sampleinvoiceno);
            objpara[57] = objPara.GetPara("@ei_quantityunit", oboSampleinvoice.Ei_quantityunit);
            objpara[58] = objPara.GetPara("@ei_motpaid", oboSampleinvoice.Ei_motpaid);
            objpara[59] = objPara.GetPara("@ei_promotionscheme", oboSampleinvoice.Ei_promotionscheme);
            objpara[60] = objPara.GetPara("@ei_datetime", oboSampleinvoice.Ei_datetime);
            objpara[61] = objPara.GetPara("@ei_exciseintimationno", oboSampleinvoice.Ei_exciseintimationno);
            objpara[62] = objPara.GetPara("@ei_assesablevalue", oboSampleinvoice.Ei_assesablevalue);
            objpara[63] = objPara.GetPara("@personname", oboSampleinvoice.Personname);
            // The result table comes straight from the DAL, and an empty result is returned as is,
            // with no check here.
            objdt = odalcommon.SelectByPara("spSampleinvoice", objpara);
            return objdt;
        }
        catch (Exception ex)
        {
            // Rethrows whatever GetPara or the DAL raised, so failures reach the caller; nothing
            // is logged, retried or shown here.
            throw ex;
        }
    }
    /// <summary>
    /// Writes sample invoice data with the same 64 parameter names as selectSampledetail, but
    /// through the DAL's Update, and returns nothing. The two arrays have to be kept in step: a
    /// parameter added to one method and not the other changes what spSampleinvoice receives
    /// depending on which method the caller used.
    /// </summary>
    public void manageSampledetail(string mode, BO_Sample_Invoice oboSampleinvoice)
    {
        // As in selectSampledetail, the session firm id replaces the caller's value before slot 20
        // is built, and the object keeps it afterwards.
        oboSampleinvoice.Loginfirmid = ExportERP.Common.Userfirmid1;

        // Same fixed size of 64 with every slot filled, so the size and the assignments below must
        // change together.
        SqlParameter[] objpara = new SqlParameter[64];
        try
        {
            objpara[0] = objPara.GetPara("@invoicedate", oboSampleinvoice.Invoicedate);
            objpara[1] = objPara.GetPara("@invoicetype", oboSampleinvoice.Invoicetype);
            objpara[2] = objPara.GetPara("@invoiceno", oboSampleinvoice.Invoiceno);
            objpara[3] = objPara.GetPara("@buyerorderno", oboSampleinvoice.Buyerorderno);
            objpara[4] = objPara.GetPara("@buyerorderdate", oboSampleinvoice.Buyerorderdate);
            objpara[5] = objPara.GetPara("@countryoforigin", oboSampleinvoice.Countryoforigin);
            objpara[6] = objPara.GetPara("@portofloading", oboSampleinvoice.Portofloading);
            objpara[7] = objPara.GetPara("@countryofdestination", oboSampleinvoice.Countryofdestination);
            objpara[8] = objPara.GetPara("@portofdischarge", oboSampleinvoice.Portofdischarge);
            objpara[9] = objPara.GetPara("@finaldestination", oboSampleinvoice.Finaldestination);
            objpara[10] = objPara.GetPara("@buyerid", oboSampleinvoice.Buyerid);
            objpara[11] = objPara.GetPara("@buyeraddress", oboSampleinvoice.BuyeraAddress);
            objpara[12] = objPara.GetPara("@notify", oboSampleinvoice.Notify);
            objpara[13] = objPara.GetPara("@otherreferences", oboSampleinvoice.Otherreferences);
            objpara[14] = objPara.GetPara("@buyerbankid", oboSampleinvoice.Buyerbankid);
            objpara[15] = objPara.GetPara("@paymentterms", oboSampleinvoice.Paymentterms);
            objpara[16] = objPara.GetPara("@deliveryterms", oboSampleinvoice.Deliveryterms);
            objpara[17] = objPara.GetPara("@fyear", oboSampleinvoice.Fyear);
            objpara[18] = objPara.GetPara("@tempstatus", oboSampleinvoice.Temp);
            objpara[19] = objPara.GetPara("@status", oboSampleinvoice.Status);
            objpara[20] = objPara.GetPara("@loginfirmid", oboSampleinvoice.Loginfirmid);
            objpara[21] = objPara.GetPara("@paymenttermsid", oboSampleinvoice.Paymenttermsid);
            objpara[22] = objPara.GetPara("@ECGCApplied", oboSampleinvoice.Ecgcapplied);
            objpara[23] = objPara.GetPara("@NAFEDApplied", oboSampleinvoice.Nafedapplied);
            objpara[24] = objPara.GetPara("@RequiredOtherCertificate", oboSampleinvoice.RequiredOtherCertificate1);
            objpara[25] = objPara.GetPara("@ThroughBankProcess", oboSampleinvoice.ThroughBankProcess1);
            objpara[26] = objPara.GetPara("@BuyerBankName", oboSampleinvoice.Buyerbankname);
            objpara[27] = objPara.GetPara("@BuyerBankACNo", oboSampleinvoice.Buyerbankacno);
            objpara[28] = objPara.GetPara("@BankBranchCode", oboSampleinvoice.Bankbranchcode);
            objpara[29] = objPara.GetPara("@BankSwiftCode", oboSampleinvoice.Bankswiftcode);
            objpara[30] = objPara.GetPara("@BuyerBankAddress", oboSampleinvoice.Buyerbankaddress);
            objpara[31] = objPara.GetPara("@BuyerName", oboSampleinvoice.BuyerName);
            objpara[32] = objPara.GetPara("@CargodetailSample", oboSampleinvoice.CargodetailSample);
            objpara[33] = objPara.GetPara("@OtherdetailSample", oboSampleinvoice.OtherdetailSample);
            objpara[34] = objPara.GetPara("@exporterbankid", oboSampleinvoice.Exporterbankid);
            objpara[35] = objPara.GetPara("@exporterbankname", oboSampleinvoice.Exporterbankname);
            objpara[36] = objPara.GetPara("@exporterbankaddress", oboSampleinvoice.Exporterbankaddress);
            objpara[37] = objPara.GetPara("@exporterbankaccountno", oboSampleinvoice.Exporterbankaccountno);
            objpara[38] = objPara.GetPara("@exporterbankswiftcode", oboSampleinvoice.Exporterbankswiftcode);
            objpara[39] = objPara.GetPara("@exporterbranchcode", oboSampleinvoice.Exporterbranchcode);
            // The caller's mode goes to spSampleinvoice as given, with no validation in this
            // method.
            objpara[40] = objPara.GetPara("@mode", mode);
            objpara[41] = objPara.GetPara("@ItemName", oboSampleinvoice.ItemName1);
            objpara[42] = objPara.GetPara("@QuantityUnit", oboSampleinvoice.Quantityi);
            objpara[43] = objPara.GetPara("@ItemUnit", oboSampleinvoice.UnitItemName1);
            objpara[44] = objPara.GetPara("@Rate", oboSampleinvoice.Rateperunit);
            objpara[45] = objPara.GetPara("@RateUnit", oboSampleinvoice.Rateunit1);
            objpara[46] = objPara.GetPara("@Marks", oboSampleinvoice.Marks);
            objpara[47] = objPara.GetPara("@KindofPacking", oboSampleinvoice.Kindofpacking);
            objpara[48] = objPara.GetPara("@GoodsDescription", oboSampleinvoice.GoodsDesc1);
            objpara[49] = objPara.GetPara("@InvoiceItemId", oboSampleinvoice.InvoiceItemId);
            objpara[50] = objPara.GetPara("@GrandTotalCIF", oboSampleinvoice.Grandtotalcif);
            objpara[51] = objPara.GetPara("@GrandTotalWords", oboSampleinvoice.Grandotalwords);
            objpara[52] = objPara.GetPara("@Reordered_Sampleinvoiceno", oboSampleinvoice.Reordered_Sampleinvoiceno);
            objpara[53] = objPara.GetPara("@ei_id", oboSampleinvoice.Ei_id);
            objpara[54] = objPara.GetPara("@ei_containerno", oboSampleinvoice.Ei_containerno);
            objpara[55] = objPara.GetPara("@ei_goodsdescription", oboSampleinvoice.Ei_goodsdescription);
            objpara[56] = objPara.GetPara("@ei_itemname", oboSampleinvoice.Ei_itemname);
            objpara[57] = objPara.GetPara("@ei_quantityunit", oboSampleinvoice.Ei_quantityunit);
            objpara[58] = objPara.GetPara("@ei_motpaid", oboSampleinvoice.Ei_motpaid);
            objpara[59] = objPara.GetPara("@ei_promotionscheme", oboSampleinvoice.Ei_promotionscheme);
            objpara[60] = objPara.GetPara("@ei_datetime", oboSampleinvoice.Ei_datetime);
            objpara[61] = objPara.GetPara("@ei_exciseintimationno", oboSampleinvoice.Ei_exciseintimationno);
            objpara[62] = objPara.GetPara("@ei_assesablevalue", oboSampleinvoice.Ei_assesablevalue);
            objpara[63] = objPara.GetPara("@personname", oboSampleinvoice.Personname);
            // No result is read back, so success is only the absence of an exception from Update.
            odalcommon.Update("spSampleinvoice", objpara);
        }
        catch (Exception ex)
        {
            // Same rethrow as in selectSampledetail: the caller sees any failure from parameter
            // building or the update.
            throw ex;
        }
    }

    /// <summary>
    /// Report read against spsampleinvoice_rep that sends only three values, so fields on the
    /// passed object other than the invoice number are ignored.
    /// </summary>
    public DataTable selectSampledetail_rep(string mode, BO_Sample_Invoice oboSampleinvoice)
    {
        DataTable objdt = new DataTable();
        // Exactly three slots, matching the assignments at indices 0 to 2.
        SqlParameter[] objpara = new SqlParameter[3];

        // The firm id again comes from the session, and it is set before slot 1 reads it.
        oboSampleinvoice.Loginfirmid = ExportERP.Common.Userfirmid1;
        try
        {
            objpara[0] = objPara.GetPara("@invoiceno", oboSampleinvoice.Invoiceno);
            objpara[1] = objPara.GetPara("@loginfirmid", oboSampleinvoice.Loginfirmid);
            objpara[2] = objPara.GetPara("@mode", mode);
            // This routine name differs from the one the other two methods use, and the returned
            // DataTable is passed back unchanged.
            objdt = odalcommon.SelectByPara("spsampleinvoice_rep", objpara);
            return objdt;
        }
        catch (Exception ex)
        {
            // Failures from building parameters or the report read propagate unchanged to the
            // caller.
            throw ex;
        }
    }
}
