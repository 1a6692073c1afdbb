/*
 * Loads one breakdown-statement data folder into a DataManager and lists such folders for
 * selection. Load first reads UCHIWIN.DAT, a binary file of numeric and text items keyed by
 * number, into UCHI_n items. It then copies the folder into a temp work folder, runs Convert.exe
 * on the copy and parses the Convert.dat it writes into DataTables added to OldT, or maps Err.dat
 * to a DBError LambdaException. The temp folder is cleared before the copy and again after
 * parsing. Afterwards Load may fill UCHI_1 from UCHIWIN.BDT and show messages when called during
 * conversion. GetMetaList reads fixed offsets of each folder's UCHIWIN.BDT into one dictionary per
 * folder.
 */
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    ///
    /// </summary>
    public class UchiwakeStorage : IStorage
    {

        #region IStorage メンバ

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="path_"></param>
        public void Load(DataManager dataManager_, string path_)
        {
            System.IO.BinaryReader r;
            try
            {
                // A missing UCHIWIN.DAT becomes a LambdaException; any other open failure
                // propagates unchanged.
                r = new System.IO.BinaryReader(System.IO.File.Open(path_ + @"\UCHIWIN.DAT", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw new LambdaException(ex.Message, ex);
            }

            DataItem dataItem;
            System.Text.Encoding enc;
            int sujiLength, i, j;
            FieldAttribute sujiAttr;
            long l;
            bool neg;
            byte[] lasta;
            int moji_length;

            try
            {
                enc = System.Text.Encoding.GetEncoding("Shift_JIS");

                #region 数値データ取得
                // Numeric block: an Int32 count, then per item an Int32 item number, a Boolean
                // override flag and an Int64 value.
                sujiLength = r.ReadInt32();
                for (i = 0; i < sujiLength; i++)
                {
                    // Item number n maps to field UCHI_n; a true flag marks the item as 上書入力,
                    // false as 未指定.
                    dataItem = dataManager_["UCHI_" + r.ReadInt32()];
                    sujiAttr = r.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    l = r.ReadInt64();
                    neg = l < 0;
                    // The Int64 holds the value times 10^4. The low and high 32 bits of its
                    // absolute value become the decimal's low and middle words, with scale 4 and
                    // the sign kept separately, so -25000 gives -2.5000. long.MinValue cannot be
                    // made positive and raises OverflowException, which is rethrown.
                    l = System.Math.Abs(l);
                    lasta = System.BitConverter.GetBytes(l);
                    dataItem.C = new decimal(System.BitConverter.ToInt32(lasta, 0)
                        , System.BitConverter.ToInt32(lasta, 4), 0, neg, 4);
                    dataItem.SS = dataItem.D.ToString();
                    if (dataItem.FieldName == "UCHI_1612") dataItem.SS = string.Empty; //仕様不明　ヒューリスティック
                    dataItem.A = sujiAttr;
                }
                #endregion

                #region 文字データ取得
                // Text block: another Int32 count, then per item the number, the flag, an Int32
                // byte length and that many Shift_JIS bytes. A zero length leaves the item's text
                // as it was.
                sujiLength = r.ReadInt32();
                for (j = 0; j < sujiLength; j++)
                {
                    dataItem = dataManager_["UCHI_" + r.ReadInt32()];
                    dataItem.A = r.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    moji_length = r.ReadInt32();
                    if (moji_length != 0)
                    {
                        dataItem.SS = enc.GetString(r.ReadBytes(moji_length));
                    }
                }
                #endregion
            }
            catch (System.IO.EndOfStreamException ex)
            {
                // Running out of bytes in either block becomes a LambdaException; the finally
                // closes the reader in every case.
                throw new LambdaException(ex.Message, ex);
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                r.Close();
            }
            // Reached only after both blocks read fully; the main name field takes UCHI_3.
            dataManager_[LambdaMainProperty.NameField].S = dataManager_["UCHI_3"].S;

            // Path.Combine with an empty first part yields just temp, so the work area lies under
            // the current directory and the work folder is temp\<last segment of path_>. A path_
            // ending in a separator has an empty last segment, which makes the work folder temp
            // itself.
            string tempFolderPath = System.IO.Path.Combine(@"", "temp");
            string workFolderPath = System.IO.Path.Combine(tempFolderPath, System.IO.Path.GetFileName(path_));
            string convert_dat = System.IO.Path.Combine(workFolderPath, @"Convert.dat");
            string error_dat = System.IO.Path.Combine(workFolderPath, @"Err.dat");

            //一時フォルダを削除して作成
            DeleteDirectory(tempFolderPath);
            //変換処理を行うフォルダを作成
            CopyDirectory(path_, workFolderPath);
            //テーブルをロックしているファイルを削除する
            DeleteFile(System.IO.Path.Combine(workFolderPath, "PDOXUSRS.NET"));
            // Lock files are removed from the copy only, so Convert.exe does not find the tables
            // locked, while the source folder is left unchanged.
            DeleteFile(System.IO.Path.Combine(workFolderPath, "PARADOX.LCK"));
            DeleteFile(System.IO.Path.Combine(workFolderPath, "PDOXUSRS.LCK"));

            //変換処理を行う
            try
            {
                // Convert.exe is started by name through the shell, hidden, with the quoted work
                // folder path, and is awaited. Its exit code is not read; the result is judged
                // from the files it leaves. Only a failure to start becomes DBError:1. That throw
                // comes before the try/finally below, so the temp folder then stays until the next
                // Load clears it.
                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                {
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.FileName = @"Convert.exe";
                    p.StartInfo.Arguments = "\"" + workFolderPath + "\"";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    p.Start();
                    p.WaitForExit();
                }
            }
            catch
            {
                throw new LambdaException("DBError:1");
            }

            System.Data.DataTable tb = null;
            
            try
            {
                //Convert.datがあれば正常に作成されたと判定
                if (System.IO.File.Exists(convert_dat))
                {
                    // Convert.dat is comma-separated Shift_JIS with whitespace kept. A one-field
                    // line names a new table, the next line gives its column names, and later
                    // lines up to the next one-field line are rows. Lines T1 / COUNTER,NAME /
                    // 1,abc give table T1 with a decimal COUNTER, a string NAME and one row (1,
                    // abc).
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(convert_dat, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        parser.SetDelimiters(new string[] { "," });
                        parser.TrimWhiteSpace = false;
                        // The starting table has no name and no columns, so a data line before any
                        // table name throws at the column lookup.
                        tb = new System.Data.DataTable();
                        bool createTable = false;
                        while (!parser.EndOfData)
                        {
                            string[] tokenStrs = parser.ReadFields();
                            if (tokenStrs.Length == 1)
                            {
                                // A finished table is added when the next name line appears; the
                                // unnamed starting table is skipped. A second table with an
                                // existing name makes Tables.Add throw, which ends Load.
                                if (!string.IsNullOrEmpty(tb.TableName))
                                {
                                    dataManager_.OldT.Tables.Add(tb);
                                }
                                tb = new System.Data.DataTable(tokenStrs[0].ToString());
                                createTable = true;
                            }
                            else if (createTable)
                            {
                                foreach (string field in tokenStrs)
                                {
                                    // Only COUNTER and VIEWIDX become decimal columns; all others
                                    // hold strings.
                                    if (field == "COUNTER" || field == "VIEWIDX")
                                    {
                                        tb.Columns.Add(field, typeof(decimal));
                                    }
                                    else
                                    {
                                        tb.Columns.Add(field, typeof(string));
                                    }
                                }
                                createTable = false;
                            }
                            else
                            {
                                System.Data.DataRow newRow = tb.NewRow();
                                newRow.BeginEdit();
                                // Fields map to columns by position: fewer fields leave the rest
                                // at their defaults, more fields than columns throw, and a decimal
                                // column's field must parse with decimal.Parse, so an empty value
                                // throws.
                                for (int i__ = 0; i__ < tokenStrs.Length; i__++)
                                {
                                    if (newRow.Table.Columns[i__].DataType == typeof(decimal))
                                    {
                                        newRow[i__] = decimal.Parse(tokenStrs[i__]);
                                    }
                                    else
                                    {
                                        newRow[i__] = tokenStrs[i__];
                                    }
                                }
                                newRow.EndEdit();
                                tb.Rows.Add(newRow);
                            }
                        }
                        try
                        {
                            // The last table has no name line after it, so it is added here; any
                            // error from this add is swallowed.
                            if (!string.IsNullOrEmpty(tb.TableName))
                            {
                                dataManager_.OldT.Tables.Add(tb);
                            }
                        }
                        catch { }
                    }
                }
                else if (System.IO.File.Exists(error_dat))
                {
                    // Only the first line decides: 2 and 3 map to DBError:2 and DBError:3,
                    // anything else to DBError:1. An empty Err.dat throws nothing, and Load
                    // continues with no tables added.
                    using (var sr = new System.IO.StreamReader(error_dat, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            switch (line)
                            {
                                case "2":
                                    throw new LambdaException("DBError:2");
                                case "3":
                                    throw new LambdaException("DBError:3");
                                default:
                                    throw new LambdaException("DBError:1");
                            }
                        }
                    }
                }
                else
                {
                    // Neither output file exists, so the conversion is treated as failed.
                    throw new LambdaException("DBError:1");
                }
            }
            finally
            {
                // Removes the work copy whether parsing succeeded or threw.
                DeleteDirectory(tempFolderPath);
            }

            //消費税曖昧誤表示対応
            if (dataManager_["UCHI_1"].S == "0000" || string.IsNullOrEmpty(dataManager_["UCHI_1"].S))
            {
                // Used when UCHI_1 is empty or 0000; the value read may itself be empty (see
                // GetHojinNo).
                dataManager_["UCHI_1"].SS = GetHojinNo(path_);
            }

            //未保存
            if (dataManager_.ProgressDialog2.Text == "データの変換" && dataManager_["UCHI_19"].S == "rdo12")
            {
                // Shown only when the progress text is データの変換 and UCHI_19 is rdo12. The check
                // below is separate, so both messages can appear. The six parts are strings, on
                // which d2 has no effect, so 28, 4, 1, 29, 3, 31 appear as 28.4.1 ～ 29.3.31.
                string date = string.Format("{0:d2}.{1:d2}.{2:d2} ～ {3:d2}.{4:d2}.{5:d2}"
                    , dataManager_["UCHI_11"].S
                    , dataManager_["UCHI_12"].S
                    , dataManager_["UCHI_13"].S
                    , dataManager_["UCHI_14"].S
                    , dataManager_["UCHI_15"].S
                    , dataManager_["UCHI_16"].S
                    );
                // UCHI_10 set to rdo2 selects kubun 2; any other value selects 1, which is then
                // turned into display text.
                string kubun = LambdaMainProperty.ShinkokuKubunString(dataManager_["UCHI_10"].S == "rdo2" ? System.Convert.ToString(2) : System.Convert.ToString(1));
                // Detail display is turned on only around this one message and reset right after.
                dataManager_.MessageManKobetu.IsDetailMessageDisp = true;
                dataManager_.MessageManKobetu.MessageShow("UCHIWAKE012", new string[] { dataManager_["UCHI_1"].S, dataManager_[LambdaMainProperty.NameField].S, date, kubun });
                dataManager_.MessageManKobetu.IsDetailMessageDisp = false;
            }
            //消費税か所得が選択されていない
            if (dataManager_.ProgressDialog2.Text == "データの変換" && dataManager_["UCHI_20"].S != "rdo21")
            {
                // Same period text and kubun as above, shown with UCHIWAKE013 whenever UCHI_20 is
                // anything other than rdo21.
                string date = string.Format("{0:d2}.{1:d2}.{2:d2} ～ {3:d2}.{4:d2}.{5:d2}"
                    , dataManager_["UCHI_11"].S
                    , dataManager_["UCHI_12"].S
                    , dataManager_["UCHI_13"].S
                    , dataManager_["UCHI_14"].S
                    , dataManager_["UCHI_15"].S
                    , dataManager_["UCHI_16"].S
                    );
                string kubun = LambdaMainProperty.ShinkokuKubunString(dataManager_["UCHI_10"].S == "rdo2" ? System.Convert.ToString(2) : System.Convert.ToString(1));
                dataManager_.MessageManKobetu.IsDetailMessageDisp = true;
                dataManager_.MessageManKobetu.MessageShow("UCHIWAKE013", new string[] { dataManager_["UCHI_1"].S, dataManager_[LambdaMainProperty.NameField].S, date, kubun });
                dataManager_.MessageManKobetu.IsDetailMessageDisp = false;
            }

        }

        /// <summary>
        /// Deletes one file and ignores any failure, so an absent lock file is not an error.
        /// </summary>
        private void DeleteFile(string path_)
        {
            try
            {
                System.IO.File.Delete(path_);
            }
            catch
            {
                //何もしない
            }
        }

        /// <summary>
        /// Read-only flags are cleared first so the recursive delete can remove such entries. Any
        /// failure, including a folder that does not exist, is ignored, and the caller gets no
        /// signal that files remain.
        /// </summary>
        private void DeleteDirectory(string path_)
        {
            try
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path_);
                RemoveReadonlyAttribute(dirInfo);
                dirInfo.Delete(true);
            }
            catch
            {
                //何もしない
            }
        }

        /// <summary>
        /// ディレクトリ以下のすべてのファイル、フォルダの属性を削除
        /// </summary>
        /// <param name="dirInfo_">[in]ディレクトリのDirectoryInfo</param>
        public static void RemoveReadonlyAttribute(System.IO.DirectoryInfo dirInfo_)
        {
            //ディレクトリの属性を削除
            if ((dirInfo_.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
            {
                // Setting Normal replaces all attributes, not just ReadOnly; entries without
                // ReadOnly are left as they are.
                dirInfo_.Attributes = System.IO.FileAttributes.Normal;
            }

            //ディレクトリ内のファイルの属性を削除
            foreach (System.IO.FileInfo fileInfo in dirInfo_.GetFiles())
            {
                if ((fileInfo.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                {
                    fileInfo.Attributes = System.IO.FileAttributes.Normal;
                }
            }

            //ディレクトリ内のディレクトリに対して再帰処理
            foreach (System.IO.DirectoryInfo subDirInfo in dirInfo_.GetDirectories())
            {
                RemoveReadonlyAttribute(subDirInfo);
            }
        }

        /// <summary>
        /// Creates the destination, overwrites files with the same name, and recurses into each
        /// subfolder; unlike the delete helpers, errors here propagate to Load.
        /// </summary>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            if (System.IO.Directory.Exists(destDirName) == false)
            {
                System.IO.Directory.CreateDirectory(destDirName);
            }
            // A trailing separator lets file and folder names be appended directly to the
            // destination.
            if (destDirName[destDirName.Length - 1] != System.IO.Path.DirectorySeparatorChar)
            {
                destDirName = destDirName + System.IO.Path.DirectorySeparatorChar;
            }
            string[] files = System.IO.Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                System.IO.File.Copy(file, destDirName + System.IO.Path.GetFileName(file), true);
            }
            string[] dirs = System.IO.Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                CopyDirectory(dir, destDirName + System.IO.Path.GetFileName(dir));
            }
        }

        /// <summary>
        /// Returns the text decoded from the four bytes at offset 42 of UCHIWIN.BDT, the same field
        /// GetMetaList stores as X_Number. Failure to open yields an empty string. A file that ends
        /// early yields fewer characters, since ReadBytes returns only what remains.
        /// </summary>
        private string GetHojinNo(string path_)
        {
            System.IO.BinaryReader r;
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            string strNo = string.Empty;
            try
            {
                System.IO.FileStream sr = new System.IO.FileStream(System.IO.Path.Combine(path_, "UCHIWIN.BDT"), System.IO.FileMode.Open, System.IO.FileAccess.Read);
                r = new System.IO.BinaryReader(sr);
            }
            catch
            {
                return strNo;
            }
            try
            {
                r.BaseStream.Position = 42;
                strNo = enc.GetString(r.ReadBytes(4));
            }
            catch
            {
                //何もしない
            }
            finally
            {
                r.Close();
            }
            return strNo;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="tempFileName_"></param>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            throw new LambdaException("The method or operation is not implemented.");
        }
        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        public void AutoSave(DataManager dataManager_)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <returns></returns>
        public string RecoveryData(DataManager dataManager_)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        /// <summary>
        ///
        /// </summary>
        /// <param name="dataManager_"></param>
        public void CloseProcess(DataManager dataManager_)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dataDir_"></param>
        /// <returns></returns>
        public System.Collections.Generic.Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            #region データディレクトリから内訳データディレクトリリストを作成

            System.IO.BinaryReader r;
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            string[] uchiwakeFilelist;
            // j counts folders read successfully and is the next slot to fill; each failure
            // shrinks the array by one, so its final length equals j.
            int j = 0;
            try
            {
                // Only folders matching the pattern are listed; a missing dataDir_ becomes a
                // LambdaException.
                uchiwakeFilelist = System.IO.Directory.GetDirectories(dataDir_, "O???????U");
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                throw new LambdaException(ex.Message, ex);
            }

            #endregion  //## End.

            System.Collections.Generic.Dictionary<string, string>[] metaData2 = new System.Collections.Generic.Dictionary<string, string>[uchiwakeFilelist.Length];

            #region 内訳データディレクトリから各固有情報を取得する
            foreach (string path in uchiwakeFilelist)
            {
                System.IO.FileStream str;
                try
                {
                    str = new System.IO.FileStream(System.IO.Path.Combine(path, "UCHIWIN.BDT"), System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    r = new System.IO.BinaryReader(str);
                }
                catch (System.Exception)
                {
                    // An unopenable BDT skips the folder and trims the array by one.
                    System.Array.Resize(ref metaData2, metaData2.Length - 1);
                    // The reader is never created here, so the finally below is skipped for this
                    // folder.
                    continue;
                }

                try
                {
                    metaData2[j] = new System.Collections.Generic.Dictionary<string, string>();
                    // The four bytes at offset 42 hold the number. The byte after them is a
                    // length, and that many bytes follow as the name, which is stored under
                    // NameField rather than an X_ key.
                    r.BaseStream.Position = 42;
                    metaData2[j].Add("X_" + "Number", enc.GetString(r.ReadBytes(4)));

                    metaData2[j].Add(LambdaMainProperty.NameField, enc.GetString(r.ReadBytes((int)r.ReadByte())));

                    // Four bytes at offset 92 are turned into a kubun code by ShinkokuKubunNo.
                    r.BaseStream.Position = 92;
                    metaData2[j].Add("X_" + "SHINKOKUKBNkubunCD",
                        LambdaMainProperty.ShinkokuKubunNo(enc.GetString(r.ReadBytes(4))).ToString());

                    r.BaseStream.Position = 97;
                    // Twenty bytes at offset 97 hold the period. Two characters are taken at
                    // positions 0, 3 and 6 for the start date and 11, 14 and 17 for the end date,
                    // then trimmed. For 28.04.01 ～ 29.03.31 that gives 28/04/01 to 29/03/31.
                    // Decoded text shorter than 19 characters throws and drops the folder.
                    string syukei = enc.GetString(r.ReadBytes(20));
                    metaData2[j].Add("X_" + "JIGYONENDOFROMyy", syukei.Substring(0, 2).Trim());
                    metaData2[j].Add("X_" + "JIGYONENDOFROMmm", syukei.Substring(3, 2).Trim());
                    metaData2[j].Add("X_" + "JIGYONENDOFROMdd", syukei.Substring(6, 2).Trim());
                    metaData2[j].Add("X_" + "JIGYONENDOTOyy", syukei.Substring(11, 2).Trim());
                    metaData2[j].Add("X_" + "JIGYONENDOTOmm", syukei.Substring(14, 2).Trim());
                    metaData2[j].Add("X_" + "JIGYONENDOTOdd", syukei.Substring(17, 2).Trim());

                    // Written last, so j counts only folders whose fields all parsed.
                    metaData2[j].Add("FileName", path);
                    metaData2[j].Add("FullPathName", path);
                    metaData2[j].Add("X_Ban", "三");

                    j++;
                }
                catch (System.IO.EndOfStreamException)
                {
                    // Any read or parse failure drops one slot, and the next folder reuses index
                    // j. The finally still closes the reader.
                    System.Array.Resize(ref metaData2, metaData2.Length - 1);
                }
                catch (System.Exception)
                {
                    System.Array.Resize(ref metaData2, metaData2.Length - 1);
                }
                finally
                {
                    r.Close();
                }
            }

            #endregion
            return metaData2;
        }

        #endregion
    }
}
