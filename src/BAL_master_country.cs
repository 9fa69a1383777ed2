/*
 * Wraps the country name, country id and a caller-chosen mode into three SQL parameters and hands
 * them to the spmaster_country stored procedure through the DAL. Reads go through DAL.GetTable and
 * writes through DAL.Insert.
 */
using System.Data;

public class BAL_master_country
    {
        /// <summary>
        /// Data access object shared by both methods of this instance.
        /// </summary>
        DAL objdal = new DAL();
        /// <summary>
        /// Builds each named SqlParameter from a name and a value.
        /// </summary>
        BAL_GetPara objPara=new BAL_GetPara();
        #region "Constructor"
        public BAL_master_country()
        {
        }
        #endregion
        public DataTable selectcountrydetail(string mode, BO_master_country obocountry)
        {
            DataTable dt=new DataTable();
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            arrParam[0] = objPara.GetPara("@countryname", obocountry.CountryName);
            arrParam[1] = objPara.GetPara("@mode", mode);
            arrParam[2] = objPara.GetPara("@countryid", obocountry.CountryID);

           dt = objdal.GetTable("spmaster_country", arrParam, true);
           return dt;
        }
        /// <summary>
        /// Sends the same three parameters as selectcountrydetail, but through Insert, and returns
        /// nothing.
        /// </summary>
        public void managecountrydetail(string mode, BO_master_country obocountry)
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            arrParam[0] = objPara.GetPara("@countryname", obocountry.CountryName);
            arrParam[1] = objPara.GetPara("@mode", mode);
            arrParam[2] = objPara.GetPara("@countryid", obocountry.CountryID);

             objdal.Insert("spmaster_country", arrParam);
            
        }
    }
