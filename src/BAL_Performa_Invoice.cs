/*
 * Builds the full set of stored-procedure parameters for a pro forma invoice record and passes
 * them to the data-access layer, either to read rows back or to write changes. Both public methods
 * follow the same path. Each stamps the invoice object with the current user's firm id, copies 62
 * of its properties plus the caller's mode into a 63-slot SqlParameter array, and calls the
 * procedure "spperforma_invoice". The read path returns the DataTable from DAL.SelectByPara, while
 * the write path calls DAL.Update and returns nothing. The two methods share the instance's DAL
 * and BAL_GetPara objects, and neither depends on the other having been called first.
 */
using System;
using System.Data.SqlClient;

public class BAL_Performa_Invoice
{
    /// <summary>
    /// Created once per instance and used by both methods to run the stored procedure:
    /// selectperformadetail goes through SelectByPara and manageperformadetail through Update.
    /// </summary>
    DAL odalcommon = new DAL();
    /// <summary>
    /// Parameter factory used for every slot of both arrays; each GetPara call pairs a procedure
    /// parameter name with the property value to send under it.
    /// </summary>
    BAL_GetPara objPara = new BAL_GetPara();

    public BAL_Performa_Invoice()
    {
    }

    /// <summary>
    /// This method is used to select performa invoice details
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="oboperformainvoice"></param>
    /// <returns></returns>
    public System.Data.DataTable selectperformadetail(string mode, BO_Performa_Invoice oboperformainvoice)
    {
        System.Data.DataTable odt = new System.Data.DataTable();
        // The size must match the slots filled below, which are indices 0 through 62. Adding a
        // parameter means raising 63 to 64 and assigning sqlParam[63]; assigning index 63 without
        // resizing throws IndexOutOfRangeException.
        SqlParameter[] sqlParam = new SqlParameter[63];

        // Overwrites the caller's Loginfirmid with the firm id held in ExportERP.Common before any
        // parameter is built. The object passed in is therefore changed by this call, and any firm
        // id the caller set is ignored; the value goes out as @loginfirmid at index 20.
        oboperformainvoice.Loginfirmid = ExportERP.Common.Userfirmid1;

        try
        {
            // Slots 0 to 39 carry the invoice header: dates, numbers, ports and countries, buyer
            // details, payment and delivery terms, status flags, and both buyer and exporter bank
            // details. Every property is sent whatever the mode, so a read sends the same full set
            // as a save.
            sqlParam[0] = objPara.GetPara("@invoicedate", (oboperformainvoice.Invoicedate));
            sqlParam[1] = objPara.GetPara("@invoicetype", oboperformainvoice.Invoicetype);
            sqlParam[2] = objPara.GetPara("@invoiceno", oboperformainvoice.Invoiceno);
            sqlParam[3] = objPara.GetPara("@buyerorderno", oboperformainvoice.Buyerorderno);
            sqlParam[4] = objPara.GetPara("@buyerorderdate", (oboperformainvoice.Buyerorderdate));
            sqlParam[5] = objPara.GetPara("@countryoforigin", oboperformainvoice.Countryoforigin);
            sqlParam[6] = objPara.GetPara("@portofloading", oboperformainvoice.Portofloading);
            sqlParam[7] = objPara.GetPara("@countryofdestination", oboperformainvoice.Countryofdestination);
            sqlParam[8] = objPara.GetPara("@portofdischarge", oboperformainvoice.Portofdischarge);
            sqlParam[9] = objPara.GetPara("@finaldestination", oboperformainvoice.Finaldestination);
            sqlParam[10] = objPara.GetPara("@buyerid", oboperformainvoice.Buyerid);
            sqlParam[11] = objPara.GetPara("@buyeraddress", oboperformainvoice.BuyeraAddress);
            sqlParam[12] = objPara.GetPara("@notify", oboperformainvoice.Notify);
            sqlParam[13] = objPara.GetPara("@otherreferences", oboperformainvoice.Otherreferences);
            sqlParam[14] = objPara.GetPara("@buyerbankid", oboperformainvoice.Buyerbankid);
            sqlParam[15] = objPara.GetPara("@paymentterms", oboperformainvoice.Paymentterms);
            sqlParam[16] = objPara.GetPara("@deliveryterms", oboperformainvoice.Deliveryterms);
            sqlParam[17] = objPara.GetPara("@fyear", oboperformainvoice.Fyear);
            sqlParam[18] = objPara.GetPara("@tempstatus", oboperformainvoice.Temp);
            sqlParam[19] = objPara.GetPara("@status", oboperformainvoice.Status);
            sqlParam[20] = objPara.GetPara("@loginfirmid", oboperformainvoice.Loginfirmid);
            sqlParam[21] = objPara.GetPara("@paymenttermsid", oboperformainvoice.Paymenttermsid);
            sqlParam[22] = objPara.GetPara("@ECGCApplied", oboperformainvoice.Ecgcapplied);
            sqlParam[23] = objPara.GetPara("@NAFEDApplied", oboperformainvoice.Nafedapplied);
            sqlParam[24] = objPara.GetPara("@RequiredOtherCertificate", oboperformainvoice.RequiredOtherCertificate1);
            sqlParam[25] = objPara.GetPara("@ThroughBankProcess", oboperformainvoice.ThroughBankProcess1);
            sqlParam[26] = objPara.GetPara("@BuyerBankName", oboperformainvoice.Buyerbankname);
            sqlParam[27] = objPara.GetPara("@BuyerBankACNo", oboperformainvoice.Buyerbankacno);
            sqlParam[28] = objPara.GetPara("@BankBranchCode", oboperformainvoice.Bankbranchcode);
            sqlParam[29] = objPara.GetPara("@BankSwiftCode", oboperformainvoice.Bankswiftcode);
            sqlParam[30] = objPara.GetPara("@BuyerBankAddress", oboperformainvoice.Buyerbankaddress);
            sqlParam[31] = objPara.GetPara("@BuyerName", oboperformainvoice.BuyerName);
            sqlParam[32] = objPara.GetPara("@Cargodetailperforma", oboperformainvoice.Cargodetailperforma);
            sqlParam[33] = objPara.GetPara("@Otherdetailperforma", oboperformainvoice.Otherdetailperforma);
            sqlParam[34] = objPara.GetPara("@exporterbankid", oboperformainvoice.Exporterbankid);
            sqlParam[35] = objPara.GetPara("@exporterbankname", oboperformainvoice.Exporterbankname);
            sqlParam[36] = objPara.GetPara("@exporterbankaddress", oboperformainvoice.Exporterbankaddress);
            sqlParam[37] = objPara.GetPara("@exporterbankaccountno", oboperformainvoice.Exporterbankaccountno);
            sqlParam[38] = objPara.GetPara("@exporterbankswiftcode", oboperformainvoice.Exporterbankswiftcode);
            sqlParam[39] = objPara.GetPara("@exporterbranchcode", oboperformainvoice.Exporterbranchcode);
            // The caller's mode string goes to the procedure unchanged at index 40, between the
            // bank fields and the item fields. Nothing here checks it, so any value, including
            // null or an unknown mode, is handed to the database as is.
            sqlParam[40] = objPara.GetPara("@mode", mode);
            // Slots 41 to 49 carry the fields of a single item row (name, quantity, unit, rate,
            // rate unit, marks, packing, goods description and item id) rather than a list, so
            // each call sends one item's values.
            sqlParam[41] = objPara.GetPara("@ItemName", oboperformainvoice.ItemName1);
            sqlParam[42] = objPara.GetPara("@QuantityUnit", oboperformainvoice.Quantityi);
            sqlParam[43] = objPara.GetPara("@ItemUnit", oboperformainvoice.UnitItemName1);
            sqlParam[44] = objPara.GetPara("@Rate", oboperformainvoice.Rateperunit);
            sqlParam[45] = objPara.GetPara("@RateUnit", oboperformainvoice.Rateunit1);
            sqlParam[46] = objPara.GetPara("@Marks", oboperformainvoice.Marks);
            sqlParam[47] = objPara.GetPara("@KindofPacking", oboperformainvoice.Kindofpacking);
            sqlParam[48] = objPara.GetPara("@GoodsDescription", oboperformainvoice.GoodsDesc1);
            sqlParam[49] = objPara.GetPara("@InvoiceItemId", oboperformainvoice.InvoiceItemId);
            // Slots 50 to 52 carry the grand total, its amount in words and the reordered invoice
            // number. Slots 53 to 62 carry the ei_ group of fields, which close out the array.
            sqlParam[50] = objPara.GetPara("@grandtotalcif", oboperformainvoice.Grandtotalcif);
            sqlParam[51] = objPara.GetPara("@GrandTotalWords", oboperformainvoice.Grandotalwords);
            sqlParam[52] = objPara.GetPara("@Reordered_performainvoiceno", oboperformainvoice.Reordered_performainvoiceno);
            sqlParam[53] = objPara.GetPara("@ei_id", oboperformainvoice.Ei_id);
            sqlParam[54] = objPara.GetPara("@ei_containerno", oboperformainvoice.Ei_containerno);
            sqlParam[55] = objPara.GetPara("@ei_goodsdescription", oboperformainvoice.Ei_goodsdescription);
            sqlParam[56] = objPara.GetPara("@ei_itemname", oboperformainvoice.Ei_itemname);
            sqlParam[57] = objPara.GetPara("@ei_quantityunit", oboperformainvoice.Ei_quantityunit);
            sqlParam[58] = objPara.GetPara("@ei_motpaid", oboperformainvoice.Ei_motpaid);
            sqlParam[59] = objPara.GetPara("@ei_promotionscheme", oboperformainvoice.Ei_promotionscheme);
            sqlParam[60] = objPara.GetPara("@ei_datetime", oboperformainvoice.Ei_datetime);
            sqlParam[61] = objPara.GetPara("@ei_exciseintimationno", oboperformainvoice.Ei_exciseintimationno);
            sqlParam[62] = objPara.GetPara("@ei_assesablevalue", oboperformainvoice.Ei_assesablevalue);
            // The DataTable produced by SelectByPara is returned directly. Which rows and columns
            // come back for a given mode is decided by the procedure, not by this method.
            odt = odalcommon.SelectByPara("spperforma_invoice", sqlParam);
            return odt;


        }
        catch (Exception Exp)
        {
            // Any exception from building parameters or from the database call is rethrown to the
            // caller. Nothing is logged or swallowed here, so callers must handle failures
            // themselves.
            throw Exp;
        }
    }

