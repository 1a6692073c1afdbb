/*
 * Gathers static helpers for forms: toggling and attaching Infragistics tooltips, keeping a form's
 * size and position inside the working area of its screen, turning a drive-based path into its
 * universal network form through the Windows WNetGetUniversalName call, and choosing a main and a
 * sub color per ProductType. It also holds ConfigSettingGenka, a serializable holder of grid,
 * carry-over, print and dialog settings whose nested objects are created together with it.
 * PrintOptionIkkatClass carries the two number lists used by one of those print options.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolTip;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// The three era enums share the numbers 1 to 4, so casting a value from one to another keeps
    /// the same era, for example (GengoAlphabet)(int)Gengo.昭和 gives S.
    /// </summary>
    public static class CommonUtility
    {
        /// <summary>
        /// 元号
        /// </summary>
        public enum Gengo
        {
            /// <summary>
            /// 明治
            /// </summary>
            明治 = 1,
            /// <summary>
            /// 大正
            /// </summary>
            大正 = 2,
            /// <summary>
            /// 昭和
            /// </summary>
            昭和 = 3,
            /// <summary>
            /// 平成
            /// </summary>
            平成 = 4
        }

        /// <summary>
        /// 元号(短縮)
        /// </summary>
        public enum GengoShort
        {
            /// <summary>
            /// 明治
            /// </summary>
            明 = 1,
            /// <summary>
            /// 大正
            /// </summary>
            大 = 2,
            /// <summary>
            /// 昭和
            /// </summary>
            昭 = 3,
            /// <summary>
            /// 平成
            /// </summary>
            平 = 4
        }

        /// <summary>
        /// 元号(短縮)
        /// </summary>
        public enum GengoAlphabet
        {
            /// <summary>
            /// 明治
            /// </summary>
            M = 1,
            /// <summary>
            /// 大正
            /// </summary>
            T = 2,
            /// <summary>
            /// 昭和
            /// </summary>
            S = 3,
            /// <summary>
            /// 平成
            /// </summary>
            H = 4
        }

        /// <summary>
        /// ツールチップを使用可能、使用不可能にする
        /// </summary>
        /// <param name="tooltipMan_">ツールチップマネージャ</param>
        /// <param name="control_">コントロール</param>
        /// <param name="enable_">使用可能・不可能</param>
        public static void SetTooltipEnable(UltraToolTipManager tooltipMan_, Control control_, bool enable_)
        {
            // Reads the control's current tooltip info, changes only Enabled, and stores it again
            // with SetUltraToolTip, so text and title set earlier by SetTooltip stay as they were.
            UltraToolTipInfo toolTipInfo = tooltipMan_.GetUltraToolTip(control_);
            // true maps to DefaultableBoolean.True and false to False; DefaultableBoolean.Default
            // is never set here.
            toolTipInfo.Enabled = enable_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            tooltipMan_.SetUltraToolTip(control_, toolTipInfo);
        }

        /// <summary>
        /// ツールチップを貼り付ける
        /// </summary>
        /// <param name="tooltipManager_">ツールチップマネージャ</param>
        /// <param name="control_">ツールチップを貼り付けるコントロール</param>
        /// <param name="tooltipText_">ツールチップに表示するテキスト</param>
        /// <param name="tooltipTitle_">ツールチップに表示するタイトル</param>
        public static void SetTooltip(UltraToolTipManager tooltipManager_, Control control_, string tooltipText_, string tooltipTitle_)
        {
            // A new UltraToolTipInfo is built on each call and handed to the manager for this
            // control, replacing the info the control had before, including an Enabled value set
            // by SetTooltipEnable.
            UltraToolTipInfo interest = new UltraToolTipInfo(tooltipText_, Infragistics.Win.ToolTipImage.Default, tooltipTitle_, Infragistics.Win.DefaultableBoolean.Default);
            tooltipManager_.SetUltraToolTip(control_, interest);
        }

        /// <summary>
        /// ツールチップを貼り付ける（タイトルなし）
        /// </summary>
        public static void SetTooltip(UltraToolTipManager tooltipManager_, Control control_, string tooltipText_)
        {
            // Passes an empty title, so the tooltip carries text only.
            SetTooltip(tooltipManager_, control_, tooltipText_, string.Empty);
        }
        
        /// <summary>
        /// フォームのサイズをスクリーンサイズより小さくする。
        /// </summary>
        public static void FormSizeAdjust(Form form_)
        {
            // Any exception is swallowed, so a form that cannot be measured or resized keeps its
            // size and the caller is not told.
            try
            {
                //高さ調整
                if (form_.Height > Screen.GetWorkingArea(form_).Height)
                {
                    // Height and width are clamped separately: a 1400×1200 form on a 1920×1040
                    // working area becomes 1400×1040, and a smaller form is left alone.
                    form_.Height = Screen.GetWorkingArea(form_).Height;
                }
                if (form_.Width > Screen.GetWorkingArea(form_).Width)
                {
                    form_.Width = Screen.GetWorkingArea(form_).Width;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// フォームの位置をスクリーン内に移動させる
        /// </summary>
        /// <param name="form_"></param>
        public static void FormLocationAdjust(Form form_)
        {
            // Errors are swallowed here too. The right and bottom checks run after the left and
            // top ones, so for a form larger than the working area the right or bottom edge wins:
            // with an area from 0 to 1920, Left 10 and Width 2000 end as Left -80. Calling
            // FormSizeAdjust first keeps the form small enough for both edges to fit.
            try
            {
                //左がオーバーしている場合
                if (form_.Left < Screen.GetWorkingArea(form_).Left)
                {
                    // Only the position changes, never the size: a form at Left -50 on an area
                    // starting at 0 moves to Left 0.
                    form_.Left = Screen.GetWorkingArea(form_).Left;
                }
                //右がオーバーしている場合
                if (form_.Right > Screen.GetWorkingArea(form_).Right)
                {
                    // Puts the right edge on the area's right edge: with area right 1920, Left
                    // 1500 and Width 800 (Right 2300) become Left 1120.
                    form_.Left = Screen.GetWorkingArea(form_).Right - form_.Width;
                }
                //上がオーバーしている場合
                if (form_.Top < Screen.GetWorkingArea(form_).Top)
                {
                    form_.Top = Screen.GetWorkingArea(form_).Top;
                }
                //下がオーバーしている場合
                if (form_.Bottom > Screen.GetWorkingArea(form_).Bottom)
                {
                    // Same as the right-edge case, vertically: with area bottom 1040, Top 700 and
                    // Height 500 become Top 540.
                    form_.Top = Screen.GetWorkingArea(form_).Bottom - form_.Height;
                }
            }
            catch (Exception)
            {
            }
        }


        #region UNC名取得

        /// <summary>
        /// Mirrors the native result layout: a single pointer to a UTF-16 string, which the
        /// marshaler turns into lpUniversalName when the struct is read from the buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct UNIVERSAL_NAME_INFO
        {
            public string lpUniversalName;
        }
        /// <summary>
        /// Binds the Windows networking call that maps a drive-based path to its universal form;
        /// the level, the buffer size and the result code pass as 32-bit unsigned values.
        /// </summary>
        [DllImport("mpr.dll", EntryPoint = "WNetGetUniversalName", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U4)]
        private static extern int WNetGetUniversalName(string lpLocalPath,
            [MarshalAs(UnmanagedType.U4)] int dwInfoLevel, IntPtr lpBuffer,
            [MarshalAs(UnmanagedType.U4)] ref int lpBufferSize);

        private const int UNIVERSAL_NAME_INFO_LEVEL = 0x00000001;
        /// <summary>
        /// The Win32 result code for a buffer that is too small; the call then writes the size it
        /// needs into the size argument.
        /// </summary>
        private const int ERROR_MORE_DATA = 234;
        
        /// <summary>
        /// ネットワークドライブの親を取得
        /// </summary>
        /// <param name="path_src"></param>
        /// <returns></returns>
        public static string GetUniversalName(string path_src)
        {
            // The input is returned unchanged unless the second call succeeds, so a path the call
            // cannot map, or any other error code, leaves it as it was.
            string result = path_src;
            // A 1-byte buffer is too small on purpose: the first call only serves to learn the
            // needed size through bufferSize.
            int bufferSize = 1;
            UNIVERSAL_NAME_INFO uni = new UNIVERSAL_NAME_INFO();

            IntPtr pBuffer = Marshal.AllocCoTaskMem(bufferSize);
            int ret = WNetGetUniversalName(path_src,
                UNIVERSAL_NAME_INFO_LEVEL, pBuffer, ref bufferSize);
            // This first buffer is freed at once; only the reported size is kept.
            Marshal.FreeCoTaskMem(pBuffer);

            // Any other result from the first call, including success, skips the conversion and
            // returns the input.
            if (ret == ERROR_MORE_DATA)
            {
                // The second buffer has the reported size; on success it holds the struct followed
                // by the string it points to.
                pBuffer = Marshal.AllocCoTaskMem(bufferSize);
                ret = WNetGetUniversalName(path_src,
                    UNIVERSAL_NAME_INFO_LEVEL, pBuffer, ref bufferSize);
                // The struct is read before FreeCoTaskMem because lpUniversalName points into this
                // buffer; PtrToStructure turns it into a managed string while the memory is still
                // valid.
                if (ret == 0) uni = (UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(pBuffer, typeof(UNIVERSAL_NAME_INFO));
                Marshal.FreeCoTaskMem(pBuffer);
                if (ret == 0)
                {
                    // Example: a universal name of \\server\share\ comes back as \\server\share.
                    result = pathSubsutring(uni.lpUniversalName);
                }
            }
            return result;
        }

        private static string pathSubsutring(string path)
        {
            // True only when the last backslash is the final character, and then just that one
            // character is cut: "\\srv\a\" gives "\\srv\a", while "\\srv\a" and "\\srv\a\b" are
            // returned as they are.
            if (path.Length == path.LastIndexOf("\\") + 1)
            {
                return path.Substring(0, path.LastIndexOf("\\"));
            }
            return path;
        }
        #endregion


        /// <summary>
        /// Fixed main color per product; ptNone and any ProductType value not listed both give
        /// black.
        /// </summary>
        public static Color GetMainColor(ProductType product_)
        {
            switch (product_)
            {
                case ProductType.ptNone:
                    return Color.Black;
                case ProductType.ptHojin:
                    return Color.DarkGreen;
                case ProductType.ptUchiwake:
                    // Colors built with FromArgb are fully opaque, since only red, green and blue
                    // are given.
                    return Color.FromArgb(200, 200, 0);
                case ProductType.ptShotoku:
                    return Color.FromArgb(200, 0, 0);
                case ProductType.ptSozoku:
                    return Color.FromArgb(230, 0, 230);
                case ProductType.ptHotei:
                    return Color.FromArgb(0, 200, 200);
                case ProductType.ptShohi:
                    return Color.FromArgb(0, 0, 200);
                case ProductType.ptGenka:
                    return Color.FromArgb(120, 0, 120);
                case ProductType.ptAdminTool:
                    return Color.FromArgb(80, 0, 0);
                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// Sub color per product; ptNone and unlisted values give DimGray. The values differ from
        /// the main colors except ptGenka, which gets the same RGB (120,0,120) from both methods.
        /// </summary>
        public static Color GetSubColor(ProductType product_)
        {
            switch (product_)
            {
                case ProductType.ptNone:
                    return Color.DimGray;
                case ProductType.ptHojin:
                    return Color.Green;
                case ProductType.ptUchiwake:
                    return Color.FromArgb(170, 170, 0);
                case ProductType.ptShotoku:
                    return Color.DarkRed;
                case ProductType.ptSozoku:
                    return Color.FromArgb(80, 0, 80);
                case ProductType.ptHotei:
                    return Color.FromArgb(0, 100, 100);
                case ProductType.ptShohi:
                    return Color.FromArgb(0, 0, 100);
                case ProductType.ptGenka:
                    return Color.FromArgb(120, 0, 120);
                case ProductType.ptAdminTool:
                    return Color.FromArgb(50, 0, 0);
                default:
                    return Color.DimGray;
            }
        }
    }


    /// <summary>
    /// Holds settings as one serializable object: grid split flags and scroll widths, a read-only
    /// flag, the carry-over message and CSV folder, print option objects and two further setting
    /// objects. Every reference field starts with a new instance, so a new object has no null
    /// members until a setter assigns null.
    /// </summary>
    [Serializable]
    public class ConfigSettingGenka
    {
        string selectKoteiSisanFilter = "";

        public string SelectKoteiSisanFilter
        {
            get { return selectKoteiSisanFilter; }
            set { selectKoteiSisanFilter = value; }
        }

        bool isIniMoveDone = false;

        public bool IsIniMoveDone
        {
            get { return isIniMoveDone; }
            set { isIniMoveDone = value; }
        }

        bool koteiSisanGridSplit = false;
        /// <summary>
        /// Both scroll region widths start at -1 until a width is stored; the split flags start
        /// false.
        /// </summary>
        int koteiSisanGridScrollRegionWidth = -1;

        public bool KoteiSisanGridSplit
        {
            get { return koteiSisanGridSplit; }
            set { koteiSisanGridSplit = value; }
        }

        public int KoteiSisanGridScrollRegionWidth
        {
            get { return koteiSisanGridScrollRegionWidth; }
            set { koteiSisanGridScrollRegionWidth = value; }
        }

        bool gensonGridSplit = false;
        public bool GensonGridSplit
        {
            get { return gensonGridSplit; }
            set { gensonGridSplit = value; }
        }
        int gensonGridScrollRegionWidth = -1;
        public int GensonGridScrollRegionWidth
        {
            get { return gensonGridScrollRegionWidth; }
            set { gensonGridScrollRegionWidth = value; }
        }
        #region 変更可能バーコード。１行ずつの業務は行単位ではないので、アイテムを持つ。
        bool koteiSisanReadOnly = false;
        public bool KoteiSisanReadOnly
        {
            get { return koteiSisanReadOnly; }
            set { koteiSisanReadOnly = value; }
        }
        #endregion

        #region 繰越金保存情報。原価では 固定資産１行ずつの処理の*時に決算版のテーブルを使用できないため。
        string kurikoshiMessageResult = "";
        string kurikoshiCSVDirectory = "";
        public string KurikoshiMessageResult
        {
            get { return kurikoshiMessageResult; }
            set { kurikoshiMessageResult = value; }
        }
        public string KurikoshiCSVDirectory
        {
            get
            {
                // An empty value falls back to the user's Personal (Documents) folder, and so does
                // a folder that no longer exists.
                if (kurikoshiCSVDirectory == "")
                {
                    // The fallback is written into the field, so reading the property changes it:
                    // a stored D:\old that was deleted is replaced by the Documents path, and that
                    // path is what a later save keeps.
                    kurikoshiCSVDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                if (!System.IO.Directory.Exists(kurikoshiCSVDirectory))
                {
                    kurikoshiCSVDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

                return kurikoshiCSVDirectory;

            }
            set { kurikoshiCSVDirectory = value; }
        }

        #endregion

        #region 印刷オプションクラスたち（印刷ダイアログで使う）
        /// <summary>
        /// Each print option object is created with the settings object, so callers can set its
        /// members without a null check.
        /// </summary>
        PrintOptionIkkatClass printOptionIkkat=new PrintOptionIkkatClass();
        public PrintOptionIkkatClass PrintOptionIkkat
        {
            get { return printOptionIkkat; }
            set { printOptionIkkat = value; }
        }
        PrintOptionDityoClass printOptionDityo=new PrintOptionDityoClass();
          public PrintOptionDityoClass PrintOptionDityo
        {
            get { return printOptionDityo; }
            set { printOptionDityo = value; }
        }
        PrintOptionSokatuClass printOptionSokatu=new PrintOptionSokatuClass();
        public PrintOptionSokatuClass PrintOptionSokatu
        {
            get { return printOptionSokatu; }
            set { printOptionSokatu = value; }
        }
        /// <summary>
        /// Five options share PrintOptionSisanMeisaiClass but each has its own instance, so
        /// changing one does not change the others.
        /// </summary>
        PrintOptionSisanMeisaiClass printOptionZoukaMeisai=new PrintOptionSisanMeisaiClass();
        public PrintOptionSisanMeisaiClass PrintOptionZoukaMeisai
        {
            get { return printOptionZoukaMeisai; }
            set { printOptionZoukaMeisai = value; }
        }
        PrintOptionSisanMeisaiClass printOptionGensyoMeisai=new PrintOptionSisanMeisaiClass();

        public PrintOptionSisanMeisaiClass PrintOptionGensyoMeisai
        {
            get { return printOptionGensyoMeisai; }
            set { printOptionGensyoMeisai = value; }
        }
        PrintOptionSisanMeisaiClass printOptionIdoUkeireMeisai=new PrintOptionSisanMeisaiClass();

        public PrintOptionSisanMeisaiClass PrintOptionIdoUkeireMeisai
        {
            get { return printOptionIdoUkeireMeisai; }
            set { printOptionIdoUkeireMeisai = value; }
        }
        PrintOptionSisanMeisaiClass printOptionIdoHaraidasiMeisai=new PrintOptionSisanMeisaiClass();

        public PrintOptionSisanMeisaiClass PrintOptionIdoHaraidasiMeisai
        {
            get { return printOptionIdoHaraidasiMeisai; }
            set { printOptionIdoHaraidasiMeisai = value; }
        }
        PrintOptionAssyukuMeisaiClass printOptionAssyukuMeisai=new PrintOptionAssyukuMeisaiClass();

        public PrintOptionAssyukuMeisaiClass PrintOptionAssyukuMeisai
        {
            get { return printOptionAssyukuMeisai; }
            set { printOptionAssyukuMeisai = value; }
        }
        PrintOptionGensonMeisaiClass printOptionGensonMeisai=new PrintOptionGensonMeisaiClass();

        public PrintOptionGensonMeisaiClass PrintOptionGensonMeisai
        {
            get { return printOptionGensonMeisai; }
            set { printOptionGensonMeisai = value; }
        }
        PrintOptionSisanMeisaiClass printOptionSyokyakuYoteiMeisai=new PrintOptionSisanMeisaiClass();

        public PrintOptionSisanMeisaiClass PrintOptionSyokyakuYoteiMeisai
        {
            get { return printOptionSyokyakuYoteiMeisai; }
            set { printOptionSyokyakuYoteiMeisai = value; }
        }
        PrintOptionSyogakuSisanClass printOptionSyogakuSisan=new PrintOptionSyogakuSisanClass();

        public PrintOptionSyogakuSisanClass PrintOptionSyogakuSisan
        {
            get { return printOptionSyogakuSisan; }
            set { printOptionSyogakuSisan = value; }
        }


        PrintOptionSyokyakuSisanClass printOptionSyokyakuSisan=new PrintOptionSyokyakuSisanClass();

        public PrintOptionSyokyakuSisanClass PrintOptionSyokyakuSisan
        {
            get { return printOptionSyokyakuSisan; }
            set { printOptionSyokyakuSisan = value; }
        }
        bool printMyNumber=false;

        public bool PrintMyNumber
        {
            get { return printMyNumber; }
            set { printMyNumber = value; }
        }
        /// <summary>
        /// PrintMyNumber starts false and PrintKeisyo starts at 0.
        /// </summary>
        int printKeisyo=0;
        public int PrintKeisyo
        {
            get { return printKeisyo; }
            set { printKeisyo = value; }
        }
        PrintOptionSyokyakuSisanMeisaiClass printOptionSyokyakuZoukaMeisai=new PrintOptionSyokyakuSisanMeisaiClass();

        public PrintOptionSyokyakuSisanMeisaiClass PrintOptionSyokyakuZoukaMeisai
        {
            get { return printOptionSyokyakuZoukaMeisai; }
            set { printOptionSyokyakuZoukaMeisai = value; }
        }
        PrintOptionSyokyakuSisanMeisaiClass printOptionSyokyakuGensyoMeisai=new PrintOptionSyokyakuSisanMeisaiClass();

        public PrintOptionSyokyakuSisanMeisaiClass PrintOptionSyokyakuGensyoMeisai
        {
            get { return printOptionSyokyakuGensyoMeisai; }
            set { printOptionSyokyakuGensyoMeisai = value; }
        }
        #endregion

        #region 1行ずつ業務の情報
        KoteiSisanSettingsClass koteiSisanSettings = new KoteiSisanSettingsClass();
        public KoteiSisanSettingsClass KoteiSisanSettings
        {
            get { return koteiSisanSettings; }
            set { koteiSisanSettings = value; }
        }
        #endregion

        //平成23年度の税制改正
        DialogTaiyoNensuSettingClass taiyoNensuSetting = new DialogTaiyoNensuSettingClass();
        public DialogTaiyoNensuSettingClass TaiyoNensuSetting
        {
            get { return taiyoNensuSetting; }
            set { taiyoNensuSetting = value; }
        }

    }
    [Serializable]
    public class PrintOptionIkkatClass
    {
        /// <summary>
        /// Both lists are created empty in the constructor, so a new instance never has null lists;
        /// the setters still accept any list, null included.
        /// </summary>
        List<int> kibetuUchiwakeNoList;

        public List<int> KibetuUchiwakeNoList
        {
            get { return kibetuUchiwakeNoList; }
            set { kibetuUchiwakeNoList = value; }
        }
        List<int> kibetuNoList;

        public List<int> KibetuNoList
        {
            get { return kibetuNoList; }
            set { kibetuNoList = value; }
        }
        public PrintOptionIkkatClass()
        {
            this.kibetuUchiwakeNoList = new List<int>();
            this.kibetuNoList = new List<int>();
        }
    }
}
