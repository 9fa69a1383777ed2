/*
 * Builds SQL parameter arrays from a BOlocalsale object and hands them to the DAL to run
 * local-sale stored procedures. getlocalsaledetail sends the full 53-parameter set to
 * splocalsaledetail and returns a DataTable. getlocalsaledetail_rep sends only mode, firm id and
 * bill number to splocalsaledetail_rep and returns a DataSet. managelocalsaledetail sends the same
 * 53 names to the same procedure through obj.Update and returns nothing, so the mode string is
 * what tells the procedure which action to take. Every method first overwrites the firm id on the
 * caller's object, and the two full-set methods also set its financial year.
 */
using System;
using System.Data;
using System.Data.SqlClient;

public class BALlocalsale
{
    /// <summary>
    /// This parameter builder and the data-access object below are created once per BALlocalsale
    /// instance and used by all three methods. Neither is reassigned afterwards.
    /// </summary>
    private BAL_GetPara objPara = new BAL_GetPara();
    DAL obj = new DAL();

    public BALlocalsale()
    {
    }

    /// <summary>
    /// Runs splocalsaledetail with mode plus every field of obolocalsale and returns the table the
    /// DAL produces. The caller's object is changed as a side effect: Userfirmid and Fyear are
    /// overwritten before the parameters are read, so values the caller set on them are ignored.
    /// </summary>
    public DataTable getlocalsaledetail(string mode, BOlocalsale obolocalsale)
    {
        obolocalsale.Userfirmid = ExportERP.Common.Userfirmid1;
        // Here the financial year comes from Sv_date1, while managelocalsaledetail derives it from
        // Sr_date. A value that Convert.ToDateTime cannot convert makes this line throw before any
        // SQL runs.
        obolocalsale.Fyear = ExportERP.Common.CurrentFinancialYear(Convert.ToDateTime(obolocalsale.Sv_date1));

        DataTable dt = new DataTable();
        // The size of 53 matches the filled indices 0 through 52. Adding a parameter means raising
        // it to 54 and writing index 53, otherwise the new assignment throws
        // IndexOutOfRangeException. managelocalsaledetail passes this identical list of names to
        // the same procedure.
        SqlParameter[] sqlpara = new SqlParameter[53];
        // Mode is passed through unchanged. Because the name list is the same for reading and
        // writing, mode is the argument that separates the procedure's actions.
        sqlpara[0] = objPara.GetPara("@mode", mode);
        sqlpara[1] = objPara.GetPara("@sr_id", obolocalsale.Sr_id);
        sqlpara[2] = objPara.GetPara("@sr_date", obolocalsale.Sr_date);
        sqlpara[3] = objPara.GetPara("@sr_itemname", obolocalsale.Sr_itemname);
        sqlpara[4] = objPara.GetPara("@sr_aliasname", obolocalsale.Sr_aliasname);
        sqlpara[5] = objPara.GetPara("@sr_totalbag", obolocalsale.Sr_totalbag);
        sqlpara[6] = objPara.GetPara("@sr_quantity", obolocalsale.Sr_quantity);
        sqlpara[7] = objPara.GetPara("@sr_rate", obolocalsale.Sr_rate);
        sqlpara[8] = objPara.GetPara("@sr_quantityunit_name", obolocalsale.Sr_quantityunit_name);
        sqlpara[9] = objPara.GetPara("@sr_rate_measuredin", obolocalsale.Sr_rate_measuredin);
        sqlpara[10] = objPara.GetPara("@sr_date1", obolocalsale.Sr_date1);
        sqlpara[11] = objPara.GetPara("@sr_isstockaffected", obolocalsale.Sr_isstockaffected);

        sqlpara[12] = objPara.GetPara("@sv_id", obolocalsale.Sv_id);
        sqlpara[13] = objPara.GetPara("@sv_date", obolocalsale.Sv_date);
        sqlpara[14] = objPara.GetPara("@sv_itemname", obolocalsale.Sv_itemname);
        sqlpara[15] = objPara.GetPara("@sv_aliasname", obolocalsale.Sv_aliasname);
        sqlpara[16] = objPara.GetPara("@sv_totalbag", obolocalsale.Sv_totalbag);
        sqlpara[17] = objPara.GetPara("@sv_quantity", obolocalsale.Sv_quantity);
        sqlpara[18] = objPara.GetPara("@sv_rate", obolocalsale.Sv_rate);
        sqlpara[19] = objPara.GetPara("@sv_quantityunit_name", obolocalsale.Sv_quantityunit_name);
        sqlpara[20] = objPara.GetPara("@sv_rate_measuredin", obolocalsale.Sv_rate_measuredin);
        sqlpara[21] = objPara.GetPara("@sv_date1", obolocalsale.Sv_date1);
        sqlpara[22] = objPara.GetPara("@sv_isstockaffected", obolocalsale.Sv_isstockaffected);

        // The flag and value pairs below, such as @sv_ispaidrate with @sv_paidrate, are sent as
        // they stand. Nothing in this method checks or combines them.
        sqlpara[23] = objPara.GetPara("@sv_marketfee", obolocalsale.Sv_marketfee);
        sqlpara[24] = objPara.GetPara("@sv_ispaidrate", obolocalsale.Sv_ispaidrate);
        sqlpara[25] = objPara.GetPara("@sv_paidrate", obolocalsale.Sv_paidrate);

        sqlpara[26] = objPara.GetPara("@sv_ispaidrate2", obolocalsale.Sv_ispaidrate2);
        sqlpara[27] = objPara.GetPara("@sv_paidrate2", obolocalsale.Sv_paidrate2);

        sqlpara[28] = objPara.GetPara("@sv_ispaidrate3", obolocalsale.Sv_ispaidrate3);
        sqlpara[29] = objPara.GetPara("@sv_paidrate3", obolocalsale.Sv_paidrate3);

        sqlpara[30] = objPara.GetPara("@sv_iscommission2", obolocalsale.Sv_iscommission2);
        sqlpara[31] = objPara.GetPara("@sv_commission2", obolocalsale.Sv_commission2);
        sqlpara[32] = objPara.GetPara("@sv_iscommission3", obolocalsale.Sv_iscommission3);
        sqlpara[33] = objPara.GetPara("@sv_commission3", obolocalsale.Sv_commission3);

        sqlpara[34] = objPara.GetPara("@sv_isamount", obolocalsale.Sv_isamount);
        sqlpara[35] = objPara.GetPara("@sv_amount", obolocalsale.Sv_amount);
        sqlpara[36] = objPara.GetPara("@sv_isamount2", obolocalsale.Sv_isamount2);
        sqlpara[37] = objPara.GetPara("@sv_amount2", obolocalsale.Sv_amount2);
        sqlpara[38] = objPara.GetPara("@sv_isamount3", obolocalsale.Sv_isamount3);
        sqlpara[39] = objPara.GetPara("@sv_amount3", obolocalsale.Sv_amount3);

        sqlpara[40] = objPara.GetPara("@sv_istotalamount2", obolocalsale.Sv_istotalamount2);
        sqlpara[41] = objPara.GetPara("@sv_totalamount2", obolocalsale.Sv_totalamount2);

        sqlpara[42] = objPara.GetPara("@sv_istotalamount3", obolocalsale.Sv_istotalamount3);
        sqlpara[43] = objPara.GetPara("@sv_totalamount3", obolocalsale.Sv_totalamount3);

        sqlpara[44] = objPara.GetPara("@sv_billno", obolocalsale.Sv_billno);
        sqlpara[45] = objPara.GetPara("@sv_billname", obolocalsale.Sv_billname);
        sqlpara[46] = objPara.GetPara("@sv_createdfromid", obolocalsale.Sv_createdfromid);
        sqlpara[47] = objPara.GetPara("@sv_by", obolocalsale.Sv_by);
        sqlpara[48] = objPara.GetPara("@sv_ismarketfee", obolocalsale.Sv_ismarketfee);

        // Fyear and Userfirmid are the values assigned at the top of the method, not what the
        // caller passed in.
        sqlpara[49] = objPara.GetPara("@fyear", obolocalsale.Fyear);
        sqlpara[50] = objPara.GetPara("@userfirmid", obolocalsale.Userfirmid);

        sqlpara[51] = objPara.GetPara("@stv_itemname", obolocalsale.Stv_itemname);

        sqlpara[52] = objPara.GetPara("@sv_tallyvoucherid", obolocalsale.Sv_tallyvoucherid);

        // GetTable runs the procedure by name with the full array. Its result is returned as
        // produced, with no check for null or for an empty table.
        dt = obj.GetTable("splocalsaledetail", sqlpara, true);
        return dt;
    }

