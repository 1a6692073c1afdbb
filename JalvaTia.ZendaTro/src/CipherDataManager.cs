/*
 * Keeps the contents of one open data file in memory, and creates, opens, locks and saves that
 * file. The contents are a sorted map from field name to CipherDataItem plus a DataSet. New and
 * Open reset the state, record the path as the config manager's OpenFilePath and load the
 * product's XSD into the DataSet. Open then calls Load, which locks the file and reads it through
 * CipherXMLRW. Save writes to a ".mtemp" sibling file, rereads it into a throwaway manager to
 * check required tables and fields, and then copies it over the real file and locks that again.
 * The password is held only in encrypted form, and the read-only flag set from lock failures also
 * gates every CipherDataItem setter.
 */
using System;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
    public class CipherDataManager
	{
        #region Delegate DataItemCallBackProc

        /// <summary>
        /// EnumDataItemProc calls this with each dictionary key and its item, in sorted key order.
        /// </summary>
        public delegate void DataItemCallBackProc( string key_, CipherDataItem treeItem_ );

        #endregion


        #region Constant Block

        /// <summary>
        /// Save uses this as the message of every exception it throws from the write and verify
        /// stage.
        /// </summary>
        private static readonly string ERROR_MESSAGE = "保存エラー(CipherDataManager.Save)" + Environment.NewLine + 
            "再度「保存」を行ってください。それでもエラーが発生する場合は、保存先フォルダが正しいか確認してください。";

        #endregion

        #region フィールド


        MynumberConfigManager mynumberCfgMan;



        /// <summary>
        /// Each instance generates its own key, so only the instance that encrypted the stored
        /// password can decrypt it. For that reason CheckTempFile passes the plain password to its
        /// temporary manager.
        /// </summary>
        private readonly byte[] _tempKey;

        ProductType product;

		bool modified = false;
        /// <summary>
        /// Called on every set of Modified, even when the value does not change.
        /// </summary>
        public InvokeChangeSaveState ChangeSaveState;//LambdaForm の ChangeSaveState() を登録

        string password = "";
        string filePath = "";
        string fileVersion = "";

		/// <summary>
		/// The indexer adds entries here on demand. Sorting keeps EnumDataItemProc in key order.
		/// </summary>
		SortedDictionary<string, CipherDataItem> hash = new SortedDictionary<string, CipherDataItem>();

		DataSet dataSet = new DataSet();

        // LambdaHome で 保存する時のフィールド一覧(要素が足りないときErrorをスロー)
        private List<string> checkSaveFileTreeList;
        /// <summary>
        /// CheckTempFile requires each name in this list to exist as a table in the saved DataSet.
        /// It also requires each name in the tree list to have a non-empty value, unless X_Cloud is
        /// non-zero.
        /// </summary>
        private List<string> checkSaveFileDBList;
        #endregion



        #region コンストラクタ

        public CipherDataManager()
        {
            mynumberCfgMan = MynumberConfigManager.GetInstance();
            //メモリ上の一時パスワードを初期化する
            _tempKey = CipherUtility.GenerateEncryptKey();

            // 要素を空にして保存しようとしているファイル一覧
            checkSaveFileTreeList = new List<string>();
            checkSaveFileTreeList.Add("X_NOZEISHANM");
            checkSaveFileTreeList.Add("X_DataID");
            checkSaveFileTreeList.Add("X_FileName");
            checkSaveFileTreeList.Add("X_HashValue");
            checkSaveFileTreeList.Add("X_EncryptedKey");
            checkSaveFileDBList = new List<string>();
            checkSaveFileDBList.Add("NUMBER1");
        }
        #endregion

        #region パスワード

        /// <summary>
        /// 現在のDataSetのパスワードを設定する
        /// </summary>
        /// <param name="password_"></param>
        public void SetPassword(string password_)
		{
			// An empty password is kept as a plain "" so that GetPassword can recognise "no
			// password" without decrypting anything.
			this.password = (password_ == "" ? "" : CipherUtility.EncryptData(password_,_tempKey));
		}

        /// <summary>
        /// 現在のDataSetのパスワードを取得する
        /// </summary>
        /// <returns>パスワード.パスワードがかかっていない場合は、null文字 or 空文字</returns>
		public String GetPassword()
        {
            return this.password == "" ? "" : CipherUtility.DecryptDataString(this.password, this._tempKey);
        }

        #endregion

        #region プロダクトタイプ

        public ProductType Procuct
        {
            set
            {
                product = value;
            }
            get
            {
                return product;
            }
        }

        /// <summary>
        /// Among the code shown, only Version reads this flag.
        /// </summary>
        public bool IsKanriTool { get; set; }

        /// <summary>
        /// The reverse of GetProductType. Others, or any unlisted type, gives "", so MakeFileName
        /// would then build a path with no extension.
        /// </summary>
        public string GetFileExtension( ProductType product_ )
        {
            switch( product_ )
            {
                case ProductType.LambdaGenka:
                    return ".mgenka";
                case ProductType.LambdaHojin:
                    return ".mhojin";
                case ProductType.LambdaHotei:
                    return ".mhotei";
                case ProductType.LambdaShohi:
                    return ".mshohi";
                case ProductType.LambdaShotok:
                    return ".mshotok";
                case ProductType.LambdaSozok:
                    return ".msozok";
                case ProductType.LambdaUchi:
                    return ".muchi";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Lists the same seven extensions that GetFileExtension returns.
        /// </summary>
        public static string[] GetAllFileExtensions()
        {
            return new string[7]
            {
                ".mgenka",
                ".mhojin",
                ".mhotei",
                ".mshohi",
                ".mshotok",
                ".msozok",
                ".muchi"
            };
        }
        #endregion

        #region プロパティ

        public string FilePath
        {
            set
            {
                filePath = value;
            }
            get
            {
                return filePath;
            }
        }

        // Modified
        public bool Modified
        {
            set
            {
                modified = value;
                if( ChangeSaveState != null )
                    ChangeSaveState();
            }
            get
            {
                // A read-only manager never reports changes, even when the flag has been set.
                return modified && ( !isReadOnly );
            }
        }

        // Version
        public String Version
        {
            get
            {
                // LambdaSozok reports "1.1", or the loaded FileVersion when IsKanriTool is set and
                // FileVersion is not empty. Every other product reports "1.0".
                switch( product )
                {
                    case ProductType.LambdaSozok:
                        if( IsKanriTool && fileVersion != String.Empty )
                            return fileVersion;
                            return "1.1";
                    default:
                        return "1.0";
                }
            }
        }

        // FileVersion
        public string FileVersion
        {
            set
            {
                fileVersion = value;
            }
            get
            {
                return fileVersion;
            }
        }

        /// <summary>
        /// Returns true unless the first IT element contains an X_Version that is not higher than
        /// Version. With Version "1.1", a file at "1.0" gives false and a file at "1.2" gives true,
        /// and a file with no X_Version also gives true. As a side effect it sets product from the
        /// file extension. Any error is rethrown wrapped in a LambdaException.
        /// </summary>
        public bool IsNewVersion( string fileName_ )
        {
            bool version = true;
            try
            {
                using( FileStream fsDB = new FileStream( fileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) )
                using( XmlReader xmlReader = new XmlTextReader( fsDB ) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null } )
                {
                    // This must run before Version is read below, because Version depends on
                    // product.
                    this.product = this.GetProductType( fileName_ );
                    xmlReader.MoveToContent();

                    // ReadToDescendant("IT")だと、「対象日」項目のデータよりも前に、暗号化データが保存されている、ファイルを開いた時に
                    // ファイルが壊れたエラーの要因になっていた
                    xmlReader.ReadToFollowing( "IT" );

                    // Only the subtree of the first IT element is parsed. The rest of the file is
                    // never loaded here.
                    string fileContents = xmlReader.ReadOuterXml();

                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    xdoc.LoadXml( fileContents );

                    XmlNode xversion = xdoc.DocumentElement.FirstChild;
                    do
                    {
                        if( xversion.Name == "X_Version" && xversion.HasChildNodes )
                        {
                            double nowVersion = Double.Parse( Version );
                            // This local shadows the fileVersion field, so this method never
                            // changes the field. Double.Parse uses the current culture.
                            double fileVersion = Double.Parse( xversion.FirstChild.Value );
                            if( !( nowVersion >= fileVersion ) )
                                break;
                            version = false;
                            break;
                        }
                        xversion = xversion.NextSibling;
                    } while( xversion != null );
                }
            }
            catch( Exception ex )
            {
                throw new LambdaException( "マイナンバーデータバージョン読み込み処理でエラー", ex );
            }
            return version;
        }

        /// <summary>
        /// Reading a name that is not yet present creates an empty item and stores it, so plain
        /// reads also raise ItemCount. The key is fieldName_.ToString(), so enum values or other
        /// objects work as names.
        /// </summary>
        public CipherDataItem this[ object fieldName_ ]
        {
            get
            {
                string key = fieldName_.ToString();

                CipherDataItem dataItem;
                if( !hash.TryGetValue( key, out dataItem ) )
                {
                    dataItem = new CipherDataItem( this, key );
                    hash.Add( key, dataItem );
                }

                return dataItem;
            }
        }

        /// <summary>
        /// Replacing the DataSet also drops the schema loaded by SetXMLSchema unless the new
        /// DataSet carries its own.
        /// </summary>
        public DataSet T
        {
            get
            {
                return dataSet;
            }
            set
            {
                dataSet = value;
            }
        }

        public int ItemCount
        {
            get
            {
                return hash.Count;
            }
        }

        #endregion

        #region Public メソッド

        public FileStream DataFile
        {
            get
            {
                return dataFileStream;
            }
            set
            {
                dataFileStream = value;
            }
        }

        /// <summary>
        /// Only one file can be locked at a time. A directory path returns without creating a
        /// stream. On failure the Win32 error is recorded, and a sharing violation also sets
        /// IsInUse. With createNew_ the error is rethrown. Otherwise the file is opened read-only
        /// and isReadOnlyTemp is set, which Load and LoadIT later turn into IsReadOnly. If that
        /// read-only open also fails, its exception propagates.
        /// </summary>
        public void Lock( string filePath_, bool createNew_ )
        {
            if( dataFileStream != null )
            {
                throw new Exception( "既にロックされているファイルがあります" );
            }

            if( Directory.Exists( filePath_ ) )
            {
                return;
            }

            try
            {
                // Sharing is FileShare.Read, so other processes may read the file but not write it
                // while it is locked. With createNew_, FileMode.Create empties any existing file.
                dataFileStream = new FileStream( filePath_, createNew_ ? FileMode.Create : FileMode.Open, FileAccess.ReadWrite, FileShare.Read );
            }
            catch( Exception ex )
            {
                LambdaException le = new LambdaException( "", ex );

                readOnlyErrorMode = le.GetWin32ErrorCode();
                if( readOnlyErrorMode == Win32ErrorCode.ERROR_SHARING_VIOLATION )
                {
                    IsInUse = true;
                }

                if( createNew_ )
                {
                    throw;
                }

                isReadOnlyTemp = true;
                dataFileStream = new FileStream( filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
            }
        }

        /// <summary>
        /// Does nothing when no file is locked.
        /// </summary>
        public void UnLock()
        {
            if( dataFileStream != null )
            {
                dataFileStream.Close();
                dataFileStream = null;
            }
        }

        public bool IsDataAlive
        {
            get
            {
                // Only checks that a path is set. It does not check that the file exists.
                return filePath != "";
            }
        }

        public bool IsInUse
        {
            get { return isInUse; }
            set { isInUse = value; }
        }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; }
        }

        public Win32ErrorCode ReadOnlyErrorMode
        {
            get { return readOnlyErrorMode; }
            set { readOnlyErrorMode = value; }
        }

        /// <summary>
        /// The finally block resets the password and the modified flag even when
        /// ClearExceptPassword throws. modified is set directly, so ChangeSaveState is not called.
        /// </summary>
        public void Clear()
        {
            try
            {
                ClearExceptPassword();
            }
            catch
            {
                throw;
            }
            finally
            {
                password = "";
                modified = false;
            }
        }

        /// <summary>
        /// Unlocks the file first, then replaces the DataSet with a new one, which drops its
        /// schema. It resets the file, product and read-only state, and saves the config with
        /// OpenFilePath cleared. The password is kept, which New relies on.
        /// </summary>
        private void ClearExceptPassword()
        {
            try
            {
                UnLock();
                hash.Clear();
                dataSet.Clear();
                dataSet.AcceptChanges();
                dataSet = null;
                dataSet = new DataSet();

                product = ProductType.Others;
                filePath = "";
                fileVersion = "";
                IsReadOnly = false;
                IsInUse = false;
                ReadOnlyErrorMode = Win32ErrorCode.NO_ERROR;
                isReadOnlyTemp = false;
                mynumberCfgMan.Setting.OpenFilePath = "";
                this.mynumberCfgMan.Save( true );
            }
            catch
            {
                throw;
            }
        }

        private void SetXMLSchema()
        {
            // The resource name is built from the enum member name minus its first two characters,
            // followed by "DB.xsd". This must run after any DataSet replacement, because it loads
            // the schema into the current T.
            string productName = Enum.GetName( typeof( ProductType ), product ).Remove( 0, 2 );
            // XSDファイルを参照
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream myStream = myAssembly.GetManifestResourceStream( string.Format( "JalvaTia.ZendaTro.DB.{0}DB.xsd", productName ) );
            StreamReader sr = new StreamReader( myStream, Encoding.GetEncoding( "UTF-8" ) );
            // 読み込み
            this.T.ReadXmlSchema( sr );
        }

        public ProductType GetProductType( string filePath_ )
        {
            // The extension match is case-sensitive, so ".MHOJIN" gives Others.
            switch( Path.GetExtension( filePath_ ) )
            {
                case ".mgenka":
                    return ProductType.LambdaGenka;
                case ".mhojin":
                    return ProductType.LambdaHojin;
                case ".mhotei":
                    return ProductType.LambdaHotei;
                case ".mshohi":
                    return ProductType.LambdaShohi;
                case ".mshotok":
                    return ProductType.LambdaShotok;
                case ".msozok":
                    return ProductType.LambdaSozok;
                case ".muchi":
                    return ProductType.LambdaUchi;
                default:
                    return ProductType.Others;
            }
        }

        private string MakeFileName( ProductType product_, string dataID_ )
        {
            // For example, data ID "A1" with LambdaHojin gives "A1.mhojin" inside the configured
            // DataDirectory.
            return Path.Combine( mynumberCfgMan.Setting.DataDirectory, string.Format( "{0}{1}", dataID_, GetFileExtension( product_ ) ) );
        }

        /// <summary>
        /// New
        /// </summary>
        /// <param name="product_"></param>
        public void New( ProductType product_, string dataID_ )
        {
            try
            {
                ClearExceptPassword();

                product = product_;

                filePath = MakeFileName( product_, dataID_ );
                // product is set first because Version depends on it.
                fileVersion = Version;

                mynumberCfgMan.Setting.OpenFilePath = filePath;
                this.mynumberCfgMan.Save( true );

                // These writes take effect because ClearExceptPassword has just reset IsReadOnly
                // to false.
                this["X_DataID"].S = dataID_;
                this["X_FileName"].S = filePath;

                SetXMLSchema();
            }
            catch( LambdaException le )
            {
                Clear();
                throw le;
            }
            catch( Exception ex )
            {
                Clear();
                throw new LambdaException( "Data Create Error", ex );
            }
        }

        /// <summary>
        /// Clear drops any previous password before the new one is set. The schema is loaded before
        /// Load, so the data that is read fits the product's tables. Any failure clears all state.
        /// LambdaException and ThreadAbortException are rethrown as they are, and other exceptions
        /// are wrapped.
        /// </summary>
        public void Open( string path_, string password_ )
        {
            try
            {
                Clear();

                mynumberCfgMan.Setting.OpenFilePath = path_;
                this.mynumberCfgMan.Save( true );

                SetPassword( password_ );
                filePath = path_;
                product = GetProductType( filePath );

                SetXMLSchema();
                Load();
            }
            catch( System.Threading.ThreadAbortException te )
            {
                Clear();
                throw te;
            }
            catch( LambdaException le )
            {
                Clear();
                throw le;
            }
            catch( Exception ex )
            {
                Clear();
                throw new LambdaException( "Data Open Error", ex );
            }
        }

        public void Load()
        {
            try
            {
                // A directory path passes this check, and Lock then returns without opening a
                // stream.
                if( !Directory.Exists( filePath ) && !File.Exists( filePath ) )
                {
                    throw new LambdaException( "ファイルが存在しません", null );
                }

                FileInfo fi = new FileInfo( filePath );

                // Failing to update the access time is ignored and does not stop the load.
                try
                {
                    // ファイルのアクセス日時を更新する処理
                    fi.LastAccessTime = System.DateTime.Now;
                }
                catch( Exception ) { }

                Lock( filePath, false );

                CipherXMLRW rw = new CipherXMLRW();

                rw.Read( this, filePath );

                // The read-only result from Lock is applied only after the read. Item setters
                // would otherwise ignore the values being loaded.
                IsReadOnly = isReadOnlyTemp;
                isReadOnlyTemp = false;
            }
            catch( Exception ex )
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets filePath before checking that the file exists. It reads through ReadIT instead of
        /// Read, and the finally block always unlocks, so no lock is held after this method
        /// returns, even on success.
        /// </summary>
        public void LoadIT( string filePath_ )
        {
            try
            {
                filePath = filePath_;

                if( !Directory.Exists( filePath ) && !File.Exists( filePath ) )
                {
                    throw new LambdaException( "ファイルが存在しません", null );
                }

                UnLock();

                Lock( filePath, false );

                CipherXMLRW rw = new CipherXMLRW();

                rw.ReadIT( this, filePath );

                IsReadOnly = isReadOnlyTemp;
                isReadOnlyTemp = false;
            }
            catch( Exception ex )
            {
                throw ex;
            }
            finally
            {
                UnLock();
            }
        }

        /// <summary>
        /// The next indexer access for the same name creates a fresh empty item.
        /// </summary>
        public void DeleteField( string fieldName_ )
        {
            if( hash.ContainsKey( fieldName_ ) )
            {
                hash.Remove( fieldName_ );
            }
        }

        /// <summary>
        /// Keeps the entry but blanks its value. This goes through the S setter, so it does nothing
        /// while read-only.
        /// </summary>
        public void DeleteValue( string fieldName_ )
        {
            CipherDataItem dataItem;
            if( hash.TryGetValue( fieldName_, out dataItem ) )
            {
                dataItem.S = String.Empty;
            }
        }

        FileStream dataFileStream = null;
        bool isInUse = false;
        bool isReadOnly = false;
        bool isReadOnlyTemp = false;
        Win32ErrorCode readOnlyErrorMode = Win32ErrorCode.NO_ERROR;

        /// <summary>
        /// Tests write access by opening the file for read and write and closing it again. It
        /// returns one bulleted Japanese line for each reason found, or "" when there is none. Each
        /// reason sets IsReadOnly to true, but nothing here sets it back to false. A read-only
        /// attribute takes precedence over access-denied, while a sharing violation is added on its
        /// own. Any exception, such as a missing file in GetAttributes, is swallowed and the
        /// reasons found so far are returned.
        /// </summary>
        public string ReadOnlyCheck_Sozok( string filePath_, bool isReadOnlyDataMananger_ )
        {
            string result = String.Empty;

            // A local that shadows the field, so the probe result is not stored on the manager.
            Win32ErrorCode readOnlyErrorMode = Win32ErrorCode.NO_ERROR;
            try
            {
                if( !Directory.Exists( filePath_ ) )
                {
                    try
                    {
                        using( System.IO.FileStream fileStream = new System.IO.FileStream( filePath_, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.Read ) )
                        {
                            fileStream.Close();
                            fileStream.Dispose();
                        }
                    }
                    catch( Exception ex )
                    {
                        LambdaException le = new LambdaException( "", ex );
                        readOnlyErrorMode = le.GetWin32ErrorCode();
                    }
                }


                System.IO.FileAttributes attributes = System.IO.File.GetAttributes( filePath_ );
                Boolean isAtttributeReadOnly = ( attributes & System.IO.FileAttributes.ReadOnly ) == System.IO.FileAttributes.ReadOnly;
                if( isAtttributeReadOnly )
                {
                    IsReadOnly = true;
                    result += "・属性が読み取り専用である" + Environment.NewLine;
                }
                else  if( readOnlyErrorMode == Win32ErrorCode.ERROR_ACCESS_DENIED )
                {
                    IsReadOnly = true;
                    result += "・ファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
                }
                if( readOnlyErrorMode == Win32ErrorCode.ERROR_SHARING_VIOLATION )
                {
                    IsReadOnly = true;
                    result += "・他のユーザーが開いている" + Environment.NewLine + "・他の魔法陣ソフトで開いている" + Environment.NewLine;
                }

                if( isReadOnlyDataMananger_ )
                {
                    IsReadOnly = true;
                    result += "・魔法陣データが「読み取り専用」である" + Environment.NewLine;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Uses the state recorded by Lock (ReadOnlyErrorMode and IsInUse) instead of probing the
        /// file again. An empty FilePath skips the file checks. Errors from GetAttributes propagate
        /// here.
        /// </summary>
        public string ReadOnlyCheck( bool isReadOnlyDataMananger_ )
        {
            string result = "";
            if( FilePath != "" )
            {
                System.IO.FileAttributes attributes = System.IO.File.GetAttributes( FilePath );
                Boolean isAtttributeReadOnly = ( attributes & System.IO.FileAttributes.ReadOnly ) == System.IO.FileAttributes.ReadOnly;
                if( isAtttributeReadOnly )
                {
                    IsReadOnly = true;
                    result += "・属性が読み取り専用である" + Environment.NewLine;
                }
                else if( ReadOnlyErrorMode == Win32ErrorCode.ERROR_ACCESS_DENIED )
                {
                    IsReadOnly = true;
                    result += "・ファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
                }

                if( IsInUse )
                {
                    IsReadOnly = true;
                    result += "・他のユーザーが開いている" + Environment.NewLine + "・他の魔法陣ソフトで開いている" + Environment.NewLine;
                }
            }

            if( isReadOnlyDataMananger_ )
            {
                IsReadOnly = true;
                result += "・魔法陣データが「読み取り専用」である" + Environment.NewLine;
            }
            return result;
        }

        /// <summary>
        /// Writes to the temp file, moves the lock to it and verifies it by reading it back. Only
        /// if all of that succeeds does it copy the temp file over the real file and lock the real
        /// file again. The temp file is deleted on both success and failure. The method returns
        /// true or throws, and never returns false.
        /// </summary>
        public bool Save()
        {
            LambdaException le = null;

            string tempFilePath = TemporaryFileName();
            try
            {
                // Goes through the S setter, so the version is not written into the item while
                // IsReadOnly is set.
                this["X_Version"].S = Version;
                
                dataSet.AcceptChanges();
                new CipherXMLRW().Write( this, tempFilePath );
                // The real file is unlocked while the temp file is held and checked.
                UnLock();
                Lock( tempFilePath, false );

                CheckTempFile( tempFilePath, GetPassword(), product );
            }
            catch( LambdaException e )
            {
                
                // A LambdaException with an empty message, such as the kind Lock builds, is
                // unwrapped so that its inner exception becomes the cause.
                if( e.Message == "" )
                {
                    le = new LambdaException( ERROR_MESSAGE, e.InnerException );
                }
                else
                {
                    le = new LambdaException( ERROR_MESSAGE, e );
                }
            }
            catch( Exception e )
            {
                le = new LambdaException( ERROR_MESSAGE, e );
            }

            if( le == null )
            {
                try
                {
                    UnLock();
                    // true overwrites the existing real file.
                    File.Copy( tempFilePath, filePath, true );
                }
                catch( Exception e )
                {
                    le = new LambdaException( "保存エラー(CipherDataManager.Save)", e );
                }
                finally
                {
                    try
                    {
                        // Locks the real file again even when the copy failed. A failure to lock
                        // is ignored here.
                        if( dataFileStream == null )
                        {
                            Lock( filePath, false );
                        }
                    }
                    catch( Exception )
                    {
                    }
                }
            }

            // Besides deleting the temp file, this locks the real file again if nothing is locked.
            TemporaryFileDelete();

            if( le != null )
            {
                throw le;
            }

            return true;
        }

        #region Temporaryファイル系の処理

        private string TemporaryFileName()
        {
            // For example, "A1.mhojin" becomes "A1.mtemp" in the same folder. Every product uses
            // the same temp extension.
            return Path.ChangeExtension( this.FilePath, ".mtemp" );
        }

        /// <summary>
        /// Reads the temp file into a fresh manager that shares this manager's stream, which Save
        /// has just pointed at the temp file. The first missing table or empty field throws, and
        /// Save wraps that exception.
        /// </summary>
        private void CheckTempFile( string tempFileName_, string password_, ProductType pType_ )
        {
            if( checkSaveFileDBList == null && checkSaveFileTreeList == null )
            {
                return;
            }

            CipherDataManager tempCmgr = new CipherDataManager();
            tempCmgr.SetPassword( password_ );
            tempCmgr.product = pType_;

            try
            {
                tempCmgr.DataFile = this.DataFile;

                CipherXMLRW cxrw = new CipherXMLRW();
                cxrw.Read( tempCmgr, tempFileName_ );

				// テーブル確認
                if( checkSaveFileDBList != null )
                {
                    foreach( string value in checkSaveFileDBList )
                    {
                        if( !tempCmgr.T.Tables.Contains( value ) )
                        {
                            throw new Exception( "保存エラー(CheckTempFile) 必要な要素が足りません。DB = " + value );
                        }
                    }
                }

                // TreeView確認
                if( checkSaveFileTreeList != null && tempCmgr["X_Cloud"].I == 0 )
                {
                    foreach( string value in checkSaveFileTreeList )
                    {
                        if( tempCmgr[value].S == "" )
                        {
                            throw new Exception( "保存エラー(CheckTempFile) 必要な要素が足りません。Field = " + value );
                        }
                    }
                }
            }
            catch( Exception e )
            {
                throw e;
            }
            finally
            {
                tempCmgr = null;
            }
        }

        /// <summary>
        /// Every exception is swallowed, so when locking the real file again fails, DataFile stays
        /// null.
        /// </summary>
        public void TemporaryFileDelete()
        {
            try
            {
                string tempFilePath = TemporaryFileName();
                if( File.Exists( tempFilePath ) )
                {
                    // The stream is released only when it holds the temp file. A lock on the real
                    // file is kept.
                    if( this.dataFileStream != null && Path.GetExtension( this.dataFileStream.Name ) == ".mtemp" )
                    {
                        UnLock();
                    }
                    File.Delete( tempFilePath );
                }

                if( dataFileStream == null )
                {
                    Lock( filePath, false );
                }
            }
            catch( Exception )
            {
            }
        }


        #endregion

        #endregion


        #region Work

        /// <summary>
        /// Iterates the live dictionary, so a callback that adds entries through the indexer makes
        /// the enumeration throw InvalidOperationException.
        /// </summary>
        public void EnumDataItemProc( CipherDataManager.DataItemCallBackProc callback_ )
        {
            foreach( KeyValuePair<string, CipherDataItem> entry in hash )
            {
                callback_.Invoke( entry.Key, entry.Value );
            }
        }

        /// <summary>
        /// The signature stored in ChangeSaveState, which the Modified setter calls.
        /// </summary>
        public delegate void InvokeChangeSaveState();

        #endregion

    }
}
