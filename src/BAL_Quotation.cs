/*
 * Passes one quotation record to the stored procedure spQuotation through the DAL helper, either
 * reading rows back as a DataTable or running it as an update. Both public methods first stamp the
 * caller's BO_Quotation with the session firm id from ExportERP.Common.Userfirmid1. They then fill
 * an identical 63-slot parameter array through BAL_GetPara.GetPara, and differ only in the final
 * DAL call. The caller-supplied mode string travels as @mode, so the procedure, not this class,
 * decides what each call does. Neither method validates input; whatever the business object holds
 * is sent as is.
 */
using System;

/// <summary>
/// Each instance holds its own DAL and parameter builder; the methods keep no results or other
/// state between calls.
/// </summary>
public class BAL_Quotation
{
    /// <summary>
    /// Data-access helper used by both the select and the update; created once per BAL_Quotation
    /// instance.
    /// </summary>
    DAL odalcommon = new DAL();
    /// <summary>
    /// Builds each SqlParameter from a name and a value; every slot in both arrays is produced by
    /// this one helper.
    /// </summary>
    BAL_GetPara objPara = new BAL_GetPara();
    /// <summary>
    /// Returns whatever rows spQuotation yields for the given mode, straight from DAL.SelectByPara
    /// with no filtering or reshaping here. The passed object is modified, because its Loginfirmid
    /// is replaced before the call.
    /// </summary>
    public System.Data.DataTable selectquotationdetail(string mode, BO_Quotation oboQuotation)
    {
        System.Data.DataTable dtbl = new System.Data.DataTable();
        // The size must equal the number of slots filled below, indexes 0 to 62. Adding a
        // parameter means raising this count and adding the matching assignment. An index past 62
        // throws IndexOutOfRangeException, while a larger array left partly unfilled would hand
        // null entries to the DAL.
        System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[63];
        // Runs before binding so that @loginfirmid in slot 20 carries the logged-in firm,
        // overriding any value the caller set. Because it assigns into the caller's object, the
        // change is still visible after the method returns.
        oboQuotation.Loginfirmid = ExportERP.Common.Userfirmid1;
        try
        {

            // Slots 0 to 39 carry the invoice header, buyer, buyer-bank and exporter-bank fields,
            // in the same order as in managequotationdetail.
            sqlParam[0] = objPara.GetPara("@invoicedate", oboQuotation.Invoicedate);
            sqlParam[1] = objPara.GetPara("@invoicetype", oboQuotation.Invoicetype);
            sqlParam[2] = objPara.GetPara("@invoiceno", oboQuotation.Invoiceno);
            sqlParam[3] = objPara.GetPara("@buyerorderno", oboQuotation.Buyerorderno);
            sqlParam[4] = objPara.GetPara("@buyerorderdate", oboQuotation.Buyerorderdate);
            sqlParam[5] = objPara.GetPara("@countryoforigin", oboQuotation.Countryoforigin);
            sqlParam[6] = objPara.GetPara("@portofloading", oboQuotation.Portofloading);
            sqlParam[7] = objPara.GetPara("@countryofdestination", oboQuotation.Countryofdestination);
            sqlParam[8] = objPara.GetPara("@portofdischarge", oboQuotation.Portofdischarge);
            sqlParam[9] = objPara.GetPara("@finaldestination", oboQuotation.Finaldestination);
            sqlParam[10] = objPara.GetPara("@buyerid", oboQuotation.Buyerid);
            sqlParam[11] = objPara.GetPara("@buyeraddress", oboQuotation.BuyeraAddress);
            sqlParam[12] = objPara.GetPara("@notify", oboQuotation.Notify);
            sqlParam[13] = objPara.GetPara("@otherreferences", oboQuotation.Otherreferences);
            sqlParam[14] = objPara.GetPara("@buyerbankid", oboQuotation.Buyerbankid);
            sqlParam[15] = objPara.GetPara("@paymentterms", oboQuotation.Paymentterms);
            sqlParam[16] = objPara.GetPara("@deliveryterms", oboQuotation.Deliveryterms);
            sqlParam[17] = objPara.GetPara("@fyear", oboQuotation.Fyear);
            // @tempstatus reads from the Temp property. Several parameter names differ from their
            // property names: this one, @QuantityUnit from Quantityi, @ItemUnit from UnitItemName1
            // and @Rate from Rateperunit. When tracing a column, search by the pairs written here.
            sqlParam[18] = objPara.GetPara("@tempstatus", oboQuotation.Temp);
            sqlParam[19] = objPara.GetPara("@status", oboQuotation.Status);
            sqlParam[20] = objPara.GetPara("@loginfirmid", oboQuotation.Loginfirmid);
            sqlParam[21] = objPara.GetPara("@paymenttermsid", oboQuotation.Paymenttermsid);
            sqlParam[22] = objPara.GetPara("@ECGCApplied", oboQuotation.Ecgcapplied);
            sqlParam[23] = objPara.GetPara("@NAFEDApplied", oboQuotation.Nafedapplied);
            sqlParam[24] = objPara.GetPara("@RequiredOtherCertificate", oboQuotation.RequiredOtherCertificate1);
            sqlParam[25] = objPara.GetPara("@ThroughBankProcess", oboQuotation.ThroughBankProcess1);
            sqlParam[26] = objPara.GetPara("@BuyerBankName", oboQuotation.Buyerbankname);
            sqlParam[27] = objPara.GetPara("@BuyerBankACNo", oboQuotation.Buyerbankacno);
            sqlParam[28] = objPara.GetPara("@BankBranchCode", oboQuotation.Bankbranchcode);
            sqlParam[29] = objPara.GetPara("@BankSwiftCode", oboQuotation.Bankswiftcode);
            sqlParam[30] = objPara.GetPara("@BuyerBankAddress", oboQuotation.Buyerbankaddress);
            sqlParam[31] = objPara.GetPara("@BuyerName", oboQuotation.BuyerName);
            sqlParam[32] = objPara.GetPara("@Cargodetailquotation", oboQuotation.Cargodetailquotation);
            sqlParam[33] = objPara.GetPara("@Otherdetailquotation", oboQuotation.Otherdetailquotation);
            sqlParam[34] = objPara.GetPara("@exporterbankid", oboQuotation.Exporterbankid);
            sqlParam[35] = objPara.GetPara("@exporterbankname", oboQuotation.Exporterbankname);
            sqlParam[36] = objPara.GetPara("@exporterbankaddress", oboQuotation.Exporterbankaddress);
            sqlParam[37] = objPara.GetPara("@exporterbankaccountno", oboQuotation.Exporterbankaccountno);
            sqlParam[38] = objPara.GetPara("@exporterbankswiftcode", oboQuotation.Exporterbankswiftcode);
            sqlParam[39] = objPara.GetPara("@exporterbranchcode", oboQuotation.Exporterbranchcode);

            // Slot 40 is the only value not taken from the business object. Whatever the mode,
            // every call also sends all 62 other values.
            sqlParam[40] = objPara.GetPara("@mode", mode);
            // Slots 41 to 52 carry one item line, the grand total and its wording, all in the same
            // call as the header.
            sqlParam[41] = objPara.GetPara("@ItemName", oboQuotation.ItemName1);
            sqlParam[42] = objPara.GetPara("@QuantityUnit", oboQuotation.Quantityi);
            sqlParam[43] = objPara.GetPara("@ItemUnit", oboQuotation.UnitItemName1);
            sqlParam[44] = objPara.GetPara("@Rate", oboQuotation.Rateperunit);
            sqlParam[45] = objPara.GetPara("@RateUnit", oboQuotation.Rateunit1);
            sqlParam[46] = objPara.GetPara("@Marks", oboQuotation.Marks);
            sqlParam[47] = objPara.GetPara("@KindofPacking", oboQuotation.Kindofpacking);
            sqlParam[48] = objPara.GetPara("@GoodsDescription", oboQuotation.GoodsDesc1);
            sqlParam[49] = objPara.GetPara("@InvoiceItemId", oboQuotation.InvoiceItemId);
            sqlParam[50] = objPara.GetPara("@grandtotalcif", oboQuotation.Grandtotalcif);
            sqlParam[51] = objPara.GetPara("@GrandTotalWords", oboQuotation.Grandotalwords);
            sqlParam[52] = objPara.GetPara("@Reordered_Quotationno", oboQuotation.Reordered_Quotationno);
            // Slots 53 to 62 carry the ei_-prefixed fields; like the header and item values, they
            // are sent on every call.
            sqlParam[53] = objPara.GetPara("@ei_id", oboQuotation.Ei_id);
            sqlParam[54] = objPara.GetPara("@ei_containerno", oboQuotation.Ei_containerno);
            sqlParam[55] = objPara.GetPara("@ei_goodsdescription", oboQuotation.Ei_goodsdescription);
            sqlParam[56] = objPara.GetPara("@ei_itemname", oboQuotation.Ei_itemname);
            sqlParam[57] = objPara.GetPara("@ei_quantityunit", oboQuotation.Ei_quantityunit);
            sqlParam[58] = objPara.GetPara("@ei_motpaid", oboQuotation.Ei_motpaid);
            sqlParam[59] = objPara.GetPara("@ei_promotionscheme", oboQuotation.Ei_promotionscheme);
            sqlParam[60] = objPara.GetPara("@ei_datetime", oboQuotation.Ei_datetime);
            sqlParam[61] = objPara.GetPara("@ei_exciseintimationno", oboQuotation.Ei_exciseintimationno);
            sqlParam[62] = objPara.GetPara("@ei_assesablevalue", oboQuotation.Ei_assesablevalue);
           
            // The table from SelectByPara replaces the empty DataTable created above, so that
            // first instance is never returned.
            dtbl = odalcommon.SelectByPara("spQuotation", sqlParam);
            return dtbl;
        }
        catch (Exception ex)
        {
            // The exception is rethrown to the caller; nothing is swallowed or logged here.
            throw ex;
        }
    }

