/*
 * Wraps calls to the stored procedure spNAFEDDetail for a NAFED detail record keyed by invoice.
 * Both methods take a mode string and a BO_NAFEDDetail, stamp the logged-in firm id from
 * ExportERP.Common onto it, and turn its fields into the same forty named SqlParameters through
 * the shared BAL_GetPara helper. select_NAFEDDetail hands them to DAL.SelectByPara and returns the
 * resulting DataTable, while manage_NAFEDDetail hands them to DAL.Insert and returns nothing. The
 * procedure reads @mode to decide what to do, so the two methods differ only in which DAL call
 * runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;

/// <summary>
/// Summary description for BAL_NAFEDDetail
/// </summary>
public class BAL_NAFEDDetail
{

    /// <summary>
    /// One parameter builder per instance, used by both methods to turn each name and value pair
    /// into a SqlParameter.
    /// </summary>
    BAL_GetPara objPara = new BAL_GetPara();
    public BAL_NAFEDDetail()
	{
	}

    //get data from nafeddetail table

    public DataTable select_NAFEDDetail(string mode, BO_NAFEDDetail BO1)
    {
        // The array has exactly forty slots, filled at indexes 0 to 39. Adding a parameter means
        // growing this size and adding the same index in manage_NAFEDDetail, since a slot left
        // unset stays null in the array passed to the DAL.
        SqlParameter[] sqlpara = new SqlParameter[40];
        // A fresh DAL is made on every call, so no connection state is kept between calls.
        DAL obj_dal = new DAL();

        // Overwrites whatever firm id the caller set with the session's firm id, and changes the
        // caller's object as a side effect. It must run before index 37 reads LoginFirmId1.
        BO1.LoginFirmId1 = ExportERP.Common.Userfirmid1;
        try
        {
            // The mode string is passed through unchanged, and spNAFEDDetail uses it to choose its
            // action.
            sqlpara[0] = objPara.GetPara("@mode", mode);
            sqlpara[1] = objPara.GetPara("@InvoiceNo", BO1.InvoiceNo1);
            // The date is passed to GetPara as a nullable DateTime.
            sqlpara[2] = objPara.GetPara("@EntryDate", (DateTime?)BO1.EntryDate1);
            sqlpara[3] = objPara.GetPara("@NOCRegistrationNo", BO1.NOCRegistrationNo1);
            sqlpara[4] = objPara.GetPara("@NOCAddressedToCustom", BO1.NOCAddressedToCustom1);
            sqlpara[5] = objPara.GetPara("@ExporterBankId", BO1.ExporterBankId1);
            sqlpara[6] = objPara.GetPara("@ExporterBankName", BO1.ExporterBankName1);
            sqlpara[7] = objPara.GetPara("@ExporterBankACNo", BO1.ExporterBankACNo1);
            sqlpara[8] = objPara.GetPara("@ExporterBankDetail", BO1.ExporterBankDetail1);
            sqlpara[9] = objPara.GetPara("@ExchangeRateUSD", BO1.ExchangeRateUSD1);
            sqlpara[10] = objPara.GetPara("@ExchangeRateEURO", BO1.ExchangeRateEURO1);
            sqlpara[11] = objPara.GetPara("@QuantityMT", BO1.QuantityMT1);
            sqlpara[12] = objPara.GetPara("@RateUSD", BO1.RateUSD1);
            sqlpara[13] = objPara.GetPara("@RateEURO", BO1.RateEURO1);
            sqlpara[14] = objPara.GetPara("@FreightUSD", BO1.FreightUSD1);
            sqlpara[15] = objPara.GetPara("@FreightEURO", BO1.FreightEURO1);
            sqlpara[16] = objPara.GetPara("@InsuranceUSD", BO1.InsuranceUSD1);
            sqlpara[17] = objPara.GetPara("@InsuranceEURO", BO1.InsuranceEURO1);
            sqlpara[18] = objPara.GetPara("@FOBValueUSD", BO1.FOBValueUSD1);
            sqlpara[19] = objPara.GetPara("@FOBValueEURO", BO1.FOBValueEURO1);
            sqlpara[20] = objPara.GetPara("@TotalCIFEURO", BO1.TotalCIFEURO1);
            sqlpara[21] = objPara.GetPara("@NAFEDCommission", BO1.NAFEDCommission1);
            sqlpara[22] = objPara.GetPara("@NAFEDCommissionAmount", BO1.NAFEDCommissionAmount1);
            sqlpara[23] = objPara.GetPara("@NAFEDCharge", BO1.NAFEDCharge1);
            sqlpara[24] = objPara.GetPara("@SubTotal", BO1.SubTotal1);
            sqlpara[25] = objPara.GetPara("@Total", BO1.Total1);
            sqlpara[26] = objPara.GetPara("@GrossTotal", BO1.GrossTotal1);
            sqlpara[27] = objPara.GetPara("@ChequeNo", BO1.ChequeNo1);
            sqlpara[28] = objPara.GetPara("@ChequeDate", (DateTime?)BO1.ChequeDate1);
            sqlpara[29] = objPara.GetPara("@ChequeAmount", BO1.ChequeAmount1);
            sqlpara[30] = objPara.GetPara("@ShipmentPeriod", BO1.ShipmentPeriod1);
            sqlpara[31] = objPara.GetPara("@Packing", BO1.Packing1);
            sqlpara[32] = objPara.GetPara("@PaymentMode", BO1.PaymentMode1);
            sqlpara[33] = objPara.GetPara("@PortofShipment", BO1.PortofShipment1);
            sqlpara[34] = objPara.GetPara("@FinalDestination", BO1.FinalDestination1);
            sqlpara[35] = objPara.GetPara("@GoodsDetail", BO1.GoodsDetail1);
            sqlpara[36] = objPara.GetPara("@TotalCIFUSD", BO1.TotalCIFUSD1);
            sqlpara[37] = objPara.GetPara("@LoginFirmId", BO1.LoginFirmId1);

            // The last two parameters use lower-case names and properties without the trailing 1;
            // the names must match the procedure's declared parameters.
            sqlpara[38] = objPara.GetPara("@fobvaluecountusd", BO1.Fobvaluecountusd);
            sqlpara[39] = objPara.GetPara("@fobvaluecounteuro", BO1.Fobvaluecounteuro);

            // Returns the DataTable the DAL builds from the procedure's result set.
            return obj_dal.SelectByPara("spNAFEDDetail", sqlpara);


        }
        catch (Exception exc)
        {
            // Any failure from building the parameters or running the procedure goes back to the
            // caller; nothing is handled here.
            throw exc;
        }

    }


    // insert,update,delete data from database 

    public void manage_NAFEDDetail(string mode, BO_NAFEDDetail BO1)
    {
        // Same forty parameters in the same order as select_NAFEDDetail, so a change to one list
        // must be made to both.
        SqlParameter[] sqlpara = new SqlParameter[40];
        DAL obj_dal = new DAL();

        // Same firm id override as in select_NAFEDDetail, done before index 37 binds it.
        BO1.LoginFirmId1 = ExportERP.Common.Userfirmid1;
        try
        {
            sqlpara[0] = objPara.GetPara("@mode", mode);
            sqlpara[1] = objPara.GetPara("@InvoiceNo", BO1.InvoiceNo1);
            sqlpara[2] = objPara.GetPara("@EntryDate", (DateTime?)BO1.EntryDate1);
            sqlpara[3] = objPara.GetPara("@NOCRegistrationNo", BO1.NOCRegistrationNo1);
            sqlpara[4] = objPara.GetPara("@NOCAddressedToCustom", BO1.NOCAddressedToCustom1);
            sqlpara[5] = objPara.GetPara("@ExporterBankId", BO1.ExporterBankId1);
            sqlpara[6] = objPara.GetPara("@ExporterBankName", BO1.ExporterBankName1);
            sqlpara[7] = objPara.GetPara("@ExporterBankACNo", BO1.ExporterBankACNo1);
            sqlpara[8] = objPara.GetPara("@ExporterBankDetail", BO1.ExporterBankDetail1);
            sqlpara[9] = objPara.GetPara("@ExchangeRateUSD", BO1.ExchangeRateUSD1);
            sqlpara[10] = objPara.GetPara("@ExchangeRateEURO", BO1.ExchangeRateEURO1);
            sqlpara[11] = objPara.GetPara("@QuantityMT", BO1.QuantityMT1);
            sqlpara[12] = objPara.GetPara("@RateUSD", BO1.RateUSD1);
            sqlpara[13] = objPara.GetPara("@RateEURO", BO1.RateEURO1);
            sqlpara[14] = objPara.GetPara("@FreightUSD", BO1.FreightUSD1);
            sqlpara[15] = objPara.GetPara("@FreightEURO", BO1.FreightEURO1);
            sqlpara[16] = objPara.GetPara("@InsuranceUSD", BO1.InsuranceUSD1);
            sqlpara[17] = objPara.GetPara("@InsuranceEURO", BO1.InsuranceEURO1);
            sqlpara[18] = objPara.GetPara("@FOBValueUSD", BO1.FOBValueUSD1);
            sqlpara[19] = objPara.GetPara("@FOBValueEURO", BO1.FOBValueEURO1);
            sqlpara[20] = objPara.GetPara("@TotalCIFEURO", BO1.TotalCIFEURO1);
            sqlpara[21] = objPara.GetPara("@NAFEDCommission", BO1.NAFEDCommission1);
            sqlpara[22] = objPara.GetPara("@NAFEDCommissionAmount", BO1.NAFEDCommissionAmount1);
            sqlpara[23] = objPara.GetPara("@NAFEDCharge", BO1.NAFEDCharge1);
            sqlpara[24] = objPara.GetPara("@SubTotal", BO1.SubTotal1);
            sqlpara[25] = objPara.GetPara("@Total", BO1.Total1);
            sqlpara[26] = objPara.GetPara("@GrossTotal", BO1.GrossTotal1);
            sqlpara[27] = objPara.GetPara("@ChequeNo", BO1.ChequeNo1);
            sqlpara[28] = objPara.GetPara("@ChequeDate", (DateTime?)BO1.ChequeDate1);
            sqlpara[29] = objPara.GetPara("@ChequeAmount", BO1.ChequeAmount1);
            sqlpara[30] = objPara.GetPara("@ShipmentPeriod", BO1.ShipmentPeriod1);
            sqlpara[31] = objPara.GetPara("@Packing", BO1.Packing1);
            sqlpara[32] = objPara.GetPara("@PaymentMode", BO1.PaymentMode1);
            sqlpara[33] = objPara.GetPara("@PortofShipment", BO1.PortofShipment1);
            sqlpara[34] = objPara.GetPara("@FinalDestination", BO1.FinalDestination1);
            sqlpara[35] = objPara.GetPara("@GoodsDetail", BO1.GoodsDetail1);
            sqlpara[36] = objPara.GetPara("@TotalCIFUSD", BO1.TotalCIFUSD1);
            sqlpara[37] = objPara.GetPara("@LoginFirmId", BO1.LoginFirmId1);

            sqlpara[38] = objPara.GetPara("@fobvaluecountusd", BO1.Fobvaluecountusd);
            sqlpara[39] = objPara.GetPara("@fobvaluecounteuro", BO1.Fobvaluecounteuro);
            // Runs the procedure through DAL.Insert whatever the mode, and returns nothing, so
            // callers learn of failure only through a thrown exception.
            obj_dal.Insert("spNAFEDDetail", sqlpara);


        }
        catch (Exception exc)
        {
            throw exc;
        }

    }

}
