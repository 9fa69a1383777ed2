/*
 * Sends ECGC bank-limit details for an invoice to the spECGCLimit_ToBank stored procedure, either
 * as a write through DAL.Insert or as a read through DAL.SelectByPara. Both methods put the
 * current user's firm id on the business object and then build the same twelve named parameters
 * from it, plus the caller's mode. The procedure therefore gets the same parameter list from
 * either method. Both methods share one parameter helper and one DAL instance held in fields.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;

public class BAL_ECGCLimit_ToBank
{
            /// <summary>
            /// Builds each named SqlParameter for both methods; it is created once for each
            /// instance of this class.
            /// </summary>
            BAL_GetPara objPara = new BAL_GetPara();
     /// <summary>
     /// This one DAL instance serves every call made through this object.
     /// </summary>
     DAL odalc = new DAL();
    
       public BAL_ECGCLimit_ToBank()
	{
		
	}

       public void manageECGCLimit_ToBankDetail(string mode,BO_ECGCLimit_ToBank BOECGC_Export_ECGCLimit_ToBank)
       {
           System.Data.SqlClient.SqlParameter[] sqlPara = new System.Data.SqlClient.SqlParameter[12];
           // Replaces whatever firm id the caller set. The business object is changed in place, so
           // the caller sees the new value after the call.
           BOECGC_Export_ECGCLimit_ToBank.LoginfirmId = ExportERP.Common.Userfirmid1;
           try
           {
           
               // Slots 0 to 11 must match the array size of 12. If a parameter is added, the array
               // must grow with it, or an element is left null.
               sqlPara[0] = objPara.GetPara("@invoiceno", BOECGC_Export_ECGCLimit_ToBank.Invoiceno);
               sqlPara[1] = objPara.GetPara("@loconhandvalue", BOECGC_Export_ECGCLimit_ToBank.Loconhandvalue);
               sqlPara[2] = objPara.GetPara("@loconhandisatsight", BOECGC_Export_ECGCLimit_ToBank.Loconhandisatsight);
               sqlPara[3] = objPara.GetPara("@loconhandususance", BOECGC_Export_ECGCLimit_ToBank.Loconhandususance);
               sqlPara[4] = objPara.GetPara("@loconhabddate", BOECGC_Export_ECGCLimit_ToBank.Loconhabddate);
               sqlPara[5] = objPara.GetPara("@loconhandlastdate", BOECGC_Export_ECGCLimit_ToBank.Loconhandlastdate);
               sqlPara[6] = objPara.GetPara("@loconhandisfurtherlc", BOECGC_Export_ECGCLimit_ToBank.Loconhandisfurtherlc);
               sqlPara[7] = objPara.GetPara("@loccreditlimitrequiredamount", BOECGC_Export_ECGCLimit_ToBank.Loccreditlimitrequiredamount);
               sqlPara[8] = objPara.GetPara("@loccreditlimitrequiredtermsofpayment", BOECGC_Export_ECGCLimit_ToBank.Loccreditlimitrequiredtermsofpayment);
               sqlPara[9] = objPara.GetPara("@loconhandlcno", BOECGC_Export_ECGCLimit_ToBank.Loconhandlcno);
               sqlPara[10] = objPara.GetPara("@loginfirmid", BOECGC_Export_ECGCLimit_ToBank.LoginfirmId);
               sqlPara[11] = objPara.GetPara("@mode", mode);
               odalc.Insert("spECGCLimit_ToBank", sqlPara);
           
           }

           catch (Exception ex)
           {
               // Any failure from building parameters or from the DAL call reaches the caller;
               // nothing is logged or swallowed here.
               throw ex;

           }



       }
       /// <summary>
       /// Builds the same twelve parameters as the write method, but returns the result of
       /// SelectByPara as a DataTable.
       /// </summary>
       public DataTable selectECGCLimit_ToBankDetail(string mode, BO_ECGCLimit_ToBank BOECGC_Export_ECGCLimit_ToBank)
       {
           System.Data.SqlClient.SqlParameter[] sqlPara = new System.Data.SqlClient.SqlParameter[12];
           BOECGC_Export_ECGCLimit_ToBank.LoginfirmId = ExportERP.Common.Userfirmid1;
           try
           {

               sqlPara[0] = objPara.GetPara("@invoiceno", BOECGC_Export_ECGCLimit_ToBank.Invoiceno);
               sqlPara[1] = objPara.GetPara("@loconhandvalue", BOECGC_Export_ECGCLimit_ToBank.Loconhandvalue);
               sqlPara[2] = objPara.GetPara("@loconhandisatsight", BOECGC_Export_ECGCLimit_ToBank.Loconhandisatsight);
               sqlPara[3] = objPara.GetPara("@loconhandususance", BOECGC_Export_ECGCLimit_ToBank.Loconhandususance);
               sqlPara[4] = objPara.GetPara("@loconhabddate", BOECGC_Export_ECGCLimit_ToBank.Loconhabddate);
               sqlPara[5] = objPara.GetPara("@loconhandlastdate", BOECGC_Export_ECGCLimit_ToBank.Loconhandlastdate);
               sqlPara[6] = objPara.GetPara("@loconhandisfurtherlc", BOECGC_Export_ECGCLimit_ToBank.Loconhandisfurtherlc);
               sqlPara[7] = objPara.GetPara("@loccreditlimitrequiredamount", BOECGC_Export_ECGCLimit_ToBank.Loccreditlimitrequiredamount);
               sqlPara[8] = objPara.GetPara("@loccreditlimitrequiredtermsofpayment", BOECGC_Export_ECGCLimit_ToBank.Loccreditlimitrequiredtermsofpayment);
               sqlPara[9] = objPara.GetPara("@loconhandlcno", BOECGC_Export_ECGCLimit_ToBank.Loconhandlcno);
               sqlPara[10] = objPara.GetPara("@loginfirmid", BOECGC_Export_ECGCLimit_ToBank.LoginfirmId);
               sqlPara[11] = objPara.GetPara("@mode", mode);
               return odalc.SelectByPara("spECGCLimit_ToBank", sqlPara);

           }

           catch (Exception ex)
           {

               throw ex;
           }  

       }






    

}
