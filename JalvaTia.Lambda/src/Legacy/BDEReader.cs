/*
 * Loads tables from Paradox files into existing DataTables through the Microsoft Paradox ODBC
 * driver, using each DataTable's TableName as the source table name. Read fills rows with optional
 * column renaming and filtering. ReadSchema copies only the source schema.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// BDEファイルを読み込みます。
    /// </summary>
    public static class BDEReader
    {
        /// <summary>
        /// 指定されたDataTableへパス内BDEファイルを読み込みます。
        /// </summary>
        /// <param name="table_">挿入先のDataTable</param>
        /// <param name="path_">BDEファイルの保存パス</param>
        /// <param name="mappings_">読み込み時のカラム名 -&gt; DataTableのカラム名</param>
        /// <param name="where_">必要な場合のWHERE句</param>
        /// 
        /// <example>
        /// BDEReader.Read(this.Jigyosha, dirName, "code=Code,jigyoJuminKbn=KyuJigyosha,jigyoNo=Number,jigyoName=Name,nHosei=HoseiWariai,Km_kms=Kamesu");
        /// </example>
        public static void Read(DataTable table_, string path_, string mappings_, string where_)
        {
            if (table_ == null)
            {
                throw new ArgumentNullException("table_");
            }
            if (string.IsNullOrEmpty(path_)) { 
                throw new ArgumentNullException("path_");
            }

            // The directory serves as both the database and the default directory. The network
            // control path comes from the configured WorkDirectory.
            string conString = "Driver={Microsoft Paradox Driver (*.db )};DriverID=282;Fil=Paradox 4.X;dbq=" + path_ + ";defaultdir=" + path_ + ";ParadoxUserName=admin;ParadoxNetStyle=4.x;ParadoxNetPath=" + ConfigManager.GetInstance().Setting.WorkDirectory + ";";

            // where_ is appended directly after the table name, so it must start with a space, for
            // example " WHERE code = 1". A null or empty where_ adds nothing.
            OdbcDataAdapter odad = new OdbcDataAdapter("SELECT * FROM " + table_.TableName + where_, conString);
            // With Upsert, rows whose primary key already exists in table_ have their current
            // values overwritten instead of being added again.
            odad.FillLoadOption = LoadOption.Upsert;

            try
            {
                if (!string.IsNullOrEmpty(mappings_))
                {
                    odad.TableMappings.Add("Table", table_.TableName);
                    DataColumnMappingCollection dcmc = odad.TableMappings[0].ColumnMappings;

                    // Each comma-separated entry has the form source=target, so "code=Code" maps
                    // source column code to DataTable column Code. An entry without '=' throws
                    // LambdaException naming the table and the entry, and any text after a second
                    // '=' is ignored.
                    foreach (string columnMapping in mappings_.Split(','))
                    {
                        if (columnMapping.Split('=').Length < 2)
                        {
                            throw new JalvaTia.VelsaLia.LambdaException(table_.TableName + " & " + columnMapping );
                        }
                        dcmc.Add(columnMapping.Split('=')[0], columnMapping.Split('=')[1]);
                    }
                }

                odad.Fill(table_);
            }
            catch(System.IndexOutOfRangeException e_)
            {
                throw new JalvaTia.VelsaLia.LambdaException("tablename = " + table_.TableName , e_);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// BDEファイルから指定したDataTableへスキーマを読み込みます。
        /// </summary>
        /// <param name="table_">挿入先のDataTable</param>
        /// <param name="path_">BDEファイルの保存パス</param>
        public static void ReadSchema(DataTable table_, string path_)
        {
            if (table_ == null)
            {
                throw new ArgumentNullException("table_");
            }
            if (string.IsNullOrEmpty(path_))
            {
                throw new ArgumentNullException("path_");
            }

            string conString = "driver={Microsoft Paradox Driver (*.db )};dbq=" + path_ + ";defaultdir=" + path_+ ";driverid=282;fil=Paradox 4.X;maxbuffersize=2048;pagetimeout=5";

            OdbcDataAdapter odad = new OdbcDataAdapter("SELECT * FROM " + table_.TableName, conString);
            
            // SchemaType.Source applies the source column names, types and keys without any
            // mappings.
            odad.FillSchema(table_, SchemaType.Source);
        }
    }
}
