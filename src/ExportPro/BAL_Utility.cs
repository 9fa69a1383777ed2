/*
 * Backs up and restores the application's database. Backup reads the database name from the DAL
 * connection string and passes it, with the mode, path and file name, to DAL.Insert under the name
 * database_utility. Restore instead runs SQL directly on a connection built from the "master"
 * connection string but pointed at the DAL's server. It sets the database to single-user, restores
 * from the given file, then sets it back to multi-user. GetsqlCommand supplies the timeout the
 * restore uses.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace ExportPro
{
    public class BAL_Utility
    {
        BAL_GetPara objPara = new BAL_GetPara();
        #region Backup Restore
        /// <summary>
        /// Shared by Restore_Database and GetsqlCommand; each restore rewrites its DataSource, then
        /// opens and closes it, so restores on one instance must not overlap.
        /// </summary>
        SqlConnection connection = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["master"].ConnectionString);

        public void Backup_Database(string fmode, string fpath, string fname)
        {
            // This local array hides the field of the same name, so the field is reached through
            // this.objPara.
            SqlParameter[] objPara = new SqlParameter[4];
            DAL objDAL = new DAL();
            try
            {
                SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
                sqlBuilder.ConnectionString = objDAL.conn.ConnectionString;
                string databasename = sqlBuilder.InitialCatalog;
                objPara[0] = this.objPara.GetPara("@mode", fmode);
                objPara[1] = this.objPara.GetPara("@fpath", fpath);
                objPara[2] = this.objPara.GetPara("@fname", fname);
                objPara[3] = this.objPara.GetPara("@database", databasename);
                objDAL.Insert("database_utility", objPara);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void Restore_Database(string fmode, string fpath, string fname)
                {
                    try
                    {
                        
                        SqlCommand cmd = GetsqlCommand();
                        DAL objDAL = new DAL();
                        SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
                        sqlBuilder.ConnectionString = objDAL.conn.ConnectionString;
                        string server_name = sqlBuilder.DataSource;
                        SqlConnectionStringBuilder masterBuilder = new SqlConnectionStringBuilder(connection.ConnectionString);
                        // Keeps the master credentials but targets the server that holds the
                        // application database.
                        masterBuilder.DataSource = server_name;
                        connection.ConnectionString = masterBuilder.ConnectionString;
                        // Doubling closing brackets keeps a name such as a]b inside the identifier
                        // as [a]]b].
                        string databasename = sqlBuilder.InitialCatalog.Replace("]", "]]");
                        connection.Open();
                        string SqlQuery;
                        SqlQuery = "USE master";
                        SqlCommand cmd1 = new SqlCommand(SqlQuery, connection);
                        cmd1.ExecuteNonQuery();
        
                        // Rollback Immediate disconnects other sessions and rolls back their work,
                        // since a restore needs exclusive access.
                        SqlQuery = "ALTER DATABASE [" + databasename + "] SET Single_User WITH Rollback Immediate";
                        SqlCommand cmd2 = new SqlCommand(SqlQuery, connection);
                        cmd2.ExecuteNonQuery();
        
                        // The file path goes in as a parameter rather than being concatenated;
                        // STATS = 10 reports progress every 10 percent.
                        SqlQuery = "RESTORE DATABASE [" + databasename + "] FROM DISK = @fpath WITH  FILE = 1,  NOUNLOAD,  STATS = 10";
                        SqlCommand cmd3 = new SqlCommand(SqlQuery, connection);
                        // Copies the zero timeout, so a long restore is never cut off.
                        cmd3.CommandTimeout = cmd.CommandTimeout;
                        cmd3.Parameters.AddWithValue("@fpath", fpath);
                        try
                        {
                            cmd3.ExecuteNonQuery();
        
                        }
                        finally
                        {
                            // Runs in finally so the database returns to multi-user even when the
                            // restore throws.
                            SqlQuery = "ALTER DATABASE [" + databasename + "] SET Multi_User";
                            SqlCommand cmd4 = new SqlCommand(SqlQuery, connection);
                            cmd4.ExecuteNonQuery();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Errors are shown to the user and not rethrown, so callers cannot tell
                        // whether the restore succeeded.
                        MessageBox.Show(Ex.Message, "Message");
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
        
                public SqlCommand GetsqlCommand()
                {
                    SqlCommand cmd = new SqlCommand();
                    // Zero means the command waits indefinitely.
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Connection = connection;
                    return cmd;
                }
        
                #endregion
        
    }
}
