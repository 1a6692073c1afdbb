/*
 * Holds serializable settings for initial registration: two description texts, the folder and file
 * of the data to import, two match-only filter flags, and the folder for CSV output. Every
 * property simply reads or writes its private field, with no validation. SettingReset restores
 * only the two description texts. The folders, the flags and the output folder keep whatever
 * values they had.
 */
using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 初期登録のための設定値をあつかうクラス
    /// </summary>
    [Serializable]
    public class SyotokSettingClass
    {
        /// <summary>
        /// Starts from the static default declared at the end of the class. Static fields are
        /// initialized before any instance is built, so the value is already set here.
        /// </summary>
        private string tekiyo1 = TEKIYO1_DEFAULT;
        private string tekiyo2 = "";
        #region フィールド

        /// <summary>
        /// 取り込むデータのディレクトリ
        /// </summary>
        private string genkaDataDirectory = "";
        /// <summary>
        /// 取り込むデータのファイル
        /// </summary>
        private string genkaDataCurrentDirectory = "";
        /// <summary>
        /// 年度が合致するデータのみ抽出
        /// </summary>
        private bool isNendoMatchData = true;

        /// <summary>
        /// 氏名が合致するデータのみ抽出
        /// </summary>
        private bool isNameMatchData = false;
        #endregion

        /// <summary>
        /// 摘要１
        /// </summary>
        public string Tekiyo1
        {
            get { return this.tekiyo1; }
            set { this.tekiyo1 = value; }
        } 

        /// <summary>
        /// 摘要２
        /// </summary>
        public string Tekiyo2
        {
            get { return this.tekiyo2; }
            set { this.tekiyo2 = value; }
        }

        /// <summary>
        /// 設定値をデフォルト値にもどす
        /// </summary>
        public void SettingReset()
        {
            // This uses the same constant as the field initializer, so a reset matches a new
            // instance. The directories, the match flags and the output directory are left
            // unchanged.
            tekiyo1 = TEKIYO1_DEFAULT;
            tekiyo2 = "";
        }

        #region プロパティ

        /// <summary>
        /// 取り込む原価データのディレクトリを取得/設定する
        /// </summary>
        public string GenkaDataDirectory
        {
            get { return this.genkaDataDirectory; }
            set { this.genkaDataDirectory = value; }
        }

        /// <summary>
        /// 取り込むデータのファイル
        /// </summary>
        public string GenkaDataCurrentDirectory
        {
            get { return this.genkaDataCurrentDirectory; }
            set { this.genkaDataCurrentDirectory = value; }
        }

        /// <summary>
        /// Defaults to true, while IsNameMatchData defaults to false.
        /// </summary>
        public bool IsNendoMatchData
        {
            get { return this.isNendoMatchData; }
            set { this.isNendoMatchData = value; }
        }

        public bool IsNameMatchData
        {
            get { return this.isNameMatchData; }
            set { this.isNameMatchData = value; }
        }

        // マイナンバーCSVデータの書き込みディレクトリ
        string mynumberIODirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Environment.GetFolderPath resolves the user's Personal (Documents) folder when the
        /// instance is created. Any value can replace it later.
        /// </summary>
        public string MynumberIODirectoryPath
        {
            get { return this.mynumberIODirectory; }
            set { this.mynumberIODirectory = value; }
        }

        #endregion

        #region 定数
        /// <summary>
        /// Shared by the field initializer and SettingReset, so both produce the same default text.
        /// </summary>
        private static string TEKIYO1_DEFAULT = "“新規取得”“除売却”資産";
        #endregion
    }
}
