/*
 * Builds the full parameter set for the stored procedure sppurchasedetail from a BOPurchase and
 * hands it to DAL. getpurchasedetail reads rows back and managepurchasedetail writes. Both methods
 * first stamp the object with the current user's firm id and a financial year derived from
 * Pv_date1. They then fill the same 54 named parameters in the same order, so the procedure
 * receives every field on every call and the mode string tells it what to do. Each BALPurchase
 * instance carries its own DAL and BAL_GetPara, created when the instance is.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Data.SqlClient; 
using System.Data;
using ExportERP;

public class BALPurchase
{  
    /// <summary>
    /// Turns a parameter name and value into a SqlParameter; both methods use it for every slot.
    /// </summary>
    BAL_GetPara objPara = new BAL_GetPara();
    /// <summary>
    /// Runs sppurchasedetail for both the read and the write path.
    /// </summary>
    DAL obj = new DAL();
    public BALPurchase()
    {
         
    }

    /// <summary>
    /// Returns the DataTable that DAL.GetTable produces from sppurchasedetail; which rows come back
    /// depends on mode and on the procedure, not on this code. The passed object is changed as a
    /// side effect: its Userfirmid and Fyear are overwritten and stay so after return.
    /// </summary>
    public DataTable getpurchasedetail(string mode, BOPurchase obopurchase)
    {
        // Whatever firm id the caller set is replaced, so the @userfirmid sent is always
        // Common.Userfirmid1.
        obopurchase.Userfirmid = Common.Userfirmid1;
        // Fyear is derived from Pv_date1, not from Pr_date, Pr_date1 or Pv_date, and must be
        // assigned before para[49] reads it. A Pv_date1 that Convert.ToDateTime cannot convert
        // throws here, before any database call, whatever the mode.
        obopurchase.Fyear = Common.CurrentFinancialYear(Convert.ToDateTime(obopurchase.Pv_date1));
        DataTable dt = new DataTable();
        // Exactly 54 slots, filled 0 through 53 below. Adding a parameter means raising this size
        // and adding the same entry in managepurchasedetail; otherwise an index runs out of range
        // or a slot is left null.
        SqlParameter[] para = new SqlParameter[54];
        // The mode string is passed through unchecked; the procedure decides what each mode does.
        para[0] = objPara.GetPara("@mode", mode);
        para[1] = objPara.GetPara("@pr_id", obopurchase.Pr_id);

        para[2] = objPara.GetPara("@pr_date", obopurchase.Pr_date);
        para[3] = objPara.GetPara("@pr_itemname", obopurchase.Pr_itemname);
        para[4] = objPara.GetPara("@pr_aliasname", obopurchase.Pr_aliasname);

        para[5] = objPara.GetPara("@pr_totalbag", obopurchase.Pr_totalbag);
        para[6] = objPara.GetPara("@pr_quantity", obopurchase.Pr_quantity);
        para[7] = objPara.GetPara("@pr_rate", obopurchase.Pr_rate);
        para[8] = objPara.GetPara("@pr_quantityunit_name", obopurchase.Pr_quantityunit_name);
        para[9] = objPara.GetPara("@pr_rate_measuredin", obopurchase.Pr_rate_measuredin);
        para[10] = objPara.GetPara("@pr_date1", obopurchase.Pr_date1);
        para[11] = objPara.GetPara("@pr_isstockaffected", obopurchase.Pr_isstockaffected);
        para[12] = objPara.GetPara("@pv_id", obopurchase.Pv_id);

        para[13] = objPara.GetPara("@pv_date", obopurchase.Pv_date);
        para[14] = objPara.GetPara("@pv_itemname", obopurchase.Pv_itemname);
        para[15] = objPara.GetPara("@pv_aliasname", obopurchase.Pv_aliasname);

        para[16] = objPara.GetPara("@pv_totalbag", obopurchase.Pv_totalbag);
        para[17] = objPara.GetPara("@pv_quantity", obopurchase.Pv_quantity);
        para[18] = objPara.GetPara("@pv_rate", obopurchase.Pv_rate);
        para[19] = objPara.GetPara("@pv_quantityunit_name", obopurchase.Pv_quantityunit_name);
        para[20] = objPara.GetPara("@pv_rate_measuredin", obopurchase.Pv_rate_measuredin);
        // Sends the value computed above, not whatever Fyear the caller had.
        para[21] = objPara.GetPara("@pv_date1", obopurchase.Pv_date1);
        para[22] = objPara.GetPara("@pv_isstockaffected", obopurchase.Pv_isstockaffected);
        para[23] = objPara.GetPara("@pv_marketfee", obopurchase.Pv_marketfee);
        para[24] = objPara.GetPara("@pv_ispaidrate", obopurchase.Pv_ispaidrate);
        para[25] = objPara.GetPara("@pv_paidrate", obopurchase.Pv_paidrate);
        para[26] = objPara.GetPara("@pv_ispaidrate2", obopurchase.Pv_ispaidrate2);
        para[27] = objPara.GetPara("@pv_paidrate2", obopurchase.Pv_paidrate2);
        para[28] = objPara.GetPara("@pv_ispaidrate3", obopurchase.Pv_ispaidrate3);
        para[29] = objPara.GetPara("@pv_paidrate3", obopurchase.Pv_paidrate3);
        para[30] = objPara.GetPara("@pv_iscommission2", obopurchase.Pv_iscommission2);
        para[31] = objPara.GetPara("@pv_commission2", obopurchase.Pv_commission2);
        para[32] = objPara.GetPara("@pv_iscommission3", obopurchase.Pv_iscommission3);
        para[33] = objPara.GetPara("@pv_commission3", obopurchase.Pv_commission3);
        para[34] = objPara.GetPara("@pv_isamount", obopurchase.Pv_isamount);
        para[35] = objPara.GetPara("@pv_amount", obopurchase.Pv_amount);
        para[36] = objPara.GetPara("@pv_isamount2", obopurchase.Pv_isamount2);
        para[37] = objPara.GetPara("@pv_amount2", obopurchase.Pv_amount2);
        para[38] = objPara.GetPara("@pv_isamount3", obopurchase.Pv_isamount3);
        para[39] = objPara.GetPara("@pv_amount3", obopurchase.Pv_amount3);
        para[40] = objPara.GetPara("@pv_istotalamount2", obopurchase.Pv_istotalamount2);
        para[41] = objPara.GetPara("@pv_totalamount2", obopurchase.Pv_totalamount2);
        para[42] = objPara.GetPara("@pv_istotalamount3", obopurchase.Pv_istotalamount3);
        para[43] = objPara.GetPara("@pv_totalamount3", obopurchase.Pv_totalamount3);
        para[44] = objPara.GetPara("@pv_billno", obopurchase.Pv_billno);
        para[45] = objPara.GetPara("@pv_billname", obopurchase.Pv_billname);
        para[46] = objPara.GetPara("@pv_createdfromid", obopurchase.Pv_createdfromid);
        para[47] = objPara.GetPara("@pv_by", obopurchase.Pv_by);
        para[48] = objPara.GetPara("@pv_ismarketfee", obopurchase.Pv_ismarketfee);
        para[49] = objPara.GetPara("@fyear", obopurchase.Fyear);
        para[50] = objPara.GetPara("@userfirmid", obopurchase.Userfirmid);
        para[51] = objPara.GetPara("@sv_itemname", obopurchase.Sv_itemname);

        // The property is Sv_affected_by but the parameter is named @stv_affected_by; the name
        // string is what must match the procedure.
        para[52] = objPara.GetPara("@stv_affected_by", obopurchase.Sv_affected_by);
        para[53] = objPara.GetPara("@pv_tallyvoucherid", obopurchase.Pv_tallyvoucherid);
     
        // The third argument to GetTable is always true here. The empty table created above is
        // replaced by this result.
        dt = obj.GetTable("sppurchasedetail", para, true);
        return dt;
    }

    /// <summary>
    /// Uses the same parameter construction as getpurchasedetail but runs sppurchasedetail through
    /// DAL.Update and returns nothing to the caller. The same side effects on Userfirmid and Fyear
    /// apply to the passed object.
    /// </summary>
    public void managepurchasedetail(string mode, BOPurchase obopurchase)
    {
        // Rows written this way carry the current user's firm regardless of the caller's value.
        obopurchase.Userfirmid = Common.Userfirmid1;
        // As in the read path, Fyear comes from Pv_date1 and must be set before para[49]. A value
        // that cannot be converted throws before Update runs.
        obopurchase.Fyear = Common.CurrentFinancialYear(Convert.ToDateTime(obopurchase.Pv_date1));
        // Must stay identical to the list in getpurchasedetail in size, order and names, since
        // both calls go to the same procedure.
        SqlParameter[] para = new SqlParameter[54];
        para[0] = objPara.GetPara("@mode", mode);
        para[1] = objPara.GetPara("@pr_id", obopurchase.Pr_id);

        para[2] = objPara.GetPara("@pr_date", obopurchase.Pr_date);
        para[3] = objPara.GetPara("@pr_itemname", obopurchase.Pr_itemname);
        para[4] = objPara.GetPara("@pr_aliasname", obopurchase.Pr_aliasname);

        para[5] = objPara.GetPara("@pr_totalbag", obopurchase.Pr_totalbag);
        para[6] = objPara.GetPara("@pr_quantity", obopurchase.Pr_quantity);
        para[7] = objPara.GetPara("@pr_rate", obopurchase.Pr_rate);
        para[8] = objPara.GetPara("@pr_quantityunit_name", obopurchase.Pr_quantityunit_name);
        para[9] = objPara.GetPara("@pr_rate_measuredin", obopurchase.Pr_rate_measuredin);
        para[10] = objPara.GetPara("@pr_date1", obopurchase.Pr_date1);
        para[11] = objPara.GetPara("@pr_isstockaffected", obopurchase.Pr_isstockaffected);
        para[12] = objPara.GetPara("@pv_id", obopurchase.Pv_id);

        para[13] = objPara.GetPara("@pv_date", obopurchase.Pv_date);
        para[14] = objPara.GetPara("@pv_itemname", obopurchase.Pv_itemname);
        para[15] = objPara.GetPara("@pv_aliasname", obopurchase.Pv_aliasname);

        para[16] = objPara.GetPara("@pv_totalbag", obopurchase.Pv_totalbag);
        para[17] = objPara.GetPara("@pv_quantity", obopurchase.Pv_quantity);
        para[18] = objPara.GetPara("@pv_rate", obopurchase.Pv_rate);
        para[19] = objPara.GetPara("@pv_quantityunit_name", obopurchase.Pv_quantityunit_name);
        para[20] = objPara.GetPara("@pv_rate_measuredin", obopurchase.Pv_rate_measuredin);
        para[21] = objPara.GetPara("@pv_date1", obopurchase.Pv_date1);
        para[22] = objPara.GetPara("@pv_isstockaffected", obopurchase.Pv_isstockaffected);
        para[23] = objPara.GetPara("@pv_marketfee", obopurchase.Pv_marketfee);
        para[24] = objPara.GetPara("@pv_ispaidrate", obopurchase.Pv_ispaidrate);
        para[25] = objPara.GetPara("@pv_paidrate", obopurchase.Pv_paidrate);
        para[26] = objPara.GetPara("@pv_ispaidrate2", obopurchase.Pv_ispaidrate2);
        para[27] = objPara.GetPara("@pv_paidrate2", obopurchase.Pv_paidrate2);
        para[28] = objPara.GetPara("@pv_ispaidrate3", obopurchase.Pv_ispaidrate3);
        para[29] = objPara.GetPara("@pv_paidrate3", obopurchase.Pv_paidrate3);
        para[30] = objPara.GetPara("@pv_iscommission2", obopurchase.Pv_iscommission2);
        para[31] = objPara.GetPara("@pv_commission2", obopurchase.Pv_commission2);
        para[32] = objPara.GetPara("@pv_iscommission3", obopurchase.Pv_iscommission3);
        para[33] = objPara.GetPara("@pv_commission3", obopurchase.Pv_commission3);
        para[34] = objPara.GetPara("@pv_isamount", obopurchase.Pv_isamount);
        para[35] = objPara.GetPara("@pv_amount", obopurchase.Pv_amount);
        para[36] = objPara.GetPara("@pv_isamount2", obopurchase.Pv_isamount2);
        para[37] = objPara.GetPara("@pv_amount2", obopurchase.Pv_amount2);
        para[38] = objPara.GetPara("@pv_isamount3", obopurchase.Pv_isamount3);
        para[39] = objPara.GetPara("@pv_amount3", obopurchase.Pv_amount3);
        para[40] = objPara.GetPara("@pv_istotalamount2", obopurchase.Pv_istotalamount2);
        para[41] = objPara.GetPara("@pv_totalamount2", obopurchase.Pv_totalamount2);
        para[42] = objPara.GetPara("@pv_istotalamount3", obopurchase.Pv_istotalamount3);
        para[43] = objPara.GetPara("@pv_totalamount3", obopurchase.Pv_totalamount3);
        para[44] = objPara.GetPara("@pv_billno", obopurchase.Pv_billno);
        para[45] = objPara.GetPara("@pv_billname", obopurchase.Pv_billname);
        para[46] = objPara.GetPara("@pv_createdfromid", obopurchase.Pv_createdfromid);
        para[47] = objPara.GetPara("@pv_by", obopurchase.Pv_by);
        para[48] = objPara.GetPara("@pv_ismarketfee", obopurchase.Pv_ismarketfee);
        para[49] = objPara.GetPara("@fyear", obopurchase.Fyear);
        para[50] = objPara.GetPara("@userfirmid", obopurchase.Userfirmid);
        para[51] = objPara.GetPara("@sv_itemname", obopurchase.Sv_itemname);

        para[52] = objPara.GetPara("@stv_affected_by", obopurchase.Sv_affected_by);
        para[53] = objPara.GetPara("@pv_tallyvoucherid", obopurchase.Pv_tallyvoucherid);
      
        // Update receives the same procedure name as the read path; only mode tells a write from a
        // read.
        obj.Update("sppurchasedetail", para);
    }
}
