/*
 * Tracks one grouping column of a report. Each IsModified overload compares the current record's
 * value with a value saved at the start of the group, and returns true only when the group has
 * ended. While nothing is saved, a call saves the value and returns false; the date overload also
 * derives a date range once per group and compares later dates against it. Text then gives what to
 * print for the row: the value, a ditto mark, a blank, or on the first read after Reset the saved
 * value. TitleText builds the subtotal caption from the same saved value, and an instance with
 * IsActived false never reports a change.
 */
using System;
using System.IO;
using System.Text;

namespace JalvaTia.SoldaRix
{
    /// <summary>「⚓［バインダ党員］小計 33H20717」を表わすクラスです。</summary>
    public class SubTotal
    {
        //instance field【インスタンスフィールド】
        private bool isActived = false;
        public bool IsActived
        {
            get { return this.isActived; }
            set { this.isActived = value; }
        }

        /// <summary>品目・読込・項目名　略名</summary>
        private string itemName = string.Empty;
        public string ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }

        /// <summary>欄ＩＤ　フィールド名</summary>
        private string fieldName = "";
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }

        /// <summary>帳票・項目名　小計欄　表題</summary>
        private string titleName = string.Empty;
        public string TitleName
        {
            get { return this.titleName; }
            set { this.titleName = value; }
        }

        private int index = 0;
        /// <summary>ＩＤ　インデックス</summary>
        public int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        private string text = string.Empty;
        /// <summary>値　表示テキスト　読込中のレコードが上と同じ時、強調文字を返⇒読込開始時に書式設定の際に退避した値を返す。</summary>
        public string Text
        {
            get
            {
                try
                {
                    // Reading Text has a side effect: the finally block clears IsTop after the
                    // value is chosen. So only the first read while IsTop is true returns
                    // PriorValue, and every later read returns the stored text until IsTop is set
                    // again.
                    return (this.IsTop) ? this.PriorValue : this.text;
                }
                finally
                {
                    this.IsTop = false;
                }
            }
            set { this.text = value; }
        }

        /// <summary>小計表題　⇒空なら退避値に「計」を付けて返す。</summary>
        public string TitleText
        {
            get
            {
                if (!String.IsNullOrEmpty(this.TitleName))
                {
                    return this.TitleName;
                }
                // With no explicit title, the caption is built from the saved group value; a date
                // group saved as "2023年  4月" gives "2023年  4月計".
                return PriorValue + "計";
            }
        }

        private int sameData = 0;
        /// <summary>直前値を基準とした、同一値時に「〃」、「同上」もしくは空文字を出力するためのフラグ。</summary>
        public int SameData
        {
            get { return this.sameData; }
            set { this.sameData = value; }
        }

        private bool isTop = true;
        /// <summary>読みとり開始時を示すフラグ。</summary>
        public bool IsTop
        {
            get { return this.isTop; }
            set { this.isTop = value; }
        }

        private int isDate = 0;
        /// <summary>読込年月日　強調表示切替。　20＝21日締月末、30＝月間、0＝表示しない、99＝読み込んだまま。</summary>
        public int IsDate
        {
            get { return this.isDate; }
            set { this.isDate = value; }
        }

        /// <summary>西暦のフィールド名</summary>
        public string FieldYear
        {
            get { return this.FieldName; }
        }

        /// <summary>月のフィールド名</summary>
        public string FieldMonth
        {
            // FieldName must be one leading character followed by an integer, because month and
            // day are taken from the next two numbered fields: "C5" gives "C6" here and "C7" for
            // FieldDay. A shorter name or a non-numeric tail makes Substring or int.Parse throw.
            get { return string.Format("C{0}", int.Parse(this.FieldName.Substring(1)) + 1); }
        }

        /// <summary>日のフィールド名</summary>
        public string FieldDay
        {
            get { return string.Format("C{0}", int.Parse(this.FieldName.Substring(1)) + 2); }
        }

        private int fieldLength = 1;
        /// <summary>小計欄の文字数。</summary>
        public int FieldLength
        {
            get { return this.fieldLength; }
            set { this.fieldLength = value; }
        }

        /// <summary>
        /// dateFrom and dateTo hold the inclusive yyyymmdd range of the current date group; the
        /// date overload of IsModified fills them only while PriorValue is empty.
        /// </summary>
        private int dateFrom = 0;

        private int dateTo = 0;

        /// <summary>
        /// PriorValue is the saved group value that every comparison runs against, and an empty
        /// string means nothing is saved yet. That is why the array overload also needs hasPrior,
        /// to tell a saved blank from nothing saved.
        /// </summary>
        private string PriorValue = string.Empty;

        /// <summary>Set once IsModified(string[]) has saved a value for the group, even a blank one.</summary>
        private bool hasPrior = false;
        
        /// <summary>改行時の行数。</summary>
        private int _lineCount = 0;
        /// <summary>補正用改行時の行数。</summary>
        public int LineCount
        {
            get { return this._lineCount; }
            set { this._lineCount = value; }
        }

        /// <summary>テキストボックスの[データフィールド]に対する新旧比較を行います。</summary>
        /// <param name="y_">新データ　年</param>
        /// <param name="m_">新データ　月</param>
        /// <param name="d_">新データ　日</param>
        /// <returns>新旧が同一ならfalseを返します。</returns>
        public bool IsModified(string y_, string m_, string d_)
        {
            //新旧比較とデータ更新を行う。
            if (!this.IsActived)
            {
                return false;
            }
            // Dates are packed as yyyymmdd integers so the range check is two integer comparisons;
            // the finally clears IsTop on every path past the active check, including the call
            // that starts a group.
            try
            {
                // Only the year string is kept as the display text.
                this.Text = y_;//表示用データを保存
                //配列化
                int nen; nen = int.TryParse(y_, out nen) ? Math.Abs(nen) : 0;
                // Unparseable parts count as 0 and signs are dropped, so 2023/4/"" packs to
                // 20230400.
                int tuki; tuki = int.TryParse(m_, out tuki) ? Math.Abs(tuki) : 0;
                int hi; hi = int.TryParse(d_, out hi) ? Math.Abs(hi) : 0;
                int ymd; ymd = nen * 10000 + tuki * 100 + hi;

                // The range is computed only while nothing is saved; a ymd of 0 leaves PriorValue
                // empty, so the next call computes it again.
                if (String.IsNullOrEmpty(this.PriorValue))
                {
                    switch (this.IsDate)//処理対象年月日の設定
                    {
                        //(20,30,0,99)
                        //21日締月末
                        case 20:
                            // For the 21st-to-20th period, 2023/3/5 steps back to February, giving
                            // 20230221 to 20230320, and 2023/1/10 wraps to 2022/12, giving
                            // 20221221 to 20230120.
                            if (hi < 21)//20日以前「21」に統一
                            {
                                //月を戻す
                                if (tuki == 1)
                                {
                                    nen--;
                                    tuki = 12;
                                }
                                else
                                {
                                    tuki--;
                                }
                            }
                            this.dateFrom = nen * 10000 + tuki * 100 + 21;//21日締めの始日
                            //月を更新
                            if (tuki >= 12)
                            {
                                nen++;
                                tuki = 1;
                            }
                            else
                            {
                                tuki++;
                            }
                            this.dateTo = nen * 10000 + tuki * 100 + 20;//20日締めの止日
                            break;

                        //月間
                        case 30:
                            // Day 99 as the upper bound lets every day of the month fall in range:
                            // any April 2023 date gives 20230401 to 20230499.
                            this.dateFrom = nen * 10000 + tuki * 100 + 1;//処理対象年月の開始
                            this.dateTo = nen * 10000 + tuki * 100 + 99;//処理対象年月の末尾
                            break;

                        // For these and any other IsDate value the group is one date, and any
                        // different date ends it.
                        case 0:
                        case 99:
                            //只の日付
                            this.dateFrom = this.dateTo = ymd;
                            break;

                        default:
                            {
                                this.dateFrom = this.dateTo = ymd;
                            }
                            break;
                    }
                    //退避　読込対象年月
                    this.PriorValue = (ymd.Equals(0)) ? string.Empty : string.Format("{0,2}年 {1,2}月",
                        (nen != 0) ? nen.ToString() : "", (tuki != 0) ? tuki.ToString() : "");
                    // The label above uses nen and tuki after the case adjusted them, so a case 20
                    // group shows its closing month: 2023/3/25 gives 20230321 to 20230420 and
                    // PriorValue "2023年  4月", where {0,2} pads each part to width 2.
                    return false;
                }

                // Later records report a change only when they fall outside the saved range;
                // neither the label nor the range is updated here.
                return (this.dateFrom > ymd || ymd > this.dateTo);

            }
            finally
            {
                this.IsTop = false;
            }
        }

        /// <summary>テキストボックスの[データフィールド]に対する新旧比較を行います。</summary>
        /// <param name="value_">新データ</param>
        /// <returns>新旧が同一ならfalseを返します。</returns>
        public bool IsModified(string[] value_)
        {
            //新旧比較とデータ更新を行う。空欄対応。
            if (!this.IsActived)
            {
                return false;
            }

            //文字列結合
            string buf02 = string.Empty;
            // Elements are joined without separators for the comparison, while display uses only
            // value_[0]: {"A","B"} compares as "AB" and shows "A".
            for (int i = 0; i < value_.Length; i++)
            {
                buf02 += value_[i];//改行を結合して比較
            }

            // If the joined value is empty, later blank values land here and report no change; a
            // non-blank value then ends the group.
            if (String.IsNullOrEmpty(this.PriorValue) && !(this.hasPrior && buf02.Length > 0))
            {
                // Taken on the first call since Reset whatever the value, and again for each blank
                // value while the saved value is blank. IsTop is left as it is, so the next Text
                // read returns the joined saved value.
                this.PriorValue = buf02;//退避
                this.hasPrior = true;
                this.Text = value_[0];//表示作成
                return false;
            }

            // An unchanged value returns false. A different joined value, including a non-blank
            // one after a saved blank, returns true and leaves Text untouched.
            if (buf02.Equals(this.PriorValue))
            {
                //オーバライドしたＴｅｘｔで小計欄の値を返す。
                if (this.IsTop)
                {
                    // While IsTop is true the Text getter returns PriorValue anyway and that read
                    // clears IsTop; this overload never clears it itself.
                    this.Text = value_[0];
                }
                else
                {
                    // Ditto handling applies only when IsDate is 0; any other IsDate prints the
                    // value again.
                    switch (this.IsDate)
                    {
                        case 0:
                            //同上を適用する。
                            switch (this.SameData)
                            {
                                //指定なし
                                case 0:
                                    this.Text = value_[0];
                                    break;

                                //同上
                                case 1:
                                case 2:
                                    this.Text = (this.SameData == 1) ? "〃" : "同上";
                                    // left is the Shift_JIS byte width of the mark itself: 2 for
                                    // "〃", 4 for "同上".
                                    int left = (this.SameData == 1) ? (1 + 1) : (3 + 1);

                                    // pos counts the byte columns to the left of the mark when it
                                    // is right-aligned under the value's last or widest line.
                                    int pos = 0;//右寄せにした際のスペース量

                                    //改行コード存在チェック
                                    if (value_[0].IndexOf("\r\n") != -1)
                                    {
                                        //StringReader
                                        System.IO.StringReader w_sr = new System.IO.StringReader(value_[0]);
                                        string wk_sr = string.Empty;
                                        //'改行行数が指定されているタイプ
                                        if (this.LineCount > 0)
                                        {
                                            //改行行数が指定されている時行数－１を行数にかけて先頭から指定行数までの文字数を計算
                                            int lineCnt = 0;
                                            // With a fixed line width, pos is (lines − 1) ×
                                            // LineCount plus the last line's bytes minus left:
                                            // three lines, LineCount 10 and a 6-byte last line
                                            // under "〃" give 20 + 4 = 24.
                                            string sCurValue = string.Empty;
                                            while ((wk_sr = w_sr.ReadLine()) != null)
                                            {
                                                sCurValue = wk_sr;//最終行のみ保持
                                                lineCnt++;//行数計算
                                            }
                                            //行数と1行の文字数を乗算した値と最終行の文字数の合算
                                            pos = (lineCnt - 1) * this.LineCount + (Encoding.GetEncoding("Shift_JIS").GetByteCount(sCurValue) - left);
                                        }
                                        //改行行数は指定されておらず可変行のタイプ
                                        else
                                        {
                                            //最長の行を表示の折返し文字数とする。
                                            int upos = 0;
                                            // Without a width, the widest line decides, and pos
                                            // stays 0 if every line is narrower than the mark.
                                            while ((wk_sr = w_sr.ReadLine()) != null)
                                            {
                                                upos = Encoding.GetEncoding("Shift_JIS").GetByteCount(wk_sr) - left;
                                                if (pos < upos)
                                                {
                                                    pos = upos;
                                                }
                                            }
                                        }
                                    }
                                    //単一行に対して右寄せにする文字数を割り出す。
                                    else
                                    {
                                        // A single line "ABCDEFGH" (8 bytes) under "〃" gives pos
                                        // 6.
                                        pos = Encoding.GetEncoding("Shift_JIS").GetByteCount(value_[0]) - left;
                                    }
                                    //右寄せ指定があり、値がある時
                                    if (pos > 0)
                                    {
                                        // PadLeft counts characters, so the byte total pos + left
                                        // is halved: the 8-byte example gives width 4, three
                                        // spaces before "〃". A value no wider than the mark leaves
                                        // the mark unpadded.
                                        this.Text = this.Text.PadLeft((pos + left) / 2);
                                    }

                                    //可変行カウンタクリア
                                    this.LineCount = 0;

                                    // LineCount was cleared to 0 just above, so a fixed line width
                                    // has to be set again before each call that needs it.
                                    break;
                                //空白
                                case 3:
                                    // SameData 3 prints nothing for a repeated value; unknown
                                    // codes print the value again.
                                    this.Text = string.Empty;
                                    break;

                                default:
                                    this.Text = value_[0];
                                    break;
                            }
                            break;                        

                        default:
                            this.Text = value_[0];
                            break;
                    }
                    return false;
                }

                return false;
            }

            //異なる項目
            return true;

        }

        /// <summary>テキストボックスの[データフィールド]に対する新旧比較を行います。</summary>
        /// <param name="value_">新データ</param>
        /// <returns>新旧が同一ならfalseを返します。</returns>
        public bool IsModified(string value_)
        {
            // Wraps the single value so it goes through the same comparison as the array overload.
            string[] newValue = { value_ };
            return this.IsModified(newValue);
        }

        /// <summary>設定クリア</summary>
        public void Reset(int index_)
        {
            this.Index = index_;
            // Clearing PriorValue and hasPrior makes the next IsModified call of either overload
            // start a new group. dateFrom and dateTo are not cleared, but the date overload
            // recomputes them because PriorValue is empty.
            this.PriorValue = this.Text = string.Empty;
            this.hasPrior = false;
            // With the array overload, the first Text read after the next save returns the saved
            // value; the date overload clears IsTop itself.
            this.IsTop = true;
        }

    }
}
