/*
 * Sends the firm-level due-day and fee settings held in a BO_DueDays to the stored procedure
 * spmaster_duedays. Writes go through DAL.Insert and reads through DAL.SelectByPara. Both methods
 * force Firmid to the current user's firm and then build the same 15 parameters in the same order.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using ExportERP;



public class BAL_DueDays
{
    DAL obj = new DAL();
    BAL_GetPara objPara = new BAL_GetPara();
   

	 public BAL_DueDays()

 {
    
	}

     /// <summary>
     /// Returns nothing to the caller. Firmid is changed on the caller's object before the try, so
     /// that change persists even if building the parameters fails.
     /// </summary>
     public void manage_DueDaysDetail(string mode, BO_DueDays oboduedays)
     {

         // There are 15 slots, at indexes 0 to 14, and they must match select_DueDaysDetail and
         // the procedure's parameter list.
         SqlParameter[] para = new SqlParameter[15]; 
         oboduedays.Firmid = Common.Userfirmid1;

         try
         {
             para[0] = objPara.GetPara("@mode", mode);
			 para[1] = objPara.GetPara("@day1", oboduedays.Day1);
			 para[2] = objPara.GetPara("@day2", oboduedays.Day2);
             para[3] = objPara.GetPara("@value1", oboduedays.Value1);
             para[4] = objPara.GetPara("@value2", oboduedays.Value2);
             para[5] = objPara.GetPara("@marketfee", oboduedays.Marketfee);
             para[6] = objPara.GetPara("@marketfeers", oboduedays.Marketfeers);
             para[7] = objPara.GetPara("@master_deductionperbag", oboduedays.Master_deductionperbag);
             para[8] = objPara.GetPara("@master_avg_weight_onionbag", oboduedays.Master_avg_weight_onionbag);
             para[9] = objPara.GetPara("@firmid", oboduedays.Firmid);
             para[10] = objPara.GetPara("@tdslimit", oboduedays.Tdslimit);
             para[11] = objPara.GetPara("@tdsrate", oboduedays.Tdsrate);
             para[12] = objPara.GetPara("@itemid", oboduedays.Itemid);
             para[13] = objPara.GetPara("@paymentid", oboduedays.Paymentid);
             para[14] = objPara.GetPara("@itemname", oboduedays.Itemname);
             // Insert is called for every mode; the procedure decides what a given mode actually
             // does.
             obj.Insert("spmaster_duedays", para);
         }
         catch (Exception e)
         {
             throw e;
         }

     }

    //(select)
     public DataTable select_DueDaysDetail(string mode, BO_DueDays oboduedays)
     {
         // Every filter runs against the current user's firm, while every other field is whatever
         // the caller left on the object.
         oboduedays.Firmid = Common.Userfirmid1;
         SqlParameter[] para = new SqlParameter[15];

         try
         {
			 para[0] = objPara.GetPara("@mode", mode);
			 para[1] = objPara.GetPara("@day1", oboduedays.Day1);
			 para[2] = objPara.GetPara("@day2", oboduedays.Day2);
             para[3] = objPara.GetPara("@value1", oboduedays.Value1);
             para[4] = objPara.GetPara("@value2", oboduedays.Value2);
             para[5] = objPara.GetPara("@marketfee", oboduedays.Marketfee);
             para[6] = objPara.GetPara("@marketfeers", oboduedays.Marketfeers);
             para[7] = objPara.GetPara("@master_deductionperbag", oboduedays.Master_deductionperbag);
             para[8] = objPara.GetPara("@master_avg_weight_onionbag", oboduedays.Master_avg_weight_onionbag);
             para[9] = objPara.GetPara("@firmid", oboduedays.Firmid);
             para[10] = objPara.GetPara("@tdslimit", oboduedays.Tdslimit);
             para[11] = objPara.GetPara("@tdsrate", oboduedays.Tdsrate);
			 para[12] = objPara.GetPara("@itemid", oboduedays.Itemid);
             para[13] = objPara.GetPara("@paymentid", oboduedays.Paymentid);

             para[14] = objPara.GetPara("@itemname", oboduedays.Itemname);
             // Returns the table straight from SelectByPara; the catch below only rethrows, so
             // exceptions reach the caller.
             return obj.SelectByPara("spmaster_duedays", para);
         }
         catch (Exception e)
         {
             throw e;
         }      
     }    
    
    
    }
