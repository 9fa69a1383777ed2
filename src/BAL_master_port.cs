/*
 * Builds four SQL parameters from a port object and a mode string: port name, mode, country name
 * and port id. It passes them to the spmaster_port stored procedure, reading through
 * DAL.SelectByPara or writing through DAL.Update.
 */
using System.Data;


public class BAL_master_port
    {
        BAL_GetPara objPara=new BAL_GetPara();
        DAL odal = new DAL();
        #region "Constructor"
        public BAL_master_port()
        {
        }
        #endregion
        /// <summary>
        /// Returns the table from SelectByPara for the four parameters. The port's country is sent
        /// by name, not by id.
        /// </summary>
        public DataTable selectportdetail(string mode, BO_master_port oboport)
        {
            DataTable dt = new DataTable();
            // The size is fixed at four, so any new parameter needs this size raised here and in
            // manageportdetail.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[4];
            arrParam[0] = objPara.GetPara("@portname",oboport.Portname );
            arrParam[1] = objPara.GetPara("@mode",mode );
            arrParam[2] = objPara.GetPara("@countryname",oboport.CountryName );
            arrParam[3] = objPara.GetPara("@portid",oboport.Portid);

            dt = odal.SelectByPara("spmaster_port", arrParam);
            return dt;
        }
        /// <summary>
        /// Sends the same four parameters, in the same order as selectportdetail, through Update
        /// and returns nothing.
        /// </summary>
        public void manageportdetail(string mode, BO_master_port oboport)
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[4];  
            arrParam[0] = objPara.GetPara("@portname", oboport.Portname);
            arrParam[1] = objPara.GetPara("@mode", mode);
            arrParam[2] = objPara.GetPara("@countryname", oboport.CountryName);
            arrParam[3] = objPara.GetPara("@portid", oboport.Portid);


            // Nothing is read back, so the caller gets no count or status from this call.
            odal.Update("spmaster_port", arrParam);
            
        }
    
    }
