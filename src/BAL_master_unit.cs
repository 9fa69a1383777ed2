/*
 * Sends a mode string and a BO_master_unit to DAL's SelectByPara as 13 named SQL parameters and
 * returns the resulting DataTable. The object's Firmid is first replaced by the logged-in firm,
 * and that change stays on the caller's object.
 */
using System.Data;


/// <summary>
/// Reads units through the stored procedure spmaster_unit, where the mode string chooses the
/// action.
/// </summary>
public class BAL_master_unit
    {
        BAL_GetPara objPara=new BAL_GetPara();
        DAL odal = new DAL();
        #region "Constructor"
        public BAL_master_unit()
        {
        }
        #endregion
        public DataTable selectunitmaster(string mode, BO_master_unit obo)
        {
            obo.Firmid = ExportERP.Common.Userfirmid1;
            // Size 13 covers slots 0 to 12; a new field needs a larger array, or its index throws
            // IndexOutOfRangeException.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[13];
            arrParam[0] = objPara.GetPara("@mode", mode);
            arrParam[1] = objPara.GetPara("@baseunitid1", obo.Baseunitid1);
            arrParam[2] = objPara.GetPara("@unitid", obo.Unitid);
            arrParam[3] = objPara.GetPara("@baseunitvalue", obo.Baseunitvalue);
            arrParam[4] = objPara.GetPara("@convertedunitname", obo.Convertedunitname);
            arrParam[5] = objPara.GetPara("@convertedunitvalue", obo.Convertedunitvalue);
            arrParam[6] = objPara.GetPara("@firmid", obo.Firmid);
            arrParam[7] = objPara.GetPara("@isactive", obo.IsActive);
            // @baseunitid and @baseunitid1 are separate parameters fed from separate properties,
            // so setting one does not fill the other.
            arrParam[8] = objPara.GetPara("@baseunitid", obo.Baseunitid);
            arrParam[9] = objPara.GetPara("@convertedunitid", obo.Convertedunitid);
            arrParam[10] = objPara.GetPara("@isbasic", obo.Isbasic);
            arrParam[11] = objPara.GetPara("@unittype", obo.Unittype);
            arrParam[12] = objPara.GetPara("@baseunitname", obo.Baseunitname);
            return odal.SelectByPara("spmaster_unit", arrParam);
        }
    }
