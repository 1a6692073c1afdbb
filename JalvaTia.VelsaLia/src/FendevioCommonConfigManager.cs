/*
 * Provides one shared object that owns the common configuration file and the common data folder
 * under the machine-wide application data directory. The constructor puts the path of
 * CommonConfig.setting into Setting. Load then replaces Setting with the file's contents when they
 * can be read, and Save writes Setting back. The master path properties make sure the common
 * folder holds a Master.xml at least as new, by its VERSION_TABLE number, as the one next to the
 * running assembly, and copy that one over when it is not.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 共通のコンフィグファイルの管理
    /// </summary>
    public class FendevioCommonConfigManager
    {
        /// <summary>
        /// Created when the type is first used; GetInstance always returns this object, and the
        /// private constructor means no other can be made.
        /// </summary>
        static FendevioCommonConfigManager fendevioCommonConfigManager = new FendevioCommonConfigManager();

        public static readonly string MASTER_FILENAME = "Master.xml";
        public static readonly string ZEIRISHI_FILENAME = "Zeirishi.xml";
        public static readonly string ZEIRISHI_FILENAME_NEW = "Zeirishi1.xml";
        public static readonly string ZEIRISHI_FILENAME_NEW_TEST = "Zeirishi1_Complete.xml";

        FendevioCommonConfigSerializeClass setting;
        public FendevioCommonConfigSerializeClass Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        private FendevioCommonConfigManager()
        {
            setting = new FendevioCommonConfigSerializeClass();
            // Reading CommonDirectory here creates the folder when it is missing, so the settings
            // path points into an existing folder.
            setting.FileName = Path.Combine(CommonDirectory, "CommonConfig.setting");
        }
        public static FendevioCommonConfigManager GetInstance()
        {
            return fendevioCommonConfigManager;
        }
        public String CommonDirectory
        {
            get
            {
                // Each read checks the folder and creates it when absent, so callers never get a
                // path to a missing folder unless Create throws.
                String path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                path = System.IO.Path.Combine(path, "魔法陣");
                DirectoryInfo info = new DirectoryInfo(path);
                if (!info.Exists)
                {
                    info.Create();
                }
                return path;
            }
        }

        public string MasterFilePath
        {
            get
            {
                // Starts from the common copy and switches to the copy next to the assembly only
                // when overwriting the common one fails.
                string masterPath = System.IO.Path.Combine(CommonDirectory, MASTER_FILENAME);
                
                //自分のフォルダにあるMasterを取得する。
                string myMasterPath = (System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
                myMasterPath = Path.Combine(myMasterPath, MASTER_FILENAME);

                try
                {
                    FileInfo masterInfo = new FileInfo(masterPath);
                    FileInfo myMasterPathInfo = new FileInfo(myMasterPath);
                    //バージョンを調査して、上にあるバージョンを残すこととする。

                    MasterDB denshiMasterDB = new MasterDB();
                    denshiMasterDB.ReadXml(myMasterPath);
                    // The version is the MASTER column of the first VERSION_TABLE row, parsed as a
                    // double; if the local file cannot be read or parsed, the outer catch returns
                    // the common path and no copy is made.
                    double myVersion = Convert.ToDouble(denshiMasterDB.VERSION_TABLE.Rows[0][denshiMasterDB.VERSION_TABLE.MASTERColumn].ToString());

                    // Stays 0 when the common file is missing or unreadable, so any positive local
                    // version leads to the copy.
                    double version = 0;
                    try
                    {
                        if (masterInfo.Exists)
                        { //DenshiMasterが存在している場合
                            MasterDB tmpDenshiMasterDB = new MasterDB();
                            tmpDenshiMasterDB.ReadXml(masterPath);
                            version = Convert.ToDouble(tmpDenshiMasterDB.VERSION_TABLE.Rows[0][tmpDenshiMasterDB.VERSION_TABLE.MASTERColumn].ToString());

                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        //もし存在していなければ、コピーする。
                        if ((!masterInfo.Exists) || (masterInfo.Length < 100) || (version < myVersion))
                        {
                            try
                            {
                                myMasterPathInfo.CopyTo(masterPath, true);
                            }
                            catch (Exception)
                            {
                                // Falls back to the assembly's own file when the common copy
                                // cannot be overwritten.
                                masterPath = myMasterPath;
                            }
                        }
                    }
                }
                catch (Exception)
                { }
                return masterPath;
            }
        }
        public string DenshiMasterFilePath
        {
            // Same steps and same file name as MasterFilePath, so both return the same path and
            // either may perform the copy.
            get
            {
                string masterPath = System.IO.Path.Combine(CommonDirectory, MASTER_FILENAME);

                //自分のフォルダにあるMasterを取得する。
                string myMasterPath = (System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location));
                myMasterPath = Path.Combine(myMasterPath, MASTER_FILENAME);

                try
                {
                    FileInfo masterInfo = new FileInfo(masterPath);
                    FileInfo myMasterPathInfo = new FileInfo(myMasterPath);
                    //バージョンを調査して、上にあるバージョンを残すこととする。

                    MasterDB denshiMasterDB = new MasterDB();
                    denshiMasterDB.ReadXml(myMasterPath);
                    double myVersion = Convert.ToDouble(denshiMasterDB.VERSION_TABLE.Rows[0][denshiMasterDB.VERSION_TABLE.MASTERColumn].ToString());

                    double version = 0;
                    try
                    {
                        if (masterInfo.Exists)
                        { //DenshiMasterが存在している場合
                            MasterDB tmpDenshiMasterDB = new MasterDB();
                            tmpDenshiMasterDB.ReadXml(masterPath);
                            version = Convert.ToDouble(tmpDenshiMasterDB.VERSION_TABLE.Rows[0][tmpDenshiMasterDB.VERSION_TABLE.MASTERColumn].ToString());

                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        //もし存在していなければ、コピーする。
                        if ((!masterInfo.Exists) || (masterInfo.Length < 100) || (version < myVersion))
                        {
                            try
                            {
                                myMasterPathInfo.CopyTo(masterPath, true);
                            }
                            catch (Exception)
                            {
                                masterPath = myMasterPath;
                            }
                        }
                    }
                }
                catch (Exception)
                { }
                return masterPath;
            }
        }
        public string ZeirishiFilePath
        {
            // These three only join a file name to CommonDirectory; reading them also creates the
            // folder when needed.
            get { return System.IO.Path.Combine(CommonDirectory, ZEIRISHI_FILENAME); }
        }

        public string NewZeirishiFilePath
        {
            get { return System.IO.Path.Combine(CommonDirectory, ZEIRISHI_FILENAME_NEW); }
        }

        public string NewZeirishiFilePath_Test
        {
            get { return System.IO.Path.Combine(CommonDirectory, ZEIRISHI_FILENAME_NEW_TEST); }
        }

        public void Load()
        {
            // Passes the field by ref: on success it is replaced by the deserialized object, whose
            // FileName Load sets again; if the file is missing or unreadable, the current object
            // and its defaults stay, and the false result is not checked.
            setting.Load<FendevioCommonConfigSerializeClass>(ref setting);
        }

        public void Save()
        {
            try
            {
                setting.Save<FendevioCommonConfigSerializeClass>();
            }
            catch (Exception ex)
            {
                // Save errors are shown in a message box and not rethrown, so the caller never
                // sees the exception.
                MessageManager.SimpleMessageShow("error", ex.Message, ex.StackTrace, "", MessageIconType.エラー);
            }
        }
        public void Save(bool flg)
        {
            try
            {
                // Unlike Save(), this overload shows no message and passes the exception on to the
                // caller.
                setting.Save<FendevioCommonConfigSerializeClass>();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
