using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 地方税 印刷オプション設定
    /// </summary>
    [Serializable]
    public class PrintOptionDityoClass
    {
        /// <summary>
        /// 税額印刷オプション
        /// </summary>
        private OutputType outputStyle;
        /// <summary>
        /// 税額印刷オプション
        /// </summary>
        public OutputType OutputStyle
        {
            // Until set, this holds the OutputType member whose value is 0, because the field has
            // no initializer.
            get { return outputStyle; }
            set { outputStyle = value; }
        }


        // 照会期間期間
        /// <summary>
        /// 照会期間期間
        /// </summary>
        private SyokyakuKikanSettingClass syokyakuKikanSetting;
        /// <summary>
        /// 照会期間期間
        /// </summary>
        public SyokyakuKikanSettingClass SyokyakuKikanSetting
        {
            // The constructor fills this, so a new instance never returns null here. The setter
            // has no null check, so an assigned null is kept as is.
            get { return syokyakuKikanSetting; }
            set { syokyakuKikanSetting = value; }
        }



        /// <summary>
        /// 出力単位印刷オプション
        /// </summary>
        private OutputUnitType outputUnitStyle;
        /// <summary>
        /// 出力単位印刷オプション
        /// </summary>
        public OutputUnitType OutputUnitStyle
        {
            get { return outputUnitStyle; }
            set { outputUnitStyle = value; }
        }

        /// <summary>
        /// 印刷対象オプション
        /// </summary>
        private PrintTargetType printTargetStyle;
        /// <summary>
        /// 印刷対象オプション
        /// </summary>
        public PrintTargetType PrintTargetStyle
        {
            get { return printTargetStyle; }
            set { printTargetStyle = value; }
        }


        /// <summary>
        /// 発生日なし転記は印刷しない
        /// </summary>
        private bool isNotPrintDay;
        /// <summary>
        /// 発生日なし転記は印刷しない
        /// </summary>
        public bool IsNotPrintDay
        {
            get { return isNotPrintDay; }
            set { isNotPrintDay = value; }
        }

        /// <summary>
        /// 補助内訳印刷オプション
        /// </summary>
        private EdabanPrintType edabanPrintStyle = EdabanPrintType.別々に印刷;
        /// <summary>
        /// 補助内訳印刷オプション
        /// </summary>
        public EdabanPrintType EdabanPrintStyle
        {
            // Unlike the other enum options in this class, this one starts at 別々に印刷 rather than at
            // the member whose value is 0.
            get { return edabanPrintStyle; }
            set { edabanPrintStyle = value; }
        }

        /// <summary>
        /// 本番集計は合算しない
        /// </summary>
        private bool isHonbanSumPrint;
        /// <summary>
        /// 本番集計は合算しない
        /// </summary>
        public bool IsHonbanSumPrint
        {
            get { return isHonbanSumPrint; }
            set { isHonbanSumPrint = value; }
        }

        /// <summary>
        /// 勘定科目ごとに改ページ
        /// </summary>
        private bool isKamokuPageChange;
        /// <summary>
        /// 勘定科目ごとに改ページ
        /// </summary>
        public bool IsKamokuPageChange
        {
            get { return isKamokuPageChange; }
            set { isKamokuPageChange = value; }
        }

        /// <summary>
        /// 取得日の合計では0相当額を記載しない
        /// </summary>

        private SyutokuKagakuSumPrintType syutokuKagakuSumPrintStyle;
        /// <summary>
        /// 取得日の合計では0相当額を記載しない
        /// </summary>
        public SyutokuKagakuSumPrintType SyutokuKagakuSumPrintStyle
        {
            get { return syutokuKagakuSumPrintStyle; }
            set { syutokuKagakuSumPrintStyle = value; }
        }

        /// <summary>
        /// 知事 摘要 タイトル1
        /// </summary>

        private string tekiyo1 = "摘要その１";
        /// <summary>
        /// 知事 摘要 タイトル1
        /// </summary>
        public string Tekiyo1
        {
            // Each title starts with fixed display text. The setter accepts null or empty text
            // without a check.
            get { return tekiyo1; }
            set { tekiyo1 = value; }
        }
        /// <summary>
        /// 知事 摘要 タイトル2
        /// </summary>

        private string tekiyo2 = "摘要その２";
        /// <summary>
        /// 知事 摘要 タイトル2
        /// </summary>
        public string Tekiyo2
        {
            get { return tekiyo2; }
            set { tekiyo2 = value; }
        }

        /// <summary>
        /// 知事 摘要 タイトル3
        /// </summary>

        private string tekiyo3 = "摘要その３";
        /// <summary>
        /// 知事 摘要 タイトル3
        /// </summary>
        public string Tekiyo3
        {
            get { return tekiyo3; }
            set { tekiyo3 = value; }
        }

        /// <summary>
        /// 知事 印刷対象一覧
        /// </summary>
        private List<string> outputList;
        /// <summary>
        /// 知事 印刷対象一覧
        /// </summary>
        public List<string> OutputList
        {
            // Created empty in the constructor. Entries are plain strings with no de-duplication,
            // so the same entry can appear more than once.
            get { return outputList; }
            set { outputList = value; }
        }

        /// <summary>
        /// 補助内訳　科目一覧
        /// </summary>
        private List<string> kamokuList;
        /// <summary>
        /// 補助内訳　科目一覧
        /// </summary>
        public List<string> KamokuList
        {
            get { return kamokuList; }
            set { kamokuList = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionDityoClass()
        {
            // These three members are created here so callers can add to the lists and edit the
            // period right after construction without null checks. If an instance is restored by
            // BinaryFormatter, neither this constructor nor the field initializers run; the stored
            // values are used instead.
            this.syokyakuKikanSetting = new SyokyakuKikanSettingClass();
            this.outputList = new List<string>();
            this.kamokuList = new List<string>();
        }
    }

    /// <summary>
    /// 補助 印刷オプション設定
    /// </summary>
    [Serializable]
    public class PrintOptionSokatuClass
    {

        /// <summary>
        /// 税額印刷オプション
        /// </summary>
        private OutputType outputStyle;
        /// <summary>
        /// 税額印刷オプション
        /// </summary>
        public OutputType OutputStyle
        {
            get { return outputStyle; }
            set { outputStyle = value; }
        }

        // 照合期間期間

        /// <summary>
        /// 照会期間期間
        /// </summary>
        private SyokyakuKikanSettingClass syokyakuKikanSetting;
        /// <summary>
        /// 照会期間期間
        /// </summary>
        public SyokyakuKikanSettingClass SyokyakuKikanSetting
        {
            get { return syokyakuKikanSetting; }
            set { syokyakuKikanSetting = value; }
        }



        /// <summary>
        /// 補助  出力単位印刷オプション
        /// </summary>
        private OutputUnitTypeSokatu outputUnitStyle;
        /// <summary>
        /// 補助  出力単位印刷オプション
        /// </summary>
        public OutputUnitTypeSokatu OutputUnitStyle
        {
            get { return outputUnitStyle; }
            set { outputUnitStyle = value; }
        }

        /// <summary>
        /// 補助　印刷対象オプション
        /// </summary>
        private PrintTargetType printTargetStyle;
        /// <summary>
        /// 補助　印刷対象オプション
        /// </summary>
        public PrintTargetType PrintTargetStyle
        {
            get { return printTargetStyle; }
            set { printTargetStyle = value; }
        }

        /// <summary>
        /// 補助 印刷対象　事業分一覧
        /// </summary>
        private List<string> outputList;
        /// <summary>
        /// 補助 印刷対象　事業分一覧
        /// </summary>
        public List<string> OutputList
        {
            get { return outputList; }
            set { outputList = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionSokatuClass()
        {
            // Same pattern as PrintOptionDityoClass, but this class has no subject list to create.
            this.syokyakuKikanSetting = new SyokyakuKikanSettingClass();
            this.outputList = new List<string>();
        }
    }

    /// <summary>
    /// 補助　按分印刷時オプション設定
    /// </summary>
    [Serializable]
    public class PrintOptionAssyukuMeisaiClass
    {
        /// <summary>
        /// 摘要 タイトル1
        /// </summary>

        private string tekiyo1 = "摘要その１";
        /// <summary>
        /// 摘要 タイトル1
        /// </summary>
        public string Tekiyo1
        {
            // There is no constructor and no list here; this class holds only the two title texts,
            // with the same defaults as PrintOptionDityoClass.
            get { return tekiyo1; }
            set { tekiyo1 = value; }
        }
        /// <summary>
        /// 摘要 タイトル2
        /// </summary>

        private string tekiyo2 = "摘要その２";
        /// <summary>
        /// 摘要 タイトル2
        /// </summary>
        public string Tekiyo2
        {
            get { return tekiyo2; }
            set { tekiyo2 = value; }
        }


    }

    /// <summary>
    /// 源泉印刷時オプション設定
    /// </summary>
    [Serializable]
    public class PrintOptionGensonMeisaiClass
    {
        /// <summary>
        /// 源泉 印刷対処一覧
        /// </summary>
        private List<string> outputList;
        /// <summary>
        /// 源泉 印刷対処一覧
        /// </summary>
        public List<string> OutputList
        {
            get { return outputList; }
            set { outputList = value; }
        }
        /// <summary>
        /// 出力帳簿タイプ
        /// </summary>
        private GensonMeisaiOutputType outputType = GensonMeisaiOutputType.明細表;
        /// <summary>
        /// 出力帳簿タイプ
        /// </summary>
        public GensonMeisaiOutputType OutputType
        {
            // Defaults to 明細表 rather than the member whose value is 0.
            get { return outputType; }
            set { outputType = value; }
        }

        /// <summary>
        /// 摘要 タイトル
        /// </summary>
        private string tekiyo = "摘要その１";
        /// <summary>
        /// 摘要 タイトル
        /// </summary>
        public string Tekiyo
        {
            get { return tekiyo; }
            set { tekiyo = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionGensonMeisaiClass()
        {
            this.outputList = new List<string>();
        }
    }

    /// <summary>
    /// 資産印刷時オプション設定
    /// </summary>
    [Serializable]
    public class PrintOptionSisanMeisaiClass
    {

        /// <summary>
        /// 資産 印刷対処一覧
        /// </summary>
        private List<string> outputList;
        /// <summary>
        /// 資産 印刷対処一覧
        /// </summary>
        public List<string> OutputList
        {
            get { return outputList; }
            set { outputList = value; }
        }
        /// <summary>
        /// 出力単位
        /// </summary>
        private MeisaiOutputUnitType outputUnit = MeisaiOutputUnitType.事業所ごと;
        /// <summary>
        /// 出力単位
        /// </summary>
        public MeisaiOutputUnitType OutputUnit
        {
            // Defaults to 事業所ごと rather than the member whose value is 0.
            get { return outputUnit; }
            set { outputUnit = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionSisanMeisaiClass()
        {
            this.outputList = new List<string>();
        }
    }


    /// <summary>
    /// 少額資産明細表
    /// </summary>
    [Serializable]
    public class PrintOptionSyogakuSisanClass
    {
        /// <summary>
        /// 対象日最小値
        /// </summary>
        private DateTime minDate = DateTime.MinValue;
        /// <summary>
        /// 対象日最小値
        /// </summary>
        public DateTime MinDate
        {
            // With MinDate at DateTime.MinValue and MaxDate at DateTime.MaxValue, the default
            // range spans every representable date. Nothing keeps MinDate at or before MaxDate.
            get { return minDate; }
            set { minDate = value; }
        }

        /// <summary>
        /// 対象日最大値
        /// </summary>
        private DateTime maxDate = DateTime.MaxValue;
        /// <summary>
        /// 対象日最大値
        /// </summary>
        public DateTime MaxDate
        {
            // Adding time to the default MaxValue throws ArgumentOutOfRangeException. For example,
            // MaxDate.AddDays(1) fails while this value is unchanged.
            get { return maxDate; }
            set { maxDate = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionSyogakuSisanClass()
        {
        }
    }

    /// <summary>
    /// 租特資産一覧表
    /// </summary>
    [Serializable]
    public class PrintOptionSyokyakuSisanClass
    {
        /// <summary>
        /// 果たした役割欄フィルター
        /// </summary>
        private string selectYakusyoFilter;
        /// <summary>
        /// 果たした役割欄フィルター
        /// </summary>
        public string SelectYakusyoFilter
        {
            // Has no initializer, so unlike the title strings elsewhere it is null until set.
            get { return selectYakusyoFilter; }
            set { selectYakusyoFilter = value; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionSyokyakuSisanClass()
        {
        }
    }

    /// <summary>
    /// 租特資産明細書
    /// </summary>
    [Serializable]
    public class PrintOptionSyokyakuSisanMeisaiClass
    {
        /// <summary>
        /// 固資税区分改ページ
        /// </summary>
        private bool isSisanSyubetuPageChange;
        /// <summary>
        /// 固資税区分改ページ
        /// </summary>
        public bool IsSisanSyubetuPageChange
        {
            get { return isSisanSyubetuPageChange; }
            set { isSisanSyubetuPageChange = value; }
        }
        /// <summary>
        /// 増加および減少価額印刷形式
        /// </summary>
        private SyokyakuSuryoPrintType syokyakuSuryoPrintStyle;
        /// <summary>
        /// 増加および減少価額印刷形式
        /// </summary>
        public SyokyakuSuryoPrintType SyokyakuSuryoPrintStyle
        {
            get { return syokyakuSuryoPrintStyle; }
            set { syokyakuSuryoPrintStyle = value; }
        }
        /// <summary>
        /// 表示租税特別措置法規定一覧
        /// </summary>
        private List<int> selectYakusyoList;
        /// <summary>
        /// 表示租税特別措置法規定一覧
        /// </summary>
        public List<int> SelectYakusyoList
        {
            // Holds integer codes. It is created empty by the constructor, with no range or
            // duplicate check.
            get { return selectYakusyoList; }
            set { selectYakusyoList = value; }
        }

        /// <summary>
        /// 租特明細印刷 分類区分
        /// </summary>
        private SyokyakuMeisaiPrintPattern syokyakuPrintStyle = SyokyakuMeisaiPrintPattern.増加資産;
        /// <summary>
        /// 租特明細印刷 分類区分
        /// </summary>
        public SyokyakuMeisaiPrintPattern SyokyakuPrintStyle
        {
            // Defaults to 増加資産 rather than the member whose value is 0.
            get { return syokyakuPrintStyle; }
            set { syokyakuPrintStyle = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintOptionSyokyakuSisanMeisaiClass()
        {
            this.selectYakusyoList = new List<int>();
        }
    }

    /// <summary>
    /// 照合期間設定
    /// </summary>
    [Serializable]
    public class SyokyakuKikanSettingClass
    {
        /// <summary>
        /// 照会期間出力オプション
        /// </summary>
        private SyokyakuKikanType syokyakuKikanStyle;
        /// <summary>
        /// 照会期間出力オプション
        /// </summary>
        public SyokyakuKikanType SyokyakuKikanStyle
        {
            // Holds the member whose value is 0 until set.
            get { return syokyakuKikanStyle; }
            set { syokyakuKikanStyle = value; }
        }
        /// <summary>
        /// 開始日
        /// </summary>
        private MMDDSetting startDate;
        /// <summary>
        /// 開始日
        /// </summary>
        public MMDDSetting StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        /// <summary>
        /// 終了日
        /// </summary>
        private MMDDSetting endDate;
        /// <summary>
        /// 終了日
        /// </summary>
        public MMDDSetting EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// Both dates are created here, so StartDate and EndDate are not null on a new instance.
        /// Nothing checks that StartDate comes before EndDate.
        /// </summary>
        public SyokyakuKikanSettingClass()
        {
            startDate = new MMDDSetting();
            endDate = new MMDDSetting();
        }
    }

    /// <summary>
    /// 年月日設定
    /// </summary>
    [Serializable]
    public class MMDDSetting
    {

        /// <summary>
        /// 元号
        /// </summary>
        private string era = CommonUtility.Gengo.平成.ToString();
        /// <summary>
        /// 元号
        /// </summary>
        public string Era
        {
            // Holds the name text of a CommonUtility.Gengo member, as Enum.ToString produces it,
            // not the enum value itself. The setter takes any string, so text that names no member
            // is stored unchanged.
            get { return era; }
            set { era = value; }
        }
        /// <summary>
        /// 年を表すプロパティ
        /// </summary>
        private int year;
        /// <summary>
        /// 年を表すプロパティ
        /// </summary>
        public int Year
        {
            // Starts at 0 and has no range check.
            get { return year; }
            set { year = value; }
        }
        /// <summary>
        /// 月を表すプロパティ
        /// </summary>
        private int month;
        /// <summary>
        /// 月を表すプロパティ
        /// </summary>
        public int Month
        {
            // Starts at 0, which is not a month. The setter accepts any int, including 13 or a
            // negative number.
            get { return month; }
            set { month = value; }
        }
    }
}
