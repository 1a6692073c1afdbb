/*
 * Keeps one process-wide static store of tax-accountant records: a typed ZeirishiDB and a working
 * DataSet, both read from the new XML file. Load must run before anything else. If only the old
 * file exists, Load converts it to the new file; if neither file exists, it creates an empty new
 * file. It then reads that file and merges in any tables or columns that the typed schema has but
 * the file lacks. Row methods edit the working set in memory: RemoveRow(int) and MoveRow write
 * back through Save, while the other edits leave saving to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 各種ファイルの定義とデータの読み込み・保存をする
    /// </summary>
    public class ZeirishiManager
    {
        #region public定数

        /// <summary>
        /// Name of the working set's table with one row per registered accountant; ZeirishiCount
        /// counts its rows, and most row methods look the table up by this name.
        /// </summary>
        public const string ZEIRISHI_TABLENAME ="ZeirishiTable";

        public const string ZEIRISHI_KUBUN = "X_ZEIRISHIKBN";          //税理士区分（個人or法人）
        public const string ZEIRISHI_ADRRESS = "X_ZEIRISHIADR";        //税理士住所
        public const string ZEIRISHI_ADRRESS1 = "X_ZEIRISHIADR1";      //税理士住所１
        public const string ZEIRISHI_ADRRESS2 = "X_ZEIRISHIADR2";      //税理士住所２

        public const string ZEIRISHI_JIMUSYO = "X_ZEIRISHIJIMUSYONM"; //事務所名
        public const string ZEIRISHI_KATAGAKI = "X_ZEIRISHIKATAGAKI"; //肩書き
        public const string ZEIRISHI_NAME = "X_ZEIRISHINM";           //税理士名称
	    public const string ZEIRISHI_TEL1 = "X_ZEIRISHITELtel1";
	    public const string ZEIRISHI_TEL2 = "X_ZEIRISHITELtel2";	
        public const string ZEIRISHI_TEL3 = "X_ZEIRISHITELtel3";	
        public const string ZEIRISHI_NO = "X_ZEIRISHINumber";			//税理士登録番号
        public const string ZEIRISHI_HOJINNO = "X_ZEIRISHIHOJINNumber";	//会計事務所登録番号
        public const string ZEIRISHI_SYOZOKU = "X_ZEIRISHISYOZOKU";     //所属税理士会
        public const string ZEIRISHI_SHIBU = "X_ZEIRISHISHIBU";			//所属支部名
        public const string ZEIRISHI_FUKI = "X_ZEIRISHITYOKUSETUZYUNIN";//直接主任文言
        /// <summary>
        /// IsDefault holds this value on the default row: GetDefaultRow selects by it, and
        /// DefaultClear resets every row to empty.
        /// </summary>
        public const string ZEIRISHI_DEFAULT_SYMBOL = "※";              //デフォルト時に表示する記号

        #endregion

        #region private変数

        /// <summary>
        /// 初期化済みフラグ
        /// </summary>
        static bool IsRead = false;

        /// <summary>
        /// Typed set whose built-in schema is the reference for MergeDataTable. ConvertOldFile also
        /// uses it as a buffer to move old rows into the new file.
        /// </summary>
        static ZeirishiDB _zeirishiDB = new ZeirishiDB();                               //新しい税理士情報データベースのDataset
        /// <summary>
        /// The set that every row method reads and edits. Load replaces it with a merged copy, so
        /// any reference obtained through IsZeirishiDB before Load points to a set that is no
        /// longer used.
        /// </summary>
        private static DataSet _zeirishiDataSet = new DataSet();                        //変換参照用dataset


        /// <summary>
        /// Both paths are read from configuration once, when the class is first used; a path
        /// changed in configuration later is not picked up.
        /// </summary>
        static string _zeirishiFileName =
            FendevioCommonConfigManager.GetInstance().ZeirishiFilePath;                     //税理士情報データベースファイルのパス

        static string _newZeirishiFileName =
            FendevioCommonConfigManager.GetInstance().NewZeirishiFilePath;                  //新しい税理士情報データベースファイルのパス

        /// <summary>
        /// Set to true by Load when it converts the old file, and reset to false at the start of
        /// every Load.
        /// </summary>
        static bool isConvertOldFile = false;

        #endregion

        #region public変数

        public static string ZeirishiFileName
        {
            get { return _zeirishiFileName; }
        }

        public static string NewZeirishiFileName
        {
            get { return _newZeirishiFileName; }
        }

        /// <summary> 税理士情報データセットを取得する </summary>
        public static DataSet IsZeirishiDB
        {
            get { return ZeirishiManager._zeirishiDataSet; }
            // Assigning here replaces the set that all static methods, including Save, work on.
            set { ZeirishiManager._zeirishiDataSet = value; }
        }

        /// <summary> 税理士テーブルのデータテーブルを取得する </summary>
        public static DataTable IsZeirishiTableDataTable
        {
            // Yields null when the working set has no table of that name, for example before Load
            // has run.
            get { return ZeirishiManager._zeirishiDataSet.Tables[ZEIRISHI_TABLENAME]; }
        }

        public static bool IsConvertOldFile
        {
            get { return ZeirishiManager.isConvertOldFile; }
            set { ZeirishiManager.isConvertOldFile = value; }
        }
        #endregion

        #region public メソッド

        #region ファイル操作

        /// <summary>
        /// 税理士情報を読み込みテーブルに入れる
        /// </summary>
        public static void Load()
        {
            try
            {
                // Reset first so the flag does not carry over from an earlier Load.
                IsConvertOldFile = false;
                //クリア
                _zeirishiDataSet.Tables.Clear();
                // Both sets are emptied so that rereading the file does not add to, or clash with,
                // rows from an earlier Load; the typed set keeps its schema.
                _zeirishiDB.Clear();

                //NOTE:新しいデータベースファイルができていない場合
                if (File.Exists(_zeirishiFileName) && !File.Exists(_newZeirishiFileName))
                {
                    // Set before the conversion, so it stays true even when ConvertOldFile
                    // fails.
                    IsConvertOldFile = true;
                    ConvertOldFile();
                }
                //NOTE:データベースも変換用ファイルも存在しない場合
                else if (!File.Exists(_zeirishiFileName) && !File.Exists(_newZeirishiFileName))
                {
                    // Writing the empty typed set with its schema gives the reads below a file
                    // that carries the full table layout.
                    _zeirishiDB.WriteXml(_newZeirishiFileName, XmlWriteMode.WriteSchema);
                }

                //新しい税理士DBを読み込み
                _zeirishiDataSet.ReadXml(_newZeirishiFileName, XmlReadMode.ReadSchema);
                _zeirishiDB.ReadXml(_newZeirishiFileName);
                
                //税理士情報DBテーブル情報をアップデートする
                ConvetDataTable();
                // Reached only when every step above has succeeded.
                IsRead = true;
            }
            catch (Exception fe)
            {
                // Wraps any failure, including a failed conversion, keeping the original as
                // InnerException and recording the new file's path in Data["FileName"] for the
                // caller to report.
                Exception e = new Exception(fe.Message, fe);
                e.Data["FileName"] = _newZeirishiFileName;
                throw e;
            }
        }

        /// <summary>
        /// 税理士情報を保存
        /// </summary>
        public static void Save()
        {
            try
            {
                // Writes every table of the working set, schema included, over the new file.
                _zeirishiDataSet.WriteXml(_newZeirishiFileName, XmlWriteMode.WriteSchema);
            }
            catch (Exception fe)
            {
                Exception e = new Exception(fe.Message, fe);
                e.Data["FileName"] = _newZeirishiFileName;
                throw e;
            }
        }


        /// <summary>
        /// 新しい税理士DataTableの内容を変換してデータベースに反映する
        /// </summary>
        static void ConvetDataTable()
        {
            bool saveFlag = false;

            try
            {
                // The merged copy replaces the working set; if the merge throws, the set read from
                // the file stays in use.
                _zeirishiDataSet = MergeDataTable(_zeirishiDB, _zeirishiDataSet);
            }
            catch
            {
                //結果は無視するので放置
            }
            if (saveFlag)
            {
                //変換したデータを保存する
                ZeirishiManager.Save();
            }
        }

        /// <summary>
        /// データテーブルを結合する
        /// </summary>
        /// <param name="newDataSet_"></param>
        /// <param name="oldDataSet_"></param>
        /// <returns></returns>
        public static DataSet MergeDataTable(DataSet newDataSet_, DataSet oldDataSet_)
        {
            // AcceptChanges commits pending edits on the passed set itself, so every row in the
            // copy starts in the Unchanged state.
            oldDataSet_.AcceptChanges();
            // Copy duplicates both schema and rows; every table and column added below goes to the
            // copy only.
            DataSet ds = oldDataSet_.Copy();
            
            //新しいほうから無いやつを持ってきて追加する
            foreach (DataTable dt in newDataSet_.Tables)
            {
                // A table missing from the old set is recreated with its columns only; rows from
                // the new set are never copied.
                if (ds.Tables.IndexOf(dt.TableName) < 0)
                {
                    DataTable newTable = new DataTable(dt.TableName, dt.Namespace);
                    ds.Tables.Add(newTable);

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Carries over name, type, expression and mapping, plus caption and
                        // default value below; other column settings of the source are not copied.
                        DataColumn newColumn = new DataColumn(
                            dt.Columns[i].ColumnName,
                            dt.Columns[i].DataType,
                            dt.Columns[i].Expression,
                            dt.Columns[i].ColumnMapping);
                        if (!string.IsNullOrEmpty(dt.Columns[i].Caption))
                        {
                            newColumn.Caption = dt.Columns[i].Caption;
                        }
                        newColumn.DefaultValue = dt.Columns[i].DefaultValue;
                        ds.Tables[dt.TableName].Columns.Add(newColumn);

                    }
                }
                else
                {
                    // For an existing table, only columns whose names are absent get appended. For
                    // example, a file with id and Name, against a schema with id, Name and Tel1,
                    // gains Tel1 alone, and rows already present take Tel1's DefaultValue.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (ds.Tables[dt.TableName].Columns.IndexOf(dt.Columns[i].ColumnName) < 0)
                        {

                            DataColumn newColumn = new DataColumn(
                                dt.Columns[i].ColumnName,
                                dt.Columns[i].DataType,
                                dt.Columns[i].Expression,
                                dt.Columns[i].ColumnMapping);
                            if (!string.IsNullOrEmpty(dt.Columns[i].Caption))
                            {
                                newColumn.Caption = dt.Columns[i].Caption;
                            }
                            newColumn.DefaultValue = dt.Columns[i].DefaultValue;
                            ds.Tables[dt.TableName].Columns.Add(newColumn);
                        }
                    }
                }

            }
            return ds;
        }

        /// <summary>
        /// 旧データベースファイルから新データベースファイルに変換する
        /// </summary>
        private static void ConvertOldFile()
        {
            try
            {
                // Reads the old rows into the typed set and writes them, with schema, as the new
                // file. It then clears the rows so that Load's own read starts from an empty set;
                // a read or write failure propagates to Load.
                _zeirishiDB.ReadXml(_zeirishiFileName);
                _zeirishiDB.WriteXml(_newZeirishiFileName, XmlWriteMode.WriteSchema);
                _zeirishiDB.Clear();
            }
            catch
            {
                    //読めなければ呼び出し元へ通知する
                    throw;
            }

        }

        #endregion ファイル操作

        #region データベースメソッド群

        #region ファイル操作

        /// <summary>
        /// 税理士情報データベースファイルを指定したファイルにコピーする。
        /// </summary>
        /// <param name="fileName_">コピー先のフルパス付きファイル名</param>
        /// <param name="messageMan_">メッセージマネージャー</param>
        /// <returns>成功=true、失敗=false</returns>
        public static bool FileExport(string fileName_, MessageManager messageMan_)
        {
            try
            {
                bool overWriteFlg = false;

                // Export requires both the new file on disk and at least one row in the working
                // table; otherwise it raises a LambdaException carrying message ID M114.
                FileInfo dataFileInfo = new FileInfo(_newZeirishiFileName);
                if (dataFileInfo.Exists == false || ZeirishiCount <= 0)
                {
                    LambdaException exx = new LambdaException();
                    exx.MessageIDAdd("M114");
                    throw exx;
                }
                // An existing target is overwritten only when the prompt for M109 answers M53Yes;
                // any other answer returns false and copies nothing.
                if (File.Exists(fileName_))
                {
                    if (messageMan_.MessageShow("M109") != "M53Yes")
                    {
                        return false;
                    }
                    overWriteFlg = true;
                }
                // Copies the file on disk, not the in-memory set, so edits not yet saved are not
                // included in the export.
                dataFileInfo.CopyTo(fileName_, overWriteFlg);
                return true;
            }
            catch (LambdaException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region DB操作系

        /// <summary>
        /// リストに値が存在しなければ追加する
        /// </summary>
        /// <param name="list_"></param>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static string[,] ListAdd(string[,] list_, string value_)
        {
            // Blank or whitespace-only values return the list unchanged; value_ must not be null,
            // because Trim is called on it.
            if (value_.Trim() == "")
            {
                return list_;
            }

            // For an array with two columns, Length / 2 is the row count; for example, a 5x2 array
            // has Length 10 and rows 0 to 4. A match in column 0 returns the list unchanged.
            for (int i = 0; i < list_.Length / 2; i++)
            {
                if (list_[i, 0] == value_)
                {
                    return list_;
                }
            }

            list_[0, 0] = value_;
            list_[0, 1] = "";

            return list_;
        }

        /// <summary>
        /// 行を削除する
        /// </summary>
        /// <param name="removeID_"></param>
        public static void RemoveRow(int removeID_)
        {
            // The id is compared as a quoted value and only the first match is removed. Even when
            // no row matches, the table is still renumbered and saved.
            DataRow[] rows = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + removeID_ + "'");
            if (rows.Length > 0)
            {
                _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Remove(rows[0]);
            }

            // Renumbering closes the gap; for example, ViewIndex 1, 2, 3 with row 2 removed
            // becomes 1, 2.
            RemoveAfterViewIdx();

            //削除後セーブ
            Save();
        }

        /// <summary>
        /// 表示番号を振りなおす
        /// </summary>
        private static void RemoveAfterViewIdx()
        {
            DataRow[] rows = null;
            try
            {
                // An empty filter sorted by ViewIndex returns all rows in display order, so
                // assigning i + 1 numbers them from 1 with no gaps.
                rows = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select(String.Empty, "ViewIndex");
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i]["ViewIndex"] = i + 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// 行を削除する
        /// </summary>
        /// <param name="removeID_"></param>
        public static void RemoveRow(string removeID_, string KeyName_, string TableName_)
        {
            DataRow[] rows = null;
            try
            {
                // Unlike RemoveRow(int), the value goes into the filter unquoted. A row is removed
                // only when exactly one row matches, and nothing is saved here.
                rows = _zeirishiDataSet.Tables[TableName_].Select(KeyName_ + "=" + removeID_);
                if (rows.Length == 1)
                {
                    _zeirishiDataSet.Tables[TableName_].Rows.Remove(rows[0]);
                }
            }
            catch { }
        }

        /// <summary>
        /// 行を追加する
        /// </summary>
        /// <returns></returns>
        public static DataRow AddRow()
        {
            object maxViewIndex = null;
            try
            {
                // Compute returns DBNull on an empty table, so the first row gets ViewIndex 1;
                // otherwise it is the maximum plus 1, so three rows numbered 1 to 3 give 4. The
                // row is added unsaved, and any failure returns null.
                maxViewIndex = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Compute("MAX(ViewIndex)", String.Empty);
                DataRow newRow = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].NewRow();
                newRow["ViewIndex"] = maxViewIndex is DBNull ? 1 : (int)maxViewIndex + 1;
                _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Add(newRow);

                return newRow;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// 行を追加する
        /// </summary>
        /// <param name="KeyName_"></param>
        /// <param name="TableName_"></param>
        public static object AddRow(string KeyName_, string TableName_)
        {
            DataRow row = null;
            try
            {
                // The returned key is whatever the new row holds: a generated value for an
                // auto-increment column, otherwise the column's default or DBNull. Nothing is
                // saved.
                row = _zeirishiDataSet.Tables[TableName_].NewRow();
                _zeirishiDataSet.Tables[TableName_].Rows.Add(row);
            }
            catch { }
            return row[KeyName_];
        }

        /// <summary>
        /// デフォ行を取得
        /// </summary>
        public static DataRow GetDefaultRow
        {
            get
            {
                // Returns the first row marked with the default symbol, or null when no row is
                // marked.
                DataRow[] rows = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("IsDefault = '" + ZEIRISHI_DEFAULT_SYMBOL + "'");
                if (rows.Length < 1)
                {
                    return null;
                }
                return rows[0];
            }
        }

        /// <summary>
        /// デフォ情報をクリアする
        /// </summary>
        public static void DefaultClear()
        {
            try
            {
                // Clears the mark on every row so that a new default can be set; the change is not
                // saved.
                foreach (DataRow row in _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows)
                {
                    row["IsDefault"] = String.Empty;
                }
            }
            catch { }
        }

        /// <summary>
        /// 行を取得する
        /// </summary>
        /// <param name="getID_"></param>
        /// <returns></returns>
        public static DataRow GetRow(int getID_)
        {
            try
            {
                // Returns the first row with that id, or null when nothing matches or the lookup
                // fails.
                DataRow[] rows = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + getID_ + "'");
                if (rows.Length > 0)
                {
                    return rows[0];
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// 行を取得する
        /// </summary>
        /// <param name="getID_"></param>
        /// <returns></returns>
        public static DataRow GetRow(string getID_, string KeyName_, string TableName_)
        {
            DataRow[] rows = null;
            try
            {
                // Uses the same unquoted filter as RemoveRow(string, ...); returns null unless
                // exactly one row matches.
                rows = _zeirishiDataSet.Tables[TableName_].Select(KeyName_ + "=" + getID_);
                if (rows.Length == 1)
                {
                    return rows[0];
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// 行をコピーする
        /// </summary>
        /// <param name="newRowID_"></param>
        /// <param name="sourceID_"></param>
        public static void CopyRow(int newRowID_, int sourceID_)
        {
            try
            {
                DataRow[] sourceRows = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + sourceID_ + "'");
                DataRow[] newRows = _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + newRowID_ + "'");
                if (sourceRows.Length < 1 || newRows.Length < 1)
                {
                    return;
                }

                // BeginEdit holds back validation and change events until EndEdit, so all copied
                // columns apply as one edit.
                newRows[0].BeginEdit();
                foreach (DataColumn clm in sourceRows[0].Table.Columns)
                {
                    switch (clm.ColumnName)
                    {
                        // The target keeps its own id, display position and default mark; every
                        // other column is overwritten from the source. Nothing is saved here.
                        case "id":
                        case "ViewIndex":
                        case "IsDefault":
                            continue;
                        default:
                            newRows[0][clm.ColumnName] = sourceRows[0][clm.ColumnName];
                            break;
                    }
                }
                newRows[0].EndEdit();
            }
            catch (Exception) { }
            return;
        }

        /// <summary>
        /// 行を移動させる
        /// </summary>
        /// <param name="viewIndex_"></param>
        /// <param name="dir_"></param>
        public static void MoveRow(int viewIndex_, int dir_)
        {
            // A move landing outside 1 to the row count is ignored; for example, moving index 1 by
            // -1, or the last index by +1, does nothing.
            if (viewIndex_ + dir_ < 1 || viewIndex_ + dir_ > _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Count)
            {
                return;
            }
            try
            {
              
                int viewIndex = 0;

                //Rowステートをメソッド呼び出して・・・・面倒なのでここでやる
                foreach (DataRow changeToRow in _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows)
                {
                    // One pass swaps two rows: the row at viewIndex_ takes viewIndex_ + dir_, and
                    // the row already there takes viewIndex_. For example, moving 3 by -1 swaps
                    // the rows numbered 3 and 2; dir_ may be any offset, and the result is saved.
                    viewIndex = Convert.ToInt32(changeToRow["ViewIndex"]);
                    if (viewIndex == viewIndex_)
                    {
                        changeToRow["ViewIndex"] = viewIndex_ + dir_;
                    }
                    else if (viewIndex == viewIndex_ + dir_)
                    {
                        changeToRow["ViewIndex"] = viewIndex_;
                    }
                }
                Save();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #endregion

        #region 取得系

        /// <summary>
        ///　登録数を取得
        /// </summary>
        public static int ZeirishiCount
        {
            get
            {
                // Counts the working table's rows, saved or not; the table must exist, which
                // requires Load to have run.
                return _zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Count;
            }

        }

        /// <summary>
        /// DBの税理士区分を文字列で返す
        /// </summary>
        /// <param name="row_"></param>
        /// <returns></returns>
        public static string GetZeirishiKubunString(DataRow row_)
        {
            try
            {
                // Kubun 0 gives 税理士 and any other integer gives 税理士法人; DBNull or a non-integer
                // value throws inside, so an empty string is returned.
                return  Convert.ToInt32(row_["Kubun"].ToString()) == 0 ? "税理士" : "税理士法人";
            }
            catch { }
            return string.Empty;
        }

        public static string GetTelNoString(DataRow row_)
        {
            try
            {
                // Joins the three parts with hyphens; for example, 012, 345 and 6789 give
                // 012-345-6789. DBNull parts turn into empty text, so a row with no numbers gives
                // "--".
                return row_["Tel1"].ToString() + "-" + row_["Tel2"].ToString() + "-" + row_["Tel3"].ToString();
            }
            catch { }
            return string.Empty;
        }

        #endregion

        #endregion
    }
}