    /// <summary>
    /// Report variant that sends only three parameters and returns a DataSet, which can hold more
    /// than one result table. Unlike the other two methods, it does not set Fyear, so it needs no
    /// date on the object.
    /// </summary>
    public DataSet getlocalsaledetail_rep(string mode, BOlocalsale obolocalsale)
    {
        obolocalsale.Userfirmid = ExportERP.Common.Userfirmid1;

        DataSet ds = new DataSet();
        SqlParameter[] sqlpara = new SqlParameter[3];
        sqlpara[0] = objPara.GetPara("@mode", mode);
        sqlpara[1] = objPara.GetPara("@userfirmid", obolocalsale.Userfirmid);
        sqlpara[2] = objPara.GetPara("@sv_billno", obolocalsale.Sv_billno);
        ds = obj.GetDataSet("splocalsaledetail_rep", sqlpara, true);
        return ds;
    }

    /// <summary>
    /// Write path that sends the same 53 parameter names as getlocalsaledetail to splocalsaledetail
    /// through obj.Update. It returns nothing, so the caller gets no row count or generated id from
    /// this method. As in the read method, Userfirmid and Fyear on the passed object are
    /// overwritten first.
    /// </summary>
    public void managelocalsaledetail(string mode, BOlocalsale obolocalsale)
    {
        obolocalsale.Userfirmid = ExportERP.Common.Userfirmid1;
        // The year comes from Sr_date rather than Sv_date1. For the same object, a read and a
        // write can therefore send different @fyear values when those two dates fall in different
        // financial years.
        obolocalsale.Fyear = ExportERP.Common.CurrentFinancialYear(Convert.ToDateTime(obolocalsale.Sr_date));

        // The index layout matches getlocalsaledetail slot for slot, 0 through 52, so a parameter
        // change has to be made at the same index in both arrays.
        SqlParameter[] sqlpara = new SqlParameter[53];
        sqlpara[0] = objPara.GetPara("@mode", mode);
        sqlpara[1] = objPara.GetPara("@sr_id", obolocalsale.Sr_id);
        sqlpara[2] = objPara.GetPara("@sr_date", obolocalsale.Sr_date);
        sqlpara[3] = objPara.GetPara("@sr_itemname", obolocalsale.Sr_itemname);
        sqlpara[4] = objPara.GetPara("@sr_aliasname", obolocalsale.Sr_aliasname);
        sqlpara[5] = objPara.GetPara("@sr_totalbag", obolocalsale.Sr_totalbag);
        sqlpara[6] = objPara.GetPara("@sr_quantity", obolocalsale.Sr_quantity);
        sqlpara[7] = objPara.GetPara("@sr_rate", obolocalsale.Sr_rate);
        sqlpara[8] = objPara.GetPara("@sr_quantityunit_name", obolocalsale.Sr_quantityunit_name);
        sqlpara[9] = objPara.GetPara("@sr_rate_measuredin", obolocalsale.Sr_rate_measuredin);
        sqlpara[10] = objPara.GetPara("@sr_date1", obolocalsale.Sr_date1);
        sqlpara[11] = objPara.GetPara("@sr_isstockaffected", obolocalsale.Sr_isstockaffected);

        sqlpara[12] = objPara.GetPara("@sv_id", obolocalsale.Sv_id);
        sqlpara[13] = objPara.GetPara("@sv_date", obolocalsale.Sv_date);
        sqlpara[14] = objPara.GetPara("@sv_itemname", obolocalsale.Sv_itemname);
        sqlpara[15] = objPara.GetPara("@sv_aliasname", obolocalsale.Sv_aliasname);
        sqlpara[16] = objPara.GetPara("@sv_totalbag", obolocalsale.Sv_totalbag);
        sqlpara[17] = objPara.GetPara("@sv_quantity", obolocalsale.Sv_quantity);
        sqlpara[18] = objPara.GetPara("@sv_rate", obolocalsale.Sv_rate);
        sqlpara[19] = objPara.GetPara("@sv_quantityunit_name", obolocalsale.Sv_quantityunit_name);
        sqlpara[20] = objPara.GetPara("@sv_rate_measuredin", obolocalsale.Sv_rate_measuredin);
        sqlpara[21] = objPara.GetPara("@sv_date1", obolocalsale.Sv_date1);
        sqlpara[22] = objPara.GetPara("@sv_isstockaffected", obolocalsale.Sv_isstockaffected);
        sqlpara[23] = objPara.GetPara("@sv_marketfee", obolocalsale.Sv_marketfee);
        sqlpara[24] = objPara.GetPara("@sv_ispaidrate", obolocalsale.Sv_ispaidrate);
        sqlpara[25] = objPara.GetPara("@sv_paidrate", obolocalsale.Sv_paidrate);

        sqlpara[26] = objPara.GetPara("@sv_ispaidrate2", obolocalsale.Sv_ispaidrate2);
        sqlpara[27] = objPara.GetPara("@sv_paidrate2", obolocalsale.Sv_paidrate2);

        sqlpara[28] = objPara.GetPara("@sv_ispaidrate3", obolocalsale.Sv_ispaidrate3);
        sqlpara[29] = objPara.GetPara("@sv_paidrate3", obolocalsale.Sv_paidrate3);

        sqlpara[30] = objPara.GetPara("@sv_iscommission2", obolocalsale.Sv_iscommission2);
        sqlpara[31] = objPara.GetPara("@sv_commission2", obolocalsale.Sv_commission2);
        sqlpara[32] = objPara.GetPara("@sv_iscommission3", obolocalsale.Sv_iscommission3);
        sqlpara[33] = objPara.GetPara("@sv_commission3", obolocalsale.Sv_commission3);

        sqlpara[34] = objPara.GetPara("@sv_isamount", obolocalsale.Sv_isamount);
        sqlpara[35] = objPara.GetPara("@sv_amount", obolocalsale.Sv_amount);
        sqlpara[36] = objPara.GetPara("@sv_isamount2", obolocalsale.Sv_isamount2);
        sqlpara[37] = objPara.GetPara("@sv_amount2", obolocalsale.Sv_amount2);
        sqlpara[38] = objPara.GetPara("@sv_isamount3", obolocalsale.Sv_isamount3);
        sqlpara[39] = objPara.GetPara("@sv_amount3", obolocalsale.Sv_amount3);

        sqlpara[40] = objPara.GetPara("@sv_istotalamount2", obolocalsale.Sv_istotalamount2);
        sqlpara[41] = objPara.GetPara("@sv_totalamount2", obolocalsale.Sv_totalamount2);

        sqlpara[42] = objPara.GetPara("@sv_istotalamount3", obolocalsale.Sv_istotalamount3);
        sqlpara[43] = objPara.GetPara("@sv_totalamount3", obolocalsale.Sv_totalamount3);

        sqlpara[44] = objPara.GetPara("@sv_billno", obolocalsale.Sv_billno);
        sqlpara[45] = objPara.GetPara("@sv_billname", obolocalsale.Sv_billname);
        sqlpara[46] = objPara.GetPara("@sv_createdfromid", obolocalsale.Sv_createdfromid);
        sqlpara[47] = objPara.GetPara("@sv_by", obolocalsale.Sv_by);
        sqlpara[48] = objPara.GetPara("@sv_ismarketfee", obolocalsale.Sv_ismarketfee);
        sqlpara[49] = objPara.GetPara("@fyear", obolocalsale.Fyear);
        sqlpara[50] = objPara.GetPara("@userfirmid", obolocalsale.Userfirmid);
        sqlpara[51] = objPara.GetPara("@stv_itemname", obolocalsale.Stv_itemname);
        sqlpara[52] = objPara.GetPara("@sv_tallyvoucherid", obolocalsale.Sv_tallyvoucherid);
        // No try/catch surrounds this call, so whatever the DAL throws reaches the caller
        // unchanged.
        obj.Update("splocalsaledetail", sqlpara);
    }
}
