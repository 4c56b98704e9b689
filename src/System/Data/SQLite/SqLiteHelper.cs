/*
 * Loads the tables of an existing DataSet schema from a SQLite file, using the provider factory
 * registered as System.Data.SQLite. Table names are taken from the dataset. Each table is then
 * filled by a "select *" adapter that also has builder-generated update, insert and delete
 * commands, while constraints are switched off. Constraints are turned back on after every table
 * has loaded. Failures are shown in message boxes instead of being thrown.
 */
namespace System.Data.SQLite
{
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using System.Windows.Forms;
    using EvdaNor.Exceptions;
    using EvdaNor.Properties;


    /// <summary>
    /// SQLite database helper
    /// </summary>
    public static class SqLiteHelper
    {
        /// <summary>
        /// Reads datatabase file data to dataset
        /// </summary>
        /// <param name="ds">Target dataset</param>
        /// <param name="path">Database file path</param>
        /// <returns>True if successfull, False if database file does not exist</returns>
        public static bool ReadSqLite3(DataSet ds, string path)
        {
            // A null or missing path returns false and leaves the dataset untouched.
            if (path != null && File.Exists(path))
            {
                // GetFactory throws if no provider is registered under this invariant name.
                var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                using (var cn = factory.CreateConnection())
                {
                    if (cn == null) throw new EvdaNorDataException("Error while openning connection.");
                    cn.ConnectionString = "Data Source=" + path;
                    cn.Open();

                    if (cn.State == ConnectionState.Open)
                    {
                        // Only tables already defined in the dataset are read; tables in the file
                        // that the schema does not define are ignored.
                        var dtNames = new StringCollection();
                        foreach (DataTable dt in ds.Tables)
                        {
                            dtNames.Add(dt.TableName);
                        }

                        // With constraints off, tables can be filled in any order without key or
                        // relation violations between partly loaded tables.
                        ds.EnforceConstraints = false;
                        foreach (var tblName in dtNames)
                        {
                            using (var dap = factory.CreateDataAdapter())
                            {
                                if (dap == null) throw new EvdaNorDataException("Error while creating DbDataAdapter.");
                                dap.SelectCommand = factory.CreateCommand();
                                if (dap.SelectCommand != null)
                                {
                                    // The table name goes into the SQL unquoted, so the dataset
                                    // table name must match the SQLite table name exactly as
                                    // written.
                                    dap.SelectCommand.CommandText = "select * from " + tblName;
                                    dap.SelectCommand.CommandType = CommandType.Text;
                                    dap.SelectCommand.Connection = cn;
                                }

                                var dcb = factory.CreateCommandBuilder();
                                if (dcb == null) throw new EvdaNorDataException("Error while creating DbCommandBuilder.");

                                dcb.DataAdapter = dap;

                                try
                                {
                                    dap.UpdateCommand = dcb.GetUpdateCommand();
                                    dap.InsertCommand = dcb.GetInsertCommand();
                                    dap.DeleteCommand = dcb.GetDeleteCommand();

                                    // A table that fails to load, or that is missing or has no key,
                                    // is reported and skipped, and the remaining tables still load.
                                    dap.Fill(ds, tblName);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }

                        
                        try
                        {
                            // Turning constraints back on checks all loaded rows at once; a
                            // ConstraintException is reported with the dataset name, and loading
                            // still completes.
                            ds.EnforceConstraints = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(String.Format("{0}: {1}", ds.DataSetName, ex.Message));
                        }
                        // Marks every loaded row Unchanged, so a later save sees no pending
                        // changes from the load itself.
                        ds.AcceptChanges();
                        cn.Close();
                    }

                }
                // Returns true whenever the file exists, even if some tables failed to load or the
                // connection did not reach the Open state.
                return true;
            }
            return false;
        }

        
   }
}
