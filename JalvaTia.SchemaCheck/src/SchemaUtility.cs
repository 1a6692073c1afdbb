/*
 * Loads the XML schema-check configuration for a DataManager and provides string-returning field
 * checks that report input problems. GetSchemaCheckClass builds a product name, reads the map file
 * through SchemaCheckMapFileUpload, picks the ProgramVersion whose Version equals the
 * DataManager's Version, and loads that schema file through SchemaCheckFileUpload. Both upload
 * methods compare the copy in the common directory with a same-named copy beside the executing
 * assembly. They overwrite the common copy when it is missing, unreadable, under 100 bytes or
 * older. The two XmlSerializer fields are created on first read and shared by later reads, and
 * each Check method returns an empty string when the data passes and a user-facing message
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalvaTia.VelsaLia;
using System.Xml;
using JalvaTia.Lambda;
using System.Text.RegularExpressions;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// SchemaUtility の概要の説明です
    /// </summary>
    public class SchemaUtility
    {
        public const string TyohyoMeiSeparator = " - ";

        /// <summary>
        /// Created by ReadSchemaFile on its first call and reused by every later call, so the
        /// serializer is not rebuilt on each read; it is never reset.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer schemaSerializer;

        /// <summary>
        /// Same on-first-use cache for ReadSchemaMapFile; WriteSchemaMapFile does not use it and
        /// builds its own serializer with the same ProgramVersion extra type.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer schemaMapSerializer;

        /// スキーマチェックファイルの読込
        /// <summary>
        /// スキーマチェックファイルの読込
        /// </summary>
        /// <param name="fileName_">スキーマチェックファイル名</param>
        /// <returns></returns>
        public static SchemaClass ReadSchemaFile(string fileName_)
        {
            // Deserializes a SchemaClass from the given path. Any failure is rethrown as a
            // LambdaException carrying the information-file read-error message, with the original
            // exception as inner, so callers see one exception type. This includes a missing or
            // locked file and XML that does not fit SchemaClass.
            try
            {
                // These are registered as extra types for the serializer; the list is rebuilt on
                // each call but only used while the cached serializer is still null.
                List<Type> types = new List<Type>();
                types.Add(typeof(TyohyoClass));
                types.Add(typeof(Detail));
                types.Add(typeof(MojiSizeClass));
                types.Add(typeof(SizeClass));
                types.Add(typeof(TabPageSetting));
                if (schemaSerializer == null)
                {
                    schemaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(SchemaClass), types.ToArray());
                }
                System.Xml.Serialization.XmlSerializer serializer = schemaSerializer;
                // FileAccess.Read opens the file without requesting write access, and the using
                // block closes the stream even when Deserialize throws.
                using (System.IO.FileStream fs = new System.IO.FileStream(fileName_, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    return (SchemaClass)serializer.Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("電子申告データエラーチェック情報ファイルの読込エラー", ex);
            }
        }

        #region 管理ファイル

        /// <summary>
        /// スキーマチェックファイルの書込み
        /// </summary>
        /// <param name="fileName_">スキーマチェックファイル名</param>
        /// <returns></returns>
        public static void WriteSchemaMapFile(string fileName_, SchemaCheckMapFileClass mapFileClass_)
        {
            // Serializes the map with FileMode.Create, which creates the file or truncates an
            // existing one. ProgramVersion is passed as the same extra type the reader uses, so
            // the written file can be read back by ReadSchemaMapFile. Exceptions are not wrapped
            // here.
            List<Type> types = new List<Type>();
            types.Add(typeof(ProgramVersion));
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SchemaCheckMapFileClass), types.ToArray());
            using (System.IO.FileStream fs = new System.IO.FileStream(fileName_, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, mapFileClass_);
            }
        }

        /// <summary>
        /// スキーママップファイルのサンプル作成
        /// </summary>
        public static void MakeSchemaMapFileSample()
        {
            // Builds a sample map with version "1.0" and two ProgramVersion entries linking
            // program versions "0.0001" and "1.1" to schema file names. It then asks where to save
            // it through a SaveFileDialog, which needs a thread able to show Windows Forms UI.
            // Nothing is written when the dialog is cancelled.
            SchemaCheckMapFileClass mapFileClass = new SchemaCheckMapFileClass();
            mapFileClass.Version = "1.0";
            ProgramVersion programVersion = new ProgramVersion();
            programVersion.SchemaFileName = "SchemaHotei25V10.xml";
            programVersion.Version = "0.0001";
            mapFileClass.ProgramVersions.Add(programVersion);
            programVersion = new ProgramVersion();
            programVersion.SchemaFileName = "SchemaHotei25V11.xml";
            programVersion.Version = "1.1";
            mapFileClass.ProgramVersions.Add(programVersion);
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                WriteSchemaMapFile(dialog.FileName, mapFileClass);
            }
        }

        /// <summary>
        /// スキーマチェックファイルの読込
        /// </summary>
        /// <param name="fileName_">スキーマチェックファイル名</param>
        /// <returns></returns>
        private static SchemaCheckMapFileClass ReadSchemaMapFile(string fileName_)
        {
            // Reads a SchemaCheckMapFileClass with the cached map serializer. Failures are
            // rethrown as LambdaException with the management-file read-error message, which
            // SchemaCheckMapFileUpload and GetSchemaFileVersion catch.
            try
            {
                List<Type> types = new List<Type>();
                types.Add(typeof(ProgramVersion));
                if (schemaMapSerializer == null)
                {
                    schemaMapSerializer = new System.Xml.Serialization.XmlSerializer(typeof(SchemaCheckMapFileClass), types.ToArray());
                }
                System.Xml.Serialization.XmlSerializer serializer = schemaMapSerializer;
                using (System.IO.FileStream fs = new System.IO.FileStream(fileName_, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                        return (SchemaCheckMapFileClass)serializer.Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("電子申告データエラーチェック管理ファイルの読込エラー", ex);
            }
        }

        /// <summary>
        /// スキーマチェックマップファイル名の取得
        /// </summary>
        /// <param name="productName_">プロダクト名 HOTEI,SOZOKU</param>
        /// <returns></returns>
        private static string GetSchemaMapFileName(string productName_)
        {
            // The product name is inserted between the "SchemaMap" prefix and the ".xml" extension
            // with no separator, inside the common directory from FendevioCommonConfigManager.
            return System.IO.Path.Combine(FendevioCommonConfigManager.GetInstance().CommonDirectory, "SchemaMap" + productName_ + ".xml");
        }
        #endregion

        /// <summary>
        /// スキーマチェック情報の取得
        /// </summary>
        /// <param name="d_">Datamanager</param>
        /// <returns></returns>
        public static SchemaClass GetSchemaCheckClass(DataManager d_)
        {
            // The product name is LambdaMainProperty.ProductNameAlpha followed by d_.Ban and
            // selects the map file. The first ProgramVersion whose Version string equals
            // d_.Version by ordinal comparison chooses the schema file name, and null is returned
            // when none matches. Versions are compared as text here, so "1.1" and "1.10" are
            // different entries.
            try
            {
                string productName = LambdaMainProperty.ProductNameAlpha + d_.Ban;
                // This can overwrite the common map file with the copy beside the executable
                // before returning it.
                SchemaCheckMapFileClass _SchemaMapClass = SchemaCheckMapFileUpload(productName);
                foreach (ProgramVersion _Version in _SchemaMapClass.ProgramVersions)
                {
                    if (_Version.Version == d_.Version)
                    {
                        // Loads the chosen schema file with the same
                        // common-versus-executable-folder reconciliation as the map file.
                        return SchemaCheckFileUpload(_Version.SchemaFileName);
                    }
                }
                return null;
            }
            catch (Exception)
            {
                // throw; rethrows the same exception with its stack trace kept, so failures from
                // the upload methods reach the caller as their LambdaException.
                throw;
            }
        }

        /// <summary>
        /// 電子申告データエラーチェック管理ファイルのアップロード
        /// </summary>
        /// <param name="productName_">プロダクト名</param>
        /// <returns></returns>
        private static SchemaCheckMapFileClass SchemaCheckMapFileUpload(string productName_)
        {
            // Returns the map file from the common directory after reconciling it with a
            // same-named file in the executing assembly's folder. Both locations are read. The
            // executable-folder copy overwrites the common copy when that copy is missing or
            // unreadable, shorter than 100 bytes, or has a lower numeric Version. Every failure
            // leaves through the outer catch wrapped in a LambdaException naming the map path.
            SchemaCheckMapFileClass desktopMapFile = null;
            SchemaCheckMapFileClass execMapFile = null;

            // Versions stay 0 when a file is absent or its Version does not parse, so a file whose
            // Version cannot be parsed is treated as version 0 in the copy decision.
            double desktopVersion = (double)0;
            double execVersion = (double)0;

            // Declared outside the try so the outer catch can put the path into its message; it
            // stays empty if GetSchemaMapFileName itself throws.
            string mapFileName = "";
            try
            {
                //管理ファイルファイル名の取得
                mapFileName = GetSchemaMapFileName(productName_);
                //プログラムが入っているフォルダ
                string exeFileFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                // exeFileFolder now holds the full path of a same-named file beside the executing
                // assembly, not a folder.
                exeFileFolder = System.IO.Path.Combine(exeFileFolder, System.IO.Path.GetFileName(mapFileName));

                System.IO.FileInfo desktopMapFileInfo = new System.IO.FileInfo(mapFileName);
                System.IO.FileInfo exeMapFileInfo = new System.IO.FileInfo(exeFileFolder);

                //共通ファイルがない時
                if (!desktopMapFileInfo.Exists && !exeMapFileInfo.Exists)
                {
                    // This throw sits inside the outer try, so callers receive it wrapped in a
                    // second LambdaException carrying the read-error message.
                    throw new LambdaException("電子申告データエラーチェック管理ファイル(" + System.IO.Path.GetFileName(mapFileName) + ")が存在しません");
                }
                else
                {
                    //プログラムフォルダのファイルが上位の場合は、プログラムフォルダのファイルを使用する
                    try
                    {
                        // Any failure reading the executable-folder copy is swallowed, leaving
                        // execMapFile null. If the read succeeded but Version failed to parse,
                        // execMapFile is set and execVersion stays 0.
                        if (exeMapFileInfo.Exists ==true)
                        {
                            execMapFile = ReadSchemaMapFile(exeFileFolder);
                            execVersion = Convert.ToDouble(execMapFile.Version);
                        }
                    }
                    catch
                    {
                        //エラーは無視する
                    }

                    try
                    {
                        // A failure on the common copy does not stop the method when an
                        // executable-folder copy was loaded; that copy is used below instead.
                        if (desktopMapFileInfo.Exists == true)
                        {
                            desktopMapFile = ReadSchemaMapFile(mapFileName);
                            desktopVersion = Convert.ToDouble(desktopMapFile.Version);
                        }
                    }
                    catch (Exception)
                    {
                        if (execMapFile == null && desktopMapFile == null)
                        {
                            throw;
                        }
                    }
                    // Skipped when only the common copy loaded, which is then returned as is.
                    if (desktopMapFile == null || execMapFile != null)
                    {
                        //プログラムフォルダにのみある場合
                        if (desktopMapFile == null && execMapFile != null)
                        {
                            // The common copy was missing or unreadable while the executable copy
                            // loaded. CopyTo with overwrite true replaces the common file, and it
                            // is read back from the common path so later runs find it there.
                            exeMapFileInfo.CopyTo(mapFileName, true);
                            desktopMapFile = ReadSchemaMapFile(mapFileName);

                        }
                        else
                        //共通ファイルのサイズが100バイト以下もしくはデフォルトのバージョンが高い場合
                        if (desktopMapFileInfo.Length < 100 || desktopVersion < execVersion)
                        {
                            exeMapFileInfo.CopyTo(mapFileName, true);
                            desktopMapFile = ReadSchemaMapFile(mapFileName);
                        }
                    }
                }
                // Any returned object was read from the common path, either at the first read or
                // re-read after copying.
                return desktopMapFile;
            }
            catch (Exception ex)
            {
                // Wraps every failure, including the LambdaExceptions thrown above, with the map
                // path in the message.
                throw new LambdaException("電子申告データエラーチェック管理ファイル読込時エラー(" + mapFileName + ")", ex);
            }
        }

        /// <summary>
        /// 電子申告データエラーチェック情報ファイルのアップロード
        /// </summary>
        /// <param name="fileName_">電子申告データエラーチェック情報ファイル名</param>
        /// <returns></returns>
        private static SchemaClass SchemaCheckFileUpload(string fileName_)
        {
            // Applies the same reconciliation as SchemaCheckMapFileUpload to a schema file named
            // by a ProgramVersion entry. The file is looked for in the common directory and beside
            // the executing assembly and read with ReadSchemaFile. SchemaClass.Version values are
            // compared as parsed doubles. The FileInfo variables keep map-file names but refer to
            // the schema file.
            SchemaClass desktopSchemaCheckFile = null;
            SchemaClass execSchemaCheckFile = null;

            double desktopVersion = (double)0;
            double execVersion = (double)0;

            string schemaCheckFileName = "";
            try
            {
                //管理ファイルファイル名の取得
                schemaCheckFileName = System.IO.Path.Combine(FendevioCommonConfigManager.GetInstance().CommonDirectory, fileName_);
                //プログラムが入っているフォルダ
                string exeFileFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                // fileName_ is reduced to its last path component here, so an entry holding a
                // sub-path is looked up directly in the executable's folder.
                exeFileFolder = System.IO.Path.Combine(exeFileFolder, System.IO.Path.GetFileName(schemaCheckFileName));

                System.IO.FileInfo desktopMapFileInfo = new System.IO.FileInfo(schemaCheckFileName);
                System.IO.FileInfo exeMapFileInfo = new System.IO.FileInfo(exeFileFolder);

                //共通ファイルがない時
                if (!desktopMapFileInfo.Exists && !exeMapFileInfo.Exists)
                {
                    // Thrown only when neither location has the file; like every other failure it
                    // is wrapped again by the outer catch.
                    throw new LambdaException("電子申告データエラーチェック情報ファイル(" + System.IO.Path.GetFileName(schemaCheckFileName) + ")が存在しません");
                }
                else
                {
                    //プログラムフォルダのファイルが上位の場合は、プログラムフォルダのファイルを使用する
                    try
                    {
                        // Read failures here are swallowed, so a damaged executable copy does not
                        // prevent a readable common copy from being returned.
                        if (exeMapFileInfo.Exists == true)
                        {
                            execSchemaCheckFile = ReadSchemaFile(exeFileFolder);
                            execVersion = Convert.ToDouble(execSchemaCheckFile.Version);
                        }
                    }
                    catch
                    {
                        //エラーは無視する
                    }

                    try
                    {
                        if (desktopMapFileInfo.Exists == true)
                        {
                            desktopSchemaCheckFile = ReadSchemaFile(schemaCheckFileName);
                            desktopVersion = Convert.ToDouble(desktopSchemaCheckFile.Version);
                        }
                    }
                    catch (Exception)
                    {
                        // Rethrown only when nothing was loaded from either location; otherwise
                        // control falls through to the copy decision.
                        if (execSchemaCheckFile == null && desktopSchemaCheckFile == null)
                        {
                            throw;
                        }
                    }
                    if (desktopSchemaCheckFile == null || execSchemaCheckFile != null)
                    {
                        //プログラムフォルダにのみある場合
                        if (desktopSchemaCheckFile == null && execSchemaCheckFile != null)
                        {
                            // Only the executable copy loaded: it replaces the common file and is
                            // re-read from there.
                            exeMapFileInfo.CopyTo(schemaCheckFileName, true);
                            desktopSchemaCheckFile = ReadSchemaFile(schemaCheckFileName);

                        }
                        //共通ファイルのサイズが100バイト以下もしくはデフォルトのバージョンが高い場合
                        else
                            if (desktopMapFileInfo.Length < 100 || desktopVersion < execVersion)
                        {
                            // Copied when the common schema file is under 100 bytes or its version
                            // is lower, for example common "1.0" against executable "1.1".
                            exeMapFileInfo.CopyTo(schemaCheckFileName, true);
                            desktopSchemaCheckFile = ReadSchemaFile(schemaCheckFileName);
                        }
                    }
                }
                return desktopSchemaCheckFile;
            }
            catch (Exception ex)
            {
                throw new LambdaException("電子申告データエラーチェック情報ファイル読込時エラー(" + schemaCheckFileName + ")", ex);
            }
        }

        /// <summary>
        /// 帳票設定画面のタイトル用の情報取得処理
        /// </summary>
        /// <param name="d_"></param>
        /// <returns></returns>
        public static string GetSchemaFileVersion(DataManager d_)
        {
            // Builds the text "mapFileName,mapVersion,schemaFileName,schemaVersion" from the
            // common directory only, without copying files or looking beside the executable. Each
            // part starts as a default (a label text or "error") and is replaced as far as reading
            // gets. Every exception is swallowed, so a partial string is still returned.
            string postfix = "電子申告データエラーチェック管理ファイル";
            string ver = "error";
            string ver_postfix = "電子申告データエラーチェック情報ファイル";
            string ver_ver = "error";

            try
            {
                //プロダクト名
                string product_name = LambdaMainProperty.ProductNameAlpha + d_.Ban;
                //管理ファイルファイル名の取得
                string mapFileName = GetSchemaMapFileName(product_name);
                postfix = System.IO.Path.GetFileName(mapFileName);
                //管理ファイルの取得
                if (System.IO.File.Exists(mapFileName))
                {
                    SchemaCheckMapFileClass _SchemaMapClass = null;
                    try
                    {
                        // A read failure leaves _SchemaMapClass null, so ver stays "error" and the
                        // schema parts keep their defaults.
                        _SchemaMapClass = ReadSchemaMapFile(mapFileName);

                    }
                    catch (Exception)
                    {
                    }
                    if (_SchemaMapClass != null)
                    {
                        ver = _SchemaMapClass.Version;

                        // The loop does not stop at a match, so when several entries share
                        // d_.Version the last one processed sets the schema parts.
                        foreach (ProgramVersion _Version in _SchemaMapClass.ProgramVersions)
                        {
                            if (_Version.Version == d_.Version)
                            {
                                ver_postfix = _Version.SchemaFileName;
                                // The schema file is resolved beside the map file in the common
                                // directory.
                                mapFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(mapFileName), ver_postfix);

                                if (System.IO.File.Exists(mapFileName))
                                {
                                    // A failure reading the schema file jumps to the outer catch.
                                    // The returned string then has the schema name already set and
                                    // ver_ver still "error".
                                    SchemaClass _SchemaClass = ReadSchemaFile(mapFileName);
                                    ver_ver = _SchemaClass.Version;
                                    // A schema Version of exactly "0.0" makes the whole method
                                    // return an empty string instead of the joined text.
                                    if (ver_ver == "0.0")
                                    {
                                        return "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // The four parts are joined by commas with no escaping, so a comma inside a name or
            // version shifts the parts for anything that splits the result.
            return postfix + "," + ver + "," + ver_postfix + "," + ver_ver;
        }

        #region 各チェック

        #region 公表情報チェック用変数

        /// <summary>
        /// 公表情報チェック対象(国税/地方税)の特定
        /// </summary>
        /// <param name="isKokuzei_"></param>
        /// <param name="isTihozei_"></param>
        /// <returns></returns>
        public static STargets GetSTargets(bool isKokuzei_, bool isTihozei_)
        {
            //両方
            if (isKokuzei_ && isTihozei_)
            {
                // Both flags true gives 両方, only isKokuzei_ gives 国税, only isTihozei_ gives 地方税,
                // and neither gives なし. The combined test comes first because the single-flag test
                // below would otherwise return 国税 when both are set.
                return STargets.両方;
            }

            //国税
            if (isKokuzei_)
            {
                return STargets.国税;
            }

            //地方税
            if (isTihozei_)
            {
                return STargets.地方税;
            }

            //対象なし
            return STargets.なし;
        }
        #endregion
        #region 必須チェック

        /// <summary>
        /// 必須チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <param name="isNum_"></param>
        /// <returns></returns>
        public static string CheckRequired(CheckData[] data_, bool isNum_)
        {
            // Returns the required-input message when any non-hidden field with attribute Normal,
            // Essential or Serial has an empty Value. With isNum_ true, a Value of exactly "0"
            // also counts. Other attributes are ignored, and the loop stops at the first hit.
            // Example: with isNum_ true, Normal values "12" and "0" flag the second; with isNum_
            // false both pass.
            bool notUse = false;

            #region 必須チェック
            #region データ取得
            for (int i = 0; i < data_.Length; i++)
            {

                //非表示の時
                if (data_[i].A == FieldAttribute.Hide)
                {
                    continue;
                }
                switch (data_[i].A)
                {
                    case FieldAttribute.Normal:
                    case FieldAttribute.Essential:
                    case FieldAttribute.Serial:
                        {
                            // "0" is compared as text, so "00" or " 0" counts as filled; a null
                            // Value equals neither "" nor "0" and is not flagged.
                            if ((data_[i].Value == "") || (isNum_ ? data_[i].Value == "0" : false))
                            {
                                notUse = true;
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                if (notUse)
                {
                    break;
                }
            }
            #endregion
            #region チェック
            if (notUse)
            {
                return "この項目は必ず入力してください。";
            }
            #endregion
            #endregion
            return "";
        }
        #endregion

        #region 日付チェック
        /// 特別チェック
        /// 日付チェック
        /// <summary>
        /// 特別チェック
        /// 日付チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <returns></returns>
        public static string CheckDate(CheckData[] data_)
        {
            // Checks a date split over the fields by position: index 0 must be at least 1, index 1
            // between 1 and 99, index 2 between 1 and 12 and index 3 between 1 and 31. Later
            // positions get no range check. The index counts hidden fields too, so hiding one does
            // not shift the others' ranges. Convert.ToInt32 throws FormatException out of this
            // method on non-numeric text; null or empty becomes 0.
            bool notUse = false;
            bool empty = false;
            bool useDate = false;
            bool date0 = false;
            #region 特別チェック
            #region データ取得
            for (int i = 0; i < data_.Length; i++)
            {

                //非表示の時
                if (data_[i].A == FieldAttribute.Hide)
                {
                    continue;
                }
                int value = string.IsNullOrEmpty(data_[i].Value) ? 0 : Convert.ToInt32(data_[i].Value);
                switch (data_[i].A)
                {
                    case FieldAttribute.Normal:
                    case FieldAttribute.Essential:
                        {
                            // 0 counts as not entered rather than out of range. So "0" in a month
                            // field gives the missing-input message, and only when another field
                            // is filled, never the invalid-date one.
                            if (value == 0)
                            {
                                empty = true;
                            }
                            else
                            {
                                useDate = true;
                                switch (i)
                                {
                                    case 0:
                                        {
                                            if (value < 1)
                                            {
                                                date0 = true;
                                            }
                                            break;
                                        }
                                    case 1:
                                        {
                                            if (value < 1 || value > 99)
                                            {
                                                date0 = true;
                                            }
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (value < 1 || value > 12)
                                            {
                                                date0 = true;
                                            }
                                            break;
                                        }
                                    case 3:
                                        {
                                            if (value < 1 || value > 31)
                                            {
                                                date0 = true;
                                            }
                                            break;
                                        }
                                    default:
                                        {
                                            break;
                                        }
                                }
                            }
                            break;
                        }
                    default:
                        {
                            // Fields with other attributes get no range check, but a nonzero value
                            // in them still counts as the date being in use.
                            if (value != 0)
                            {
                                notUse = true;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region チェック
            // The missing-input message takes priority. With Normal values "1","5","13","" the
            // empty fourth field wins over the bad 13. With "1","5","13","20" the invalid-date
            // message is returned. All fields empty or zero returns "".
            if (notUse || useDate)
            {
                if (empty)
                {
                    return "未入力の箇所があります。";
                }
            }
            if (date0)
            {
                return "不正な日付が入力されています。";

            }
            #endregion
            #endregion
            return "";
        }
        #endregion

        #region 郵便番号チェック

        /// <summary>
        /// 特別チェック 
        /// 郵便番号チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <returns></returns>
        public static string CheckZipCode(CheckData[] data_)
        {
            // Same pattern as CheckDate for postal codes. Once any non-hidden field is filled,
            // every Normal or Essential field must be filled. Each filled Normal or Essential
            // value must consist only of ASCII digits; fields with other attributes are never
            // format-checked.
            bool notUse = false;
            bool empty = false;
            bool useZip = false;
            bool zipError = false;
            #region 特別チェック
            #region データ取得
            for (int i = 0; i < data_.Length; i++)
            {

                //非表示の時
                if (data_[i].A == FieldAttribute.Hide)
                {
                    continue;
                }
                switch (data_[i].A)
                {
                    case FieldAttribute.Normal:
                    case FieldAttribute.Essential:
                        {
                            if (data_[i].Value == "")
                            {
                                empty = true;
                            }
                            else
                            {
                                useZip = true;
                                // Any character outside 0-9 fails, so "123-4567" or full-width
                                // digits give the postal-code error, while "1234567" passes.
                                if (System.Text.RegularExpressions.Regex.IsMatch(data_[i].Value, "[^0-9]+"))
                                {
                                    zipError = true;
                                }
                            }
                            break;
                        }
                    default:
                        {
                            if (data_[i].Value != "")
                            {
                                notUse = true;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region チェック
            if (notUse || useZip)
            {
                if (empty)
                {
                    return "未入力の箇所があります。";
                }
            }
            if (zipError)
            {
                return "郵便番号が正しく入力されていません。";
            }
            #endregion
            #endregion
            return "";
        }
        #endregion

        #region 電話番号チェック

        /// <summary>
        /// 特別チェック 電話番号チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <returns></returns>
        public static string CheckTelNum(CheckData[] data_)
        {
            // Same pattern for telephone numbers, after half-width and full-width spaces are
            // removed, so a value of only spaces counts as empty.
            bool notUse = false;
            bool empty = false;
            bool useTel = false;
            bool telError = false;
            #region 特別チェック
            #region データ取得
            for (int i = 0; i < data_.Length; i++)
            {

                //非表示の時
                if (data_[i].A == FieldAttribute.Hide)
                {
                    continue;
                }
                // Example: "03 1234" becomes "031234" and passes, while "03-1234" fails the
                // digits-only test below.
                string value = data_[i].Value.Replace(" ", "");
                value = value.Replace("　", "");
                switch (data_[i].A)
                {
                    case FieldAttribute.Normal:
                    case FieldAttribute.Essential:
                        {
                            if (value == "")
                            {
                                empty = true;
                            }
                            else
                            {
                                useTel = true;
                                // The anchored pattern needs at least one ASCII digit and nothing
                                // else once the spaces are gone.
                                if (!System.Text.RegularExpressions.Regex.IsMatch(value, "^[0-9]+$"))
                                {
                                    telError = true;
                                }
                            }
                            break;
                        }
                    default:
                        {
                            if (value != "")
                            {
                                notUse = true;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region チェック
            if (notUse || useTel)
            {
                if (empty)
                {
                    return "未入力の箇所があります。";
                }
            }
            if (telError)
            {
                return "電話番号が正しく入力されていません。";
            }
            #endregion
            #endregion
            return "";
        }
        #endregion

        #region 所属団体チェック
        /// <summary>
        /// 特別チェック　所属団体チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <returns></returns>
        public static string CheckGroup(CheckData[] data_)
        {
            // Enforces all-or-nothing on Normal and Essential fields with no format check. If any
            // non-hidden field of any attribute has text, an empty Normal or Essential field gives
            // the missing-input message. An entirely empty or entirely filled set passes.
            bool notUse = false;
            bool empty = false;
            bool use = false;
            #region 特別チェック
            #region データ取得
            for (int i = 0; i < data_.Length; i++)
            {

                //非表示の時
                if (data_[i].A == FieldAttribute.Hide)
                {
                    continue;
                }
                switch (data_[i].A)
                {
                    case FieldAttribute.Normal:
                    case FieldAttribute.Essential:
                        {
                            if (data_[i].Value == "")
                            {
                                empty = true;
                            }
                            else
                            {
                                use = true;
                            }
                            break;
                        }
                    default:
                        {
                            if (data_[i].Value != "")
                            {
                                notUse = true;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region チェック
            if (notUse || use)
            {
                if (empty)
                {
                    return "未入力の箇所があります。";
                }
            }
            #endregion
            #endregion
            return "";
        }
        #endregion

        #region 所属団体名、占有面積合計チェック
        /// <summary>
        /// 特別チェック　所属団体名、占有面積合計チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <returns></returns>
        public static string CheckGroup1(CheckData[] data_)
        {
            // Stricter than CheckGroup because empty fields of every non-hidden attribute count.
            // The message appears whenever at least one visible field has text and at least one is
            // empty. Example: "A" and "" give the message, while "A","B" or "","" give "".
            bool notUse = false;
            bool notUse1 = false;
            bool use = false;
            bool use1 = false;
            #region 特別チェック
            #region データ取得
            for (int i = 0; i < data_.Length; i++)
            {

                //非表示の時
                if (data_[i].A == FieldAttribute.Hide)
                {
                    continue;
                }
                switch (data_[i].A)
                {
                    case FieldAttribute.Normal:
                    case FieldAttribute.Essential:
                        {
                            if (data_[i].Value != "")
                            {
                                use = true;
                            }
                            else
                            {
                                use1 = true;
                            }
                            break;
                        }
                    default:
                        {
                            if (data_[i].Value != "")
                            {
                                notUse = true;
                            }
                            else
                            {
                                notUse1 = true;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region チェック
            if (notUse || use)
            {
                if (notUse1 || use1)
                {
                    return "未入力の箇所があります。";
                }
            }
            #endregion
            #endregion
            return "";
        }
        #endregion

        #region 文字数チェック
        /// <summary>
        /// 特別チェック
        /// 文字数または桁数チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <param name="sizeN_">国税文字数</param>
        /// <param name="sizeL_">地方税文字数</param>
        /// <param name="target_">対象文字</param>
        /// <returns></returns>
        public static string CheckMojiSize(CheckData data_, int sizeN_, int sizeL_, STargets target_, bool isHide_)
        {
            // Measures the field with GetOverMojiSize when its attribute is Essential or Normal,
            // or whatever its attribute when isHide_ is true; otherwise it passes. The message
            // reports the larger overflow. Example: sizeN_ 10 and a 13-character converted value
            // with target 国税 report 3.
            int moji = 0;
            if (data_.A == FieldAttribute.Essential || data_.A == FieldAttribute.Normal || isHide_)
            {
                moji = Math.Max(moji, GetOverMojiSize(data_.Value, sizeN_, sizeL_, target_));
            }
            if (moji <= 0)
            {
                return "";
            }
            return "文字数または桁数が、「" + moji.ToString() + "」オーバーしています。";
        }
        /// <summary>
        /// 特別チェック
        /// 文字数または桁数チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <param name="sizeN_"></param>
        /// <param name="sizeL_"></param>
        /// <param name="target_"></param>
        /// <param name="isHide_"></param>
        /// <param name="OverSize_"></param>
        /// <returns></returns>
        public static string CheckMojiSize_Sozok(CheckData data_, int sizeN_, int sizeL_, STargets target_, bool isHide_, ref int OverSize_)
        {
            // The field is measured unless its attribute is PostCode, JusyoField, NameMainField or
            // Hide, and isHide_ forces measurement for those too. OverSize_ is a running maximum
            // kept in the caller's variable. A caller starting at 0 and reusing it gets the
            // largest overflow so far, so a field within its limit still returns the message after
            // an earlier field overflowed.
            if ((data_.A != FieldAttribute.PostCode &&
                 data_.A != FieldAttribute.JusyoField &&
                 data_.A != FieldAttribute.NameMainField &&
                 data_.A != FieldAttribute.Hide) ||
                 isHide_)
            {
                OverSize_ = Math.Max(OverSize_, GetOverMojiSize(data_.Value, sizeN_, sizeL_, target_));
            }
            if (OverSize_ <= 0)
            {
                return "";
            }
            return "文字数の上限を" + OverSize_.ToString() + "文字超えています。電子申告に読込は可能ですが、超過部分は後ろから自動的に削除されます。";
        }

        /// <summary>
        /// Returns by how many characters the value exceeds its limit, or 0 when within limits or
        /// when the string is null or empty. The value first goes through
        /// eLTAXRiyoKanoMoji.MojiConvObmelorCommon. sizeN_ applies when target_ has the 国税 flag and
        /// sizeL_ when it has 地方税. A limit of 0 or less is skipped, and the larger overflow wins.
        /// </summary>
        public static int GetOverMojiSize(string str_, int sizeN_, int sizeL_, STargets target_)
        {
            int moji = 0;
            string value = "";
            if (!string.IsNullOrEmpty(str_))
            {
                value = eLTAXRiyoKanoMoji.MojiConvObmelorCommon(str_);
                if ((target_ & STargets.国税) == STargets.国税)
                {
                    if (sizeN_ > 0)
                    {
                        moji = Math.Max(moji, value.Length - sizeN_);
                    }
                }
                if ((target_ & STargets.地方税) == STargets.地方税)
                {
                    if (sizeL_ > 0)
                    {
                        // The local length is taken after a further MojiConvAtena pass on the
                        // converted value. Example: with sizeN_ 20, sizeL_ 15 and both flags,
                        // lengths 22 and 18 give max(2, 3) = 3.
                        value = eLTAXRiyoKanoMoji.MojiConvAtena(value);
                        moji = Math.Max(moji, value.Length - sizeL_);
                    }
                }
            }
            return moji;
        }
        #endregion

        #region eLTAX利用可能文字列チェック
        /// <summary>
        /// 特別チェック
        /// eLTAX利用可能文字列チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <param name="target_"></param>
        /// <returns></returns>
        public static string CheckRiyoKanoMoji(CheckData[] data_, STargets target_, bool isHide_)
        {
            // Collects characters not allowed in the filed data and returns one message per target
            // that has any, national first, concatenated with no separator; "" when none. Only
            // Normal or Essential fields are scanned, or every field when isHide_ is true.
            string check_error = "";
            // A starred alternation of allowed characters: tab, LF, CR, Basic Latin minus control
            // characters, Latin-1 Supplement minus controls and U+0085, and the listed Unicode
            // blocks. Those blocks cover kana, CJK, full- and half-width forms, Greek, Cyrillic,
            // punctuation, arrows, math operators, box drawing, shapes, number forms and enclosed
            // characters.
            string syct_pt1 = @"(\u0009|\u000A|\u000D|[\p{IsBasicLatin}-[\p{Cc}]]|\p{IsHiragana}|\p{IsKatakana}|" +
                                "\\p{IsCJKUnifiedIdeographs}|\\p{IsCJKCompatibilityIdeographs}|\\p{IsCJKSymbolsandPunctuation}|" +
                                "\\p{IsHalfwidthandFullwidthForms}|[\\p{IsLatin-1Supplement}-[\\p{Cc}\u0085]]|" +
                                "\\p{IsGreek}|\\p{IsCyrillic}|\\p{IsGeneralPunctuation}|" +
                                "\\p{IsArrows}|\\p{IsMathematicalOperators}|\\p{IsBoxDrawing}|" +
                                "\\p{IsGeometricShapes}|\\p{IsNumberForms}|\\p{IsEnclosedAlphanumerics}|" +
                                "\\p{IsEnclosedCJKLettersandMonths}|\\p{IsCJKCompatibility})*";
            // Index 0 gathers national-target leftovers and index 1 local-target ones; the index
            // also picks the label in the message.
            string[] Chars = { "", "" };
            foreach (CheckData data in data_)
            {
                if (data.A == FieldAttribute.Normal || data.A == FieldAttribute.Essential || isHide_)
                {
                    if ((target_ & STargets.国税) == STargets.国税)
                    { //国税

                        // Each match is a run of allowed characters; the star also yields empty
                        // matches at a disallowed character, which are skipped. Every character of
                        // a run is removed from wkstr wherever it appears, leaving only disallowed
                        // ones. Example: "ab☺c" matches "ab" and "c", so wkstr ends as "☺".
                        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(data.Value, syct_pt1);
                        string wkstr = data.Value;
                        while (m.Success)
                        {
                            if (m.Value != "")
                            {
                                for (int i1 = 0; i1 < m.Value.Length; i1++)
                                {
                                    wkstr = wkstr.Replace(m.Value.Substring(i1, 1), "");
                                }
                            }
                            m = m.NextMatch();
                        }
                        Chars[0] += wkstr;
                    }
                    if ((target_ & STargets.地方税) == STargets.地方税)
                    { //地方税
                        // Local-target leftovers come from eLTAXRiyoKanoMoji.ExecCov rather than
                        // the pattern; whatever it returns is appended and reported if non-empty.
                        Chars[1] += eLTAXRiyoKanoMoji.ExecCov(data.Value);
                    }

                }
            }
            for (int i = 0; i < Chars.Length; i++)
            {
                if (Chars[i].Length > 0)
                {
                    // The leftovers are split with Utility.GetUnicodeStringList and duplicates
                    // dropped in first-seen order, so "XYX" is listed as X then Y.
                    List<string> strList = Utility.GetUnicodeStringList(Chars[i]);
                    List<string> Chars1 = new List<string>();
                    //重複する文字の削除
                    foreach (string str in strList)
                    {
                        if (!Chars1.Contains(str))
                        {
                            Chars1.Add(str);
                        }
                    }

                    string Chars2 = "";
                    for (int j = 0; j < Chars1.Count; j++)
                    {
                        if (Chars2 != "")
                        {
                            // Items are separated by a full-width space, an ideographic comma and
                            // a half-width space.
                            Chars2 += @"　、 ";
                        }
                        Chars2 += Chars1[j];
                    }
                    check_error += (i == 0 ? "国税" : "地方税") + "電子申告では「" + Chars2 + "」は利用できません。";
                }
            }
            return check_error;
        }
        /// <summary>
        /// 特別チェック
        /// eLTAX利用可能文字列チェック
        /// </summary>
        /// <param name="data_"></param>
        /// <param name="target_"></param>
        /// <param name="isHide_"></param>
        /// <returns></returns>
        public static string CheckRiyoKanoMoji_Sozok(CheckData[] data_, STargets target_, bool isHide_)
        {
            // Performs the same scan and message building as CheckRiyoKanoMoji. Field selection
            // follows CheckMojiSize_Sozok: any field except PostCode, JusyoField, NameMainField
            // and Hide is scanned.
            string check_error = "";
            string syct_pt1 = @"(\u0009|\u000A|\u000D|[\p{IsBasicLatin}-[\p{Cc}]]|\p{IsHiragana}|\p{IsKatakana}|" +
                                "\\p{IsCJKUnifiedIdeographs}|\\p{IsCJKCompatibilityIdeographs}|\\p{IsCJKSymbolsandPunctuation}|" +
                                "\\p{IsHalfwidthandFullwidthForms}|[\\p{IsLatin-1Supplement}-[\\p{Cc}\u0085]]|" +
                                "\\p{IsGreek}|\\p{IsCyrillic}|\\p{IsGeneralPunctuation}|" +
                                "\\p{IsArrows}|\\p{IsMathematicalOperators}|\\p{IsBoxDrawing}|" +
                                "\\p{IsGeometricShapes}|\\p{IsNumberForms}|\\p{IsEnclosedAlphanumerics}|" +
                                "\\p{IsEnclosedCJKLettersandMonths}|\\p{IsCJKCompatibility})*";
            string[] Chars = { "", "" };
            foreach (CheckData data in data_)
            {
                if (data.A != FieldAttribute.PostCode &&
                    data.A != FieldAttribute.JusyoField &&
                    data.A != FieldAttribute.NameMainField &&
                    data.A != FieldAttribute.Hide)
                {
                    if ((target_ & STargets.国税) == STargets.国税)
                    {
                        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(data.Value, syct_pt1);
                        string wkstr = data.Value;
                        while (m.Success)
                        {
                            if (m.Value != "")
                            {
                                for (int i1 = 0; i1 < m.Value.Length; i1++)
                                {
                                    wkstr = wkstr.Replace(m.Value.Substring(i1, 1), "");
                                }
                            }
                            m = m.NextMatch();
                        }
                        Chars[0] += wkstr;
                    }
                    if ((target_ & STargets.地方税) == STargets.地方税)
                    { //地方税
                        Chars[1] += eLTAXRiyoKanoMoji.ExecCov(data.Value);
                    }
                }
            }
            for (int i = 0; i < Chars.Length; i++)
            {
                if (Chars[i].Length > 0)
                {
                    List<string> strList = Utility.GetUnicodeStringList(Chars[i]);
                    List<string> Chars1 = new List<string>();
                    //重複する文字の削除
                    foreach (string str in strList)
                    {
                        if (!Chars1.Contains(str))
                        {
                            Chars1.Add(str);
                        }
                    }

                    string Chars2 = "";
                    for (int j = 0; j < Chars1.Count; j++)
                    {
                        if (Chars2 != "")
                        {
                            Chars2 += @"　、 ";
                        }
                        Chars2 += Chars1[j];
                    }
                    check_error += (i == 0 ? "国税" : "地方税") + "電子申告では「" + Chars2 + "」は利用できません。";
                }
            }
            return check_error;
        }
        #endregion
        #region 制御コードを取り外し
        /// <summary>
        /// 制御コードを取り外す
        /// </summary>
        /// <param name="value_">対象文字</param>
        /// <returns></returns>
        public static string TrimControlCode(string value_)
        {
            // Drops control characters except LF, CR and U+0085, so tabs are removed while line
            // breaks stay; "a\tb\r\n" becomes "ab\r\n". Each piece from
            // Utility.GetUnicodeStringList is kept or dropped whole.
            List<string> strList = Utility.GetUnicodeStringList(value_);

            System.Text.StringBuilder str = new System.Text.StringBuilder();
            // Inside a character class "|" is a literal and not a control character, so the
            // subtraction takes exactly LF, CR and U+0085 out of \p{Cc}.
            System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex(@"[\p{Cc}-[\u000A|\u000D|\u0085]]");
            foreach (string s in strList)
            {
                //改行以外の制御コードを削除
                if (!rg.IsMatch(s))
                {
                    str.Append(s);
                }
            }
            return str.ToString();
        }
        #endregion

        #region 改行削除
        /// <summary>
        /// 改行削除
        /// </summary>
        /// <param name="value_">対象文字</param>
        /// <param name="isDel_">改行を削除するか？</param>
        /// <returns></returns>
        public static string TrimCRLF(string value_, bool isDel_)
        {
            if (!isDel_)
            {
                return value_;
            }
            // All CR and LF characters are removed, so "a\r\nb" becomes "ab" while U+0085 is kept;
            // with isDel_ false the value is returned unchanged.
            return value_.Replace("\r", "").Replace("\n", "");
        }
        #endregion
        #region 事務所の情報が入っているか？
        /// <summary>
        /// 事務所の情報が入っているか
        /// </summary>
        /// <param name="D_"></param>
        /// <returns></returns>
        public static bool IsExistKZKIHOData(DataManager D_)
        {
            // True when any of the eleven listed fields has a non-empty S; all must be "" for
            // false. The three telephone parts are tested separately, so one filled part is
            // enough.
            return (D_["X_ZEIRISHIADR"].S != ""
                || D_["X_ZEIRISHIJIMUSYONM"].S != ""
                || D_["X_ZEIRISHIKATAGAKI"].S != ""
                || D_["X_ZEIRISHINM"].S != ""
                || D_["X_ZEIRISHITELtel1"].S != ""
                || D_["X_ZEIRISHITELtel2"].S != ""
                || D_["X_ZEIRISHITELtel3"].S != ""
                || D_["X_ZEIRISHISYOZOKU"].S != ""
                || D_["X_ZEIRISHISHIBU"].S != ""
                || D_["X_ZEIRISHINumber"].S != ""
                || D_["X_ZEIRISHIHOJINNumber"].S != "");
        }
        #endregion
        #region フィールド番号を指定し入力規制を取得
        /// <summary>
        /// 入力規制を返します。
        /// </summary>
        /// <param name="D_">データマネージャー</param>
        /// <param name="_form">帳票画面クラス</param>
        /// <param name="fieldNo_">フィールド番号</param>
        /// <returns></returns>
        public static FieldAttribute GetDefaultFieldAttr(DataManager D_, FormMDIBase _form, string fieldNo_)
        {
            // Returns the Attribute of the cell found for fieldNo_ when it exists and has a
            // non-empty FieldName. A missing cell, an empty FieldName or any exception from
            // GetCell falls back to Serial, which CheckRequired treats as a field to check.
            try
            {
                JalvaTia.Lambda.Controls.Cell cell = _form.GetCell(fieldNo_);
                if (cell != null
                    && (cell.FieldName != ""))
                {
                    return cell.Attribute;
                }
            }
            catch
            {
            }
            return FieldAttribute.Serial;
        }
        #endregion
        #endregion
    }
}
