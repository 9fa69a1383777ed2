/*
 * Maps a general-sale business object onto the 66 input parameters of the stored procedure
 * spgeneralsale and runs that procedure through the DAL in one of three ways. The two select
 * methods return the procedure's result, one as a DataTable and one as a DataSet, and the manage
 * method runs it only for its effect. Each method first overwrites the object's Loginfirmid with
 * ExportERP.Common.Userfirmid1. It then fills the same parameter list, with the caller's mode
 * string bound as @mode, so the procedure receives the same inputs whichever method is used.
 * Besides its DAL and parameter helper, the class holds no state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Business-layer wrapper for spgeneralsale: callers pass a populated BO_generalsale and a mode
/// string and never build SqlParameter objects themselves.
/// </summary>
public class BAL_generalsale
{
	/// <summary>
	/// Data access helper used by all three methods; each call hands it the procedure name and the
	/// finished parameter array.
	/// </summary>
	DAL odalcommon = new DAL();
	/// <summary>
	/// Builds each SqlParameter from a name and a value through GetPara; every array slot below is
	/// filled only through this helper.
	/// </summary>
	BAL_GetPara objPara = new BAL_GetPara();
	/// <summary>
	/// Nothing to initialise here, since both fields are set by their initialisers when the
	/// instance is created.
	/// </summary>
	public BAL_generalsale()
	{
	}
	/// <summary>
	/// Runs spgeneralsale with every field of obogeneralsale plus mode and returns the DataTable
	/// that SelectByPara produces; as a side effect, the caller's object leaves with its
	/// Loginfirmid replaced.
	/// </summary>
	public DataTable selectgeneralsaledetail(string mode,BO_generalsale obogeneralsale)
	{
		// This empty table is only a placeholder: the DAL result replaces it before the return,
		// and on an exception nothing is returned at all.
		DataTable dsttable = new DataTable();
		// The length must equal the number of slots filled below, 0 through 65. Adding a procedure
		// parameter means raising this count in all three methods, or the new assignment throws
		// IndexOutOfRangeException.
		System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[66];
        // Overwrites whatever firm id the caller set with the logged-in user's firm, so slot 20
        // takes its value from ExportERP.Common.Userfirmid1; the change stays on the caller's
        // object after the call.
        obogeneralsale.Loginfirmid = ExportERP.Common.Userfirmid1;
		try
		{
			// Each slot pairs a procedure parameter name with a property of obogeneralsale. The
			// same pairs sit at the same indexes in the other two methods, so a change to one list
			// has to be repeated in both others.
			para[0] = objPara.GetPara("@invoicedate",obogeneralsale.Invoicedate);
			para[1] = objPara.GetPara("@invoicetype",obogeneralsale.Invoicetype);
			// ECGCApplied and NAFEDApplied are passed exactly as the object holds them; no
			// conversion to flags or defaults happens here.
			para[2] = objPara.GetPara("@invoiceno",obogeneralsale.Invoiceno);
			para[3] = objPara.GetPara("@buyerorderno",obogeneralsale.Buyerorderno);
			para[4] = objPara.GetPara("@buyerorderdate",obogeneralsale.Buyerorderdate);
			para[5] = objPara.GetPara("@countryoforigin",obogeneralsale.Countryoforigin);
			para[6] = objPara.GetPara("@portofloading", obogeneralsale.Portofloading);
			para[7] = objPara.GetPara("@countryofdestination", obogeneralsale.Countryofdestination);
			para[8] = objPara.GetPara("@portofdischarge",obogeneralsale.Portofdischarge);
			para[9] = objPara.GetPara("@finaldestination",obogeneralsale.Finaldestination);
			para[10] = objPara.GetPara("@buyerid",obogeneralsale.Buyerid);
            para[11] = objPara.GetPara("@buyeraddress", obogeneralsale.BuyeraAddress);
			para[12] = objPara.GetPara("@notify",obogeneralsale.Notify);
			para[13] = objPara.GetPara("@otherreferences",obogeneralsale.Otherreferences);
			para[14] = objPara.GetPara("@buyerbankid",obogeneralsale.Buyerbankid);
			para[15] = objPara.GetPara("@paymentterms",obogeneralsale.Paymentterms);
			para[16] = objPara.GetPara("@deliveryterms",obogeneralsale.Deliveryterms);
			para[17] = objPara.GetPara("@fyear",obogeneralsale.Fyear);
			para[18] = objPara.GetPara("@tempstatus", obogeneralsale.Temp);
			para[19] = objPara.GetPara("@status",obogeneralsale.Status);
			// Mode is the only input that is not read from the business object. It travels as
			// @mode beside all the data fields, so every mode receives the full field set whether
			// or not the procedure uses each value.
			para[20] = objPara.GetPara("@loginfirmid",obogeneralsale.Loginfirmid);
			para[21] = objPara.GetPara("@paymenttermsid",obogeneralsale.Paymenttermsid);
			// Quantityi is bound as @QuantityUnit and UnitItemName1 as @ItemUnit. The parameter
			// names do not follow the property names, so match by the procedure's names when
			// editing.
			para[22] = objPara.GetPara("@ECGCApplied",obogeneralsale.Ecgcapplied);
			para[23] = objPara.GetPara("@NAFEDApplied",obogeneralsale.Nafedapplied);
			para[24] = objPara.GetPara("@RequiredOtherCertificate",obogeneralsale.RequiredOtherCertificate1);
			para[25] = objPara.GetPara("@ThroughBankProcess",obogeneralsale.ThroughBankProcess1);
			para[26] = objPara.GetPara("@BuyerBankName",obogeneralsale.Buyerbankname);
			para[27] = objPara.GetPara("@BuyerBankACNo",obogeneralsale.Buyerbankacno);
			para[28] = objPara.GetPara("@BankBranchCode",obogeneralsale.Bankbranchcode);
			para[29] = objPara.GetPara("@BankSwiftCode",obogeneralsale.Bankswiftcode);
            para[30] = objPara.GetPara("@BuyerBankAddress", obogeneralsale.Buyerbankaddress);
			para[31] = objPara.GetPara("@BuyerName",obogeneralsale.BuyerName);
            // Reordered_generalsaleno is bound like any other field; this method neither checks
            // nor derives it.
            para[32] = objPara.GetPara("@Cargodetailgeneralsale",obogeneralsale.Cargodetailgeneralsale);
            // Slots 53 to 62 carry the ei_ group, each property bound under the matching @ei_
            // name.
            para[33] = objPara.GetPara("@Otherdetailgeneralsale", obogeneralsale.Otherdetailgeneralsale);
            para[34] = objPara.GetPara("@exporterbankid",obogeneralsale.Exporterbankid);
			para[35] = objPara.GetPara("@exporterbankname",obogeneralsale.Exporterbankname);
            para[36] = objPara.GetPara("@exporterbankaddress", obogeneralsale.Exporterbankaddress);
            para[37] = objPara.GetPara("@exporterbankaccountno", obogeneralsale.Exporterbankaccountno);
			para[38] = objPara.GetPara("@exporterbankswiftcode",obogeneralsale.Exporterbankswiftcode);
			para[39] = objPara.GetPara("@exporterbranchcode",obogeneralsale.Exporterbranchcode);
			para[40] = objPara.GetPara("@mode",mode);
			para[41] = objPara.GetPara("@ItemName",obogeneralsale.ItemName1);
			para[42] = objPara.GetPara("@QuantityUnit",obogeneralsale.Quantityi);
			// Slots 63 to 65 end the list; @taxagainstform at index 65 is the last slot, which
			// matches the array length of 66.
			para[43] = objPara.GetPara("@ItemUnit",obogeneralsale.UnitItemName1);
			para[44] = objPara.GetPara("@Rate",obogeneralsale.Rateperunit);
			para[45] = objPara.GetPara("@RateUnit",obogeneralsale.Rateunit1);
			para[46] = objPara.GetPara("@Marks",obogeneralsale.Marks);
			para[47] = objPara.GetPara("@KindofPacking",obogeneralsale.Kindofpacking);
			para[48] = objPara.GetPara("@GoodsDescription",obogeneralsale.GoodsDesc1);
			para[49] = objPara.GetPara("@InvoiceItemId",obogeneralsale.InvoiceItemId);
			para[50] = objPara.GetPara("@grandtotalcif",obogeneralsale.Grandtotalcif);
			para[51] = objPara.GetPara("@GrandTotalWords",obogeneralsale.Grandotalwords);
			para[52] = objPara.GetPara("@Reordered_generalsaleno",obogeneralsale.Reordered_generalsaleno);
			para[53] = objPara.GetPara("@ei_id",obogeneralsale.Ei_id);
			para[54] = objPara.GetPara("@ei_containerno",obogeneralsale.Ei_containerno);
			para[55] = objPara.GetPara("@ei_goodsdescription",obogeneralsale.Ei_goodsdescription);
			para[56] = objPara.GetPara("@ei_itemname",obogeneralsale.Ei_itemname);
			para[57] = objPara.GetPara("@ei_quantityunit",obogeneralsale.Ei_quantityunit);
			para[58] = objPara.GetPara("@ei_motpaid",obogeneralsale.Ei_motpaid);
			para[59] = objPara.GetPara("@ei_promotionscheme",obogeneralsale.Ei_promotionscheme);
			para[60] = objPara.GetPara("@ei_datetime",obogeneralsale.Ei_datetime);
			para[61] = objPara.GetPara("@ei_exciseintimationno",obogeneralsale.Ei_exciseintimationno);
			para[62] = objPara.GetPara("@ei_assesablevalue",obogeneralsale.Ei_assesablevalue);
            para[63] = objPara.GetPara("@roundoff", obogeneralsale.Roundoff1);
            para[64] = objPara.GetPara("@isroundoff", obogeneralsale.Isroundoff);
            para[65] = objPara.GetPara("@taxagainstform", obogeneralsale.taxagainstform);
            // SelectByPara gets the procedure name and the full array, and the table it returns
            // goes straight back to the caller with no checks or reshaping here.
            dsttable = odalcommon.SelectByPara("spgeneralsale", para);
            return dsttable;
		}
		catch(Exception ex)
		{
			// Any exception from building parameters or from the DAL is caught only to be thrown
			// again. No logging or cleanup happens, so the caller must handle it.
			throw ex;
		}
	}
	/// <summary>
	/// Same parameter mapping as selectgeneralsaledetail, but it goes through GetDataSet and
	/// returns a DataSet, a container that can hold more than one table.
	/// </summary>
	public DataSet selectgeneralsaledetail_rep(string mode,BO_generalsale obogeneralsale)
	{
		System.Data.DataSet dsdata = new System.Data.DataSet();
		// Same 66-slot layout as the DataTable variant; the two lists are kept identical so the
		// procedure sees the same parameters for a given mode.
		System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[66];
        // The firm id is forced to the logged-in user's firm before binding, exactly as in the
        // other two methods.
        obogeneralsale.Loginfirmid = ExportERP.Common.Userfirmid1;
		try
		{
			para[0] = objPara.GetPara("@invoicedate",obogeneralsale.Invoicedate);
			para[1] = objPara.GetPara("@invoicetype",obogeneralsale.Invoicetype);
			para[2] = objPara.GetPara("@invoiceno",obogeneralsale.Invoiceno);
			para[3] = objPara.GetPara("@buyerorderno",obogeneralsale.Buyerorderno);
			para[4] = objPara.GetPara("@buyerorderdate",obogeneralsale.Buyerorderdate);
			para[5] = objPara.GetPara("@countryoforigin",obogeneralsale.Countryoforigin);
			para[6] = objPara.GetPara("@portofloading",obogeneralsale.Portofloading);
			para[7] = objPara.GetPara("@countryofdestination",obogeneralsale.Countryofdestination);
			para[8] = objPara.GetPara("@portofdischarge",obogeneralsale.Portofdischarge);
			para[9] = objPara.GetPara("@finaldestination",obogeneralsale.Finaldestination);
			para[10] = objPara.GetPara("@buyerid",obogeneralsale.Buyerid);
            para[11] = objPara.GetPara("@buyeraddress", obogeneralsale.BuyeraAddress);
			para[12] = objPara.GetPara("@notify",obogeneralsale.Notify);
			para[13] = objPara.GetPara("@otherreferences",obogeneralsale.Otherreferences);
			para[14] = objPara.GetPara("@buyerbankid", obogeneralsale.Buyerbankid);
			para[15] = objPara.GetPara("@paymentterms",obogeneralsale.Paymentterms);
			para[16] = objPara.GetPara("@deliveryterms",obogeneralsale.Deliveryterms);
			para[17] = objPara.GetPara("@fyear", obogeneralsale.Fyear);
			para[18] = objPara.GetPara("@tempstatus", obogeneralsale.Temp);
			para[19] = objPara.GetPara("@status",obogeneralsale.Status);
			para[20] = objPara.GetPara("@loginfirmid",obogeneralsale.Loginfirmid);
			para[21] = objPara.GetPara("@paymenttermsid",obogeneralsale.Paymenttermsid);
			para[22] = objPara.GetPara("@ECGCApplied",obogeneralsale.Ecgcapplied);
			para[23] = objPara.GetPara("@NAFEDApplied",obogeneralsale.Nafedapplied);
			para[24] = objPara.GetPara("@RequiredOtherCertificate",obogeneralsale.RequiredOtherCertificate1);
			para[25] = objPara.GetPara("@ThroughBankProcess",obogeneralsale.ThroughBankProcess1);
			para[26] = objPara.GetPara("@BuyerBankName",obogeneralsale.Buyerbankname);
			para[27] = objPara.GetPara("@BuyerBankACNo",obogeneralsale.Buyerbankacno);
			para[28] = objPara.GetPara("@BankBranchCode",obogeneralsale.Bankbranchcode);
			para[29] = objPara.GetPara("@BankSwiftCode",obogeneralsale.Bankswiftcode);
            para[30] = objPara.GetPara("@BuyerBankAddress", obogeneralsale.Buyerbankaddress);
			para[31] = objPara.GetPara("@BuyerName",obogeneralsale.BuyerName);
            para[32] = objPara.GetPara("@Cargodetailgeneralsale", obogeneralsale.Cargodetailgeneralsale);
            para[33] = objPara.GetPara("@Otherdetailgeneralsale", obogeneralsale.Otherdetailgeneralsale);
            para[34] = objPara.GetPara("@exporterbankid",obogeneralsale.Exporterbankid);
			para[35] = objPara.GetPara("@exporterbankname",obogeneralsale.Exporterbankname);
            para[36] = objPara.GetPara("@exporterbankaddress", obogeneralsale.Exporterbankaddress);
            para[37] = objPara.GetPara("@exporterbankaccountno", obogeneralsale.Exporterbankaccountno);
            para[38] = objPara.GetPara("@exporterbankswiftcode", obogeneralsale.Exporterbankswiftcode);
			para[39] = objPara.GetPara("@exporterbranchcode",obogeneralsale.Exporterbranchcode);
			para[40] = objPara.GetPara("@mode",mode);
			para[41] = objPara.GetPara("@ItemName",obogeneralsale.ItemName1);
			para[42] = objPara.GetPara("@QuantityUnit",obogeneralsale.Quantityi);
			para[43] = objPara.GetPara("@ItemUnit",obogeneralsale.UnitItemName1);
			para[44] = objPara.GetPara("@Rate",obogeneralsale.Rateperunit);
			para[45] = objPara.GetPara("@RateUnit",obogeneralsale.Rateunit1);
			para[46] = objPara.GetPara("@Marks",obogeneralsale.Marks);
			para[47] = objPara.GetPara("@KindofPacking",obogeneralsale.Kindofpacking);
			para[48] = objPara.GetPara("@GoodsDescription",obogeneralsale.GoodsDesc1);
			para[49] = objPara.GetPara("@InvoiceItemId",obogeneralsale.InvoiceItemId);
			para[50] = objPara.GetPara("@grandtotalcif",obogeneralsale.Grandtotalcif);
			para[51] = objPara.GetPara("@GrandTotalWords",obogeneralsale.Grandotalwords);
			para[52] = objPara.GetPara("@Reordered_generalsaleno",obogeneralsale.Reordered_generalsaleno);
			para[53] = objPara.GetPara("@ei_id",obogeneralsale.Ei_id);
			para[54] = objPara.GetPara("@ei_containerno",obogeneralsale.Ei_containerno);
			para[55] = objPara.GetPara("@ei_goodsdescription",obogeneralsale.Ei_goodsdescription);
			para[56] = objPara.GetPara("@ei_itemname",obogeneralsale.Ei_itemname);
			para[57] = objPara.GetPara("@ei_quantityunit",obogeneralsale.Ei_quantityunit);
			para[58] = objPara.GetPara("@ei_motpaid",obogeneralsale.Ei_motpaid);
			para[59] = objPara.GetPara("@ei_promotionscheme",obogeneralsale.Ei_promotionscheme);
			para[60] = objPara.GetPara("@ei_datetime",obogeneralsale.Ei_datetime);
			para[61] = objPara.GetPara("@ei_exciseintimationno",obogeneralsale.Ei_exciseintimationno);
			para[62] = objPara.GetPara("@ei_assesablevalue",obogeneralsale.Ei_assesablevalue);
            para[63] = objPara.GetPara("@roundoff", obogeneralsale.Roundoff1);
            para[64] = objPara.GetPara("@isroundoff", obogeneralsale.Isroundoff);
            para[65] = objPara.GetPara("@taxagainstform", obogeneralsale.taxagainstform);
            // GetDataSet is called with the procedure name, the parameter array and the flag true,
            // and its DataSet is returned directly.
            dsdata = odalcommon.GetDataSet("spgeneralsale", para, true);
            return dsdata;
		}
		catch(Exception ex)
		{
			// Rethrows the caught exception to the caller without adding anything.
			throw ex;
		}
	}
	/// <summary>
	/// Runs spgeneralsale through the DAL's Update call and returns nothing, so a caller learns of
	/// failure only through an exception. Which change the procedure makes depends on the mode
	/// string.
	/// </summary>
	public void managegeneralsaledetail(string mode,BO_generalsale obogeneralsale)
	{
        // Here the firm id is set before the array is allocated, unlike in the select methods. The
        // order makes no difference, because slot 20 reads the property only later.
        obogeneralsale.Loginfirmid = ExportERP.Common.Userfirmid1;
		// Same 66-slot array; its length must track the assignments below, just as in the two
		// select methods.
		System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[66];
		try
		{
			para[0] = objPara.GetPara("@invoicedate",obogeneralsale.Invoicedate);
			para[1] = objPara.GetPara("@invoicetype",obogeneralsale.Invoicetype);
			para[2] = objPara.GetPara("@invoiceno",obogeneralsale.Invoiceno);
			para[3] = objPara.GetPara("@buyerorderno",obogeneralsale.Buyerorderno);
			para[4] = objPara.GetPara("@buyerorderdate",obogeneralsale.Buyerorderdate);
			para[5] = objPara.GetPara("@countryoforigin",obogeneralsale.Countryoforigin);
			para[6] = objPara.GetPara("@portofloading", obogeneralsale.Portofloading);
			para[7] = objPara.GetPara("@countryofdestination", obogeneralsale.Countryofdestination);
			para[8] = objPara.GetPara("@portofdischarge", obogeneralsale.Portofdischarge);
            para[9] = objPara.GetPara("@finaldestination", obogeneralsale.Finaldestination);
			para[10] = objPara.GetPara("@buyerid",obogeneralsale.Buyerid);
            para[11] = objPara.GetPara("@buyeraddress", obogeneralsale.BuyeraAddress);
			para[12] = objPara.GetPara("@notify",obogeneralsale.Notify);
			para[13] = objPara.GetPara("@otherreferences",obogeneralsale.Otherreferences);
			para[14] = objPara.GetPara("@buyerbankid",obogeneralsale.Buyerbankid);
			para[15] = objPara.GetPara("@paymentterms",obogeneralsale.Paymentterms);
			para[16] = objPara.GetPara("@deliveryterms",obogeneralsale.Deliveryterms);
			para[17] = objPara.GetPara("@fyear", obogeneralsale.Fyear);
			para[18] = objPara.GetPara("@tempstatus", obogeneralsale.Temp);
			para[19] = objPara.GetPara("@status",obogeneralsale.Status);
			para[20] = objPara.GetPara("@loginfirmid",obogeneralsale.Loginfirmid);
			para[21] = objPara.GetPara("@paymenttermsid",obogeneralsale.Paymenttermsid);
			para[22] = objPara.GetPara("@ECGCApplied",obogeneralsale.Ecgcapplied);
			para[23] = objPara.GetPara("@NAFEDApplied",obogeneralsale.Nafedapplied);
			para[24] = objPara.GetPara("@RequiredOtherCertificate",obogeneralsale.RequiredOtherCertificate1);
			para[25] = objPara.GetPara("@ThroughBankProcess",obogeneralsale.ThroughBankProcess1);
			para[26] = objPara.GetPara("@BuyerBankName",obogeneralsale.Buyerbankname);
			para[27] = objPara.GetPara("@BuyerBankACNo",obogeneralsale.Buyerbankacno);
			para[28] = objPara.GetPara("@BankBranchCode",obogeneralsale.Bankbranchcode);
			para[29] = objPara.GetPara("@BankSwiftCode",obogeneralsale.Bankswiftcode);
            para[30] = objPara.GetPara("@BuyerBankAddress", obogeneralsale.Buyerbankaddress);
			para[31] = objPara.GetPara("@BuyerName",obogeneralsale.BuyerName);
            para[32] = objPara.GetPara("@Cargodetailgeneralsale", obogeneralsale.Cargodetailgeneralsale);
            para[33] = objPara.GetPara("@Otherdetailgeneralsale", obogeneralsale.Otherdetailgeneralsale);
            para[34] = objPara.GetPara("@exporterbankid",obogeneralsale.Exporterbankid);
			para[35] = objPara.GetPara("@exporterbankname",obogeneralsale.Exporterbankname);
            para[36] = objPara.GetPara("@exporterbankaddress", obogeneralsale.Exporterbankaddress);
            para[37] = objPara.GetPara("@exporterbankaccountno", obogeneralsale.Exporterbankaccountno);
			para[38] = objPara.GetPara("@exporterbankswiftcode",obogeneralsale.Exporterbankswiftcode);
			para[39] = objPara.GetPara("@exporterbranchcode",obogeneralsale.Exporterbranchcode);
			para[40] = objPara.GetPara("@mode",mode);
			para[41] = objPara.GetPara("@ItemName",obogeneralsale.ItemName1);
			para[42] = objPara.GetPara("@QuantityUnit",obogeneralsale.Quantityi);
			para[43] = objPara.GetPara("@ItemUnit",obogeneralsale.UnitItemName1);
			para[44] = objPara.GetPara("@Rate",obogeneralsale.Rateperunit);
			para[45] = objPara.GetPara("@RateUnit",obogeneralsale.Rateunit1);
			para[46] = objPara.GetPara("@Marks",obogeneralsale.Marks);
			para[47] = objPara.GetPara("@KindofPacking",obogeneralsale.Kindofpacking);
			para[48] = objPara.GetPara("@GoodsDescription",obogeneralsale.GoodsDesc1);
			para[49] = objPara.GetPara("@InvoiceItemId",obogeneralsale.InvoiceItemId);
			// This slot is named @GrandTotalCIF, while the two select methods use @grandtotalcif
			// for the same value. Any rename has to keep matching the name the procedure declares.
			para[50] = objPara.GetPara("@GrandTotalCIF",obogeneralsale.Grandtotalcif);
			para[51] = objPara.GetPara("@GrandTotalWords",obogeneralsale.Grandotalwords);
			para[52] = objPara.GetPara("@Reordered_generalsaleno",obogeneralsale.Reordered_generalsaleno);
			para[53] = objPara.GetPara("@ei_id",obogeneralsale.Ei_id);
			para[54] = objPara.GetPara("@ei_containerno",obogeneralsale.Ei_containerno);
			para[55] = objPara.GetPara("@ei_goodsdescription",obogeneralsale.Ei_goodsdescription);
			para[56] = objPara.GetPara("@ei_itemname",obogeneralsale.Ei_itemname);
			para[57] = objPara.GetPara("@ei_quantityunit",obogeneralsale.Ei_quantityunit);
			para[58] = objPara.GetPara("@ei_motpaid",obogeneralsale.Ei_motpaid);
			para[59] = objPara.GetPara("@ei_promotionscheme",obogeneralsale.Ei_promotionscheme);
			para[60] = objPara.GetPara("@ei_datetime",obogeneralsale.Ei_datetime);
			para[61] = objPara.GetPara("@ei_exciseintimationno",obogeneralsale.Ei_exciseintimationno);
			para[62] = objPara.GetPara("@ei_assesablevalue",obogeneralsale.Ei_assesablevalue);
            para[63] = objPara.GetPara("@roundoff", obogeneralsale.Roundoff1);
            para[64] = objPara.GetPara("@isroundoff", obogeneralsale.Isroundoff);
            para[65] = objPara.GetPara("@taxagainstform", obogeneralsale.taxagainstform);
            // Update gets the same procedure name and full array. Nothing from the call is kept,
            // so this method gives the caller no row count or new id.
            odalcommon.Update("spgeneralsale", para);
		}
		catch (Exception ex)
		{
			// Rethrows to the caller, so a failed save shows up only as this exception and the
			// business object keeps the firm id set above.
			throw ex;
		}

    }
}