    /// <summary>
    /// This method is used to save performa invoice details according to the mode
    /// </summary>
    /// <param name="mode"></param>
    /// <param name="oboperformainvoice"></param>
    public void manageperformadetail(string mode, BO_Performa_Invoice oboperformainvoice)
    {

        // As in selectperformadetail, the caller's Loginfirmid is replaced with the current firm
        // id from ExportERP.Common. Here it happens before the array is allocated, which has the
        // same effect because nothing in between reads the property.
        oboperformainvoice.Loginfirmid = ExportERP.Common.Userfirmid1;

        // Same 63-slot layout as the select method. This method builds its own copy of the list,
        // so a change made here does not reach selectperformadetail, and the reverse also holds.
        SqlParameter[] sqlParam = new SqlParameter[63];
        try
        {
            // Slot order and parameter names follow the select method one for one, so the
            // procedure receives the same parameter set whether it is called for reading or for
            // saving.
            sqlParam[0] = objPara.GetPara("@invoicedate", (oboperformainvoice.Invoicedate));
            sqlParam[1] = objPara.GetPara("@invoicetype", oboperformainvoice.Invoicetype);
            sqlParam[2] = objPara.GetPara("@invoiceno", oboperformainvoice.Invoiceno);
            sqlParam[3] = objPara.GetPara("@buyerorderno", oboperformainvoice.Buyerorderno);
            sqlParam[4] = objPara.GetPara("@buyerorderdate", (oboperformainvoice.Buyerorderdate));
            sqlParam[5] = objPara.GetPara("@countryoforigin", oboperformainvoice.Countryoforigin);
            sqlParam[6] = objPara.GetPara("@portofloading", oboperformainvoice.Portofloading);
            sqlParam[7] = objPara.GetPara("@countryofdestination", oboperformainvoice.Countryofdestination);
            sqlParam[8] = objPara.GetPara("@portofdischarge", oboperformainvoice.Portofdischarge);
            sqlParam[9] = objPara.GetPara("@finaldestination", oboperformainvoice.Finaldestination);
            sqlParam[10] = objPara.GetPara("@buyerid", oboperformainvoice.Buyerid);
            sqlParam[11] = objPara.GetPara("@buyeraddress", oboperformainvoice.BuyeraAddress);
            sqlParam[12] = objPara.GetPara("@notify", oboperformainvoice.Notify);
            sqlParam[13] = objPara.GetPara("@otherreferences", oboperformainvoice.Otherreferences);
            sqlParam[14] = objPara.GetPara("@buyerbankid", oboperformainvoice.Buyerbankid);
            sqlParam[15] = objPara.GetPara("@paymentterms", oboperformainvoice.Paymentterms);
            sqlParam[16] = objPara.GetPara("@deliveryterms", oboperformainvoice.Deliveryterms);
            sqlParam[17] = objPara.GetPara("@fyear", oboperformainvoice.Fyear);
            sqlParam[18] = objPara.GetPara("@tempstatus", oboperformainvoice.Temp);
            sqlParam[19] = objPara.GetPara("@status", oboperformainvoice.Status);
            sqlParam[20] = objPara.GetPara("@loginfirmid", oboperformainvoice.Loginfirmid);
            sqlParam[21] = objPara.GetPara("@paymenttermsid", oboperformainvoice.Paymenttermsid);
            sqlParam[22] = objPara.GetPara("@ECGCApplied", oboperformainvoice.Ecgcapplied);
            sqlParam[23] = objPara.GetPara("@NAFEDApplied", oboperformainvoice.Nafedapplied);
            sqlParam[24] = objPara.GetPara("@RequiredOtherCertificate", oboperformainvoice.RequiredOtherCertificate1);
            sqlParam[25] = objPara.GetPara("@ThroughBankProcess", oboperformainvoice.ThroughBankProcess1);
            sqlParam[26] = objPara.GetPara("@BuyerBankName", oboperformainvoice.Buyerbankname);
            sqlParam[27] = objPara.GetPara("@BuyerBankACNo", oboperformainvoice.Buyerbankacno);
            sqlParam[28] = objPara.GetPara("@BankBranchCode", oboperformainvoice.Bankbranchcode);
            sqlParam[29] = objPara.GetPara("@BankSwiftCode", oboperformainvoice.Bankswiftcode);
            sqlParam[30] = objPara.GetPara("@BuyerBankAddress", oboperformainvoice.Buyerbankaddress);
            sqlParam[31] = objPara.GetPara("@BuyerName", oboperformainvoice.BuyerName);
            sqlParam[32] = objPara.GetPara("@Cargodetailperforma", oboperformainvoice.Cargodetailperforma);
            sqlParam[33] = objPara.GetPara("@Otherdetailperforma", oboperformainvoice.Otherdetailperforma);
            sqlParam[34] = objPara.GetPara("@exporterbankid", oboperformainvoice.Exporterbankid);
            sqlParam[35] = objPara.GetPara("@exporterbankname", oboperformainvoice.Exporterbankname);
            sqlParam[36] = objPara.GetPara("@exporterbankaddress", oboperformainvoice.Exporterbankaddress);
            sqlParam[37] = objPara.GetPara("@exporterbankaccountno", oboperformainvoice.Exporterbankaccountno);
            sqlParam[38] = objPara.GetPara("@exporterbankswiftcode", oboperformainvoice.Exporterbankswiftcode);
            sqlParam[39] = objPara.GetPara("@exporterbranchcode", oboperformainvoice.Exporterbranchcode);
            // Mode is the only argument besides the invoice object. It travels as @mode at index
            // 40, in the same position as on the select path.
            sqlParam[40] = objPara.GetPara("@mode", mode);
            sqlParam[41] = objPara.GetPara("@ItemName", oboperformainvoice.ItemName1);
            sqlParam[42] = objPara.GetPara("@QuantityUnit", oboperformainvoice.Quantityi);
            sqlParam[43] = objPara.GetPara("@ItemUnit", oboperformainvoice.UnitItemName1);
            sqlParam[44] = objPara.GetPara("@Rate", oboperformainvoice.Rateperunit);
            sqlParam[45] = objPara.GetPara("@RateUnit", oboperformainvoice.Rateunit1);
            sqlParam[46] = objPara.GetPara("@Marks", oboperformainvoice.Marks);
            sqlParam[47] = objPara.GetPara("@KindofPacking", oboperformainvoice.Kindofpacking);
            sqlParam[48] = objPara.GetPara("@GoodsDescription", oboperformainvoice.GoodsDesc1);
            sqlParam[49] = objPara.GetPara("@InvoiceItemId", oboperformainvoice.InvoiceItemId);
            // This slot is named @GrandTotalCIF, while the select method sends @grandtotalcif; in
            // both methods the value comes from the same Grandtotalcif property.
            sqlParam[50] = objPara.GetPara("@GrandTotalCIF", oboperformainvoice.Grandtotalcif);
            sqlParam[51] = objPara.GetPara("@GrandTotalWords", oboperformainvoice.Grandotalwords);
            sqlParam[52] = objPara.GetPara("@Reordered_performainvoiceno", oboperformainvoice.Reordered_performainvoiceno);
            sqlParam[53] = objPara.GetPara("@ei_id", oboperformainvoice.Ei_id);
            sqlParam[54] = objPara.GetPara("@ei_containerno", oboperformainvoice.Ei_containerno);
            sqlParam[55] = objPara.GetPara("@ei_goodsdescription", oboperformainvoice.Ei_goodsdescription);
            sqlParam[56] = objPara.GetPara("@ei_itemname", oboperformainvoice.Ei_itemname);
            sqlParam[57] = objPara.GetPara("@ei_quantityunit", oboperformainvoice.Ei_quantityunit);
            sqlParam[58] = objPara.GetPara("@ei_motpaid", oboperformainvoice.Ei_motpaid);
            sqlParam[59] = objPara.GetPara("@ei_promotionscheme", oboperformainvoice.Ei_promotionscheme);
            sqlParam[60] = objPara.GetPara("@ei_datetime", oboperformainvoice.Ei_datetime);
            sqlParam[61] = objPara.GetPara("@ei_exciseintimationno", oboperformainvoice.Ei_exciseintimationno);
            sqlParam[62] = objPara.GetPara("@ei_assesablevalue", oboperformainvoice.Ei_assesablevalue);

            // Nothing from Update is passed back. Callers learn of success only because no
            // exception is thrown, and they receive no row count or generated id.
            odalcommon.Update("spperforma_invoice", sqlParam);
        }
        catch (Exception Exp)
        {
            // Failures from the procedure call or from parameter building reach the caller as the
            // same exception. This method opens no transaction and does no cleanup of its own.
            throw Exp;
        }
    }

}
