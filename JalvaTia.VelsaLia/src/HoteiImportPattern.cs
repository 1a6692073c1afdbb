/*
 * Holds one named layout for reading rows from a sheet: the columns that carry name, reading,
 * address, postal code and date, the heading row and first data row, whether a totals row exists,
 * and a list of extra column mappings. A new instance starts empty (IsEmpty true) with address at
 * 1 and postal code at 2. Clear returns an instance to nearly that state, and ClearJukyu does the
 * same but zeroes Address.
 */
using System;

namespace JalvaTia.VelsaLia
{
    [Serializable()]
    public class HoteiImportPattern
    {
        /// <summary>
        /// パターン名
        /// </summary>
        private string paternName = "";
        public string PaternName
        {
            set { paternName = value; }
            get { return paternName; }
        }
        /// <summary>
        /// 入力なしフラグ（初期状態でTrue）
        /// </summary>
        private bool isEmpty = true;
        /// <summary>
        /// Nothing in this class sets IsEmpty to false; code that fills the pattern has to do so
        /// itself.
        /// </summary>
        public bool IsEmpty
        {
            set { isEmpty = value; }
            get { return isEmpty; }
        }
        /// <summary>
        /// 氏名セル列
        /// </summary>
        private int shimei;
        public int Shimei
        {
            set { shimei = value; }
            get { return shimei; }
        }
        /// <summary>
        /// フリガナセル列
        /// </summary>
        private int furigana;
        public int Furigana
        {
            set { furigana = value; }
            get { return furigana; }
        }
        /// <summary>
        /// 要素表示名リスト
        /// </summary>
        private MappingItems mappingData = new MappingItems();
        /// <summary>
        /// The setter takes any reference, null included; Clear always puts a fresh MappingItems
        /// back.
        /// </summary>
        public MappingItems MappingData
        {
			get { return mappingData; }
            set { mappingData = value; }
        }

        /// <summary>
        /// 住所セル位置
        /// </summary>
        private int address = 1;
        public int Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// 郵便番号セル位置
        /// </summary>
        private int yubin = 2;
        public int Yubin
        {
            get { return yubin; }
            set { yubin = value; }
        }

        /// <summary>
        /// 日付セル位置
        /// </summary>
        private int date;
        public int Date
        {
            set { date = value; }
            get { return date; }
        }
        /// <summary>
        /// 見出し行数
        /// </summary>
        private int titleRowIndex;
        public int TitleRowIndex
        {
            set { titleRowIndex = value; }
            get { return titleRowIndex; }
        }
        /// <summary>
        /// 開始行数
        /// </summary>
        private int startRowIndex;
        public int StartRowIndex
        {
            set { startRowIndex = value; }
            get { return startRowIndex; }
        }
        /// <summary>
        /// 月数集計行がある場合True
        /// </summary>
        private bool isGokeiRow;
        public bool IsGokeiRow
        {
            set { isGokeiRow = value; }
            get { return isGokeiRow; }
        }
        /// <summary>
        /// 初期化
        /// </summary>
		public void Clear()
		{
			this.PaternName = "";
			this.IsEmpty = true;
			this.Shimei = 0;
			this.Furigana = 0;

            this.Address = 1;
            this.Yubin = 2;
            
			// Clear sets Date to 1, while a new instance starts at 0, so a cleared pattern and a
			// new one differ in Date.
			this.Date = 1;
			this.TitleRowIndex = 0;
			this.StartRowIndex = 0;
			this.IsGokeiRow = false;
			// A new collection is assigned rather than the old one emptied, so any other holder of
			// the previous MappingItems keeps its items.
			this.MappingData = new MappingItems();
		}

        public void ClearJukyu()
        {
            Clear();
            // Runs after Clear, so the result matches Clear except that Address becomes 0 instead
            // of 1.
            Address = 0;
        }

    }
}
