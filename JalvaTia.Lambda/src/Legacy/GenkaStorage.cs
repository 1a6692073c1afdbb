/*
 * Imports data kept in Paradox files: it copies the source folder to a temp directory, runs the
 * external Convert.exe on the copy, and reads the CSV it writes into the DataManager's OldT tables
 * and a few DataManager items. Load runs the sequence: clear temp, copy, OldDBLoad, parse
 * Convert.dat or report Err.dat, read the G0001 entry from Genkawin.bdt, then delete temp again.
 * GetMetaList scans a data directory for matching subfolders and builds one metadata dictionary
 * per folder from its Genka.txt. The helpers delete and copy files and directories, mostly
 * ignoring failures.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using JalvaTia.VelsaLia;
using System.Data;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 原価css用アーカイバストレージ
    /// </summary>
    public class GenkaStorage: IStorage
    {
        /// <summary>
        /// Messages for the LambdaException thrown when conversion fails. ERR2 and ERR3 match codes
        /// 2 and 3 in Err.dat, and ERR1 covers every other failure.
        /// </summary>
        const string ERR1="DBError:1";
        const string ERR2 = "DBError:2";
        const string ERR3 = "DBError:3";

        /// <summary>
        /// convert.exeが出力するファイル名
        /// </summary>
        public const string CONVERT_FILENAME = "Convert.dat";
        public void Load(DataManager dataManager_, string path_)
        {
            // The temp folder is the relative path "temp", so it sits under the current working
            // directory. It is wiped before the copy so that no files from an earlier import
            // remain.
            string convertTempDir = Path.Combine("", "temp");
            string convertPath = Path.Combine(convertTempDir, Path.GetFileName(path_));
            string convertFilePath = Path.Combine(convertPath, CONVERT_FILENAME);
            string convertErrPath = Path.Combine(convertPath, "Err.dat");
            DeleteDirectory(convertTempDir);
            // The converter works only on the copy; this method reads the source folder but does
            // not change it.
            CopyDirectory(path_, convertPath);

            try
            {
                OldDBLoad(convertPath);
            }
            catch(Exception e_){
                // Exception転送(画面側で受け取る処理があるので削ってはならない)
                throw e_;
            }

            try
            {
                // 旧QSファイル読み込み
                if (File.Exists(convertFilePath))
                {

                    // Convert.dat is Shift_JIS CSV made of blocks. A one-field line names a new
                    // table, the next line lists its column names, and the lines after that are
                    // its rows until the next one-field line.
                    using (TextFieldParser convDatReader = new TextFieldParser(convertFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        convDatReader.TextFieldType = FieldType.Delimited;
                        convDatReader.SetDelimiters(",");
                        convDatReader.TrimWhiteSpace = false;

                        DataTable table = new DataTable();
                        // tabFlg marks that the next line is the header row of the table just
                        // started.
                        bool tabFlg = false;
                        while (!convDatReader.EndOfData)
                        {
                            string[] row = convDatReader.ReadFields();

                            if (row.Length == 1)
                            {
                                // The initial DataTable has an empty name, so nothing is added
                                // before the first named table appears.
                                if (!string.IsNullOrEmpty(table.TableName))
                                {
                                    dataManager_.OldT.Tables.Add(table);
                                }
                                table = new DataTable(row[0].ToString());
                                tabFlg = true;
                            }
                            else if (tabFlg)
                            {
                                foreach (string cell in row)
                                {
                                    // Columns named Number, CodeNumber or RealNumber are decimal,
                                    // except Number in the Jigyosha table, which stays string. All
                                    // other columns are string.
                                    if (cell == "Number" || cell == "CodeNumber" || cell == "RealNumber")
                                    {
                                        // 事業者Noだけはstringのままにしておかなきゃいかん
                                        if (table.TableName == "Jigyosha" && cell == "Number")
                                        {
                                            table.Columns.Add(cell, typeof(string));
                                        }
                                        else
                                        {
                                            table.Columns.Add(cell, typeof(decimal));
                                        }
                                    }
                                    else
                                    {
                                        table.Columns.Add(cell, typeof(string));
                                    }
                                }
                                tabFlg = false;
                            }
                            else
                            {
                                //単なるデータ
                                DataRow tableRow = table.NewRow();
                                tableRow.BeginEdit();
                                for (int i = 0; i < row.Length; i++)
                                {
                                    // Values map to columns by position. An empty or unparsable
                                    // decimal field stores 0, so "" and "abc" both give 0 while
                                    // "12.5" gives 12.5.
                                    if (tableRow.Table.Columns[i].DataType == typeof(decimal))
                                    {
                                        try
                                        {
                                            if (row[i] == "")
                                            {
                                                tableRow[i] = 0;
                                            }
                                            else
                                            {
                                                tableRow[i] = decimal.Parse(row[i]);

                                            }
                                        }
                                        catch (Exception)
                                        {
                                            tableRow[i] = 0;
                                        }
                                    }
                                    else
                                    {
                                        tableRow[i] = row[i];
                                    }
                                }

                                tableRow.EndEdit();
                                table.Rows.Add(tableRow);
                            }

                        }

                        try
                        {
                            // The last table has no following one-field line, so it is added here
                            // after the loop.
                            if (!string.IsNullOrEmpty(table.TableName))
                            {
                                dataManager_.OldT.Tables.Add(table);
                                // X_NOZEISHANM and X_Number come from the first Jigyosha row. If
                                // that table, row or column is missing, the exception is swallowed
                                // and any assignment not yet reached is skipped.
                                DataRow jigyoRow = dataManager_.OldT.Tables["Jigyosha"].Rows[0];

                                dataManager_["X_NOZEISHANM"].SS = jigyoRow["Name"].ToString();

                                dataManager_["X_Number"].SS = jigyoRow["Number"].ToString();

                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else if (File.Exists(convertErrPath))
                {
                    // Only the first line of Err.dat matters, since every case throws: "2" gives
                    // ERR2, "3" gives ERR3 and anything else ERR1. An empty Err.dat throws nothing
                    // and falls through to the Genkawin.bdt step.
                    StreamReader fileErr = new StreamReader(convertErrPath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    string erStr;
                    try
                    {
                        while ((erStr = fileErr.ReadLine()) != null)
                        {
                            switch (erStr)
                            {
                                case "2":
                                    throw new JalvaTia.VelsaLia.LambdaException(ERR2);
                                case "3":
                                    throw new JalvaTia.VelsaLia.LambdaException(ERR3);
                                default:
                                    throw new JalvaTia.VelsaLia.LambdaException(ERR1);
                            }
                        }
                    }
                    finally
                    {
                        fileErr.Close();
                    }
                }
                else
                {
                    // Neither Convert.dat nor Err.dat exists, so the converter produced nothing
                    // usable.
                    throw new JalvaTia.VelsaLia.LambdaException(ERR1);
                }
                {
                    // 個別番号取得
                    using (StreamReader meta = new StreamReader(Path.Combine(convertPath, "Genkawin.bdt"), System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        // This step runs after Convert.dat or an empty Err.dat. Genkawin.bdt is
                        // read as key=value lines, and the first G0001 entry overrides X_Number,
                        // so "G0001=12345" sets it to "12345". A missing Genkawin.bdt makes the
                        // StreamReader throw.
                        string lineStr = "";
                        while ((lineStr = meta.ReadLine()) != null)
                        {
                            string[] colsString = lineStr.Split('=');
                            if (colsString.Length >= 2 && colsString[0] == "G0001")
                            {
                                dataManager_["X_Number"].SS = colsString[1].ToString();
                                break;
                            }
                        }
                    }
                }

            }
            finally
            {
                // Temp is removed whether parsing succeeded or threw; errors while deleting are
                // ignored.
                DeleteDirectory(convertTempDir);
            }
       }

        /*
         *　転換プログラムの起動
         */
        public static void OldDBLoad(string directoryName_)
        {
            // 一時ファイルを削除します。
            DeleteFile(Path.Combine(directoryName_, "PDOXUSRS.NET"));
            // Paradox lock and network control files copied with the folder are removed before
            // conversion; DeleteFile ignores files that are missing.
            DeleteFile(Path.Combine(directoryName_, "PARADOX.LCK"));
            DeleteFile(Path.Combine(directoryName_, "PDOXUSRS.LCK"));


            // 以前の出力ファイルを削除
            DirectoryInfo qsDir = new DirectoryInfo(directoryName_);
            // Any file that cannot be deleted is skipped silently.
            System.IO.FileInfo[] targetExportFiles =  qsDir.GetFiles("Taiyo*");
            foreach (FileInfo file in targetExportFiles)
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                }
            }

            {
                // 変換プログラムを起動
                System.Diagnostics.Process process = null;
                try
                {
                    process = new System.Diagnostics.Process();
                    // Convert.exe is started through the shell with a hidden window and the folder
                    // as one quoted argument, and the call blocks until it exits. Its exit code is
                    // not read, so the result is judged only by the files it leaves.
                    process.StartInfo.UseShellExecute = true;
                    process.StartInfo.FileName = "Convert.exe";
                    process.StartInfo.Arguments = "\"" + directoryName_ + "\"";
                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    process.Start();
                    process.WaitForExit();
                }
                catch
                {
                    // Any failure to create or start the process becomes ERR1, and the process
                    // object is disposed either way.
                    throw new JalvaTia.VelsaLia.LambdaException(ERR1);
                }
                finally
                {
                    if (process != null)
                    {
                        process.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="path_"></param>
        public static void DeleteFile(string path_)
        {
            // Every error, including a missing path, is ignored.
            try
            {
                File.Delete(path_);
            }
            catch
            {
            }
        }
        /// <summary>
        /// ディレクトリ以下を削除
        /// </summary>
        private void DeleteDirectory(string path_)
        {
            try
            {
                // Read-only flags are cleared first so the recursive delete can remove read-only
                // files. Any failure, such as a missing directory, is ignored.
                DirectoryInfo dirInfo = new DirectoryInfo(path_);
                RemoveReadonlyAttribute(dirInfo);
                dirInfo.Delete(true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 読み取り専用属性があればそれをはずす
        /// </summary>
        /// <param name="dirInfo_">調べるディレクトリ</param>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo_)
        {
            //ディレクトリの属性を調べる
            if ((dirInfo_.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                //読み取り専用属性があればはずす
                dirInfo_.Attributes = FileAttributes.Normal;
            }
            //ディレクトリ内のすべてのファイル、ディレクトリに対して再帰を行う
            foreach (FileInfo fi in dirInfo_.GetFiles())
            {
                //ファイルの属性を調べる
                if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    //読み取り専用属性があればはずす
                    fi.Attributes = FileAttributes.Normal;
                }
            }
            // Recursion clears every level below dirInfo_. Setting Normal replaces all attributes
            // of an item, not only ReadOnly.
            foreach (DirectoryInfo di in dirInfo_.GetDirectories())
            {
                RemoveReadonlyAttribute(di);
            }
        }

        /// <summary>
        /// ディレクトリをコピー
        /// </summary>
        /// <param name="sourceDirName"></param>
        /// <param name="destDirName"></param>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            //コピー先のディレクトリがなければ作成する
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // A trailing separator is added so that the plain concatenation below builds paths
            // inside the target folder.
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
            {
                destDirName = destDirName + Path.DirectorySeparatorChar;
            }

            //コピー元のディレクトリにあるファイルをコピー
            string[] files = Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                // Existing files in the target are overwritten.
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }

            //再帰を使ってサブディレクトリもすべてコピーする
            string[] dirs = Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                // Each subfolder is copied into a same-named folder under the target. A missing
                // source folder throws from GetFiles after the target has already been created.
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
            }
        }
        

        public void Save(DataManager dataManager_, string tempFileName_)
        {
            throw new LambdaException("The method or operation is not implemented.");
        }

        /// <summary>
        /// メタリストをセットします。
        /// </summary>
        /// <param name="dataDir_"></param>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            string[] dirNames;
            try
            {
                // Only direct subfolders of dataDir_ whose names match the pattern are scanned; a
                // missing dataDir_ is rethrown as LambdaException.
                dirNames = System.IO.Directory.GetDirectories(dataDir_, "Q???????G", System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException e_)
            {
                throw new JalvaTia.VelsaLia.LambdaException(e_.Message, e_);
            }

            // The array starts with one slot per folder and shrinks by one for each folder that
            // fails, while no counts only successes. With three folders where the second fails,
            // the length drops to 2 and the third folder fills slot 1, replacing the failed
            // folder's partial dictionary.
            System.Collections.Generic.Dictionary<string, string>[] meta = new System.Collections.Generic.Dictionary<string, string>[dirNames.Length];

            int no = 0;
            foreach (string name in dirNames) {
                meta[no] = new System.Collections.Generic.Dictionary<string, string>();

                try
                {
                    {
                        string ymdfr = "";
                        foreach(string data in System.IO.File.ReadAllLines(name + "\\Genka.txt", System.Text.Encoding.GetEncoding("Shift_JIS"))){
                            // Genka.txt is read as Shift_JIS "key: value" lines with keys and
                            // values trimmed. Text after a second ':' is dropped, so "key: 10:30"
                            // gives "10". A missing file is handled by the FileNotFoundException
                            // catch below.
                            string key = data.Split(':')[0].Trim();
                            // A line without ':' throws IndexOutOfRangeException, and the catch
                            // below drops that folder.
                            string value = data.Split(':')[1].Trim();

                            // Unlisted keys are ignored. A listed key that appears twice makes
                            // Dictionary.Add throw, which drops the folder.
                            switch (key)
                            {

                                
                                case "データ作成バージョン(年度)":
                                    meta[no].Add("", value);
                                    break;
                                case "事業者No.":
                                    meta[no].Add("X_Number", value);
                                    break;

                                case "事業者名":
                                    meta[no].Add("X_NOZEISHANM", value);
                                    break;

                                case "区分":
                                    meta[no].Add("X_HojinKojin", value);
                                    break;

                                case "決算区分":
                                    // The text value is converted by
                                    // LambdaMainProperty.ShinkokuKubunNo and stored in its string
                                    // form.
                                    meta[no].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(value).ToString());
                                    break;

                                case "事業年度開始日":
                                    ymdfr = value;
                                    // Spaces are removed and the date is split on '/', so "2020 /
                                    // 04 / 01" stores "2020", "04" and "01". Fewer than three
                                    // parts throws, and the folder is dropped.
                                    ymdfr = ymdfr.Replace(" ", "");
                                    meta[no].Add("X_JIGYONENDOFROMyy", ymdfr.Split('/')[0]);
                                    meta[no].Add("X_JIGYONENDOFROMmm", ymdfr.Split('/')[1]);
                                    meta[no].Add("X_JIGYONENDOFROMdd", ymdfr.Split('/')[2]);
                                    break;

                                case "事業年度終了日":
                                    ymdfr = value;
                                    ymdfr = ymdfr.Replace(" ", "");
                                    meta[no].Add("X_JIGYONENDOTOyy", ymdfr.Split('/')[0]);
                                    meta[no].Add("X_JIGYONENDOTOmm", ymdfr.Split('/')[1]);
                                    meta[no].Add("X_JIGYONENDOTOdd", ymdfr.Split('/')[2]);
                                    break;
                            }

                        }
                    }

                    // FileName and FullPathName both hold the folder path as returned by
                    // GetDirectories, and X_Ban is always set to the same fixed text.
                    meta[no].Add("FileName", name);
                    meta[no].Add("FullPathName", name);
                    meta[no].Add("X_Ban", "四");

                    no++;
                }
                catch (System.IO.FileNotFoundException)
                {
                    // Both catches drop the folder in the same way, so any failure, not only a
                    // missing Genka.txt, removes it from the result.
                    System.Array.Resize<System.Collections.Generic.Dictionary<string, string>>(ref meta, meta.Length - 1);
                }
                catch (Exception)
                {
                    System.Array.Resize<System.Collections.Generic.Dictionary<string, string>>(ref meta, meta.Length - 1);
                }
            }

            return meta;

        }

        public void AutoSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string  RecoveryData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public  void    CloseProcess(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
