/*
 * Gives settings classes XML file storage: SerializableClass writes the object to FileName with
 * XmlSerializer, reads it back into a new instance, and sets FileName again, since it is kept out
 * of the XML. FendevioCommonConfigSerializeClass builds on it to hold work folder entries per
 * product and Ban, with a get-or-create indexer and a step that carries a folder over from an old
 * Ban to a new one, plus several nested setting objects. WorkDirectorySetting is one such entry
 * and also checks whether a chosen folder may serve as a work folder.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace JalvaTia.VelsaLia
{
    public class SerializableClass
    {
        string _FileName = "";
        /// <summary>
        /// XmlIgnore keeps the path out of the file, so Load has to set it again on the object it
        /// creates.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }
        public void Save<T>()
        {
            // Serializes with the type given as T rather than the object's runtime type; Save()
            // uses the runtime type instead.
            Save(typeof(T));
        }
        /// <summary>
        /// Saves with the object's own type, for callers that name no type.
        /// </summary>
        public void Save()
        {
            Save(GetType());
        }
        private void Save(Type type_)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(type_);
                // FileMode.Create overwrites any existing file at FileName; any error is passed on
                // to the caller.
                using (System.IO.FileStream fs = new System.IO.FileStream(this._FileName, System.IO.FileMode.Create))
                {
                    //XML文書にシリアル化して、ファイルとして保存
                    serializer.Serialize(fs, this);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool Load<T>(ref T ASelf)
        {
            // Keeps this instance's path so it can be copied onto the new object; the object
            // assigned to ASelf is a new instance, not this one.
            string _FileName = this._FileName;
            // A missing file returns false and leaves ASelf unchanged.
            if (!System.IO.File.Exists(this._FileName))
                return false;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (System.IO.FileStream fs = new System.IO.FileStream(this._FileName, System.IO.FileMode.Open))
                {
                    XmlTextReader reader = new XmlTextReader(fs);
                    // With no resolver, the reader does not fetch external resources such as DTDs
                    // named in the file.
                    reader.XmlResolver = null;
                    // If Deserialize throws, ASelf keeps its old value and the method returns
                    // false, so callers keep their defaults.
                    ASelf = (T)serializer.Deserialize(reader);
                    // The cast through object is needed because T has no constraint; a T not
                    // derived from SerializableClass is returned without a FileName.
                    if (ASelf is SerializableClass)
                        ((SerializableClass)(object)ASelf).FileName = _FileName;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
    public class FendevioCommonConfigSerializeClass : SerializableClass
    {
        List<WorkDirectorySetting> workDirectorySettings;
        H16SettingClass h16Settings;
        SyotokSettingClass syotokSetting;
        CloudUserSetting cloudUserSetting;

        /// <summary>
        /// All four members are created here, so a new object, and one read from XML that lacks an
        /// element, has no null members.
        /// </summary>
        public FendevioCommonConfigSerializeClass()
        {
            workDirectorySettings = new List<WorkDirectorySetting>();
            h16Settings = new H16SettingClass();
            syotokSetting = new SyotokSettingClass();
            cloudUserSetting = new CloudUserSetting();
        }

        /// <summary>
        /// 作業フォルダを再設定する。
        /// 新設定の作業フォルダを持っている場合や、
        /// 旧設定の作業フォルダがない場合は、実行しない。
        /// </summary>
        /// <param name="productType_">商品</param>
        /// <param name="ban_">新設定</param>
        /// <param name="oldBan_">旧設定</param>
        public void OldConfigTransfar(ProductType productType_, String ban_, string oldBan_)
        {
            //同じならなにもしない。
            if (ban_ == oldBan_)
            {
                return;
            }

            //空なら何もしない。
            if (oldBan_ == "") return;

            foreach (WorkDirectorySetting item in this.workDirectorySettings)
            {
                // The check for an existing new entry comes before the indexer below, since the
                // indexer would create an empty entry and treat it as set.
                if ((item.ProductType == productType_) && (item.Ban == ban_)) return; //設定済みなら、何もしない
            }

            //旧設定の作業フォルダ保存用
            WorkDirectorySetting wdsOld = null;
            foreach (WorkDirectorySetting item in this.workDirectorySettings)
            {
                if ((item.ProductType == productType_) && (item.Ban == oldBan_)) { wdsOld = item; break; }
            }
            if (wdsOld == null) return; //旧設定がなければ、何もしない

            //それぞれの項目を新しいものへコピーする。
            WorkDirectorySetting wdsNew = this[productType_, ban_];
            // Only WorkDirectory is copied.
            wdsNew.WorkDirectory = wdsOld.WorkDirectory;
        }

        [XmlIgnore()]
        public WorkDirectorySetting this[ProductType productType_, String ban_]
        {
            // Returns the first entry for the product and Ban; when none exists, a new one is
            // appended to the end of the list and kept, so reading this indexer can grow the saved
            // settings.
            get
            {
                foreach (WorkDirectorySetting item in this.workDirectorySettings)
                {
                    if ((item.ProductType == productType_) && (item.Ban == ban_)) return item;
                }
                WorkDirectorySetting wds = new WorkDirectorySetting();
                this.workDirectorySettings.Add(wds);
                wds.ProductType = productType_;
                wds.Ban = ban_;
                return wds;
            }
        }
        public List<WorkDirectorySetting> WorkDirectorySettings
        {
            get { return workDirectorySettings; }
            set { workDirectorySettings = value; }
        }

        public H16SettingClass H16Settings
        {
            get { return h16Settings; }
            set { h16Settings = value; }
        }
        public SyotokSettingClass SyotokSetting
        {
            get { return syotokSetting; }
            set { syotokSetting = value; }
        }
        public CloudUserSetting CloudUserSetting
        {
            get { return cloudUserSetting; }
            set { cloudUserSetting = value; }
        }

    }

    [Serializable]
    public class WorkDirectorySetting
    {
        ProductType productType;
        public ProductType ProductType
        {
            get { return productType; }
            set { productType = value; }
        }
        String ban = "";
        public String Ban
        {
            get { return ban; }
            set { ban = value; }
        }
        String workDirectory = "";
        public String WorkDirectory
        {
            get { return workDirectory; }
            set { workDirectory = value; }
        }
        String programPath = "";
        public String ProgramPath
        {
            get
            {
                // The getter clears the stored path when the file is gone, so it returns either a
                // path to an existing file or "", and the cleared value is what gets saved next.
                if (!File.Exists(programPath)) programPath = "";
                return this.programPath;
            }
            set { this.programPath = value; }
        }

        /// <summary>
        /// ドライブをチェックする。
        /// </summary>
        /// <param name="setValue_"></param>
        /// <param name="defaultValue_"></param>
        /// <returns></returns>
        public static string CheckDirectory(string setValue_, string defaultValue_)
        {
            // Returns defaultValue_ for an empty or missing folder, setValue_ for an accepted one,
            // and throws a LambdaException with message ID M14 for a folder it rejects.
            try
            {
                bool isADrive = false; //すり替えが必要なドライブかどうか
                if (setValue_ == "") return defaultValue_;
                if (!Directory.Exists(setValue_)) return defaultValue_;

                DriveInfo di;
                if (!setValue_.StartsWith(@"\\", StringComparison.Ordinal))
                {
                    // The first character is taken as the drive letter, for example "D" from
                    // "D:\Work".
                    di = new DriveInfo(setValue_.Substring(0, 1));
                    if (di.DriveType == DriveType.Removable)
                    {
                        // Integer division: a 1,474,560-byte disk gives 1 and is rejected, while a
                        // 4,000,000-byte one gives 3 and is accepted.
                        if (di.TotalSize / 1024 / 1024 <= 2) isADrive = true; //2MB以下ならAドラ
                    }
                    else if ((di.DriveType == DriveType.Fixed) || (di.DriveType == DriveType.Network))
                    {
                        // Only the drive root is rejected: "D:\" equals its root, while "D:\Work"
                        // does not.
                        if (Path.GetPathRoot(setValue_) == setValue_) isADrive = true; //ルートデレクトリならAドラ
                    }
                    else
                    {
                        // Any other drive type, such as CD-ROM or RAM disk, is rejected.
                        isADrive = true; //どっちでもなかったら、安全にb
                    }
                }
                else if (Path.GetPathRoot(setValue_) == setValue_) //ネットワークドライブ
                {
                    // For a UNC path the root is the share itself, so "\\server\share" is rejected
                    // while "\\server\share\work" is returned.
                    isADrive = true; //ルートデレクトリならAドラ
                }

                if (isADrive) //すり替え。
                {
                    LambdaException lambdaExc = new LambdaException("");
                    lambdaExc.MessageIDAdd("M14");
                    throw (lambdaExc);
                }
                return (setValue_);
            }
            catch (System.Exception)
            {
                // Errors from DriveInfo and the M14 exception both reach the caller.
                throw;
            }
        }
    }
}
