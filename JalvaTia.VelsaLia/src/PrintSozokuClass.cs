using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 固定資産項目設定保存用クラス
    /// </summary>
    [Serializable]
    public class KoteiSisanSettingsClass
    {
        private List<KoteiSisanGridSettingClass> koteiSisanGridSettingItems;
        /// <summary>
        /// The setter takes any list, null included; the indexer then throws NullReferenceException
        /// on its first read.
        /// </summary>
        public List<KoteiSisanGridSettingClass> KoteiSisanGridSettingItems
        {
            get { return koteiSisanGridSettingItems; }
            set { koteiSisanGridSettingItems = value; }
        }

        public KoteiSisanSettingsClass()
        {
            koteiSisanGridSettingItems = new List<KoteiSisanGridSettingClass>();
        }

        /// <summary>
        /// Lookup-or-create: returns the first item whose Key equals key_, otherwise adds a new
        /// item with that key and returns it. Reading therefore changes the list, and every key
        /// ever read is kept in the saved settings. Example: on an empty list, this["A"] adds one
        /// item with Width 0; a second this["A"] returns that same item, and the count stays 1.
        /// </summary>
        public KoteiSisanGridSettingClass this[string key_]
        {
            get
            {
                // Linear search using string ==, which is ordinal and case-sensitive. A null key_
                // matches an item whose Key is null. If the list is replaced with one holding
                // duplicate keys, only the first of them is ever returned.
                foreach ( KoteiSisanGridSettingClass item in koteiSisanGridSettingItems )
                {
                    if ( item.Key == key_ )
                    {
                        return item;
                    }
                }
                // New entries have Width 0, so callers must read 0 as "no stored width" rather
                // than as a real column width.
                KoteiSisanGridSettingClass newItem = new KoteiSisanGridSettingClass();
                newItem.Key = key_;
                koteiSisanGridSettingItems.Add( newItem );
                return newItem;
            }
        }
    }

    /// <summary>
    /// 固定資産項目設定保存用クラス
    /// </summary>
    [Serializable]
    public class KoteiSisanGridSettingClass
    {
        private string key;
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        /// <summary>
        /// No range check. 0 is also the value of an item that the indexer created and nobody has
        /// set since.
        /// </summary>
        private int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        public KoteiSisanGridSettingClass()
        {
        }
    }

    /// <summary>
    /// 代用年数コードリストのサイズ保存用クラス
    /// </summary>
    [Serializable]
    public class DialogTaiyoNensuSettingClass
    {
        private System.Drawing.Size popupSizeKubun;
        public System.Drawing.Size PopupSizeKubun
        {
            // All five sizes start as Size.Empty (0 by 0), because the fields have no initializer.
            get { return popupSizeKubun; }
            set { popupSizeKubun = value; }
        }
        private System.Drawing.Size popupSizeSyurui;
        public System.Drawing.Size PopupSizeSyurui
        {
            get { return popupSizeSyurui; }
            set { popupSizeSyurui = value; }
        }
        private System.Drawing.Size popupSizeKouzou;
        public System.Drawing.Size PopupSizeKouzou
        {
            get { return popupSizeKouzou; }
            set { popupSizeKouzou = value; }
        }
        private System.Drawing.Size popupSizeSaimok;
        public System.Drawing.Size PopupSizeSaimok
        {
            get { return popupSizeSaimok; }
            set { popupSizeSaimok = value; }
        }
        private System.Drawing.Size popupSizeUchiwake;
        public System.Drawing.Size PopupSizeUchiwake
        {
            get { return popupSizeUchiwake; }
            set { popupSizeUchiwake = value; }
        }

        public DialogTaiyoNensuSettingClass()
        {
        }
    }

    /// <summary>
    /// 設定ファイル法人保存用クラス
    /// </summary>
    [Serializable]
    public class ConfigSettingHojin
    {
        /// <summary>
        /// XBRLオプション
        /// </summary>
        private XBRLOptionClass xBRLOption;
        /// <summary>
        /// XBRLオプション
        /// </summary>
        public XBRLOptionClass XBRLOption
        {
            get { return xBRLOption; }
            set { xBRLOption = value; }
        }

        // 初期状態を作っておく
        /// <summary>
        /// 平成１６年度対応設定
        /// </summary>
        private H16SettingClass h16Setting = new H16SettingClass();
        /// <summary>
        /// 平成１６年度対応設定
        /// </summary>
        public H16SettingClass H16Setting
        {
            // Created by the field initializer, so a new instance already has one. The setter
            // keeps whatever it is given, null included.
            get { return h16Setting; }
            set { h16Setting = value; }
        }

        /// <summary>
        /// 減価償却明細表
        /// 明細表データの保存場所(絶対パス)
        /// </summary>
        private string genkaDataDirectory = "";
        /// <summary>
        /// 減価償却明細表
        /// 明細表データの保存場所(絶対パス)
        /// </summary>
        public string GenkaDataDirectory
        {
            // Meant to hold an absolute folder path. It starts empty and is not checked for form
            // or existence.
            get { return genkaDataDirectory; }
            set { genkaDataDirectory = value; }
        }

        /// <summary>
        /// 減価償却明細表
        /// 明細表データの保存場所(./FilesからのパスまたはFilesフォルダより上に出るパス)
        /// </summary>
        private string genkaDataCurrentDirectory = "";
        /// <summary>
        /// 減価償却明細表
        /// 明細表データの保存場所(./FilesからのパスまたはFilesフォルダより上に出るパス)
        /// </summary>
        public string GenkaDataCurrentDirectory
        {
            // Holds a path relative to ./Files; a path starting with .. leads above that folder.
            // It starts empty.
            get { return genkaDataCurrentDirectory; }
            set { genkaDataCurrentDirectory = value; }
        }

        /// <summary>
        /// 減価償却明細表 証憑一致 プロパティ
        /// </summary>
        private bool isMatchData = true;
        /// <summary>
        /// 減価償却明細表 証憑一致　プロパティ
        /// </summary>
        public bool IsMatchData
        {
            // Defaults to true.
            get { return isMatchData; }
            set { isMatchData = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfigSettingHojin()
        {
            // Creates the XBRL options. H16Setting comes from its field initializer instead.
            xBRLOption = new XBRLOptionClass();
        }
    }

    /// <summary>
    /// XBRLオプション
    /// </summary>
    [Serializable]
    public class XBRLOptionClass
    {
        /// <summary>
        /// 開始行番号
        /// </summary>
        private int startRowNumber;
        /// <summary>
        /// 開始行番号
        /// </summary>
        public int StartRowNumber
        {
            // Starts at 0; no lower or upper bound is enforced.
            get { return startRowNumber; }
            set { startRowNumber = value; }
        }

        /// <summary>
        /// 表紙列
        /// </summary>
        private string cyohyoCol = string.Empty;
        /// <summary>
        /// 表紙列
        /// </summary>
        public string CyohyoCol
        {
            // Column names start as string.Empty rather than null, so they can be compared or
            // trimmed without a null check until someone assigns null.
            get { return cyohyoCol; }
            set { cyohyoCol = value; }
        }

        /// <summary>
        /// 科目列
        /// </summary>
        private string kamokuCol = string.Empty;
        /// <summary>
        /// 科目列
        /// </summary>
        public string KamokuCol
        {
            get { return kamokuCol; }
            set { kamokuCol = value; }
        }

        /// <summary>
        /// 金額列
        /// </summary>
        private string kingakuCol = string.Empty;
        /// <summary>
        /// 金額列
        /// </summary>
        public string KingakuCol
        {
            get { return kingakuCol; }
            set { kingakuCol = value; }
        }

    }

    /// <summary>
    /// 設定ファイル消費保存用クラス
    /// </summary>
    [Serializable]
    public class ConfigSettingShohi
    {
        /// <summary>
        /// 消費税申告データの保存場所
        /// </summary>
        private string kaikeiDataDirectory = "";
        /// <summary>
        /// 消費税申告データの保存場所
        /// </summary>
        public string KaikeiDataDirectory
        {
            get { return kaikeiDataDirectory; }
            set { kaikeiDataDirectory = value; }
        }

    }


    /// <summary>
    /// 設定ファイル相続保存用クラス
    /// </summary>
    [Serializable]
    public class ConfigSettingSozok
    {
        /// <summary>
        /// パスワード入力フォームを表示するかどうか
        /// </summary>
        private bool _passwordFormShow = false;
        /// <summary>
        /// パスワード入力フォームを表示するかどうか
        /// </summary>
        public bool IsPasswordFormShow
        {
            // Defaults to false, so a new instance does not ask for the password form.
            get { return _passwordFormShow; }
            set { _passwordFormShow = value; }
        }
        /// <summary>
        /// 削除リレーションを追加
        /// 固定資産台帳データがSZAIRIじゃない場合に
        /// delリレーションにSZAIRIを設定するかどうか
        /// </summary>
        private bool _delSZAIRI = false;
        /// <summary>
        /// 削除リレーションを追加
        /// 固定資産台帳データがSZAIRIじゃない場合に
        /// delリレーションにSZAIRIを設定するかどうか
        /// </summary>
        public bool IsDelSZAIRI
        {
            get { return _delSZAIRI; }
            set { _delSZAIRI = value; }
        }

        /// <summary>
        /// テキスト出力先フォルダのパス
        /// </summary>
        private string _textOutPath = string.Empty;
        /// <summary>
        /// テキスト出力先フォルダのパス
        /// </summary>
        public string IsTextOutPath
        {
            // Holds a folder path as text and starts as string.Empty.
            get { return _textOutPath; }
            set { _textOutPath = value; }
        }

        /// <summary>
        /// プレビュー画面の印刷対象 その他相続人を印刷するかどうか
        /// </summary>
        private bool isTP1_1_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象 その他相続人を印刷するかどうか
        /// </summary>
        public bool IsTP1_1_1
        {
            // Every print-target flag in this class starts true except IsS010S0_T_P_2_2,
            // IsS010F1_T_P_2_2 and IsTEZ020_T_P_1_2. Those three have no initializer and start
            // false.
            get { return isTP1_1_1; }
            set { isTP1_1_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 各人の取得財産と特定贈与財産を印刷するかどうか
        /// </summary>
        private bool isTP1_1_2 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 各人の取得財産と特定贈与財産を印刷するかどうか
        /// </summary>
        public bool IsTP1_1_2
        {
            get { return isTP1_1_2; }
            set { isTP1_1_2 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 計算の過程を細かく印刷するかどうか
        /// </summary>
        private bool isTP1_F_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 計算の過程を細かく印刷するかどうか
        /// </summary>
        public bool IsTP1_F_1
        {
            get { return isTP1_F_1; }
            set { isTP1_F_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 第3表を印刷するかどうか
        /// </summary>
        private bool isTP3_1_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 第3表を印刷するかどうか
        /// </summary>
        public bool IsTP3_1_1
        {
            get { return isTP3_1_1; }
            set { isTP3_1_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 権利一覧表(相続人用)を印刷するかどうか
        /// </summary>
        private bool isTP11_1_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 権利一覧表(相続人用)を印刷するかどうか
        /// </summary>
        public bool IsTP11_1_1
        {
            get { return isTP11_1_1; }
            set { isTP11_1_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 権利一覧表(申告書用)を印刷するかどうか
        /// </summary>
        private bool isTP11_1_2 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 権利一覧表(申告書用)を印刷するかどうか
        /// </summary>
        public bool IsTP11_1_2
        {
            get { return isTP11_1_2; }
            set { isTP11_1_2 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 権利分類データを印刷するかどうか
        /// </summary>
        private bool isTP11_1_3 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 権利分類データを印刷するかどうか
        /// </summary>
        public bool IsTP11_1_3
        {
            get { return isTP11_1_3; }
            set { isTP11_1_3 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 証明書を印刷するかどうか
        /// </summary>
        private bool isTP15_1_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 証明書を印刷するかどうか
        /// </summary>
        public bool IsTP15_1_1
        {
            get { return isTP15_1_1; }
            set { isTP15_1_1 = value; }
        }

        /// <summary>
        /// プレビュー画面の印刷対象
        /// 相続人一覧表を印刷するかどうか
        /// </summary>
        private bool isTP1_2_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 相続人一覧表を印刷するかどうか
        /// </summary>
        public bool IsTP1_2_1
        {
            get { return isTP1_2_1; }
            set { isTP1_2_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 遺産分割協議書を印刷するかどうか
        /// </summary>
        private bool isTP1_2_2 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 遺産分割協議書を印刷するかどうか
        /// </summary>
        public bool IsTP1_2_2
        {
            get { return isTP1_2_2; }
            set { isTP1_2_2 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 金銭一覧を印刷するかどうか
        /// </summary>
        private bool isTP1_2_3 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 金銭一覧を印刷するかどうか
        /// </summary>
        public bool IsTP1_2_3
        {
            get { return isTP1_2_3; }
            set { isTP1_2_3 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 債務および葬式費用一覧を印刷するかどうか
        /// </summary>
        private bool isTP1_2_4 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 債務および葬式費用一覧を印刷するかどうか
        /// </summary>
        public bool IsTP1_2_4
        {
            get { return isTP1_2_4; }
            set { isTP1_2_4 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 相続税の申告要に記載すべき財産を印刷するかどうか
        /// </summary>
        private bool isTP1_2_5 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 相続税の申告要に記載すべき財産を印刷するかどうか
        /// </summary>
        public bool IsTP1_2_5
        {
            get { return isTP1_2_5; }
            set { isTP1_2_5 = value; }
        }

        /// <summary>
        /// 総括表の印刷対象 申告第1表を印刷するかどうか
        /// </summary>
        private bool isTPZ1_1_1 = true;
        /// <summary>
        /// 総括表の印刷対象 申告第1表を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_1_1
        {
            get { return isTPZ1_1_1; }
            set { isTPZ1_1_1 = value; }
        }
        /// <summary>
        /// 総括表の印刷対象 相続人一覧表を印刷するかどうか
        /// </summary>
        private bool isTPZ1_2_1 = true;
        /// <summary>
        /// 総括表の印刷対象 相続人一覧表を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_2_1
        {
            get { return isTPZ1_2_1; }
            set { isTPZ1_2_1 = value; }
        }

        /// <summary>
        /// 総括表の印刷対象 遺産分割協議書を印刷するかどうか
        /// </summary>
        private bool isTPZ1_2_2 = true;
        /// <summary>
        /// 総括表の印刷対象 遺産分割協議書を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_2_2
        {
            get { return isTPZ1_2_2; }
            set { isTPZ1_2_2 = value; }
        }
        /// <summary>
        /// 総括表の印刷対象 金銭一覧を印刷するかどうか
        /// </summary>
        private bool isTPZ1_2_3 = true;
        /// <summary>
        /// 総括表の印刷対象 金銭一覧を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_2_3
        {
            get { return isTPZ1_2_3; }
            set { isTPZ1_2_3 = value; }
        }
        /// <summary>
        /// 総括表の印刷対象 債務および葬式費用一覧を印刷するかどうか
        /// </summary>
        private bool isTPZ1_2_4 = true;
        /// <summary>
        /// 総括表の印刷対象 債務および葬式費用一覧を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_2_4
        {
            get { return isTPZ1_2_4; }
            set { isTPZ1_2_4 = value; }
        }
        /// <summary>
        /// 総括表の印刷対象 相続税の申告要に記載すべき財産を印刷するかどうか
        /// </summary>
        private bool isTPZ1_2_5 = true;
        /// <summary>
        /// 総括表の印刷対象 相続税の申告要に記載すべき財産を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_2_5
        {
            get { return isTPZ1_2_5; }
            set { isTPZ1_2_5 = value; }
        }
        /// <summary>
        /// 印刷順設定
        /// 通算時の並び順 相続人の順番に印刷するかどうか(フラグ)
        /// </summary>
        private bool isPrintZeirishiSortByIraisha = true;
        /// <summary>
        /// 印刷順設定
        /// 通算時の並び順 相続人の順番に印刷するかどうか(フラグ)
        /// </summary>
        public bool IsPrintZeirishiSortByIraisha
        {
            get { return isPrintZeirishiSortByIraisha; }
            set { isPrintZeirishiSortByIraisha = value; }
        }
        /// <summary>
        /// 印刷順設定
        /// 一部事項証明書を印刷するかどうか(フラグ)
        /// </summary>
        private bool isPrintSinExceptZaisan = false;
        /// <summary>
        /// 印刷順設定
        /// 一部事項証明書を印刷するかどうか(フラグ)
        /// </summary>
        public bool IsPrintSinExceptZaisan
        {
            // This flag and IsPrintSinExceptHikae start false. The other print-order flags start
            // true.
            get { return isPrintSinExceptZaisan; }
            set { isPrintSinExceptZaisan = value; }
        }
        /// <summary>
        /// 印刷順設定
        /// 抹消後全部事項証明書を印刷するかどうか(フラグ)
        /// </summary>
        private bool isPrintSinExceptHikae = false;
        /// <summary>
        /// 印刷順設定
        /// 抹消後全部事項証明書を印刷するかどうか(フラグ)
        /// </summary>
        public bool IsPrintSinExceptHikae
        {
            get { return isPrintSinExceptHikae; }
            set { isPrintSinExceptHikae = value; }
        }
        /// <summary>
        /// 印刷順設定
        /// 贈与税額の取得者順印刷かどうか(フラグ)
        /// </summary>
        private bool isPrintZouyoSortByZyuzosha = true;
        /// <summary>
        /// 印刷順設定
        /// 贈与税額の取得者順印刷かどうか(フラグ)
        /// </summary>
        public bool IsPrintZouyoSortByZyuzosha
        {
            get { return isPrintZouyoSortByZyuzosha; }
            set { isPrintZouyoSortByZyuzosha = value; }
        }
        /// <summary>
        /// 印刷順設定
        /// 異質産分プルダウン選択肢の先頭を左側に表示するかどうか(フラグ)
        /// </summary>
        private bool isPrintIsanbuTitleLeft = true;
        /// <summary>
        /// 印刷順設定
        /// 異質産分プルダウン選択肢の先頭を左側に表示するかどうか(フラグ)
        /// </summary>
        public bool IsPrintIsanbuTitleLeft
        {
            get { return isPrintIsanbuTitleLeft; }
            set { isPrintIsanbuTitleLeft = value; }
        }
        /// <summary>
        /// プレビューコンボボックスで選択した値
        /// </summary>
        private string previewComboBoxSelectedValue = "";
        /// <summary>
        /// プレビューコンボボックスで選択した値
        /// </summary>
        public string PreviewComboBoxSelectedValue
        {
            // Starts as an empty string rather than null. Any text is accepted.
            get { return previewComboBoxSelectedValue; }
            set { previewComboBoxSelectedValue = value; }
        }
        /// <summary>
        /// 総括表の印刷対象 申告書付表１(1）兼３を印刷するかどうか
        /// </summary>
        private bool isTPZ1_1_2 = true;
        /// <summary>
        /// 総括表の印刷対象 申告書付表１(1）兼３を印刷するかどうか
        /// </summary>
        public bool IsTPZ1_1_2
        {
            get { return isTPZ1_1_2; }
            set { isTPZ1_1_2 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(1)を印刷するかどうか
        /// </summary>
        private bool isS01000_T_P_2_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(1)を印刷するかどうか
        /// </summary>
        public bool IsS01000_T_P_2_1
        {
            get { return isS01000_T_P_2_1; }
            set { isS01000_T_P_2_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(0）を印刷するかどうか
        /// </summary>
        private bool isS010S0_T_P_2_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(0）を印刷するかどうか
        /// </summary>
        public bool IsS010S0_T_P_2_1
        {
            get { return isS010S0_T_P_2_1; }
            set { isS010S0_T_P_2_1 = value; }
        }

        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(0）兼３を印刷するかどうか
        /// </summary>
        private bool isS010S0_T_P_2_2;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(0）兼３を印刷するかどうか
        /// </summary>
        public bool IsS010S0_T_P_2_2
        {
            // Starts false, unlike the print targets around it.
            get { return isS010S0_T_P_2_2; }
            set { isS010S0_T_P_2_2 = value; }
        }

        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(1)を印刷するかどうか
        /// </summary>
        private bool isS010F1_T_P_2_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(1)を印刷するかどうか
        /// </summary>
        public bool IsS010F1_T_P_2_1
        {
            get { return isS010F1_T_P_2_1; }
            set { isS010F1_T_P_2_1 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(1）兼３を印刷するかどうか
        /// </summary>
        private bool isS010F1_T_P_2_2;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表１(1）兼３を印刷するかどうか
        /// </summary>
        public bool IsS010F1_T_P_2_2
        {
            // Starts false, while its pair IsS010F1_T_P_2_1 starts true.
            get { return isS010F1_T_P_2_2; }
            set { isS010F1_T_P_2_2 = value; }
        }
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 相続税の総額の計算書等を印刷するかどうか
        /// </summary>
        private bool isTEZ020_T_P_1_1 = true;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 相続税の総額の計算書等を印刷するかどうか
        /// </summary>
        public bool IsTEZ020_T_P_1_1
        {
            get { return isTEZ020_T_P_1_1; }
            set { isTEZ020_T_P_1_1 = value; }
        }

        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表 納税明細書を印刷するかどうか
        /// </summary>
        private bool isTEZ020_T_P_1_2;
        /// <summary>
        /// プレビュー画面の印刷対象
        /// 申告書付表 納税明細書を印刷するかどうか
        /// </summary>
        public bool IsTEZ020_T_P_1_2
        {
            // Starts false, while IsTEZ020_T_P_1_1 starts true.
            get { return isTEZ020_T_P_1_2; }
            set { isTEZ020_T_P_1_2 = value; }
        }
    }
}
