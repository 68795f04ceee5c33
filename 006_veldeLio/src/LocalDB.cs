/*
 * Manages SQL Server LocalDB database files and the shared "symeTraConnectionString" setting. A
 * new database flows through CreateDataBase, GetLocalDB, CreateDatabase and DetachDatabase: a
 * stale attachment of the same name is detached, the .mdf is created through master and then
 * attached and opened, the table script runs and one SystemSetting row at dbVersion 1 is inserted.
 * CheckDatabase points the setting at a file, upgrades its schema one version at a time and then
 * restores the previous setting. The seeding methods add postcodes and tax codes only when they
 * are missing, so they can be run again.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using veldeLio.DataSQL;
using System.Linq;
using veldeLio.Objects;
using TaxCode = veldeLio.Objects.TaxCode;
using System.Threading;

namespace veldeLio
{
    public static class LocalDB
    {       
       /// <summary>
       /// File names are built from dbName inside folder; for example, dbName "Shop" gives Shop.mdf
       /// and Shop_log.ldf. The folder is created if needed.
       /// </summary>
       public static SqlConnection GetLocalDB(string dbName, string folder, bool deleteIfExists = false)
        {
            try
            {   
                string vFolder = folder;
                string vFileName = dbName + ".mdf";
                string vFile = Path.Combine(vFolder, vFileName);
                string vLogFile = Path.Combine(vFolder, String.Format("{0}_log.ldf", dbName));

                if (!Directory.Exists(vFolder))
                {
                    Directory.CreateDirectory(vFolder);
                }   

                // With deleteIfExists, both files are removed and the database is recreated empty.
                // Otherwise an existing .mdf is reused, and only a missing one is created.
                if (File.Exists(vFile) && deleteIfExists == true)
                {
                    if (File.Exists(vLogFile))
                    {
                        File.Delete(vLogFile);
                    }                    
                    File.Delete(vFile);
                    CreateDatabase(dbName, vFile);
                }
                else if (!File.Exists(vFile))
                {
                    CreateDatabase(dbName, vFile);
                } 

                // The localDBServer setting supplies the server part, and the file attachment and
                // catalog name are appended to it.
                string sqlConnectionString = String.Format(@"{2};AttachDBFileName={1};Initial Catalog={0};", dbName, vFile, Properties.Settings.Default.localDBServer);

                SqlConnection vsqlConn = new SqlConnection(sqlConnectionString);  

                // The loop runs for i = 1 to 99, so there are up to 99 open attempts 100 ms apart,
                // roughly ten seconds. Failures are swallowed, and if every attempt fails the
                // method returns null instead of throwing.
                int numberRetries = 100; 
                for (int i = 1; i < numberRetries; i++)
                {
                    try
                    {                        
                        vsqlConn.Open();
                        return vsqlConn;
                    }
                    catch
                    {
                        Thread.Sleep(100);
                    }
                }
               
            }
            catch
            {
                throw;
            }

            return null;
        }

       /// <summary>
       /// Opens a separate connection using the current setting and asks the server which database
       /// that connection is using.
       /// </summary>
       public static string GetDataBaseName()
       {
           string connectionString = veldeLio.Properties.Settings.Default.symeTraConnectionString;
           using (SqlConnection sqlConnextion = new SqlConnection(connectionString))
           {
               sqlConnextion.Open();
               SqlCommand cmd = sqlConnextion.CreateCommand();
               cmd.CommandText = "SELECT DB_Name() as databasename";
               string result = Convert.ToString(cmd.ExecuteScalar());
               cmd.Dispose();
               sqlConnextion.Close();
               sqlConnextion.Dispose();
               return result;
           }
       }

        public static bool CreateDatabase(string dbName, string dbFileName)
        {
            try
            {
                // Connects to master because the new database does not exist yet.
                string sqlConnectionString = String.Format(@"{1};Initial Catalog=master", dbName, Properties.Settings.Default.localDBServer);
                
                using (SqlConnection sqlConn = new SqlConnection(sqlConnectionString))
                {
                    sqlConn.Open();
                    SqlCommand sqlCommand = sqlConn.CreateCommand();
                    // A database of the same name still attached to the server would make CREATE
                    // DATABASE fail, so it is detached first. DetachDatabase returns false rather
                    // than throwing when there is nothing to detach.
                    DetachDatabase(dbName);

                    // Both the database name and the logical file name come from the file name,
                    // not from dbName. A ] is doubled inside the bracketed identifier and a ' is
                    // doubled inside the N'...' literals, so names containing them stay valid SQL.
                    string vName = Path.GetFileNameWithoutExtension(dbFileName);
                    sqlCommand.CommandText = string.Format(@"CREATE DATABASE [{0}] ON (NAME = N'{1}', FILENAME = N'{2}')",
                                                           vName.Replace("]", "]]"), vName.Replace("'", "''"), dbFileName.Replace("'", "''"));
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }

                // Success is judged by whether the .mdf now exists on disk.
                if (File.Exists(dbFileName))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }            
        }

        public static bool DetachDatabase(string dbName)
        {
            try
            {
                // Accepts either a bare name or a file path, because the directory and extension
                // are stripped.
                dbName = Path.GetFileNameWithoutExtension(dbName);
                string sqlConnectionString = String.Format(@"{1};Initial Catalog=master", dbName, Properties.Settings.Default.localDBServer);
                
                using (SqlConnection sqlConn = new SqlConnection(sqlConnectionString))
                {
                    
                    sqlConn.Open();
                    SqlCommand sqlCommand = sqlConn.CreateCommand();
                    // The name is passed to sp_detach_db as a parameter, so it needs no escaping
                    // here.
                    sqlCommand.CommandText = @"exec sp_detach_db @dbname";
                    sqlCommand.Parameters.AddWithValue("@dbname", dbName);

                    sqlCommand.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
            
        }

        public static void SetDatabase(string fileName)
        {
            // A value containing a semicolon is taken as a complete connection string. Anything
            // else is treated as an .mdf path and turned into a LocalDB attach string named after
            // the file. Only the in-memory setting changes.
            if (fileName.Contains(";"))
            {
                veldeLio.Properties.Settings.Default["symeTraConnectionString"] = fileName;
                return;
            }
            string sqlConnectionString = String.Format(@"{2};AttachDBFileName={1};Initial Catalog={0};", Path.GetFileNameWithoutExtension(fileName), fileName, Properties.Settings.Default.localDBServer); 
            veldeLio.Properties.Settings.Default["symeTraConnectionString"] = sqlConnectionString;
        }

        public static bool CreateDataBase(string fileName)
        {
            // deleteIfExists stays false, so an existing file is attached rather than replaced.
            SqlConnection symeTraConnection = GetLocalDB(Path.GetFileNameWithoutExtension(fileName), Path.GetDirectoryName(fileName));
            // The opened connection's string becomes the shared setting, and the data context
            // below is built from it.
            veldeLio.Properties.Settings.Default["symeTraConnectionString"] = symeTraConnection.ConnectionString;
            // GO separators are stripped so the table script runs as one command, and the timeout
            // allows it 300 seconds.
            using (SqlCommand command = new SqlCommand(Resource1.CreateTables.Replace("GO", ""), symeTraConnection))
            {
                command.CommandTimeout = 300;
                command.ExecuteNonQuery();
            }
            symeTraConnection.Close();

            using (DataClasses1DataContext db = new DataClasses1DataContext(veldeLio.Properties.Settings.Default.symeTraConnectionString))
            {
                // The single settings row starts at dbVersion 1 with every document counter at
                // zero, which is the version CheckDatabase upgrades from.
                db.SystemSettings.InsertOnSubmit(new SystemSetting
                {
                    dbVersion = 1,
                    lastCreditNumber = 0,
                    lastInvoiceNumber = 0,
                    lastOrderNumber = 0,
                    lastPurchaseNumber = 0,
                    lastPurchaseReturnNumber = 0,
                    lastQuoteNumber = 0
                });
                db.SubmitChanges();
            }

            return true;
        }

        public static void CreateDefaultAustralianPostCodes()
        {
            using (DataClasses1DataContext db = new DataClasses1DataContext())
            {
                // Fewer than 100 rows counts as not yet loaded, so the script runs on an empty or
                // partly filled table and is skipped once enough rows exist.
                if (db.PostCodes.Count() < 100)
                {
                    db.ExecuteQuery(typeof(System.Object), Resource1.SetupPostCodes.ToValidSQL());
                }
            }
        }

        public static void CreateDefaultAustralianTaxCodes()
        {
            // Each code is looked up by name and created only when missing, so repeated calls add
            // nothing. G1, G10 and G11 get rate 0.1; G3, W1, W2, G2 and G14 get 0.
            TaxCode G1 = TaxCode.GetTaxCode("G1");
            if (G1 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "G1";
                taxcode.Rate = 0.1;
                taxcode.SaveChanges();
            }
            
            TaxCode G3 = TaxCode.GetTaxCode("G3");
            if (G3 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "G3";
                taxcode.Rate = 0;
                taxcode.SaveChanges();
            }
            
            TaxCode G10 = TaxCode.GetTaxCode("G10");
            if (G10 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "G10";
                taxcode.Rate = 0.1;
                taxcode.SaveChanges();
            }
            
            TaxCode G11 = TaxCode.GetTaxCode("G11");
            if (G11 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "G11";
                taxcode.Rate = 0.1;
                taxcode.SaveChanges();
            }
            
            TaxCode W1 = TaxCode.GetTaxCode("W1");
            if (W1 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "W1";
                taxcode.Rate = 0;
                taxcode.SaveChanges();
            }
            TaxCode W2 = TaxCode.GetTaxCode("W2");
            if (W2 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "W2";
                taxcode.Rate = 0;
                taxcode.SaveChanges();
            }
            TaxCode G2 = TaxCode.GetTaxCode("G2");
            if (G2 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "G2";
                taxcode.Rate = 0;
                taxcode.SaveChanges();
            }
            TaxCode G14 = TaxCode.GetTaxCode("G14");
            if (G14 == null)
            {
                TaxCode taxcode = TaxCode.Create();
                taxcode.Code = "G14";
                taxcode.Rate = 0;
                taxcode.SaveChanges();
            }   
        }

        public static bool CheckDatabase(string fileName)
        {
            // Saves the current setting so it can be put back after the check.
            string oldConnectionString = Properties.Settings.Default.symeTraConnectionString;
            // Same rule as SetDatabase: a semicolon means a full connection string, and anything
            // else is an .mdf path.
            if (fileName.Contains(";"))
            {
                veldeLio.Properties.Settings.Default["symeTraConnectionString"] = fileName;
            }
            else{
                veldeLio.Properties.Settings.Default["symeTraConnectionString"] = String.Format(@"{2};AttachDBFileName={1};Initial Catalog={0};", Path.GetFileNameWithoutExtension(fileName), fileName, Properties.Settings.Default.localDBServer);
            }
            
            bool fResult = false;
            using (DataClasses1DataContext dataContext = new DataClasses1DataContext())
            {
                // If the database is missing, nothing is upgraded and false is returned.
                fResult = dataContext.DatabaseExists();

                if (fResult)
                {
                    // The first SystemSetting row holds the schema version.
                    SystemSetting systemSetting = dataContext.SystemSettings.First();
                    // These are separate ifs, not else-ifs, so each one sees the version set by
                    // the one before. A version-1 database runs scripts 1 through 9 in one call
                    // and ends at version 10; version 10 or higher runs none. A new step must
                    // follow the same pattern at the end of the chain.
                    if (systemSetting.dbVersion == 1)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion1.ToValidSQL());
                        systemSetting.dbVersion = 2;
                    } 
                    if (systemSetting.dbVersion == 2)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion2.ToValidSQL());
                        systemSetting.dbVersion = 3;
                    }
                    if (systemSetting.dbVersion == 3)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion3.ToValidSQL());
                        systemSetting.dbVersion = 4;
                    }
                    if (systemSetting.dbVersion == 4)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion4.ToValidSQL());
                        systemSetting.dbVersion = 5;
                    }
                    if (systemSetting.dbVersion == 5)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion5.ToValidSQL());
                        systemSetting.dbVersion = 6;
                    }
                    if (systemSetting.dbVersion == 6)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion6.ToValidSQL());
                        systemSetting.dbVersion = 7;
                    }
                    if (systemSetting.dbVersion == 7)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion7.ToValidSQL());
                        systemSetting.dbVersion = 8;
                    }
                    if (systemSetting.dbVersion == 8)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion8.ToValidSQL());
                        systemSetting.dbVersion = 9;
                    }
                    if (systemSetting.dbVersion == 9)
                    {
                        dataContext.ExecuteQuery(typeof(System.Object), DatabaseUpdateScrpits.updateVersion9.ToValidSQL());
                        systemSetting.dbVersion = 10;
                    }
                    
                    // The new version number is saved once, after all the scripts have run.
                    dataContext.SubmitChanges();
                    
                }
            }

            // Restores the setting that was active before the call, so checking a file does not
            // switch the application to it. The return value says only whether the database
            // exists.
            veldeLio.Properties.Settings.Default["symeTraConnectionString"] = oldConnectionString;

            return fResult;
        }
    }
}
