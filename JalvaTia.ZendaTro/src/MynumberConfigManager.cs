/*
 * Keeps one shared MynumberConfigManager, created when the class is first used. Its setting object
 * holds the data folder, the log folder and the path of the open data file. The constructor fills
 * defaults under the public documents folder. Load replaces them from the settings file in the
 * common folder, and Save writes them back. LockDataDirectory tells whether the open data file is
 * held elsewhere. The static helpers on the settings class check a folder the user picks.
 */
using System;
using System.IO;
using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
    /// <summary>
    /// マイナンバーの設定（データ・ログの保存先、開いているデータ）を管理するシングルトン。
    /// 設定ファイルは共通フォルダにあり、全製品で共有する（ログ出力側はこのファイルの変更を監視する）。
    /// </summary>
    public class MynumberConfigManager
    {
        /// <summary>
        /// Creating the instance runs DefaultSetting, so the first use of the class creates the two
        /// default folders on disk.
        /// </summary>
        private static MynumberConfigManager mynumberConfigManager = new MynumberConfigManager();

        private const string FILENAME = "MynumberConfig.setting";

        private MynumberConfigSettingClass setting;

        public MynumberConfigSettingClass Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        public ProductType ProductType { get; set; }

        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public string GetfileName
        {
            // The path is worked out on every call, so it follows any change to the common folder.
            get { return Path.Combine(FendevioCommonConfigManager.GetInstance().CommonDirectory, FILENAME); }
        }

        private MynumberConfigManager()
        {
            setting = DefaultSetting();
        }

        public static MynumberConfigManager GetInstance()
        {
            return mynumberConfigManager;
        }

        /// <summary>
        /// ファイルがない・読めない場合は今の設定のまま
        /// </summary>
        public void Load()
        {
            // The field is passed by ref, so this call may replace the object that Setting
            // returns. References taken earlier keep the old object.
            setting.Load<MynumberConfigSettingClass>(ref setting);
        }

        /// <summary>
        /// 保存する。失敗した場合は例外を呼出し元に返す（flg_ は使わない）。
        /// </summary>
        public void Save(bool flg_)
        {
            setting.Save<MynumberConfigSettingClass>();
        }

        /// <summary>
        /// 保存先を既定値に戻して保存する
        /// </summary>
        public void SettingReset()
        {
            // This builds a new object, so references to the previous Setting keep the old
            // folders.
            setting = DefaultSetting();
            Save(true);
        }

        /// <summary>
        /// マイナンバーデータを開いている（ファイルが使用中の）間は保存先を変えられない
        /// </summary>
        public bool LockDataDirectory()
        {
            string path = setting.OpenFilePath;
            // An empty path or a missing file counts as not locked.
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return false;
            try
            {
                // Opening with FileShare.None fails while any other handle is open on the file,
                // including one held by this process.
                using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) { }
                return false;
            }
            catch (IOException)
            {
                // Any IOException counts as locked. Other exceptions, such as
                // UnauthorizedAccessException, are not caught here and reach the caller.
                return true;
            }
        }

        private MynumberConfigSettingClass DefaultSetting()
        {
            string root = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            // Falls back to the user's documents folder when the public documents folder is not
            // available.
            if (root == "") root = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            root = Path.Combine(root, "魔法陣");
            MynumberConfigSettingClass ret = new MynumberConfigSettingClass();
            ret.FileName = GetfileName;
            // CreateDirectory also succeeds for an existing folder and returns it, so FullName
            // gives an absolute path either way.
            ret.DataDirectory = Directory.CreateDirectory(Path.Combine(root, "マイナンバーデータ")).FullName;
            ret.LogDirectory = Directory.CreateDirectory(Path.Combine(root, "マイナンバーログ")).FullName;
            return ret;
        }
    }

    /// <summary>
    /// マイナンバー設定ファイルの内容
    /// </summary>
    public class MynumberConfigSettingClass : SerializableClass
    {
        /// <summary>
        /// マイナンバーデータの保存先
        /// </summary>
        public string DataDirectory { get; set; } = "";

        /// <summary>
        /// マイナンバー利用ログの保存先
        /// </summary>
        public string LogDirectory { get; set; } = "";

        /// <summary>
        /// 開いているマイナンバーデータ（閉じている場合は空）
        /// </summary>
        public string OpenFilePath { get; set; } = "";

        /// <summary>
        /// お気に入りフォルダの下は保存先にできない
        /// </summary>
        public static bool CheckFavoriteDirectory(string directory_)
        {
            string favorites = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
            // Returns true when the Favorites folder is unavailable. A folder whose full path
            // begins with the Favorites path, compared case-insensitively, returns false.
            return favorites == "" || !Path.GetFullPath(directory_).StartsWith(favorites, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 選ばれたフォルダが今の保存先と同じなら、今の保存先の文字列を返す
        /// </summary>
        public static string CheckDirectory(string directory_, string workDirectory_)
        {
            try
            {
                // Ignores case and trailing separators, so "D:\Data\" and "d:\data" count as the
                // same folder and the existing text is returned.
                if (string.Equals(Path.GetFullPath(directory_).TrimEnd('\\', '/'), Path.GetFullPath(workDirectory_).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                {
                    return workDirectory_;
                }
            }
            catch (Exception)
            {
            }
            // A path that GetFullPath rejects falls through here and is returned unchanged.
            return directory_;
        }
    }
}
