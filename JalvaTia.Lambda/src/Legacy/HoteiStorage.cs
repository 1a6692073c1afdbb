/*
 * Imports one folder of legacy statutory-report data into a DataManager, and lists such folders
 * with their header metadata. Load works in a fixed order: the Shift_JIS key=value header file,
 * the record file through DataClassReader, and the binary input-control file of amounts and
 * strings. It then runs a database conversion that copies the folder to a temp directory, runs
 * Convert.exe on the copy and parses its CSV output into tables of OldT. Between these stages it
 * rewrites several OLD_ fields and builds an OLD_NIPPAN1 table of monthly rows. The private
 * helpers handle the temp copy and its cleanup, and Save, AutoSave, RecoveryData and CloseProcess
 * only throw.
 */
namespace JalvaTia.Lambda.Legacy
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using Microsoft.VisualBasic.FileIO;
    using JalvaTia.VelsaLia;

    /// <summary>
    /// 法定調書ファイルfrom法定調書2007
    /// </summary>
    public class HoteiStorage : IStorage
    {
        /// <summary>
        /// Lambdaデータを読み込む
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="path_"></param>
        public void Load(DataManager dataManager_, string path_)
        {
            // ヘッダ
            try
            {
                // Each line of HOTEIWIN.BDT is read as key=value; unrecognised keys are ignored,
                // and a repeated key leaves the value of its last line.
                foreach (string line in File.ReadAllLines(path_ + @"\HOTEIWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
                {
                    // The split is on every '=', so "N0001=A=B" keeps only "A"; a matching key
                    // with no '=' throws IndexOutOfRangeException at headers[1], which the general
                    // catch rethrows.
                    string[] headers = line.Split('=');
                    if (headers[0] == "N0001")
                    {
                        // The payer name is also kept in a TEMP field, which is read back into
                        // OLD_101 once the binary data has been loaded.
                        dataManager_["OLD_101"].S = headers[1];     // 支給者の氏名又は名称
                        dataManager_["KKIHON_T_2_0_TEMP"].SS = dataManager_["OLD_101"].S;
                    }
                    else if (headers[0] == "N0012")
                    {
                        // N0012 goes only to OLD_201 and has no TEMP copy, so it is not restored
                        // after the binary stage.
                        dataManager_["OLD_201"].S = headers[1];
                    }
                    else if (headers[0] == "N0002")
                    {
                        dataManager_["OLD_301"].S = headers[1];     // 事務所名
                        dataManager_["KKIHON_T_3_0_TEMP"].SS = dataManager_["OLD_301"].S;
                    }
                    else if (headers[0] == "N0004")
                    {
                        // The address is stored only in the TEMP field and reaches OLD_2301 after
                        // the binary stage.
                        dataManager_["KKIHON_T_1_0_TEMP"].S = headers[1];     //  支給者の所在地又は住所
                    }
                }
            }
            catch (FileNotFoundException exception)
            {
                // A missing header file is wrapped in LambdaException with the original as the
                // inner exception; other errors propagate unchanged.
                throw new LambdaException(exception.Message, exception);
            }
            catch(Exception)
            {
                throw;
            }

            // データ
            try
            {
                // 中間データからレコードの読み込み
                DataClassReader.Read(dataManager_, path_ + @"\HOTEI001.DAT", 36);
            }
            catch
            {
                throw;
            }

            // 入力管理データ
            BinaryReader reader;
            try
            {
                // The input-control file is opened read-only, and a missing HOTEI002.DAT becomes
                // LambdaException.
                reader = new BinaryReader(
                    File.Open(path_ + @"\HOTEI002.DAT", System.IO.FileMode.Open,
                    System.IO.FileAccess.Read));
            }
            catch (FileNotFoundException exception)
            {
                throw new LambdaException(exception.Message, exception);
            }

            // Code page 932 is the Windows Japanese encoding, used for the string entries below.
            Encoding enc = Encoding.GetEncoding(932);
            // The first 36 bytes are skipped. Then come a 32-bit count of amount entries, each an
            // int32 field number, a bool flag and an int64 value, and a count of string entries,
            // each an int32 field number, a bool flag, an int32 byte length and that many bytes.
            reader.BaseStream.Seek(36, SeekOrigin.Begin);
            //---------無理やり解読
            int count;//カウンタ
            try
            {
                // 金額データ
                count = reader.ReadInt32();
                // A count of zero skips the section; the string section follows directly after the
                // last amount entry.
                for (int i = 0; i < count; i++)
                {
                    // Field keys are "OLD_" plus the decimal number, e.g. 620701 gives
                    // "OLD_620701".
                    DataItem item = dataManager_["OLD_" + reader.ReadInt32()];
                    // True marks the item as manually overwritten, and false leaves it
                    // unspecified.
                    FieldAttribute fa = reader.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    Int64 val = reader.ReadInt64();
                    bool isMinus = val < 0;
                    // The sign is taken off first because the decimal constructor takes a
                    // magnitude and a separate sign flag; Math.Abs throws OverflowException for
                    // Int64.MinValue, which the general catch rethrows.
                    val = Math.Abs(val);
                    byte[] bytes = BitConverter.GetBytes(val);
                    // The 64-bit magnitude is split into the decimal's low and middle 32-bit words
                    // with scale 4, so the integer is read as ten-thousandths: -123450 becomes
                    // -12.3450.
                    item.C = new decimal(BitConverter.ToInt32(bytes, 0),
                        BitConverter.ToInt32(bytes, 4), 0, isMinus, 4);
                    item.SS = item.D.ToString();
                    item.A = fa;
                }

                // 文字列データ
                count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    DataItem item = dataManager_["OLD_" + reader.ReadInt32()];
                    item.A = reader.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    int length = reader.ReadInt32();
                    // A zero length leaves SS as it was, though the flag has already been applied.
                    if (length != 0)
                    {
                        item.SS = enc.GetString(reader.ReadBytes(length));
                    }
                }
            }
            catch (EndOfStreamException exception)
            {
                // A file shorter than its counts claim ends in EndOfStreamException, wrapped in
                // LambdaException; the finally closes the reader on every path out of this block.
                throw new LambdaException(exception.Message, exception);
            }
            catch(Exception)
            {
                throw;
            }
            finally
            {
                // 入力管理データの読み込み終了
                reader.Close();
            }

            // ビュー値を直接格納していないクラスへの対応

            // 1.1.3
            dataManager_["OLD_101"].SS = dataManager_["KKIHON_T_2_0_TEMP"].S;
            // 5.5.1
            dataManager_["OLD_301"].SS = dataManager_["KKIHON_T_3_0_TEMP"].S;
            // The main name field takes the office name, which has just been restored from its
            // TEMP copy.
            dataManager_[LambdaMainProperty.NameField].SS = dataManager_["OLD_301"].S;
            // 2.1.1
            dataManager_["OLD_2301"].SS = dataManager_["KKIHON_T_1_0_TEMP"].S;

            // 34-10,34-11,36-20
            dataManager_["OLD_620701"].SS = dataManager_["OLD_620701"].S + dataManager_["OLD_620706"].S;
            // As in the line above, each of 620701 to 620705 gets its paired field 620706 to
            // 620710 appended as text, e.g. "12" and "34" give "1234".
            dataManager_["OLD_620702"].SS = dataManager_["OLD_620702"].S + dataManager_["OLD_620707"].S;
            dataManager_["OLD_620703"].SS = dataManager_["OLD_620703"].S + dataManager_["OLD_620708"].S;
            dataManager_["OLD_620704"].SS = dataManager_["OLD_620704"].S + dataManager_["OLD_620709"].S;
            dataManager_["OLD_620705"].SS = dataManager_["OLD_620705"].S + dataManager_["OLD_620710"].S;
            // 34-49
            if (dataManager_["OLD_620701"].S == "")
                dataManager_.DeleteField("OLD_620701");
            // Combined fields whose text is still empty are deleted rather than kept as blanks.
            if (dataManager_["OLD_620702"].S == "")
                dataManager_.DeleteField("OLD_620702");
            if (dataManager_["OLD_620703"].S == "")
                dataManager_.DeleteField("OLD_620703");
            if (dataManager_["OLD_620704"].S == "")
                dataManager_.DeleteField("OLD_620704");
            if (dataManager_["OLD_620705"].S == "")
                dataManager_.DeleteField("OLD_620705");
            // The paired source fields are deleted in every case, since their text now lives in
            // the first five fields.
            dataManager_.DeleteField("OLD_620706");
            dataManager_.DeleteField("OLD_620707");
            dataManager_.DeleteField("OLD_620708");
            dataManager_.DeleteField("OLD_620709");
            dataManager_.DeleteField("OLD_620710");

            // 源泉徴収税額の納付書
            {
                // Copy() brings both the NIPPAN1 schema and its rows, so the rows are cleared and
                // only the new monthly rows go into the renamed table.
                DataTable table = dataManager_.T.Tables["NIPPAN1"].Copy();
                table.TableName = "OLD_NIPPAN1";
                table.Rows.Clear();
                // Slots i = 1 to 12 each read fields under the prefix OLD_ followed by 30 + i,
                // e.g. i = 1 reads OLD_310101, OLD_310102 and so on.
                for (int i = 1; i <= 12; i++)
                {
                    // Any exception in a slot is swallowed and the loop moves on to the next slot.
                    try
                    {
                        DataRow row = table.NewRow();
                        string headerString = string.Format("OLD_{0}", 30 + i);
                        row.BeginEdit();
                        // VIEWIDX records the slot number 1 to 12.
                        row["VIEWIDX"] = i;
                        // Attribute columns hold 3 when the source field was marked as overwritten
                        // and 4 otherwise.
                        row["A_C14"] = dataManager_[headerString + "0101"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C15"] = dataManager_[headerString + "0102"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C16"] = dataManager_[headerString + "0103"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C24"] = dataManager_[headerString + "0201"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C25"] = dataManager_[headerString + "0202"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C26"] = dataManager_[headerString + "0203"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        // For these two columns the attribute follows the amount instead: 3 when
                        // it is non-zero and 4 when it is zero.
                        row["A_C35"] = dataManager_[headerString + "0302"].C != 0 ? (byte)3 : (byte)4;
                        row["A_C36"] = dataManager_[headerString + "0303"].C != 0 ? (byte)3 : (byte)4;
                        row["A_C44"] = dataManager_[headerString + "0401"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C45"] = dataManager_[headerString + "0402"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C46"] = dataManager_[headerString + "0403"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        // These three columns take the FieldAttribute value cast straight to a
                        // byte, without the 3/4 mapping.
                        row["A_C54"] = (byte)dataManager_[headerString + "0501"].A;
                        row["A_C55"] = (byte)dataManager_[headerString + "0502"].A;
                        row["A_C56"] = (byte)dataManager_[headerString + "0503"].A;
                        row["A_C64"] = dataManager_[headerString + "0601"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C65"] = dataManager_[headerString + "0602"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C66"] = dataManager_[headerString + "0603"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C70"] = dataManager_[headerString + "0703"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                        row["A_C71"] = dataManager_[headerString + "0803"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;

                        row["C14"] = dataManager_[headerString + "0101"].I;
                        row["C15"] = dataManager_[headerString + "0102"].C;
                        row["C16"] = dataManager_[headerString + "0103"].C;
                        row["C24"] = dataManager_[headerString + "0201"].I;
                        row["C25"] = dataManager_[headerString + "0202"].C;
                        row["C26"] = dataManager_[headerString + "0203"].C;
                        row["C34"] = dataManager_[headerString + "0301"].I;
                        row["C35"] = dataManager_[headerString + "0302"].C;
                        row["C36"] = dataManager_[headerString + "0303"].C;
                        row["C44"] = dataManager_[headerString + "0401"].I;
                        row["C45"] = dataManager_[headerString + "0402"].C;
                        row["C46"] = dataManager_[headerString + "0403"].C;
                        row["C54"] = dataManager_[headerString + "0501"].I;
                        row["C55"] = dataManager_[headerString + "0502"].C;
                        row["C56"] = dataManager_[headerString + "0503"].C;
                        row["C64"] = dataManager_[headerString + "0601"].I;
                        row["C65"] = dataManager_[headerString + "0602"].C;
                        row["C66"] = dataManager_[headerString + "0603"].C;
                        row["C70"] = dataManager_[headerString + "0703"].C;
                        // C71 is stored with its sign flipped.
                        row["C71"] = dataManager_[headerString + "0803"].C * -1;
                        // C72 has no matching attribute column.
                        row["C72"] = dataManager_[headerString + "0903"].C;
                        row.EndEdit();

                        table.Rows.Add(row);
                        dataManager_.OldT.Tables.Add(table);
                    }
                    catch
                    {
                    }
                }
            }
            // DBを変換
            {
                // "temp" is a relative path, so it resolves against the current working directory,
                // and the copy goes to temp plus the last segment of path_.
                const string TMPBUCKANAME = "temp";
                string tempDir = Path.Combine("", TMPBUCKANAME);
                string tempPath = Path.Combine(tempDir, Path.GetFileName(path_));
                string convertFile = Path.Combine(tempPath, "Convert.dat");
                string errFIle = Path.Combine(tempPath, "Err.dat");
                // temp内を初期化
                DeleteDirectory(tempDir);
                CopyDirectory(path_, tempPath);
                // Lock and network-control files are removed only from the copy; the source folder
                // is not touched.
                DeleteFile(Path.Combine(tempPath, "PDOXUSRS.NET"));
                DeleteFile(Path.Combine(tempPath, "PARADOX.LCK"));
                DeleteFile(Path.Combine(tempPath, "PDOXUSRS.LCK"));
                // DBを変換
                try
                {
                    using (Process cmd = new Process())
                    {
                    // The shell resolves Convert.exe, passes the quoted copy path as its only
                    // argument, and the call waits for it to exit; what follows depends only on
                    // the files it leaves behind.
                    cmd.StartInfo.UseShellExecute = true;
                    cmd.StartInfo.FileName = "Convert.exe";
                    cmd.StartInfo.Arguments = "\"" + tempPath + "\"";
                    cmd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    cmd.Start();
                    cmd.WaitForExit();
                    }
                }
                catch
                {
                    // Any failure in starting or waiting, such as Convert.exe not being found,
                    // becomes DBError:1.
                    throw new LambdaException("DBError:1");
                }
                try
                {
                    // ConvertFileが生成されていたら、年調ファイル開く
                    if (File.Exists(convertFile))
                    {
                        // Convert.dat is comma-separated text in code page 932 holding several
                        // tables: a one-field line names a new table, the next line lists its
                        // columns, and the following lines are its rows up to the next one-field
                        // line.
                        using (TextFieldParser parser = new TextFieldParser(convertFile, Encoding.GetEncoding(932)))
                        {
                            parser.TextFieldType = FieldType.Delimited;
                            parser.SetDelimiters(new string[] { "," });
                            parser.TrimWhiteSpace = false;
                            DataTable table = new DataTable();
                            // isHeader marks that the next line is the column list of the table
                            // that has just been named.
                            bool isHeader = false;
                            while (!parser.EndOfData)
                            {
                                string[] data = parser.ReadFields();
                                if (data.Length == 1)
                                {
                                    // The initial table has no name, so the first name line does
                                    // not add it; each later name line adds the table it closes.
                                    if (!String.IsNullOrEmpty(table.TableName))
                                    {
                                        dataManager_.OldT.Tables.Add(table);
                                    }
                                    table = new DataTable(data[0].ToString());
                                    isHeader = true;
                                }
                                else
                                {
                                    if (isHeader)
                                    {
                                        foreach (string s in data)
                                        {
                                            // Names listed in CheckIntData become int columns and
                                            // all others become string columns.
                                            if (CheckIntData(s))
                                            {
                                                table.Columns.Add(s, typeof(int));
                                            }
                                            else
                                            {
                                                table.Columns.Add(s, typeof(string));
                                            }
                                        }
                                        isHeader = false;
                                        continue;
                                    }
                                    DataRow row = table.NewRow();
                                    row.BeginEdit();
                                    for (int i = 0; i < data.Length; i++)
                                    {
                                        // Values are matched to columns by position.
                                        if (row.Table.Columns[i].DataType == typeof(int))
                                        {
                                            try
                                            {
                                                row[i] = int.Parse(data[i]);
                                            }
                                            catch
                                            {
                                                // An unparsable or empty value for an int column is
                                                // stored as 0.
                                                row[i] = 0;
                                            }
                                            continue;
                                        }
                                        row[i] = data[i];
                                    }
                                    row.EndEdit();
                                    table.Rows.Add(row);
                                }
                            }
                            try
                            {
                                // No name line follows the last table, so it is added here; any
                                // error from the add, such as a duplicate table name, is ignored.
                                if (!String.IsNullOrEmpty(table.TableName))
                                {
                                    dataManager_.OldT.Tables.Add(table);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        // 変換不可能の場合、エラーテキスト開く
                        if (File.Exists(errFIle))
                        {
                            // Only the first line of Err.dat decides the error: "2" and "3" give
                            // their own codes and any other text gives DBError:1; if neither
                            // Convert.dat nor Err.dat exists, DBError:1 is thrown as well.
                            using (StreamReader sr = new StreamReader(errFIle, Encoding.GetEncoding(932)))
                            {
                                string str;
                                while ((str = sr.ReadLine()) != null)
                                {
                                    switch (str)
                                    {
                                        case "2":
                                            // 年税額表変換エラー
                                            throw new LambdaException("DBError:2");
                                        case "3":
                                            // 算出所得税額
                                            throw new LambdaException("DBError:3");
                                    }
                                    throw new LambdaException("DBError:1");
                                }
                            }
                            // This is reached only when Err.dat is empty, and Load then returns
                            // without error and without any converted tables.
                            return;
                        }
                        // 想定外のエラー
                        throw new LambdaException("DBError:1");
                    }
                }
                finally
                {
                    // temp内を初期化
                    DeleteDirectory(tempDir);
                }
            }
        }


        /// <summary>
        /// intに変換してＤＢにつっこむテーブル名か調べます
        /// </summary>
        /// <param name="fieldNo_"></param>
        /// <returns></returns>
        private bool CheckIntData(string fieldNo_)
        {
            try
            {
                // Matching is exact and case-sensitive; a null name falls to default and gives
                // false.
                switch (fieldNo_)
                {
                    case "COUNTER":
                    case "VIEWIDX":
                    case "FLAG":
                    case "LISTIDX":
                    case "SORTIDX":
                    case "C4703":
                    case "C30110":
                    case "C30101":
                    case "C80000":
                        return true;
                    default:
                        return false;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// 例外無視ファイル削除
        /// </summary>
        /// <param name="path_"></param>
        private void DeleteFile(string path_)
        {
            try
            {
                // A missing file or any other error is ignored, so lock files that may not exist
                // can be deleted without checks.
                File.Delete(path_);
            }
            catch
            { }
        }
        /// <summary>
        /// 例外無視ディレクトリ削除
        /// </summary>
        /// <param name="path_"></param>
        private void DeleteDirectory(string path_)
        {
            try
            {
                // Read-only flags are cleared first because a recursive delete can fail on
                // read-only entries; a missing directory or any other failure is ignored.
                DirectoryInfo info = new DirectoryInfo(path_);
                RemoveReadonlyAttribute(info);
                info.Delete(true);
            }
            catch
            { }
        }
        /// <summary>
        /// ReadOnlyフォルダを削除できるように解除
        /// </summary>
        /// <param name="dirInfo_"></param>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo_)
        {
            //ディレクトリの属性を削除
            if ((dirInfo_.Attributes & FileAttributes.ReadOnly) ==
                FileAttributes.ReadOnly)
                dirInfo_.Attributes = FileAttributes.Normal;
            //ディレクトリ内のすべてのファイルとディレクトリに対して、再帰的に実行
            foreach (System.IO.FileInfo fileInfo in dirInfo_.GetFiles())
            {
                //ファイルの属性を削除
                if ((fileInfo.Attributes & FileAttributes.ReadOnly) ==
                    FileAttributes.ReadOnly)
                    fileInfo.Attributes = FileAttributes.Normal;
            }
            //ディレクトリをすべて取得し、再帰的に呼び出す
            foreach (System.IO.DirectoryInfo di in dirInfo_.GetDirectories())
            {
                // Recursion clears read-only files at every depth; setting Normal also removes any
                // other attributes, such as Hidden, from the entries that were read-only.
                RemoveReadonlyAttribute(di);
            }
        }
        /// <summary>   
        /// 指定したディレクトリの内容を、指定したフォルダにコピーする   
        /// </summary>   
        /// <param name="sourceDirName">コピー元ディレクトリ</param>   
        /// <param name="destDirName">コピー先フォルダ</param>   
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            // コピー先のディレクトリがなければ作成する   
            if (System.IO.Directory.Exists(destDirName) == false)
            {
                // CreateDirectory builds the whole destination path, including the temp parent.
                System.IO.Directory.CreateDirectory(destDirName);
            }
            // A trailing separator is added so that file and folder names can be appended by plain
            // concatenation.
            if (destDirName[destDirName.Length - 1] != System.IO.Path.DirectorySeparatorChar)
            {
                destDirName = destDirName + System.IO.Path.DirectorySeparatorChar;
            }
            //コピー先のディレクトリに指定のファイルコピー   
            string[] files;
            files = System.IO.Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                // Files that already exist at the destination are overwritten.
                System.IO.File.Copy(file, destDirName + System.IO.Path.GetFileName(file), true);
            }

            //コピー先のディレクトリに指定のフォルダコピー   
            string[] dirs = System.IO.Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                // Each subfolder is copied recursively to the same relative place.
                CopyDirectory(dir, destDirName + System.IO.Path.GetFileName(dir));
            }
        }

        /// <summary>
        /// 法定調書ファイルを保存する
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="tempFileName_"></param>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            // Saving is not supported, and any call throws.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Scans only the top level of dataDir_ for folders matching Q???????N and returns one
        /// dictionary for each folder whose HOTEIWIN.BDT was read in full. N0001 goes to X_Number,
        /// N0002 to the main name field and N0004 to X_NENBUN. Each entry also gets the folder path
        /// under both FileName and FullPathName, plus the constant X_Ban of "20". A missing
        /// dataDir_ becomes LambdaException.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            string[] paths;
            try
            {
                paths = System.IO.Directory.GetDirectories(dataDir_, "Q???????N", System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (System.IO.DirectoryNotFoundException exception)
            {
                throw new LambdaException(exception.Message, exception);
            }
            // The array starts with one slot per matched folder. It shrinks by one for each folder
            // that has no HOTEIWIN.BDT or cannot be read.
            Dictionary<string, string>[] metaList = new Dictionary<string, string>[paths.Length];
            int count = 0;
            foreach (string path in paths)
            {
                // The dictionary for the current slot is created anew on each pass, so a slot left
                // by a failed folder is replaced by the next folder's data.
                metaList[count] = new Dictionary<string, string>();
                try
                {
                    // The file has the same key=value format that Load reads, but N0012 is not
                    // collected here.
                    foreach (string line in File.ReadAllLines(path + @"\HOTEIWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
                    {
                        string[] headers = line.Split('=');
                        if (headers[0] == "N0001")
                        {
                            metaList[count].Add("X_Number", headers[1]);     // 支給者の氏名又は名称
                        }
                        else if (headers[0] == "N0002")
                        {
                            metaList[count].Add(LambdaMainProperty.NameField, headers[1]);     // 事務所名
                        }
                        else if (headers[0] == "N0004")
                        {
                            metaList[count].Add("X_NENBUN", headers[1]);
                        }
                    }
                    metaList[count].Add("FileName", path);
                    metaList[count].Add("FullPathName", path);
                    metaList[count].Add("X_Ban", "20");
                    count++;
                }
                catch (FileNotFoundException)
                {
                    // Dropping the last slot keeps the array length equal to the number of folders
                    // read in full.
                    Array.Resize<Dictionary<string, string>>(ref metaList, metaList.Length - 1);
                    continue;
                }
                catch(Exception)
                {
                    // For other errors, such as a duplicate key in one header file, the slot is
                    // reused and the last slot is dropped as well.
                    Array.Resize<Dictionary<string, string>>(ref metaList, metaList.Length - 1);
                    continue;
                } 
            }
            return metaList;
        }
        #region NotImplemented
        public void AutoSave(DataManager dataManager_)
        {
            // Auto-saving is not supported, and any call throws.
            throw new Exception("The method or operation is not implemented.");
        }

        public string RecoveryData(DataManager dataManager_)
        {
            // Recovery is not supported, and any call throws.
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion


        public void CloseProcess(DataManager dataManager_)
        {
            // Closing is not supported, and any call throws.
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