    /// <summary>
    /// Sends the same parameter set to spQuotation through DAL.Update and returns nothing, so
    /// success is known only by the absence of an exception. Like the select, it replaces the
    /// caller's Loginfirmid first.
    /// </summary>
    public void managequotationdetail(string mode ,BO_Quotation oboQuotation)
    {
        // Here the firm id is stamped before the array is even created; either order works as long
        // as it comes before slot 20 is bound.
        oboQuotation.Loginfirmid = ExportERP.Common.Userfirmid1;
        // Must stay at 63 and in step with selectquotationdetail. Both methods build the same
        // list, so a new parameter has to be added to each, or the two calls will send different
        // sets to the one procedure.
        System.Data.SqlClient.SqlParameter[] sqlParam = new System.Data.SqlClient.SqlParameter[63];
        try
        {
            sqlParam[0] = objPara.GetPara("@invoicedate", oboQuotation.Invoicedate);
            sqlParam[1] = objPara.GetPara("@invoicetype", oboQuotation.Invoicetype);
            sqlParam[2] = objPara.GetPara("@invoiceno", oboQuotation.Invoiceno);
            sqlParam[3] = objPara.GetPara("@buyerorderno", oboQuotation.Buyerorderno);
            sqlParam[4] = objPara.GetPara("@buyerorderdate", oboQuotation.Buyerorderdate);
            sqlParam[5] = objPara.GetPara("@countryoforigin", oboQuotation.Countryoforigin);
            sqlParam[6] = objPara.GetPara("@portofloading", oboQuotation.Portofloading);
            sqlParam[7] = objPara.GetPara("@countryofdestination", oboQuotation.Countryofdestination);
            sqlParam[8] = objPara.GetPara("@portofdischarge", oboQuotation.Portofdischarge);
            sqlParam[9] = objPara.GetPara("@finaldestination", oboQuotation.Finaldestination);
            sqlParam[10] = objPara.GetPara("@buyerid", oboQuotation.Buyerid);
            sqlParam[11] = objPara.GetPara("@buyeraddress", oboQuotation.BuyeraAddress);
            sqlParam[12] = objPara.GetPara("@notify", oboQuotation.Notify);
            sqlParam[13] = objPara.GetPara("@otherreferences", oboQuotation.Otherreferences);
            sqlParam[14] = objPara.GetPara("@buyerbankid", oboQuotation.Buyerbankid);
            sqlParam[15] = objPara.GetPara("@paymentterms", oboQuotation.Paymentterms);
            sqlParam[16] = objPara.GetPara("@deliveryterms", oboQuotation.Deliveryterms);
            sqlParam[17] = objPara.GetPara("@fyear", oboQuotation.Fyear);
            sqlParam[18] = objPara.GetPara("@tempstatus", oboQuotation.Temp);
            sqlParam[19] = objPara.GetPara("@status", oboQuotation.Status);
            sqlParam[20] = objPara.GetPara("@loginfirmid", oboQuotation.Loginfirmid);
            sqlParam[21] = objPara.GetPara("@paymenttermsid", oboQuotation.Paymenttermsid);
            sqlParam[22] = objPara.GetPara("@ECGCApplied", oboQuotation.Ecgcapplied);
            sqlParam[23] = objPara.GetPara("@NAFEDApplied", oboQuotation.Nafedapplied);
            sqlParam[24] = objPara.GetPara("@RequiredOtherCertificate", oboQuotation.RequiredOtherCertificate1);
            sqlParam[25] = objPara.GetPara("@ThroughBankProcess", oboQuotation.ThroughBankProcess1);
            sqlParam[26] = objPara.GetPara("@BuyerBankName", oboQuotation.Buyerbankname);
            sqlParam[27] = objPara.GetPara("@BuyerBankACNo", oboQuotation.Buyerbankacno);
            sqlParam[28] = objPara.GetPara("@BankBranchCode", oboQuotation.Bankbranchcode);
            sqlParam[29] = objPara.GetPara("@BankSwiftCode", oboQuotation.Bankswiftcode);
            sqlParam[30] = objPara.GetPara("@BuyerBankAddress", oboQuotation.Buyerbankaddress);
            sqlParam[31] = objPara.GetPara("@BuyerName", oboQuotation.BuyerName);
            sqlParam[32] = objPara.GetPara("@Cargodetailquotation", oboQuotation.Cargodetailquotation);
            sqlParam[33] = objPara.GetPara("@Otherdetailquotation", oboQuotation.Otherdetailquotation);
            sqlParam[34] = objPara.GetPara("@exporterbankid", oboQuotation.Exporterbankid);
            sqlParam[35] = objPara.GetPara("@exporterbankname", oboQuotation.Exporterbankname);
            sqlParam[36] = objPara.GetPara("@exporterbankaddress", oboQuotation.Exporterbankaddress);
            sqlParam[37] = objPara.GetPara("@exporterbankaccountno", oboQuotation.Exporterbankaccountno);
            sqlParam[38] = objPara.GetPara("@exporterbankswiftcode", oboQuotation.Exporterbankswiftcode);
            sqlParam[39] = objPara.GetPara("@exporterbranchcode", oboQuotation.Exporterbranchcode);
            
            sqlParam[40] = objPara.GetPara("@mode", mode);
            sqlParam[41] = objPara.GetPara("@ItemName", oboQuotation.ItemName1);
            sqlParam[42] = objPara.GetPara("@QuantityUnit", oboQuotation.Quantityi);
            sqlParam[43] = objPara.GetPara("@ItemUnit", oboQuotation.UnitItemName1);
            sqlParam[44] = objPara.GetPara("@Rate", oboQuotation.Rateperunit);
            sqlParam[45] = objPara.GetPara("@RateUnit", oboQuotation.Rateunit1);
            sqlParam[46] = objPara.GetPara("@Marks", oboQuotation.Marks);
            sqlParam[47] = objPara.GetPara("@KindofPacking", oboQuotation.Kindofpacking);
            sqlParam[48] = objPara.GetPara("@GoodsDescription", oboQuotation.GoodsDesc1);
            sqlParam[49] = objPara.GetPara("@InvoiceItemId", oboQuotation.InvoiceItemId);
            // This name is @GrandTotalCIF, while the select sends @grandtotalcif; the two
            // spellings differ only in letter case.
            sqlParam[50] = objPara.GetPara("@GrandTotalCIF", oboQuotation.Grandtotalcif);
            sqlParam[51] = objPara.GetPara("@GrandTotalWords", oboQuotation.Grandotalwords);
            sqlParam[52] = objPara.GetPara("@Reordered_Quotationno", oboQuotation.Reordered_Quotationno);
            sqlParam[53] = objPara.GetPara("@ei_id", oboQuotation.Ei_id);
            sqlParam[54] = objPara.GetPara("@ei_containerno", oboQuotation.Ei_containerno);
            sqlParam[55] = objPara.GetPara("@ei_goodsdescription", oboQuotation.Ei_goodsdescription);
            sqlParam[56] = objPara.GetPara("@ei_itemname", oboQuotation.Ei_itemname);
            sqlParam[57] = objPara.GetPara("@ei_quantityunit", oboQuotation.Ei_quantityunit);
            sqlParam[58] = objPara.GetPara("@ei_motpaid", oboQuotation.Ei_motpaid);
            sqlParam[59] = objPara.GetPara("@ei_promotionscheme", oboQuotation.Ei_promotionscheme);
            sqlParam[60] = objPara.GetPara("@ei_datetime", oboQuotation.Ei_datetime);
            sqlParam[61] = objPara.GetPara("@ei_exciseintimationno", oboQuotation.Ei_exciseintimationno);
            sqlParam[62] = objPara.GetPara("@ei_assesablevalue", oboQuotation.Ei_assesablevalue);
            
            // Unlike the select, whatever Update returns, if anything, is not used; only a thrown
            // exception signals failure.
            odalcommon.Update("spQuotation", sqlParam);

        }
        catch (Exception ex)
        {
            // Failures from GetPara or Update both land here and propagate to the caller.
            throw ex;
        }
    }
}
