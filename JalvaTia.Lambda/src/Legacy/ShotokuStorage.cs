/*
 * Loads one legacy return folder into a DataManager in a fixed order. First STKINF.DAT supplies
 * the number and the name, then DataClassReader reads STKMAIN1.DAT, and then a block of flags is
 * read from STKSCHO1.DAT. After that the folder is copied into a Temp directory, Convert.exe is
 * run on the copy, its log files are checked, and up to ten of the CSV files it writes are loaded
 * as DataTables into OldT. GetMetaList scans a data directory for return folders and builds one
 * metadata dictionary per folder from STKINF.DAT. It drops any folder that fails to parse. The
 * Extension value is shared by GetMetaList's folder pattern and its X_JUNBI flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JalvaTia.VelsaLia;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using System.Data;
using System.Runtime.Remoting;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// Reads legacy income-tax return folders and converts their database through an external
    /// Convert.exe into CSV tables.
    /// </summary>
    public class ShotokuStorage : IStorage
    {
        /// <summary>
        /// The last character of the folder pattern. 'P' marks a folder as 準備 in GetMetaList.
        /// </summary>
        private Char extension = 'T';
        /// <summary>
        /// Setting this before GetMetaList changes both which folders are listed and the X_JUNBI
        /// value they get. Load does not read it.
        /// </summary>
        public Char Extension {
            get { return extension; }
            set { extension = value; }
        }
        /// <summary>
        /// <para>指定されたパスからデータを読みこんでデータマネージャに流し込みます。</para>
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="path_">パス</param>
        public void Load(DataManager dataManager_, string path_)
        {
            // The three boolean entries read first from STKSCHO1.DAT after the skipped leading
            // byte.
            string[] keisanyou = { "KessanNogyo", "KessanIppan", "KessanFudosan" };
            // The eleven boolean entries that follow the three above in STKSCHO1.DAT.
            string[] keisanList = { "KeisanSTK", "KeisanIRY", "KeisanZAI", "KeisanHKN", "KeisanNUL1", "KeisanNUL2", "KeisanJTK", "KeisanKAB", "KeisanJOT1", "KeisanJOT2", "KeisanJOT3" };
            // The ten Int32 entries at the end of the block. Each boolean takes one byte, so the
            // first Int32 starts at 36 + 1 + 3 + 11 = 51 and the last one ends at 51 + 40 = 91.
            string[] keisanTypeList = { "KeisanTypeSTK", "KeisanTypeIRY", "KeisanTypeHKN", "KeisanTypeTAN", "KeisanTypeTCH", "KeisanTypeJTK", "KeisanTypeKAB", "KeisanTypeJOT1", "KeisanTypeJOT2", "KeisanTypeJOT3" };

            try
            {
                // Lines are "key=value". Key 1001 holds the number and 0001 holds the name. A line
                // without '=' makes Split()[1] throw.
                foreach (string l in File.ReadAllLines(path_ + "\\STKINF.DAT", Encoding.GetEncoding("Shift_JIS")))
                {
                    // Split runs once for the key and again for the value, and only the second
                    // piece is kept. For example, "1001=AB=C" stores "AB", and a line with any
                    // other key is ignored.
                    switch (l.Split('=')[0])
                    {
                        case "1001":
                            // The number is stored under integer key 1001001 and the name under
                            // 1000001. Neither is trimmed, so spaces around '=' stay in the stored
                            // value.
                            dataManager_[1001001].S = l.Split('=')[1];
                            break;
                        case "0001":
                            dataManager_[1000001].S = l.Split('=')[1];
                            break;
                    }
                }
            }
            catch (FileNotFoundException fnfe)
            {
                // Only a missing STKINF.DAT is wrapped in a LambdaException. Any other failure,
                // such as a malformed line, propagates unchanged through the next catch.
                throw new LambdaException(fnfe.Message, fnfe);
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                // This runs only after STKINF.DAT was read without error. Any exception from the
                // reader propagates as it is.
                DataClassReader.Read(dataManager_, path_ + "\\STKMAIN1.DAT", 36);
            }
            catch
            {
                throw;
            }
            BinaryReader reader;
            try
            {
                // A missing STKSCHO1.DAT becomes a LambdaException. Other open failures, such as a
                // missing folder, are not caught here and propagate as they are.
                reader = new BinaryReader(File.Open(path_ + "\\STKSCHO1.DAT", FileMode.Open, FileAccess.Read));
            }
            catch (FileNotFoundException fnfe)
            {
                throw new LambdaException(fnfe.Message, fnfe);
            }
            using (var f1 = reader)
            {
                Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
                // The flags follow a 36-byte header in a fixed order: one leading boolean that is
                // skipped, then the three settlement flags, the calculation flags, and the Int32
                // types. Changing the array order misreads the file.
                f1.BaseStream.Position = 36;
                // A file shorter than 92 bytes ends the reads with EndOfStreamException, which is
                // ignored. The entries read before the end keep their new values, and the rest are
                // left untouched.
                try
                {
                    // The leading byte is read only to move past it. Its value is not stored.
                    f1.ReadBoolean();
                    foreach (String keisanyouItem in keisanyou)
                    {
                        dataManager_[keisanyouItem].B = f1.ReadBoolean();
                    }
                    foreach (String keisanItem in keisanList)
                    {
                        dataManager_[keisanItem].B = f1.ReadBoolean();
                    }
                    foreach (String keisanTypeItem in keisanTypeList)
                    {
                        dataManager_[keisanTypeItem].I = f1.ReadInt32();
                    }
                }
                catch (EndOfStreamException)
                {
                }
                finally
                {
                    f1.Close();
                }
            }
            // The display name is copied from the entry keyed by the string "1000001" after all
            // three files have been read.
            dataManager_[LambdaMainProperty.NameField].S = dataManager_["1000001"].S;
            {
                //Tempフォルダを作成して、ファイルをそこにコピー
                string tempDir = Path.Combine("", "Temp");
                // Clearing first keeps files left by an earlier run from reaching the converter.
                DeleteDirectory(tempDir);
                // tempDir is the relative path "Temp", so the copy is made under the process's
                // current directory. Subfolders are copied recursively, and files that are already
                // there are overwritten.
                CopyDirectory(path_, tempDir);

                { // Convert.exeを実行し、CSV出力
                    try
                    {
                        using (var process = new System.Diagnostics.Process())
                        {
                        process.StartInfo.UseShellExecute = true;
                        process.StartInfo.FileName = "Convert.exe";
                        // Wrapping the path in quotes keeps it a single argument even if it
                        // contains spaces. For example, Temp is passed as "Temp".
                        process.StartInfo.Arguments = '"' + tempDir + '"';
                        process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                        process.Start();
                        // The import waits for the converter to finish, because the log files are
                        // checked only after it exits.
                        process.WaitForExit();
                        }
                    }
                    catch
                    {
                        // Any failure while starting or waiting for the converter gets the same
                        // code as the Convert.log case. These throws come before the CSV block, so
                        // its finally does not run and Temp stays until the next Load clears it.
                        throw new LambdaException("DBError:1");
                    }
                    // The converter reports failure through log files, which are checked in this
                    // order: BDE.log, then DBInit.log, then Convert.log.
                    if (File.Exists(Path.Combine(tempDir, "BDE.log")))  // エラーログがあったら
                    {
                        // BDE.log is checked first, so when several logs exist, DBError:3 is
                        // reported rather than DBError:2 or DBError:1.
                        throw new LambdaException("DBError:3");
                    }
                    if (File.Exists(Path.Combine(tempDir, "DBInit.log")))  // エラーログがあったら
                    {
                        throw new LambdaException("DBError:2");
                    }
                    if (File.Exists(Path.Combine(tempDir, "Convert.log")))  // エラーログがあったら 
                    {                       // 失敗
                        throw new LambdaException("DBError:1");
                    }
                    { // CSV読み込み
                        try
                        {
                            // CSV名はハードコーディング
                            var csvFileNameList = new string[] { "STKDB03", "STKDB02", "STKDB04", "STKDB05", "STKDB06", "STKDB07", "STKDB12", "STKDB13", "STKDB14", "STKDB15" };
                            // The array order sets the order in which tables are added to OldT, so
                            // STKDB03 comes before STKDB02. A CSV that the converter did not
                            // produce is skipped without error.
                            foreach (var f in csvFileNameList)
                            {
                                var path = Path.Combine(tempDir, f + ".CSV");
                                if (File.Exists(path))
                                {
                                    using (var parser = new TextFieldParser(path, Encoding.GetEncoding("Shift_JIS")))
                                    {
                                        parser.TextFieldType = FieldType.Delimited;
                                        parser.SetDelimiters(",");
                                        // With trimming off, string columns keep any leading or
                                        // trailing spaces exactly as they appear in the CSV.
                                        parser.TrimWhiteSpace = false;

                                        // DataTableを作成
                                        var dt = new DataTable(f);

                                        // フィールド名の行を読み込み、その配列の要素数分だけフィールドがあるものとする
                                        var cols = parser.ReadFields();
                                        // The first line supplies the column names. An empty CSV
                                        // makes ReadFields return null, and the foreach then
                                        // throws, which the general catch wraps in a
                                        // LambdaException.
                                        foreach (var col in cols)
                                        {
                                            // フィールド名は行の各フィールドの値をそのまま使うことにする
                                            if (col == "COUNTER" || col == "VIEWIDX")
                                            {
                                                // The column type comes from its header name.
                                                // COUNTER and VIEWIDX are decimal, names containing
                                                // "OW" are bool, and everything else is string.
                                                dt.Columns.Add(col, typeof(decimal));
                                            }
                                            else if (col.IndexOf("OW") == -1)
                                            {
                                                // The match is case-sensitive. For example, a header
                                                // "NAME" becomes a string column, "SHOWFLG" becomes
                                                // bool because it contains "OW", and "show" stays a
                                                // string column.
                                                dt.Columns.Add(col, typeof(string));
                                            }
                                            else
                                            {
                                                dt.Columns.Add(col, typeof(bool));
                                            }
                                        }
                                        // 残りのデータを読み込む
                                        while (!parser.EndOfData)
                                        {
                                            // 各行を読み込み
                                            var row = parser.ReadFields();

                                            var wkdr = dt.NewRow();
                                            wkdr.BeginEdit();
                                            // The loop follows the row's own field count. A row
                                            // with more fields than headers fails on Columns[i],
                                            // and a row with fewer fields leaves the trailing
                                            // columns at their default value.
                                            for (int i = 0; i < row.Length; i++)
                                            {
                                                // A decimal column also falls into the else of the
                                                // bool check below, so the raw string is assigned
                                                // after the parse.
                                                if (wkdr.Table.Columns[i].DataType == typeof(decimal))
                                                {
                                                    // A blank or non-numeric field throws
                                                    // FormatException, and the general catch below turns
                                                    // it into a LambdaException that aborts the whole
                                                    // import.
                                                    wkdr[i] = decimal.Parse(row[i]);
                                                }
                                                if (wkdr.Table.Columns[i].DataType == typeof(bool))
                                                {
                                                    // bool.Parse accepts only "True" or "False", in any
                                                    // letter case. A field such as "1" or "0" throws and
                                                    // aborts the import.
                                                    wkdr[i] = bool.Parse(row[i]);
                                                }
                                                else
                                                {
                                                    wkdr[i] = row[i];
                                                }
                                            }
                                            wkdr.EndEdit();
                                            // Each row is added only after all of its fields have
                                            // been assigned, so a field that fails to parse leaves
                                            // that row out of the table.
                                            dt.Rows.Add(wkdr);
                                        }

                                        // Adding a table whose name already exists in OldT throws
                                        // DuplicateNameException, which the general catch
                                        // rethrows as a LambdaException.
                                        dataManager_.OldT.Tables.Add(dt);
                                    }
                                }
                            }
                        }
                        catch (ArgumentNullException ae)
                        {
                            // All three catches wrap the exception in a LambdaException that keeps
                            // the original message and sets the original exception as the inner
                            // exception. They differ only in the type they match.
                            throw new LambdaException(ae.Message, ae);
                        }
                        catch (InvalidOperationException ioe) { throw new LambdaException(ioe.Message, ioe); }
                        catch (Exception e)
                        {
                            throw new LambdaException(e.Message, e);
                        }
                        finally
                        {
                            // The temporary copy is removed on every path, whether the reads
                            // succeeded or failed.
                            DeleteDirectory(tempDir);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any failure to delete, such as a missing or locked file, is swallowed without a trace.
        /// </summary>
        private void DeleteFile(string path_)
        {
            try
            {
                File.Delete(path_);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The delete is recursive and every exception is swallowed. A Temp folder that does not
        /// exist yet, as on a first run, therefore lets Load continue.
        /// </summary>
        private void DeleteDirectory(string path_)
        {
            try
            {
                Directory.Delete(path_, true);
            }
            catch
            {
            }
        }


        /// <summary>
        ///     ディレクトリを再帰的にコピーする
        /// </summary>
        /// <param name="sourceDirName">コピー元のディレクトリ</param>
        /// <param name="destDirName">コピー先のディレクトリ</param>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            // コピー先のディレクトリがなければ作成する
            if (!Directory.Exists(destDirName))
            {
                // CreateDirectory also creates any missing parent folders of the destination.
                Directory.CreateDirectory(destDirName);
            }

            //ファイルをコピー
            string[] files = Directory.GetFiles(sourceDirName);
            // Overwrite is set to true, so a file that is already in the destination is replaced
            // rather than causing an exception.
            foreach (string file in files)
                File.Copy(file, Path.Combine(destDirName, Path.GetFileName(file)), true);

            //ディレクトリをコピー（再帰を使用）
            string[] dirs = Directory.GetDirectories(sourceDirName);
            // Each subfolder is rebuilt under the destination by name. For example, source\A\B is
            // copied to Temp\A\B through two nested calls.
            foreach (string dir in dirs)
                CopyDirectory(dir, Path.Combine(destDirName, Path.GetFileName(dir)));
        }


        /// <summary>
        /// データマネージャから保存するのに適したデータが入った一時ファイルを作成し、そのファイルのパスを取得します。
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="tempFileName_">一時ファイル名</param>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            throw new LambdaException("The method or operation is not implemented.");
        }

        /// <summary>
        /// データのメタデータ情報を取得します。
        /// </summary>
        /// <param name="dataDir_"></param>
        /// <returns></returns>
        public Dictionary<String, String>[] GetMetaList(String dataDir_)
        {
            String[] pathList;
            try
            {
                // Only folders matching "P???????" followed by Extension are listed.
                pathList = Directory.GetDirectories(dataDir_, "P???????" + Extension, System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException de)
            {
                // Only a missing data directory is wrapped. Other listing failures, such as denied
                // access, propagate unchanged.
                throw new LambdaException(de.Message, de);
            }
            // The array starts with one slot per matching folder and shrinks by one for each
            // folder that fails. Its final length equals the number of folders that were read
            // successfully.
            Dictionary<String, String>[] ret = new Dictionary<String, String>[pathList.Length];
            Int32 n = 0;
            foreach (String path in pathList)
            {
                // A failed folder does not advance n, so the next folder overwrites this slot with
                // a fresh dictionary. For example, with three folders where the second fails, the
                // length drops from 3 to 2 and the third folder is written to ret[1].
                ret[n] = new Dictionary<String, String>();
                try
                {
                    foreach (String l in File.ReadAllLines(path + @"\STKINF.DAT", Encoding.GetEncoding("Shift_JIS")))
                    {
                        // Unlike Load, keys and values are trimmed here. A line without '=' throws
                        // on [1], which drops the whole folder from the list.
                        String key = l.Split('=')[0].Trim();
                        String val = l.Split('=')[1].Trim();
                        switch (key)
                        {
                            case "1001":
                                // Dictionary.Add throws on a repeated key, so a file with two
                                // "1001" lines causes the folder to be dropped rather than keeping
                                // the last value.
                                ret[n].Add(@"X_Number", val);
                                break;
                            case "0001":
                                ret[n].Add(LambdaMainProperty.NameField, val);
                                break;
                            case "0005":
                                // Only the text "修正" maps to 3. Every other value maps to 1.
                                ret[n].Add(@"X_SHINKOKUKBNkubunCD", val == "修正" ? 3.ToString() : 1.ToString());
                                break;
                            case "1003":
                                try
                                {
                                    // Turns a date like "平成27年4月1日" into "27-4-1", so the year
                                    // stays a 平成 year. A malformed value adds only the parts read
                                    // before the failure.
                                    String temp = val;
                                    temp = temp.Replace(" ", "");
                                    temp = temp.Replace(@"平成", "");
                                    temp = temp.Replace(@"日", "");
                                    temp = temp.Replace(@"年", "-");
                                    temp = temp.Replace(@"月", "-");
                                    // Splitting "27-4-1" gives "27", "4" and "1". If a part is
                                    // missing, Split throws before the later Adds, and the catch
                                    // below keeps the folder.
                                    ret[n].Add(@"X_TEISYUTSUDAYyy", temp.Split('-')[0]);
                                    ret[n].Add(@"X_TEISYUTSUDAYmm", temp.Split('-')[1]);
                                    ret[n].Add(@"X_TEISYUTSUDAYdd", temp.Split('-')[2]);
                                }
                                catch (Exception)
                                { }
                                break;
                            case "0034":
                                try
                                {
                                    String temp = val;
                                    // The value has the form "<kind>・<color>". An unknown kind
                                    // maps to "0", and an unknown color maps to "0", the same code
                                    // as 青色.
                                    switch (temp.Split(new String[] { @"・" }, StringSplitOptions.None)[0])
                                    {
                                        case @"一般":
                                            ret[n].Add("X_KKIHON_T_1_22_1", @"1");
                                            break;
                                        case @"分離":
                                            ret[n].Add("X_KKIHON_T_1_22_1", @"2");
                                            break;
                                        case @"損失":
                                            ret[n].Add("X_KKIHON_T_1_22_1", @"3");
                                            break;
                                        default:
                                            ret[n].Add("X_KKIHON_T_1_22_1", @"0");
                                            break;
                                    }
                                    // A value without "・" makes index [1] throw. The kind code is
                                    // already added, the color code is left out, and the folder is
                                    // still kept.
                                    switch (temp.Split(new String[] { @"・" }, StringSplitOptions.None)[1])
                                    {
                                        case @"青色":
                                            ret[n].Add("X_KKIHON_T_1_23_1", @"0");
                                            break;
                                        case @"白色":
                                            ret[n].Add("X_KKIHON_T_1_23_1", @"1");
                                            break;
                                        default:
                                            ret[n].Add("X_KKIHON_T_1_23_1", @"0");
                                            break;
                                    }
                                }
                                catch (Exception)
                                { }
                                break;
                        }
                    }
                    // Every entry from one call gets the same X_JUNBI value, because it depends
                    // only on Extension. A value of 'P' gives 準備, and any other value gives an
                    // empty string.
                    ret[n].Add("X_JUNBI", Extension == 'P' ? "準備" : "");
                    ret[n].Add(@"FileName", path);
                    ret[n].Add(@"FullPathName", path);
                    // X_Ban is the same fixed "19" for every folder this class lists.
                    ret[n].Add(@"X_Ban", @"19");
                    n++;
                }
                catch (FileNotFoundException)
                {
                    // A folder with no STKINF.DAT shrinks the array. Other failures shrink it too.
                    Array.Resize<Dictionary<String, String>>(ref ret, ret.Length - 1);
                    continue;
                }
                catch (Exception)
                {
                    // Any exception other than those already caught inside the switch, including a
                    // duplicate key or a malformed line, drops the folder in the same way as a
                    // missing STKINF.DAT.
                    Array.Resize<Dictionary<String, String>>(ref ret, ret.Length - 1);
                    continue;
                }
            }
            // The returned entries keep the order in which Directory.GetDirectories listed the
            // folders, with the failed folders removed.
            return ret;
        }

        #region NotImplemented

        public void AutoSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string RecoveryData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CloseProcess(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
