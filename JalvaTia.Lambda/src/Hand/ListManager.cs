/*
 * Manages the code lists shown on screen, kept as one static DataSet table that is read from a
 * Base64-encoded XML file beside the executable and written back to it. Load copies the bundled
 * List.dat to List2.dat on first run and loads the copy, so Load must run before any lookup.
 * SelectDataRow resolves a field name, and an optional list name, to one definition row by trying
 * the field alone, the IS_DEFAULT row, a REF_LIST target and wildcard title names in turn. The
 * flag getters, GetValue, GetList and SetList all go through it. Lists travel as TAB-joined text,
 * which StrToArray and ArrayToStr turn into two-column arrays whose row 0 holds the current or
 * typed value. Save writes the table back, and UpdateListInfo rebuilds it from the bundled file
 * while carrying over user-edited system lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace JalvaTia.Lambda
{
            /// <summary>
            /// All members share the static listDB table. Every lookup dereferences it, so calls
            /// made before Load fail, and UpdateListInfo later replaces the whole table with a
            /// rebuilt one.
            /// </summary>
            public static class ListManager
            {
                //システムモードでの同梱コード読込ファイル
                private static readonly string DEF_FILENAME = "List.dat";
                //ユーザーモードでの編集用コード入力ファイル
                private static readonly string EDIT_FILENAME = "List2.dat";

                //区切り文字（TAB）
                private static readonly char DELIMITER = Convert.ToChar("\t");
                /// <summary>
                /// Splits field names into parts. Part 1 marks the kind: "D" for linked items read
                /// from a data row, "T" for title rows that get the wildcard fallback. For linked
                /// items, part 3 names the column to read.
                /// </summary>
                private static readonly char SEPARATER = Convert.ToChar("_");
                /// <summary>
                /// Acts as a wildcard part in the title-row fallback: a definition whose name has X
                /// in a part covers every value of that part.
                /// </summary>
                private static readonly char XCHAR = Convert.ToChar("X");

                //コードファイルDB
                private static LISTDB listDB;

                /// <summary>
                /// Values are stored as numbers in ATTRI: 未指定=0, usr_xml=1, sys_xml=2, usr_db=3.
                /// Renumbering breaks saved list files.
                /// </summary>
                public enum DataSaveType : byte
                {
                    /// <summary>
                    /// Value 0. GetList and SetList have no case for it, so such a row gives only
                    /// the one-row array from GetList, and SetList writes nothing but the chosen
                    /// value.
                    /// </summary>
                    未指定,
                    usr_xml,
                    sys_xml,
                    usr_db
                }

                #region プロパティ
                //項目グループの表示名を取得
                public static string GetCommonListName(string fieldName_)
                {
                    // Passes an empty list name, so a row with an empty LISTNAME wins before the
                    // search by field name alone. The FIELDNAME returned belongs to the resolved
                    // row, which can differ from fieldName_ after a REF_LIST redirect or a title
                    // fallback.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, "");
                    if (list != null)
                        return list.FIELDNAME;
                    else
                        return String.Empty;                    
                }

                //一覧への追加の可否を取得
                public static bool CanAdd(string fieldName_)
                {
                    // Like every single-argument getter here, this one looks up with an empty list
                    // name, so it answers for the row SelectDataRow prefers when no list is named.
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.CanAdd: FieldName Null or Empty");
                    }

                    // A field with no list definition cannot add, delete or sort. HasHeadEmpty
                    // instead defaults to true.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, "");
                    if (list != null)
                    {
                        // The flag is read from the resolved row, so a field redirected through
                        // REF_LIST reports the target row's CAN_ADD, not its own.
                        return list.CAN_ADD;                       
                    }
                    else
                    {
                        return false;
                    }
                }

                //一覧からの削除の可否を取得
                public static bool CanDelete(string fieldName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.CanDelete: FieldName Null or Empty");
                    }

                    // A field with no definition gets false, so the list control offers no delete.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, "");
                    if (list != null)
                    {
                        return list.CAN_DEL;
                    }
                    else
                    {
                        return false;
                    }
                }

                //一覧からの削除の可否を取得
                public static bool CanDelete(string fieldName_, string ListName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.CanDelete: FieldName Null or Empty");
                    }

                    // Naming the list lets a row keyed by both FIELDNAME and LISTNAME win. When no
                    // such row exists, the lookup falls back to the field name alone, as the other
                    // overload does in its second step.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, ListName_);
                    if (list != null)
                    {
                        return list.CAN_DEL;
                    }
                    else
                    {
                        return false;
                    }
                }

                //並び順を入力時に自動ソートするかの可否を取得
                public static bool CanSort(string fieldName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.CanSort: FieldName Null or Empty");
                    }

                    // The sort flag comes from the resolved row and is false for an unknown field,
                    // so an undefined list keeps its entered order.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, "");
                    if (list != null)
                    {
                        return list.CAN_SORT;
                    }
                    else
                    {
                        return false;
                    }
                }

                //並び順を入力時に自動ソートするかの可否を取得
                public static bool CanSort(string fieldName_, string ListName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.CanSort: FieldName Null or Empty");
                    }

                    // Same lookup order as the two-argument CanDelete: first the FIELDNAME plus
                    // LISTNAME pair, then the field name alone.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, ListName_);
                    if (list != null)
                    {
                        return list.CAN_SORT;
                    }
                    else
                    {
                        return false;
                    }
                }

                //先頭に空行が必要かどうかを取得
                public static bool HasHeadEmpty(string fieldName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.HasHeadEmpty: FieldName Null or Empty");
                    }

                    // With no definition the list is assumed to start with an empty line.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, "");
                    // This default differs from the other getters: the head empty line is assumed
                    // unless a definition turns it off. GetValue and ValAddList then treat row 1
                    // as that empty line.
                    if (list != null)
                    {
                        return list.HAS_EMPTY;
                    }
                    else
                    {
                        //メッセージは出さない
                        return true;
                    }
                }

                //先頭に空行が必要かどうかを取得
                public static bool HasHeadEmpty(string fieldName_, string ListName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.HasHeadEmpty: FieldName Null or Empty");
                    }

                    // A list name that matches no row falls back to the field's own definition
                    // before this default of true applies.
                    LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, ListName_);
                    if (list != null)
                    {
                        return list.HAS_EMPTY;
                    }
                    else
                    {
                        //メッセージは出さない
                        return true;
                    }
                }
                #endregion

                #region 読込
                /// <summary>
                /// フォーム起動時コード取込
                /// </summary>
                public static void Load()
                {
                    // Paths are built from Application.StartupPath. The copy happens only while
                    // List2.dat is absent, so edits already saved there are never overwritten
                    // here. If List.dat is absent too, File.Copy throws and the exception reaches
                    // the caller.
                    try
                    {
                        //コードファイルが無かったら作る
                        if (!File.Exists(Application.StartupPath + "\\" + EDIT_FILENAME))
                        {
                            File.Copy(Application.StartupPath + "\\" + DEF_FILENAME, Application.StartupPath + "\\" + EDIT_FILENAME);
                        }

                        //コードファイルを読み込む
                        listDB = ReadListFile(EDIT_FILENAME);
                    }
                    catch
                    {
                        throw;
                    }
                }
                #endregion

                #region 保存
                /// <summary>
                /// コードファイル保存
                /// </summary>
                public static void Save()
                {
                    try
                    {
                        // An empty table is not written, so List2.dat keeps its previous contents
                        // instead of becoming an empty list.
                        if (listDB.LISTTABLE.Rows.Count > 0)
                        {
                            MemoryStream stream = new MemoryStream();
                            // The file holds Base64 of the DataSet XML without its schema, which
                            // ReadListFile reverses.
                            listDB.WriteXml(stream, XmlWriteMode.IgnoreSchema);

                            // ToArray copies the whole buffer whatever the stream position, so no
                            // rewind is needed after WriteXml.
                            string base64string = Convert.ToBase64String(stream.ToArray());
                            // The whole file is replaced in one call. ReadListFile reads it back
                            // with ReadAllText and FromBase64String.
                            System.IO.File.WriteAllText(Application.StartupPath + "\\" + EDIT_FILENAME, base64string);
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                #endregion

                //CHG START 20130305 /////////////////////////////////////////////////////////////////////
                #region GetValue
                /// <summary>
                /// リストに値で描画のために値を取得する（民間は連携データは使わない）
                /// </summary>
                /// <param name="dataManager_">データ</param>
                /// <param name="fieldName_">項目名</param>
                /// <param name="listName_">リスト名</param>
                /// <param name="row_">連携データ行</param>
                /// <returns></returns>
                public static string GetValue(DataManager dataManager_, string fieldName_, string listName_, DataRow row_)
                {
                    try
                    {
                        string value = string.Empty;

                        // The definition decides how the raw value is translated. When no
                        // definition resolves, value is never assigned and the empty string comes
                        // back, even if the field holds data.
                        LISTDB.LISTTABLERow list = SelectDataRow(fieldName_, listName_);
                        if (list != null)
                        {
                            // A field name without any "_" makes index 1 out of range, and the
                            // IndexOutOfRangeException passes through the catch below.
                            if (fieldName_.Split(SEPARATER)[1].ToString() == "D")    //連携項目の場合
                            {
                                // Linked fields take their raw value from row_, using the column
                                // named by part 3 of the field name.
                                value = GetDataRowValue(dataManager_, fieldName_, row_);
                            }
                            else
                            {
                                // Other fields take their raw value from S of the field's entry in
                                // dataManager_.
                                value = dataManager_[fieldName_].S;
                            }

                            //存保でマスタ名が指定されてないならそのまま
                            if ((byte)list.ATTRI == (short)JalvaTia.Lambda.ListManager.DataSaveType.sys_xml ||
                                (byte)list.ATTRI == (short)JalvaTia.Lambda.ListManager.DataSaveType.usr_xml)
                            {
                                // Only usr_xml and sys_xml lists map codes to display text; usr_db
                                // and unspecified rows return the raw value unchanged. This
                                // one-row array is replaced in every branch below.
                                string[,] masterList = new string[1, 2];

                                //存保でマスタ名が指定されてないならそのまま
                                if ((byte)list.ATTRI == (short)JalvaTia.Lambda.ListManager.DataSaveType.usr_xml)
                                {
                                    //マスタ名で管理する存保リストは内容共有しない
                                    if ((!string.IsNullOrEmpty(dataManager_[fieldName_].LItems) & string.IsNullOrEmpty(listName_))
                                       || (!string.IsNullOrEmpty(dataManager_[fieldName_].LItems) & listName_ == dataManager_[fieldName_].LName))
                                    {
                                        // A usr_xml list uses the record's own LItems when it has
                                        // any and the call names either no list or the list last
                                        // stored in LName. Otherwise it falls back to the shared
                                        // ITEMS text of the definition.
                                        masterList = StrToArray(dataManager_[fieldName_].LItems);
                                    }
                                    else
                                    {
                                        masterList = StrToArray(list.ITEMS);
                                    }
                                }
                                else
                                {
                                    masterList = StrToArray(list.ITEMS);
                                }

                                // Row 0 is the header or current-value slot, so lookups start at
                                // row 1.
                                int rows = masterList.Length / 2;
                                // At least one item row must follow row 0; otherwise there is
                                // nothing to match and the raw value is returned as read.
                                if (rows > 1)
                                {

                                    //先頭空行を考慮。行が無くなった時は値も空にする
                                    if ((rows > 2 && list.HAS_EMPTY == true && masterList[2, 1] != string.Empty)
                                       || (list.HAS_EMPTY == false && masterList[1, 1] != string.Empty))
                                    {
                                        // The scan runs only when the first real item has a code:
                                        // row 2 with a head empty line, row 1 without. Otherwise
                                        // the raw value passes through. Example: rows
                                        // ["",""],["Yes","1"],["No","2"] with HAS_EMPTY false and
                                        // value "2": i=1 misses, i=2 matches and gives "No". Value
                                        // "9" reaches i=2, which is rows-1, and becomes empty.
                                        for (int i = 1; i < rows; i++)
                                        {
                                            // Matches on column 1, the code, and returns column 0.
                                            // If no row matches, the value is cleared rather than
                                            // shown raw.
                                            if (masterList[i, 1] == value)
                                            {
                                                value = masterList[i, 0];
                                                break;
                                            }
                                            else if (i == rows - 1)
                                            {
                                                value = string.Empty;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        return value;
                    }
                    catch
                    {
                        throw;
                    }
                }
                #endregion
                //CHG END //////////////////////////////////////////////////////////////////////////////

                #region isExistList
                /// <summary>
                /// リストが存在するか調べる
                /// </summary>
                /// <param name="fieldName_">名称</param>
                /// <param name="listName_">列名</param>
                /// <returns></returns>
                static public bool isExistList(string fieldName_, string listName_)
                {
                    // The result starts true and turns false both when no row resolves and when
                    // the lookup throws, for example while listDB has not been loaded.
                    bool ret = true;

                    try
                    {
                        LISTDB.LISTTABLERow row = SelectDataRow(fieldName_, listName_);
                        if (row == null)
                        {
                            ret = false;
                        }
                    }
                    catch
                    {
                        ret = false;
                    }

                    return ret;
                }
                #endregion

                #region GetList
                /// <summary>
                /// 画面一覧表示用のコード配列を取得
                /// </summary>
                /// <param name="fieldName_">項目名</param>
                /// <param name="ListName_">リスト名</param>
                /// <returns></returns>
                static public string[,] GetList(DataManager dataManager_, string fieldName_, string listName_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.GetList: FieldName Null or Empty");
                    }

                    try
                    {
                        // Returned as is for unmatched fields and for branches that find nothing.
                        // Its row 0 is overwritten at the end in every case.
                        string[,] list = new string[1, 2];
                        list[0, 0] = string.Empty;
                        list[0, 1] = string.Empty;

                        LISTDB.LISTTABLERow row = SelectDataRow(fieldName_, listName_);
                        if (row != null)
                        {
                            // ATTRI holds a number; the byte cast maps it onto DataSaveType, so
                            // any value other than 1, 2 or 3 falls to default and keeps the
                            // placeholder.
                            switch ((DataSaveType)(byte)row.ATTRI)
                            {
                                // dataManager_ is indexed by the resolved row's FIELDNAME, which
                                // can differ from fieldName_ after a REF_LIST redirect or a title
                                // fallback. The per-record LItems and LName are then read under
                                // that name.
                                case DataSaveType.usr_xml:                          //ユーザーXML編集

                                    //マスタ名で管理する存保リストは内容共有しない
                                    if ((!string.IsNullOrEmpty(dataManager_[row.FIELDNAME].LItems) & string.IsNullOrEmpty(listName_))
                                        || (!string.IsNullOrEmpty(dataManager_[row.FIELDNAME].LItems) & listName_ == dataManager_[row.FIELDNAME].LName))
                                    {
                                        list = StrToArray(dataManager_[row.FIELDNAME].LItems);
                                    }
                                    else
                                    {
                                        list = StrToArray(row.ITEMS);
                                    }
                                    break;

                                case DataSaveType.sys_xml:                          //システムXML編集
                                    // System lists always come from the shared ITEMS text, so
                                    // every record sees the same items.
                                    list = StrToArray(row.ITEMS);
                                    break;

                                case DataSaveType.usr_db:                           //DB編集
                                    // This ArgumentNullException passes through the catch below to
                                    // the caller; no placeholder is returned.
                                    if (String.IsNullOrEmpty(row.REF_TABLE))
                                    {
                                        throw new ArgumentNullException("ListManager.GetUsrDBProc: REF_TABLE Null or Empty");
                                    }

                                    string tableName = row.REF_TABLE;
                                    // A table that is absent from the set or has no rows leaves
                                    // the placeholder, so only the current value is shown.
                                    if (dataManager_.T.Tables[tableName] != null
                                        && dataManager_.T.Tables[tableName].Rows.Count > 0)
                                    {
                                        DataRow[] tableRows;

                                        if (!String.IsNullOrEmpty(row.REF_SORTIDX))
                                        {
                                            // REF_SORTIDX is used as the DataTable.Select sort
                                            // expression, such as a column name with ASC or DESC.
                                            // The empty filter selects every row.
                                            tableRows = dataManager_.T.Tables[tableName].Select("", row.REF_SORTIDX);
                                        }
                                        else
                                        {
                                            tableRows = dataManager_.T.Tables[tableName].Select();
                                        }

                                        // With no REF_COLUMN or no rows, the one-row placeholder
                                        // is returned, holding only the current value.
                                        if (tableRows.Length >= 1 && !String.IsNullOrEmpty(row.REF_COLUMN))
                                        {
                                            // Each DB value is wrapped so that, after StrToArray,
                                            // it lands in column 0 with an empty code beside it. A
                                            // leading TAB pair forms row 0. Example: values x and
                                            // y give "\t\tx\t\ty\t", which becomes rows ["",""],
                                            // ["x",""], ["y",""].
                                            StringBuilder sb = new StringBuilder();
                                            sb.Append(DELIMITER);
                                            foreach (DataRow temprow in tableRows)
                                            {
                                                // A DBNull cell becomes an empty string through
                                                // ToString, which gives a blank entry. A REF_COLUMN
                                                // that names no column of the table throws
                                                // ArgumentException.
                                                sb.Append(DELIMITER + temprow[row.REF_COLUMN].ToString() + DELIMITER);
                                            }

                                            list = StrToArray(sb.ToString());
                                        }
                                    }

                                    break;
                                default:
                                    break;
                            }
                        }

                        // The kind check runs after the switch, so a field name without any "_"
                        // throws here even when no definition was found. GetList receives no data
                        // row, so linked fields get an empty row 0.
                        if (fieldName_.Split(SEPARATER)[1].ToString() == "D")    //連携項目の場合
                        {
                            list[0, 0] = string.Empty;
                            list[0, 1] = string.Empty;
                        }
                        else
                        {
                            // Row 0 carries the field's current value so the control can show the
                            // selection. Column 1 is left empty.
                            list[0, 0] = dataManager_[fieldName_].S;
                            list[0, 1] = string.Empty;
                        }

                        return list;
                    }
                    catch
                    {
                        throw;
                    }
                }
                #endregion

                #region SetList
                /// <summary>
                /// 画面一覧入力内容をコードファイルに保存
                /// </summary>
                /// <param name="fieldName_">項目名</param>
                /// <param name="ListName_">リスト名</param>
                /// <param name="inArray_">一覧情報</param>
                static public void SetList(DataManager dataManager_, string fieldName_, string listName_, string[,] array_)
                {
                    if (String.IsNullOrEmpty(fieldName_))
                    {
                        throw new ArgumentNullException("ListManager.SetList: FieldName Null or Empty");
                    }

                    try
                    {
                        LISTDB.LISTTABLERow listRow = SelectDataRow(fieldName_, listName_);
                        // When ValAddList adds nothing it returns the very array it was given, and
                        // the sys_xml branch then blanks row 0 of that array. Working on a copy
                        // keeps array_[0,0] intact for the SS write at the end.
                        string[,] List = (string[,])array_.Clone();

                        if (listRow != null)
                        {
                            switch ((DataSaveType)(byte)listRow.ATTRI)
                            {
                                // LItems is set on the entry named by the resolved row's
                                // FIELDNAME, the same key GetList and GetValue read, so the edit
                                // appears on their next call.
                                case DataSaveType.usr_xml:                          //ユーザーXML編集

                                    if (listRow.CAN_ADD)
                                    {
                                        // User lists are kept per record in LItems, not in the
                                        // shared list file. Adding a typed entry is allowed only
                                        // when CAN_ADD is set.
                                        dataManager_[listRow.FIELDNAME].LItems = ArrayToStr(ValAddList(List, listRow.HAS_EMPTY));
                                    }
                                    else
                                    {
                                        // Without CAN_ADD the array is stored as given, row 0
                                        // included, so the typed value is kept in LItems but not
                                        // inserted as an item.
                                        dataManager_[listRow.FIELDNAME].LItems = ArrayToStr(List);
                                    }

                                    //マスタ名が指定されていたらコードDBも更新
                                    if (!string.IsNullOrEmpty(listName_))
                                    {
                                        // Without a list name the previous LName is kept, so a
                                        // later GetList call naming that list still selects this
                                        // record's LItems.
                                        dataManager_[listRow.FIELDNAME].LName = listName_;
                                    }
                                    break;

                                case DataSaveType.sys_xml:                          //システムXML編集

                                    // System lists are written to the shared row, and only when
                                    // CAN_ADD is set, so they reach List2.dat on the next Save.
                                    // Row 0 is blanked so no current value is kept in the shared
                                    // text.
                                    if (listRow.CAN_ADD)
                                    {
                                        string[,] temp = ValAddList(List, listRow.HAS_EMPTY);
                                        temp[0, 0] = string.Empty;
                                        temp[0, 1] = string.Empty;

                                        // The change stays in listDB until Save writes List2.dat.
                                        listRow.ITEMS = ArrayToStr(temp);
                                    }
                                    break;

                                // DB-backed and unspecified lists are not stored by this method;
                                // only the chosen value below is written.
                                case DataSaveType.usr_db:                               //DB編集
                                default:
                                    break;
                            }
                        }

                        // The chosen value is written from the caller's array_, not from the
                        // possibly extended copy.
                        if (fieldName_.Split(SEPARATER)[1].ToString() != "D")    //連携項目以外の場合
                        {
                            // Non-linked fields get row 0 of the caller's array written to SS
                            // whether or not a definition was found. Linked fields get no write.
                            dataManager_[fieldName_].SS = array_[0, 0];
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                #endregion

                #region 共通関数
                /// <summary>
                /// Finds the list definition for a field. It tries field name plus list name first,
                /// then the field name alone. If several rows match, it prefers the one flagged
                /// IS_DEFAULT. If exactly one matches and it names REF_LIST, that referenced list
                /// is used instead. Returns null when nothing matches.
                /// </summary>
                public static LISTDB.LISTTABLERow SelectDataRow(string fieldName_, string listName_)
                {
                    //名称+列名からリストを取得
                    LISTDB.LISTTABLERow[] list = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + fieldName_ + "' and LISTNAME ='" + listName_ + "'"); 
                    
                    //見つからなかったら名称だけで探しなおす
                    if (list.Length == 0)
                    {
                        list = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + fieldName_ + "'");
                    }

                    // With several matches and none flagged IS_DEFAULT, the first row from Select
                    // is returned.
                    if (list.Length > 1)
                    {
                        //見つかったら、デフォルトを探し、それを表示する
                        foreach (LISTDB.LISTTABLERow temp in list)
                        {
                            // Only the matching rows are scanned. The chosen default is copied
                            // into slot 0 so that the shared return at the end picks it up.
                            // REF_LIST is not followed on this path.
                            if (temp.IS_DEFAULT)
                            {
                                list[0] = temp;
                                break;
                            }
                        }
                    }
                    else if (list.Length == 1)
                    {
                        //見つかったら、リストすりかえ項目があったら探す
                        if (!String.IsNullOrEmpty(list[0].REF_LIST))
                        {
                            // Only one redirect is made: the target's own REF_LIST is not
                            // followed. If no row carries that FIELDNAME the result becomes null.
                            // When several rows share the target name, the first from Select is
                            // used without an IS_DEFAULT check.
                            list = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + list[0].REF_LIST + "'");
                        }
                    }
                    else
                    {
                        //見つからなかったら括りのリストタイトル行を探す
                        if (fieldName_.Split(SEPARATER)[1] == "T")    //タイトル行の場合
                        {
                            // The title-row fallback reads parts 0 to 4, so the name needs at
                            // least five "_"-separated parts.
                            string[] allNames = fieldName_.Split(SEPARATER);
                            // namePart keeps parts 0 and 1 with their trailing separator; for
                            // "a_T_b_c_d" it is "a_T_".
                            string namePart = allNames[0] + SEPARATER + allNames[1] + SEPARATER;

                            // Candidates run from most specific to least: parts 2, 3 and 4 are
                            // replaced by "X" in turn, ending with all three as "X". The first
                            // candidate that exists wins. For "a_T_b_c_d" the first try is
                            // "a_T_b_c_X" and the last is "a_T_X_X_X".
                            string[] seekNames = new string[7]{namePart + allNames[2] + SEPARATER + allNames[3] + SEPARATER + XCHAR,
                                namePart + allNames[2] + SEPARATER + XCHAR + SEPARATER + allNames[4],
                                namePart + allNames[2] + SEPARATER + XCHAR + SEPARATER + XCHAR,
                                namePart + XCHAR + SEPARATER + allNames[3] + SEPARATER + allNames[4],
                                namePart + XCHAR + SEPARATER + allNames[3] + SEPARATER + XCHAR,
                                namePart + XCHAR + SEPARATER + XCHAR + SEPARATER + allNames[4],
                                namePart + XCHAR + SEPARATER + XCHAR + SEPARATER + XCHAR};

                            // Each candidate repeats the two-step search: list name first, then
                            // the name alone. A hit follows its REF_LIST once and ends the scan.
                            // If every candidate misses, list is left empty and null is returned.
                            // A name whose part 1 is not "T" gets no fallback and also returns
                            // null.
                            foreach (string name in seekNames)
                            {
                                //マスタ名で管理する存保リストは内容共有しない
                                list = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='" + name + "' and LISTNAME ='" + listName_ + "'");

                                //見つからなかったら名称だけで探しなおす
                                if (list.Length == 0)
                                {
                                    list = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='" + name + "'");
                                }

                                if (list.Length > 0)
                                {
                                    //見つかったら、リストすりかえ項目があったら探す
                                    if (!String.IsNullOrEmpty(list[0].REF_LIST))
                                    {
                                        list = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + list[0].REF_LIST + "'");
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    if (list.Length > 0)
                    {
                        return list[0];
                    }
                    else
                    {
                        return null;
                    }
                }

                #region ValAddList
                /// <summary>
                /// Puts the typed entry held in row 0 at the top of the item rows. If row 0 is
                /// blank, or equals an existing item's display text, the same array instance comes
                /// back unchanged.
                /// </summary>
                public static string[,] ValAddList(string[,] inArray_, bool hasEmpty_)
                {
                    // chk stays true only when row 0 has non-blank text that no item's display
                    // text equals. Trim is used only for this blank test, so " t" and "t" still
                    // count as different entries.
                    bool chk = true;
    
                    //先頭が空なら追加しない
                    if (inArray_[0, 0].Trim() == String.Empty)
                    {
                        chk = false;
                    }

                    if (chk)
                    {
                        // Row 0 is the typed value itself, so the comparison starts at row 1.
                        for (int i = 1; i < inArray_.Length / 2; i++)
                        {
                            //全角空白と半角空白を区別しない
                            //要素に同じ値がすでにあったらaddしない
                            if (inArray_[i, 0].Replace("　", "  ") == inArray_[0, 0].Replace("　", "  "))
                            {
                                // Each full-width space is replaced by the ASCII spaces shown, on
                                // both sides, before comparing. Only column 0 is compared, so an
                                // entry with the same text but a different code is still a
                                // duplicate.
                                chk = false;
                                break;
                            }
                        }
                    }

                    string[,] array;
 
                    if (chk)
                    {
                        // For zero or one input rows, the size is raised so the result still has
                        // room for the head, the optional empty line and the new entry.
                        int sOrg = inArray_.Length / 2;
                        // Example: a one-row input [t] with hasEmpty true gives sOrg 2 and the
                        // three-row result [t],[""],[t]. Without hasEmpty, sOrg is 1 and the
                        // result is [t],[t].
                        if (sOrg <= 1)
                        {
                            sOrg = 1;

                            if (hasEmpty_)
                            {
                                sOrg++;
                            }
                        }

                        // The result is always one row longer than sOrg, and that extra row holds
                        // the new entry.
                        array = new string[sOrg + 1, 2];

                        // With a head empty line, the layout is: row 0 typed, row 1 empty, row 2
                        // typed, then the old items from index 2. Example: [t],[""],[a],[b]
                        // becomes [t],[""],[t],[a],[b].
                        if (hasEmpty_)
                        {
                            array[0, 0] = inArray_[0, 0];
                            array[0, 1] = inArray_[0, 1];
                            array[1, 0] = String.Empty;
                            array[1, 1] = String.Empty;
                            array[2, 0] = inArray_[0, 0];
                            array[2, 1] = inArray_[0, 1];
                            // Input row 1 is not copied. It is taken to be the head empty line,
                            // already written at index 1, so old items resume from input row 2.
                            for (int i = 2; i < sOrg; i++)
                            {
                                array[i + 1, 0] = inArray_[i, 0];
                                array[i + 1, 1] = inArray_[i, 1];
                            }
                        }
                        else
                        {
                            // Without an empty line, the typed entry goes at index 1 and the old
                            // items from index 1 shift down one. Example: [t],[a],[b] becomes
                            // [t],[t],[a],[b].
                            array[0, 0] = inArray_[0, 0];
                            array[0, 1] = inArray_[0, 1];
                            array[1, 0] = inArray_[0, 0];
                            array[1, 1] = inArray_[0, 1];
                            for (int i = 1; i < sOrg; i++)
                            {
                                array[i + 1, 0] = inArray_[i, 0];
                                array[i + 1, 1] = inArray_[i, 1];
                            }
                        }
                    }
                    else
                    {
                        // Returning the input instance means a caller that changes the result also
                        // changes its own argument.
                        array = inArray_;
                    }

                    return array;
                }
                #endregion

                #region StrToArray
                /// <summary>
                /// コードリスト文字列を配列に変換する
                /// </summary>
                /// <param name="inString_">文字列</param>
                /// <returns></returns>
                private static string[,] StrToArray(string inString_)
                {
                    string[] splits;

                    // Input with no TAB yields one row holding two nulls, not the text itself.
                    if (inString_.Split(DELIMITER).Length < 2)
                    {
                        splits = new string[2];
                    }
                    else
                    {
                        splits = inString_.Split(DELIMITER);
                    }

                    // An odd field count drops the last field: "a\t1\tb" gives only [a,1], while
                    // "a\t1\tb\t2" gives [a,1],[b,2]. A null input throws NullReferenceException
                    // at the Split above.
                    int rows = splits.Length / 2;
                    string[,] array = new string[rows, 2];

                    int c = 0;
                    for (int i = 0; i < rows; i++)
                    {
                        for (int s = 0; s < 2; s++)
                        {
                            // Fields are consumed in order, row by row, so field 2k lands in
                            // column 0 (display text) and field 2k+1 in column 1 (code) of row k.
                            array[i, s] = splits[c];
                            c++;
                        }
                    }

                    return array;
                }
                #endregion

                #region ArrayToStr
                /// <summary>
                /// コードリスト配列を文字列に変換する
                /// </summary>
                /// <param name="array_">コードリスト配列</param>
                /// <returns></returns>
                private static string ArrayToStr(string[,] array_)
                {
                    StringBuilder code = new StringBuilder();

                    // Every cell is joined with a TAB and no trailing TAB is written, which undoes
                    // StrToArray. A null cell is written as empty text, so it comes back as "".
                    // Example: [a,1],[b,2] becomes "a\t1\tb\t2".
                    for (int i = 0; i < array_.Length / 2; i++)
                    {
                        for (int s = 0; s < 2; s++)
                        {
                            if (i == 0 & s == 0)
                            {
                                code.Append(array_[i, s]);
                            }
                            else
                            {
                                code.Append(DELIMITER + array_[i, s]);
                            }
                        }
                    }

                    return code.ToString();
                }
                #endregion

                /// <summary>
                /// Reads the linked column named by the fourth "_" part of the field name from the
                /// given data row. Returns empty when the name has fewer than four parts or the row
                /// is null. A missing column throws.
                /// </summary>
                private static string GetDataRowValue(JalvaTia.Lambda.DataManager D, string fieldName_, DataRow row_)
                {
                    if (fieldName_.Split(SEPARATER).Length < 4)
                    {
                        return string.Empty;
                    }

                    // Example: "a_D_b_COL" reads column COL. A DBNull cell gives an empty string,
                    // and a name that is not a column of row_ throws ArgumentException.
                    string name = fieldName_.Split(SEPARATER)[3].ToString();
 
                    if (row_ == null)
                    {
                        return string.Empty;
                    }
                                        
                    return row_[name].ToString();
                }
                #endregion

                #region セーブデータへの変換
                /// <summary>
                /// 帳票出力で使用するListDBをセーブデータへ変換する
                /// </summary>
                public static void UpdateListInfo()
                {
                    try
                    {
                        //コードファイルが無かったら何もしない（ここには来ないはず）
                        if (!File.Exists(Application.StartupPath + "\\" + DEF_FILENAME))
                        {
                            // Without the bundled file there is nothing to rebuild from, so listDB
                            // stays as Load left it.
                            return;
                        }

                        // f2 is built even when List2.dat is absent; FileInfo does not throw for a
                        // missing file, so the time comparison below still runs.
                        FileInfo f1 = new FileInfo(Application.StartupPath + "\\" + DEF_FILENAME);
                        FileInfo f2 = new FileInfo(Application.StartupPath + "\\" + EDIT_FILENAME);

                        // Equal write times mean the user file is still the plain copy made by
                        // Load, so there is nothing to merge.
                        if (f1.LastWriteTime == f2.LastWriteTime)
                        {
                            //読込ファイルと格納する前の最終更新日付が同じなら更新しない
                            return;
                        }

                        //同梱ファイルを読み込む
                        LISTDB xmlDB = ReadListFile(DEF_FILENAME);

                        //DBからユーザー編集が可能な行を取得
                        LISTDB.LISTTABLERow[] xmlSeleteDB = (LISTDB.LISTTABLERow[])xmlDB.LISTTABLE.Select("CAN_ADD = true AND ATTRI = " + (short)DataSaveType.sys_xml);
                        // Only rows that are sys_xml with CAN_ADD in the bundled file take ITEMS
                        // from the current table. Every other row, and any row present only in the
                        // current table, comes from the bundled file as shipped. The first current
                        // row with the same FIELDNAME and LISTNAME supplies the text.
                        foreach (LISTDB.LISTTABLERow row in xmlSeleteDB)
                        {
                            //ユーザー編集したものが格納されているコードファイルを確認
                            LISTDB.LISTTABLERow[] seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + row.FIELDNAME + "' and LISTNAME ='" + row.LISTNAME + "'");

                            //同梱コードファイルの編集情報を格納
                            if (seletDB.Length > 0)
                            {
                                // After the loop the rebuilt table replaces listDB and Save writes
                                // it to List2.dat, so user edits outside the carried rows are gone
                                // from disk as well.
                                row.ITEMS = seletDB[0].ITEMS;
                            }
                        }

                        //置き換える
                        listDB = xmlDB;

                        //保存時はDBの編集情報は捨てる
                        //必要な情報のみ編集できること
                        Save();
                    }
                    catch
                    {
                        // On any failure the in-memory lists fall back to the bundled file. Edits
                        // not yet merged are not kept in memory, though List2.dat on disk is not
                        // touched here.
                        listDB = ReadListFile(DEF_FILENAME);
                        throw;
                    }
                }

                //指定しただけ更新対象とする
                public static void UpdateListInfo(string[] FIELDNAME_)
                {
                    // Performs the same rebuild as the overload above, except that fields named in
                    // FIELDNAME_ are left out of the carry-over.
                    try
                    {
                        //コードファイルが無かったら何もしない（ここには来ないはず）
                        if (!File.Exists(Application.StartupPath + "\\" + DEF_FILENAME))
                        {
                            return;
                        }

                        FileInfo f1 = new FileInfo(Application.StartupPath + "\\" + DEF_FILENAME);
                        FileInfo f2 = new FileInfo(Application.StartupPath + "\\" + EDIT_FILENAME);

                        if (f1.LastWriteTime == f2.LastWriteTime)
                        {
                            //読込ファイルと格納する前の最終更新日付が同じなら更新しない
                            return;
                        }

                        //同梱ファイルを読み込む
                        LISTDB xmlDB = ReadListFile(DEF_FILENAME);

                        //DBからユーザー編集が可能な行を取得
                        LISTDB.LISTTABLERow[] xmlSeleteDB = (LISTDB.LISTTABLERow[])xmlDB.LISTTABLE.Select("CAN_ADD = true AND ATTRI = " + (short)DataSaveType.sys_xml);
                        foreach (LISTDB.LISTTABLERow row in xmlSeleteDB)
                        {
                            //ユーザー編集したものが格納されているコードファイルを確認
                            LISTDB.LISTTABLERow[] seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + row.FIELDNAME + "' AND LISTNAME ='" + row.LISTNAME + "'");

                            //同梱コードファイルの編集情報を格納
                            if (seletDB.Length > 0 && !IsNOTarget(FIELDNAME_, (string)row["FIELDNAME"]))
                            {
                                // IsNOTarget is true for a listed name, so listed fields are reset
                                // to the bundled ITEMS. A null FIELDNAME_ throws as soon as a row
                                // matches, and the catch then reloads the bundled file.
                                row.ITEMS = seletDB[0].ITEMS;
                            }
                        }

                        //置き換える
                        listDB = xmlDB;

                        //保存時はDBの編集情報は捨てる
                        //必要な情報のみ編集できること
                        Save();
                    }
                    catch
                    {
                        // As in the overload above, listDB falls back to the bundled file before
                        // the exception is rethrown.
                        listDB = ReadListFile(DEF_FILENAME);
                        throw;
                    }
                }

                /// <summary>
                /// True when Target_ equals one of the listed names, compared exactly and
                /// case-sensitively.
                /// </summary>
                private static bool IsNOTarget(string[] List_, string Target_)
                {
                    // An empty array gives false for every name, so the merge then carries over
                    // every row, as the parameterless overload does.
                    foreach (string S in List_)
                    {
                        if (S == Target_)
                        {
                            return true;
                        }
                    }

                    return false;
                }
                #endregion
            
                /// <summary>
                /// コードファイルを読み込む
                /// </summary>
                /// <param name="listFileName_">ファイル名</param>
                /// <returns></returns>
                private static LISTDB ReadListFile(string listFileName_)
                {
                    LISTDB dB = new LISTDB();
                    // Reverses Save: Base64 text to bytes to DataSet XML. A missing file throws
                    // FileNotFoundException and text that is not Base64 throws FormatException.
                    string base64string = System.IO.File.ReadAllText(Application.StartupPath + "\\" + listFileName_);
                    Byte[] bytes = System.Convert.FromBase64String(base64string);
                    MemoryStream st = new MemoryStream(bytes);
                    // IgnoreSchema skips any inline schema and reads the data into LISTDB's own
                    // typed schema, so the typed row properties used elsewhere apply.
                    dB.ReadXml(st, XmlReadMode.IgnoreSchema);

                    return dB;
                }

                #region GetListDBRows
                /// <summary>
                /// コードファイルの行を取得する。
                /// </summary>
                /// <param name="fieldName_">項目名</param>
                /// <param name="listName_">リスト名</param>
                /// <returns></returns>
                public static List<LISTDB.LISTTABLERow> GetListDBRows(string fieldName_, string listName_)
                {
                    // Unlike SelectDataRow, this returns every row visited along the way: the
                    // matched row, then its REF_LIST target when one exists. The list holds zero,
                    // one or two rows.
                    List<LISTDB.LISTTABLERow> listRows = new List<LISTDB.LISTTABLERow>();

                    //項目名+列名から行を取得
                    LISTDB.LISTTABLERow[] seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + fieldName_ + "' and LISTNAME ='" + listName_ + "'");

                    //見つからなかったら名称だけで探しなおす
                    if (seletDB.Length == 0)
                    {
                        seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + fieldName_ + "'");
                    }

                    if (seletDB.Length > 1)
                    {
                        //見つかったら、デフォルトを探し、それを表示する
                        foreach (LISTDB.LISTTABLERow temp in seletDB)
                        {
                            // With several matches and none flagged IS_DEFAULT, the list stays
                            // empty, whereas SelectDataRow would return the first match. REF_LIST
                            // is not followed on this path.
                            if (temp.IS_DEFAULT)
                            {
                                listRows.Add(temp);
                                break;
                            }
                        }
                    }
                    else if (seletDB.Length == 1)
                    {
                        listRows.Add(seletDB[0]);

                        //リストすりかえ項目があったら探す
                        if (!String.IsNullOrEmpty(seletDB[0].REF_LIST))
                        {
                            // Example: a field row whose REF_LIST is "Z" gives [field row, first
                            // row named Z]. If no row is named Z, only the field row comes back.
                            seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + seletDB[0].REF_LIST + "'");

                            if (seletDB.Length > 0)
                            {
                                listRows.Add(seletDB[0]);
                            }
                        }
                    }
                    else
                    {
                        //見つからなかったら括りのリストタイトル行を探す
                        if (fieldName_.Split(SEPARATER)[1] == "T")    //タイトル行の場合
                        {
                            // These are the same seven wildcard candidates, in the same order, as
                            // the title fallback in SelectDataRow, so the name again needs at
                            // least five parts.
                            string[] allNames = fieldName_.Split(SEPARATER);
                            string namePart = allNames[0] + SEPARATER + allNames[1] + SEPARATER;

                            string[] seekNames = new string[7]{namePart + allNames[2] + SEPARATER + allNames[3] + SEPARATER + XCHAR,
                                namePart + allNames[2] + SEPARATER + XCHAR + SEPARATER + allNames[4],
                                namePart + allNames[2] + SEPARATER + XCHAR + SEPARATER + XCHAR,
                                namePart + XCHAR + SEPARATER + allNames[3] + SEPARATER + allNames[4],
                                namePart + XCHAR + SEPARATER + allNames[3] + SEPARATER + XCHAR,
                                namePart + XCHAR + SEPARATER + XCHAR + SEPARATER + allNames[4],
                                namePart + XCHAR + SEPARATER + XCHAR + SEPARATER + XCHAR};

                            foreach (string name in seekNames)
                            {
                                //マスタ名で管理する存保リストは内容共有しない
                                seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='" + name + "' and LISTNAME ='" + listName_ + "'");

                                //見つからなかったら名称だけで探しなおす
                                if (seletDB.Length == 0)
                                {
                                    seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='" + name + "'");
                                }

                                if (seletDB.Length > 0)
                                {
                                    // The first candidate hit is added, then its REF_LIST target
                                    // when one resolves, and the scan stops either way.
                                    listRows.Add(seletDB[0]);

                                    //見つかったら、リストすりかえ項目があったら探す
                                    if (String.IsNullOrEmpty(seletDB[0].REF_LIST))
                                    {
                                        break;
                                    }

                                    seletDB = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + seletDB[0].REF_LIST + "'");

                                    if (seletDB.Length > 0)
                                    {
                                        listRows.Add(seletDB[0]);
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // An empty list, never null, is returned when nothing matches, so callers can
                    // enumerate the result without a null check.
                    return listRows;
                }
                #endregion
            }
}
