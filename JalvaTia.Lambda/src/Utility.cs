/*
 * Static helpers for a Windows Forms program. They cover a single-instance check that brings an
 * earlier instance forward, decimal rounding and guarded division, checks on field attributes,
 * size and version text conversions, Japanese era date conversion and validation, DPI-based form
 * sizing, grid hit testing, copying tables between two data sets, depreciation rate lookups and
 * detail arrays for a log writer. The methods are independent, and the only shared state is the
 * mutex field set by the single-instance check. The date helpers chain: the integer and
 * default-value overloads of WarekiToDateTime all reach the overload that takes an era name, and
 * WarekiCheck and BanConvert build on that chain. Many methods swallow exceptions and return a
 * fallback such as 0, an empty text, null or a caller default, so failures often show up only as
 * those values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Threading;

using System.Drawing;

using System.Text.RegularExpressions;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Print;
using JalvaTia.ZendaTro;
using JalvaTia.FendevioLog;



namespace JalvaTia.Lambda
{
    /// <summary>
    /// A static class, so every member is called through Utility. NegativeToZero on decimal and
    /// RoundDown are declared with this, so they also work as extension methods on decimal values.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Added to a Heisei year to get its Gregorian year, since Heisei 1 is 1989. Only the two
        /// Wareki month-end helpers use it, so they read every year they get as a Heisei year.
        /// </summary>
        const int YEAR_FOR_WAREKI = 1988;

        #region DLLIMPORT

        /// <summary>
        /// Win32 call that gives the window of the other instance keyboard focus and puts it in
        /// front. It is reached only when a duplicate start has been detected.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// The ShowWindow command that restores a minimized window to its earlier size and place.
        /// It is passed to ShowWindowAsync below.
        /// </summary>
        const int SW_RESTORE = 9;

        /// <summary>
        /// Posts the show command to the target window's thread and returns without waiting, so a
        /// busy or hung other instance cannot block this process while it restores.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// True when the given window is minimized. The duplicate check uses it to decide whether
        /// the window needs a restore before it is brought forward.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);

        #endregion

        #region 二重起動チェック

        /// <summary>
        /// Set only by IsDuplexExecution. The ownership that WaitOne takes is not released in this
        /// class, so the name stays claimed until the process exits and the operating system frees
        /// it.
        /// </summary>
        static Mutex mutex;

        /// <summary>
        /// Returns true when another process already owns the named mutex. In that case it first
        /// shows a message captioned with the mutex name and tries to restore and front that
        /// process's window. The first instance creates the mutex, takes ownership and gets false.
        /// Every instance must pass the same name for the check to see the others.
        /// </summary>
        public static bool IsDuplexExecution(string mutexName_)
        {
            // In debug mode the check is skipped, so several instances can run.
            if (ConfigManager.GetInstance().Setting.IsDebugMode)
            {
                return false;
            }

            // The mutex is kept in a static field so it stays referenced for the whole run and
            // keeps marking this instance as running.
            mutex = new Mutex(false, mutexName_);

            // A zero timeout returns at once. false means another process already owns the name.
            if (!mutex.WaitOne(0, false))
            {
                // MessageBox.Show is modal, so the other instance's window is restored and brought
                // forward only after the user closes this message.
                MessageBox.Show("二重起動されています。", mutexName_);

                // The current process is needed twice: its id keeps this process out of the match,
                // and its main module path is what the other instance must share.
                Process pThis = Process.GetCurrentProcess();

                // Every running process is scanned, not just the first match. Any process with a
                // different id and the same executable path, compared without regard to case, is
                // brought forward, so a copy of the program started from another folder is not
                // matched.
                foreach (Process p in Process.GetProcesses())
                {
                    try
                    {
                        // Reading MainModule can throw Win32Exception for processes this one may
                        // not inspect. The catch below skips those processes.
                        if ((p.Id != pThis.Id) && (string.Compare(p.MainModule.FileName, pThis.MainModule.FileName, true) == 0))
                        {
                            // MainWindowHandle is zero when the matching process has no main
                            // window yet. The restore and foreground calls below are then made
                            // with a zero handle, and their results are not checked.
                            IntPtr hWnd = p.MainWindowHandle;

                            //	プロセスが最小化されていたら元に戻す
                            if (IsIconic(hWnd))
                            {
                                // The window is restored first because bringing a minimized window
                                // to the front does not by itself undo the minimize.
                                ShowWindowAsync(hWnd, SW_RESTORE);
                            }
                            //	最前面に移動
                            SetForegroundWindow(hWnd);
                        }
                    }
                    catch (Win32Exception ex)
                    {
                    }
                }
                // true is returned even when no window of the other instance was found.
                return true;
            }
            // Reached only by the instance that just took the mutex, or by any instance when debug
            // mode skipped the check earlier.
            return false;
        }

        #endregion


        #region in_file
        /// <summary>
        /// Tests use by opening the file for reading and closing it at once. The FileStream
        /// constructor with only mode and access shares the file for reading, so the open fails
        /// when another handle already has write access or denies sharing.
        /// </summary>
        public static bool IsInUseFile(string fileName_)
        {
            
            // false is the result both for a missing file and for a file that opened without
            // error.
            bool flag = false;
            if (File.Exists(fileName_))
            {
                try
                {
                    // Any failure to open for reading counts as in use, including missing rights.
                    // A missing file gives false.
                    using (FileStream fs = new FileStream(fileName_, FileMode.Open, FileAccess.Read)) { }
                }
                catch (Exception e)
                {
                    // The exception is not inspected, so a locked file, a file without read rights
                    // and a path that vanished after the existence check all come back as in use.
                    flag = true;
                }
            }
            return flag;
        }
        #endregion

        #region decimal操作系

        /// <summary>
        /// Zero and negative values are kept, and positive ones become 0. For example, 5 gives 0
        /// and -3 gives -3.
        /// </summary>
        public static decimal PositiveToZero(decimal decimal_)
        {
            if (decimal_ <= 0)
            {
                return decimal_;
            }

            return 0;
        }

        /// <summary>
        /// -3 gives 0, and 0 or more is kept.
        /// </summary>
        public static decimal NegativeToZero(this decimal decimal_)
        {
            // 0 takes this branch and comes back as 0. For example, 2.5 stays 2.5 and -0.1 becomes
            // 0.
            if (decimal_ >= 0)
            {
                return decimal_;
            }

            return 0;
        }

        /// <summary>
        /// Integer twin of the decimal NegativeToZero, but declared without this, so it is only
        /// called as Utility.NegativeToZero. For example, 7 stays 7 and -1 becomes 0.
        /// </summary>
        public static int NegativeToZero(int int_)
        {
            if (int_ >= 0)
            {
                return int_;
            }

            return 0;
        }

        //Enumerable.Min(decimal[])を使用すると配列の値がZero時に異常な値が発生するような気がするので実装
        public static decimal Smallest(params decimal[] list_)
        {
            //decimalの最小値にする為
            decimal temp = new decimal(-1, -1, -1, false, 0);

            // The seed built above has all 96 magnitude bits set, the sign clear and scale 0,
            // which is decimal.MaxValue. Each element not larger than the running value replaces
            // it. With {3, -2, 5} the value drops to 3, then to -2, and 5 leaves it. An empty call
            // returns decimal.MaxValue.
            foreach (decimal d in list_)
            {
                temp = d < temp ? d : temp;
            }

            return temp;
        }

        //Enumerable.Max(decimal[])を使用すると配列の値がZero時に異常な値が発生するような気がするので実装
        public static decimal Biggest(decimal[] list_)
        {
            //decimalの最大値にする為
            decimal temp = new decimal(-1, -1, -1, true, 0);

            // The seed is the same 96-bit magnitude with the sign set, which is decimal.MinValue,
            // so any element replaces it. With {3, -2, 5} the result is 5, and an empty array
            // returns decimal.MinValue. Unlike Smallest this takes a plain array, so callers must
            // build the array themselves.
            foreach (decimal d in list_)
            {
                temp = d > temp ? d : temp;
            }

            return temp;
        }

        //切り捨て
        public static decimal RoundDown(this decimal value_, int digit_)
        {
            // digit_ is a power of ten. For example, RoundDown(1234.5m, 2) gives 1200, and
            // RoundDown(1.27m, -1) gives 1.2.
            decimal digit = (decimal)Math.Pow(10, digit_);

            // Zero goes to the else branch, where Ceiling(0) is 0, so 0 comes back unchanged. The
            // power of ten is a double from Math.Pow, and the cast to decimal throws
            // OverflowException once digit_ is above 28.
            if (value_ > 0)
            {
                // Dividing by the step puts the digit to keep just left of the decimal point,
                // Floor drops the rest and the multiply restores the scale. For 1234.5 with 2:
                // 12.345, then 12, then 1200.
                return Math.Floor(value_ / digit) * digit;
            }
            else
            {
                // Negatives round toward zero, so -1234 with 2 gives -1200.
                return Math.Ceiling(value_ / digit) * digit;
            }
        }

        //切り上げ
        public static decimal RoundUp(decimal value_, int digit_)
        {
            // The same power-of-ten step as RoundDown, so a negative digit_ rounds after the
            // decimal point. For example, RoundUp(1.21m, -1) gives 12.1, then 13, then 1.3.
            decimal digit = (decimal)Math.Pow(10, digit_);

            // Rounding goes away from zero: 1201 gives 1300, and -1201 gives -1300.
            if (value_ > 0)
            {
                // Zero goes to the else branch and stays 0. An exact multiple such as 1200 with 2
                // is returned unchanged, because Ceiling of a whole number is that number.
                return Math.Ceiling(value_ / digit) * digit;
            }
            else
            {
                return Math.Floor(value_ / digit) * digit;
            }
        }
        //四捨五入
        public static decimal Round(decimal value_, int digit_)
        {
            // Rounds half away from zero at the chosen power of ten. This differs from Math.Round
            // with no mode, which rounds halves to the even neighbour, so 2.5 gives 3 here but 2
            // there.
            decimal digit = (decimal)Math.Pow(10, digit_);

            // Halves round away from zero: 1250 gives 1300, -1250 gives -1300, and 1249 gives
            // 1200.
            if (value_ > 0)
            {
                // Adding 0.5 before Floor lifts values whose fraction is 0.5 or more to the next
                // step. With digit_ 0, 2.5 gives 3 and 2.4 gives 2. With digit_ -1, 1.25 gives
                // 12.5 + 0.5 = 13, so 1.3.
                return Math.Floor(value_ / digit + 0.5m) * digit;
            }
            else
            {
                // Subtracting 0.5 before Ceiling mirrors the positive case. With digit_ 0, -2.5
                // gives -3.0 and so -3, while -2.4 gives -2.9 and so -2. Zero also takes this
                // branch and gives Ceiling(-0.5) = 0.
                return Math.Ceiling(value_ / digit - 0.5m) * digit;
            }
        }

        //余りを求める
        public static decimal Remainder(decimal value_, int digit_)
        {
            // The sign follows the value. For example, 1234 with 2 gives 34, and -1234 gives -34.
            return value_ - RoundDown( value_, digit_);
        }

        //整数部分
        public static long Integer(decimal value_)
        {
            // The value truncates toward zero, so -2.7 gives -2. A value outside the long range
            // throws OverflowException.
            return(long)Math.Truncate(value_);               
        }
        //小数点部分
        public static long Frac(decimal value_)
        {
            // The digits after the decimal separator are read as an integer, so 12.34 gives 34. A
            // value without a separator gives 0.
            int idx = value_.ToString().IndexOf('.');
            // The digits come from the value's text in the current culture, so where the separator
            // is a comma no '.' is found and the result is 0. Trailing zeros that the decimal
            // keeps are read too, so 1.50m gives 50. Leading zeros drop in the parse, so 0.5 and
            // 0.05 both give 5. The sign is not carried, so -12.34 gives 34.
            return idx != -1 ? long.Parse(value_.ToString().Substring(idx+1,value_.ToString().Length - (idx + 1))) : 0;
        }
        #endregion


        #region データフィールド入力可・不可チェック

        /// <summary>
        /// こ入力可のチェック
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="fieldNo_"></param>
        /// <returns>true 入力不可 false 入力可</returns>
        public static bool DataFieldInputCheck(DataManager d_, string fieldNo_)
        {
            // true means the field cannot be entered. Only 入力 and 上書入力 allow entry.
            if (d_[fieldNo_].A == FieldAttribute.入力)
            {
                return false;
            }
            else if (d_[fieldNo_].A == FieldAttribute.上書入力)
            {
                return false;
            }

            // Every other attribute, including 未指定 and any value outside the named members, lands
            // here as not enterable.
            return true;
        }

        /// <summary>
        /// Reads the attribute from the companion column whose name is A_ plus columnName_. A row
        /// checked for column X must therefore have a column A_X, or the DataRow indexer throws
        /// ArgumentException out of this method.
        /// </summary>
        public static bool DataFieldInputCheck(DataRow row_, string columnName_)
        {
            string key = "A_" + columnName_;
            
            byte attribute = 0;
            // An empty or unparsable attribute becomes 0. The parsed byte is written back, so the
            // row now holds a byte value.
            Byte.TryParse(row_[key].ToString(),out attribute);
            // The row now holds a boxed byte. Reading it back with the (byte) casts below works
            // only when the column keeps the value as a byte, that is when its DataType is byte or
            // object. Any other column type makes the unboxing throw InvalidCastException.
            row_[key] = attribute;
           
            if ((byte)row_[key] == (byte)FieldAttribute.入力)
            {
                return false;
            }
            else if ((byte)row_[key] == (byte)FieldAttribute.上書入力)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 入力可のチェック
        /// </summary>
        /// <param name="attribute_"></param>
        /// <returns>true 入力不可 false 入力可</returns>
        public static bool DataFieldInputCheck(byte attribute_)
        {
            // Casting a byte to the enum never fails, so a number with no named member simply
            // matches neither test and gives true.
            if (FieldAttribute.入力 == (FieldAttribute)attribute_)
            {
                return false;
            }
            else if (FieldAttribute.上書入力 == (FieldAttribute)attribute_)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region 分子／分母 => 0チェック

        /// <summary>
        /// 割り算：分子÷分母を計算し、分母に０が入っていた場合は０を返す
        /// </summary>
        /// <param name="molecule_"></param>
        /// <param name="denominator_"></param>
        /// <returns></returns>
        public static decimal CalcDivision(decimal molecule_, decimal denominator_)
        {
            // ret stays 0 when either operand is 0, so CalcDivision(0, 5), CalcDivision(5, 0) and
            // CalcDivision(0, 0) all return 0. Otherwise ret is the decimal quotient, for example
            // 10 and 4 give 2.5.
            decimal ret = 0;
            try
            {
                // A zero numerator returns 0 without dividing. An overflow is caught and also
                // gives 0.
                if (molecule_ != 0 && denominator_ != 0)
                {
                    ret = molecule_ / denominator_;
                }
            }
            catch
            {
            }

            return ret;
        }
        #endregion

        #region &記号操作

        /// <summary>
        /// Doubling every ampersand keeps the whole text visible. For example, 'A&amp;B' becomes
        /// 'A&amp;&amp;B', which a label shows as A&amp;B with no underlined access key. The
        /// argument is used without a null test.
        /// </summary>
        public static string EscapeMnemonic(string sourceString_)
        {
            // Windows Forms treats & as an access-key prefix. && shows a literal ampersand.
            return sourceString_.Replace("&", "&&");
        }
        #endregion

        #region 文字列変換系

        /// <summary>
        /// 指定されたサイズを超える場合は"．．．"で省略
        /// 年度開始欄、終了欄で使用予定
        /// </summary>
        /// <param name="sourceString_">文字列</param>
        /// <param name="maxLength_">最大サイズ</param>
        /// <returns></returns>
        public static string GetEllipsisString(string sourceString_, int maxLength_)
        {
            // Texts no longer than the limit come back unchanged, so the ellipsis path runs only
            // for longer texts. A null source throws here, before the try.
            if (sourceString_.Length <= maxLength_)
            {
                return sourceString_;
            }
            string convecStr = "";

            try
            {
                // The head and tail each keep (maxLength_ - 3) / 2 characters around three
                // full-width dots. For example, a 20-character text with a maximum of 10 keeps 3 +
                // 3 + 3 = 9 characters. If maxLength_ is below 3, Substring throws and the empty
                // text is returned.
                int SubLen = (maxLength_ - 3) / 2;
                // Each side keeps the same count, so an odd limit is filled exactly and an even
                // one ends one short. For example, a limit of 11 keeps 4 + 3 + 4 = 11 characters,
                // and a limit of 10 keeps 9. A limit of 3 or 4 gives SubLen 0 and a result of just
                // the three dots.
                convecStr = sourceString_.Substring(0, SubLen) + "．．．" + sourceString_.Substring(sourceString_.Length - SubLen, SubLen);
            }
            catch (Exception ex)
            {
            }
            return convecStr;
        }

        #endregion

        #region サイズ操作

        /// <summary>
        /// サイズを指定階層で出力する
        /// </summary>
        /// <param name="_size"></param>
        /// <returns></returns>
        public static string GetSizeString(ulong _size)
        {
            // Both integer overloads only widen to double and pass on, so all three overloads give
            // the same text for the same size.
            double dsize = _size;
            return GetSizeString(dsize);
        }

        /// <summary>
        /// サイズを指定階層で出力する
        /// </summary>
        /// <param name="_size"></param>
        /// <returns></returns>
        public static string GetSizeString(long _size)
        {
            // A negative size is below 1024 in the double overload, so it is shown as '1KB', the
            // same as a tiny positive size.
            double dsize = _size;
            return GetSizeString(dsize);
        }

        /// <summary>
        /// サイズを指定階層で出力する
        /// </summary>
        /// <param name="_dsize"></param>
        /// <returns></returns>
        public static string GetSizeString(double _dsize)
        {
            string strSize;

            // KB表示にする階層を取得
            if (_dsize < 1024)
            {
                // Any size below 1024, including 0, is shown as "1KB".
                strSize = "1KB";
            }
            else
            {
                // Each step divides by 1024 before testing the next unit, so the number printed is
                // always the size in the unit named. For example, 5,242,880 bytes becomes 5120
                // here, fails the KB test, becomes 5 and prints ' 5.00MB'.
                _dsize = _dsize / 1024;
                // MB表示にする階層を取得
                if (_dsize < 1024)
                {
                    // The number has two decimals and is padded to five characters. For example,
                    // 1536 gives " 1.50KB".
                    strSize = _dsize.ToString("f2").PadLeft(5) + "KB";
                }
                else
                {
                    // GB表示にする階層を取得
                    _dsize = _dsize / 1024;
                    if (_dsize < 1024)
                    {
                        // 'f2' always gives two decimals and rounds. PadLeft(5) only pads, so a
                        // number such as '512.00' keeps all six characters and the field width
                        // varies above 99.99.
                        strSize = _dsize.ToString("f2").PadLeft(5) + "MB";
                    }
                    else
                    {
                        // TB表示にする階層を取得
                        _dsize = _dsize / 1024;
                        if (_dsize < 1024)
                        {
                            strSize = _dsize.ToString("f2").PadLeft(5) + "GB";
                        }
                        else
                        {
                            _dsize = _dsize / 1024;
                            // Nothing larger than TB exists here, so 1024 TB and up are still
                            // shown in TB, for example '2048.00TB', and the number simply grows.
                            strSize = _dsize.ToString("f2").PadLeft(5) + "TB";
                        }
                    }
                }
            }
            return strSize;
        }

        /// <summary>
        /// Reverses GetSizeString, but the two-decimal rounding there is not undone. For example,
        /// 1500 bytes prints as ' 1.46KB', which parses back to 1.46 * 1024 = 1495.04.
        /// decimal.Parse accepts the leading pad space.
        /// </summary>
        public static decimal SizeStringToSize(string sizeString_)
        {
            decimal size = 0;
            try
            {
                // The units are tested in the order KB, MB, GB, TB with IndexOf, so a text holding
                // several of them is read by the first in that order, wherever it sits in the
                // text.
                if (sizeString_.IndexOf("KB") >= 0)
                {
                    // The unit is stripped and the rest multiplied back. For example, "1.50KB"
                    // gives 1536, and "1KB" gives 1024. A text without a unit, or one that does
                    // not parse, gives 0.
                    size = decimal.Parse(sizeString_.Replace("KB", "")) * 1024;
                }
                else if (sizeString_.IndexOf("MB") >= 0)
                {
                    size = decimal.Parse(sizeString_.Replace("MB", "")) * 1024 * 1024;
                }
                else if (sizeString_.IndexOf("GB") >= 0)
                {
                    size = decimal.Parse(sizeString_.Replace("GB", "")) * 1024 * 1024 * 1024;
                }
                else if (sizeString_.IndexOf("TB") >= 0)
                {
                    size = decimal.Parse(sizeString_.Replace("TB", "")) * 1024 * 1024 * 1024 * 1024;
                }
            }
            catch (Exception ex)
            {
            }
            // 0 means either no unit was found or the number part failed to parse in the current
            // culture. Callers cannot tell these apart from a real zero.
            return size;
        }
        #endregion

        #region バージョン操作

        /// <summary>
        /// Turns a 'ban - version' text into one integer so two versions can be ordered with a
        /// plain comparison, as CheckVersion does. Any failure, such as a version part that is not
        /// a number, gives 0.
        /// </summary>
        public static int VersionStringConvert(string versionString_)
        {
            int ret = 0;
            try
            {
                // The dash separates ban from version. A text with more dashes gives more parts,
                // and only the first two are read.
                string[] dummy = versionString_.Split('-');
                for (int i = 0; i < dummy.Length; i++)
                {
                    // Trimming lets callers join the parts with ' - ' and spaces, as CheckVersion
                    // does, without the spaces reaching the parsers.
                    dummy[i] = dummy[i].Trim();
                }
                
                // A text without a "-" separator gives 0.
                if (dummy.Length < 2)
                {
                    return ret;
                }
                // The version part is scaled by 10000, so four decimal places survive. The ban is
                // scaled by 1000000 and added on top. For example, "三 - 1.25" gives 3 * 1000000 +
                // 12500 = 3012500.
                ret = (int)(Convert.ToDecimal(dummy[1]) * 10000);

                // Convert.ToDecimal above reads the version in the current culture, so '1.25'
                // relies on '.' being its decimal separator. On a failure there ret keeps 0,
                // because the assignment never happens.
                int ban = BanConvert(dummy[0]);
                ret += (ban * 1000000);
            }
            catch (Exception ex)
            {
                
            }
            // BanConvert catches its own errors, so a failure in the ban part does not end here.
            // Only the version part can make this return 0.
            return ret;
        }

        /// <summary>
        /// Ranks a ban label as an integer. A numeric label becomes a Gregorian year through the
        /// Heisei conversion, and the kanji labels in the table below rank 0 to 10. Any other text
        /// ranks 0.
        /// </summary>
        public static int BanConvert(string banString_)
        {
            int ban = 0;
            try
            {
                try
                {
                    // A numeric ban is read as a Heisei year and turned into its Gregorian year.
                    // For example, "27" becomes 2015, so any numeric ban ranks above the kanji
                    // bans, which map to 0 to 10. 2015 * 1000000 still fits in an int.
                    ban = int.Parse(banString_);
                    // Era number 4 with month and day '1' asks for 1 January of that Heisei year,
                    // and only the year is kept. The text '0' is a special case: year '0' makes
                    // the date helper return DateTime.MinValue, whose year is 1, so '0' ranks as
                    // 1.
                    ban = WarekiToDateTime(4, ban.ToString(), "1", "1").Year;
                }
                catch (Exception e)
                {
                    
                }
                // ban stays 0 when the text is not a number. Only then is the kanji table used,
                // and an unknown text stays 0.
                if (ban == 0)
                {
                    // If the date step threw, ban still holds the raw parsed number, so the table
                    // is skipped unless that number is 0. Within the table, 体験 and 旧 both rank 0,
                    // the same as an unknown text, and 改 ranks with 一 at 1.
                    switch (banString_)
                    {
                        case "体験":
                            ban = 0;
                            break;
                        case "旧":
                            ban = 0;
                            break;
                        case "改":
                            ban = 1;
                            break;
                        case "一":
                            ban = 1;
                            break;
                        case "二":
                            ban = 2;
                            break;
                        case "三":
                            ban = 3;
                            break;
                        case "四":
                            ban = 4;
                            break;
                        case "五":
                            ban = 5;
                            break;
                        case "六":
                            ban = 6;
                            break;
                        case "七":
                            ban = 7;
                            break;
                        case "八":
                            ban = 8;
                            break;
                        case "九":
                            ban = 9;
                            break;
                        case "十":
                            ban = 10;
                            break;
                    }
                }
            }
            catch (Exception ex)
            { 
                            
            }
            return ban;
        }

        /// <summary>
        /// Returns the ban label one step older than the one given. It handles a numeric label and
        /// the kanji labels listed here, and returns any other text unchanged.
        /// </summary>
        public static string GetBeforeBanString(string ban_)
        {
            // The list runs from newest to oldest, so the entry after a match is the previous ban.
            // "三" gives "二", "二" gives "改", "改" gives "旧" and "旧" gives "体験". "体験" matches at
            // index 11 and returns index 12, which is "体験" again.
            string[] bans = { "十", "九", "八", "七", "六", "五", "四", "三", "二", "改", "旧", "体験", "体験" };
            int banNo;
            try
            {
                // A numeric ban simply steps down by one, so "28" gives "27".
                banNo = int.Parse(ban_) - 1;

                // A numeric label always returns here. For example, '1' gives '0', and '0' gives
                // '-1', since no lower bound is applied.
                return banNo.ToString();
            }
            catch (Exception ex)
            {
            }

            // The scan stops at the first equal entry, so each label is matched by its first place
            // in the list.
            for (int i = 0; i < bans.Length; i++)
            {
                if (ban_ == bans[i])
                {
                    if (i != (bans.Length - 1))
                    {
                        return bans[i + 1];
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            // A text that is neither a number nor in the list is returned unchanged.
            return ban_;
        }


        #endregion

        
        #region ファイル操作

        /// <summary>
        /// Useful for turning a title or name into a file name. Only characters are replaced, and
        /// the length and other rules on names are not checked here.
        /// </summary>
        public static string ValidateFileName(string fileName_)
        {
            string ret = fileName_;
            // Each character that is not valid in a file name becomes '_'. For example, "a/b:c"
            // gives "a_b_c".
            char[] invalids = Path.GetInvalidFileNameChars();
            foreach (char invalid in invalids)
            {
                // Replace makes a new string each time, so every invalid character is scanned for
                // once over the whole text.
                ret = ret.Replace(invalid, '_');
            }

            return ret;
        }
        #endregion


        #region 文字列検査

        /// <summary>
        /// 指定の文字列に全角文字が含まれているか
        /// </summary>
        /// <param name="checkString_">chack string</param>
        /// <returns>True : 全角文字が含まれている False : 半角のみ</returns>
        public static bool IsExistZenkaku(string checkString_)
        {
            //文字コードをＳＪＩＳにする
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            //文字数をバイト数で取得
            int byteCount = enc.GetByteCount(checkString_);
            //バイト数が文字数と同じである場合はFalseを戻す
            if (byteCount.Equals(checkString_.Length)) return false;
                //全角文字が含まれている場合はTrueを戻す
            else return true;
        }
        #endregion

        /// <summary>
        /// Expands a format text against the values of a FendevioData record read with ItItem. A
        /// text with angle-bracket placeholders has each one replaced in turn. A text containing
        /// 'X_' with no placeholders is read as one field name. Any other text comes back as it is.
        /// </summary>
        public static string FieldFormatDecode(FendevioData md_, string formatString_)
        {
            // '[^>]+' stops at the first '>', so placeholders cannot nest in the input text.
            // Nesting only happens through the braces in a chosen text, which the recursive call
            // expands.
            Regex regSpaceFields = new Regex("<[^>]+>");
            MatchCollection matches = null;
            string temp;
            string retStr = "";
            string[] arrStr;
            bool ok = false;

            if (regSpaceFields.IsMatch(formatString_))
            {
                // Replacements are made on a copy of the whole text. Each later match still names
                // its placeholder as it stood in the original text, so earlier replacements do not
                // move later matches.
                retStr = formatString_;
                matches = regSpaceFields.Matches(formatString_);
                foreach (Match m in matches)
                {
                    // A placeholder has one of three forms. "<F=v1:t1,v2:t2>" picks the text for
                    // the value of field F. "<F;fmt>" formats F as an integer. "<F>" inserts F as
                    // it is.
                    temp = Regex.Replace(m.Value, "<|>", "");
                    // Splitting on '=' first means a placeholder with an equals sign always takes
                    // the list branch, even if it also contains ';'.
                    arrStr = temp.Split('=');
                    if (arrStr.Length>1)//置換リストがあるとき
                    {
                        temp = md_.ItItem(arrStr[0]);
                        // Entries are 'value:text' pairs separated by commas. The field value is
                        // compared with each value as text, and the first equal one wins. For
                        // example, '<K=1:yes,2:no>' with K holding '2' puts 'no' in place of the
                        // placeholder.
                        foreach (string txtChk in arrStr[1].Split(','))
                        {
                            if (txtChk.Split(':')[0] == temp)
                            {

                                // Only the part between the first and second colon is taken, so a
                                // chosen text that itself contains a colon is cut at that colon.
                                string repString = txtChk.Split(':')[1];
                                // Braces in the chosen text stand for angle brackets. After the
                                // swap, the text is decoded again, so nested placeholders are
                                // expanded.
                                repString = repString.Replace("{", "<");
                                repString = repString.Replace("}", ">");

                                // m.Value is passed as a regex pattern, so a placeholder must not
                                // contain characters that have a meaning in a regex.
                                retStr = Regex.Replace(retStr, m.Value, FieldFormatDecode(md_, repString).Replace("$", "$$"));
                                ok=true;
                                break;
                            }
                        }
                        if (! ok)
                        {
                            // When no listed value matches, the whole result becomes empty, not
                            // just this placeholder.
                            retStr = "";
                        }
                        // The flag is cleared so the next placeholder starts unmatched.
                        ok = false;
                    }
                    else
                    {
                        // After '=' has been ruled out, ';' separates the field name from a .NET
                        // format text placed after '{0:'. For example, '<AMT;#,0>' with AMT
                        // holding '1234567' gives '1,234,567' in a culture that groups with
                        // commas.
                        arrStr = temp.Split(';');
                        if ( arrStr.Length>1 )
                        {
                            temp = md_.ItItem(arrStr[0]);
                            // An empty field is formatted as 0, so int.Parse does not fail on it.
                            temp = string.IsNullOrEmpty(temp) ? "0" : temp;
                            // int.Parse accepts only whole numbers in the int range, so a field
                            // value such as '12.5' or one above 2,147,483,647 throws, and nothing
                            // in this method catches it.
                            temp=string.Format("{0:" + arrStr[1] + "}", int.Parse(temp));
                            retStr = Regex.Replace(retStr, m.Value, temp);
                        }
                        else
                        {
                            temp = md_.ItItem(temp);
                            // "$" in a Regex.Replace replacement starts a substitution, so it is
                            // doubled to stay literal.
                            temp = temp.Replace("$", "$$");
                            retStr = Regex.Replace(retStr, m.Value, temp);
                        }
                        
                    }
                }
            }
            else if(formatString_.IndexOf("X_")>-1)
            {
                // This one field holds a code that LambdaMainProperty.ShinkokuKubunString turns
                // into its display text. Every other name containing 'X_' is returned as the raw
                // field value.
                if (formatString_ == "X_SHINKOKUKBNkubunCD")
                {
                    retStr = LambdaMainProperty.ShinkokuKubunString(md_.ItItem(formatString_));
                }
                else
                {
                    retStr = md_.ItItem(formatString_);
                }
            }
            else
            {
                // Plain text with neither placeholders nor 'X_', including an empty format, passes
                // through unchanged.
                retStr = formatString_;
            }

            return retStr;
        }
        public static string RemoveAttentionString(string hojinName_)
        {
            try
            {
                // These suffixes are status marks added to names in lists. A null name hits the
                // catch and comes back as null.
                hojinName_ = hojinName_.Replace("【他のユーザーが使用中です】", "");
                // Both marks are removed wherever they occur in the name, not only at its end, and
                // a name without them is returned as it is.
                hojinName_ = hojinName_.Replace("【現在開いているデータです】", "");
            }
            catch (Exception ex)
            {
            }
            return hojinName_;
        }


        /// <summary>
        /// テキストボックス複数行
        /// インプットチェックに通らない文字や桁数、行数を制御
        /// </summary>
        /// <param name="Text_">対象文字列</param>
        /// <param name="MaxLine_">最大行数</param>
        /// <param name="MaxInt_">最大桁数</param>
        /// <returns>全角：最大桁数を超えない場合には半角スペースを連続入力</returns>
        public static string ConvertMultiLineData(string Text_, Int16 MaxLine_, Int16 MaxInt_)
        {
            string ret = string.Empty; ;
            try
            {
                // A throwaway cell applies the same multi-line input check as the input grid. Any
                // failure gives an empty text.
                JalvaTia.Lambda.Controls.Row row = new Row();
                JalvaTia.Lambda.Controls.Cell cell = new JalvaTia.Lambda.Controls.Cell();

                cell.MultiLine = true;
                cell.MaxLine = MaxLine_;
                cell.MaxInt = MaxInt_;

                // The Row and Cell made here are not placed in any grid. Only the three cell
                // settings above steer the check, and its result text is returned.
                ret = row.MultiInputCheckStr(cell, Text_);
            }
            catch { }

            return ret;
        }



        /// <summary>
        /// 指定されたパラメータに値が入力されているかチェック
        /// </summary>
        /// <param name="value_">パラメータ</param>
        /// <returns>true:パラメータがnull、または空文字</returns>
        public static bool IsNullOrEmpty(string value_)
        {
            // Behaves like string.IsNullOrEmpty: null and a zero-length text are empty, while a
            // text of spaces is not.
            try
            {
                if (value_ == null || value_.Length < 1)
                {
                    //値が存在しない
                    return true;
                }
                else
                { //値が存在する
                    return false;
                }
            }
            catch
            { //エラー枠が発生した場合は, Null or EMpty と判断して, true を戻す.
                return true;
            }
        }

        /// <summary>
        /// 英数字判定
        /// 例：１２３
        /// 　　ＡＢＣ
        /// 　　はじく
        /// </summary>
        /// <param name="checkString_">パラメータ</param>
        /// <returns>true:英数字以外を含む</returns>
        public static bool IsAlphameric(string checkString_)
        {
            // true as soon as any character is outside ASCII letters and digits, so full-width
            // "１２３" counts as outside. An empty text gives false.
            Regex AlphabetRegex = new Regex("[^a-zA-Z0-9]");

            // A new Regex is built on every call. A null text makes IsMatch throw
            // ArgumentNullException.
            return AlphabetRegex.IsMatch(checkString_);
        }

        /// <summary>
        /// 英数字スペース判定
        /// </summary>
        /// <param name="checkString_">パラメータ</param>
        /// <returns>true:英数字・スペース以外を含む</returns>
        public static bool IsAlphamericAndSpace(string checkString_)
        {
            // Only the ASCII space is allowed besides letters and digits, so a tab or a full-width
            // space counts as another character and gives true.
            Regex AlphabetRegex = new Regex("[^a-zA-Z0-9 ]");

            return AlphabetRegex.IsMatch(checkString_);
        }

        /// <summary>
        /// Writes each pair in fields_ as an element named by the key, holding the value as text,
        /// directly under the document's root. An existing element with that name has its text
        /// replaced. Otherwise a new element is appended after the root's other children. Only
        /// direct children of the root are searched.
        /// </summary>
        public static void ITFieldOverWrite(Dictionary<string, string> fields_,XmlDocument itXmlDoc_)
        {
            XmlNode cloneNode;
            XmlNode itXmlFieldsNode;
            bool over = false;

            foreach (KeyValuePair<string, string> kvp in fields_)
            {
                // The search starts at the first child of the root element.
                itXmlFieldsNode = itXmlDoc_.DocumentElement.FirstChild;
                over = false;
                // A root without children skips the search entirely. over stays false, so the
                // field is appended.
                if (itXmlFieldsNode != null)
                do
                {
                    // An element with no children, such as <X/>, never matches, so a new element
                    // with the same name is appended.
                    if (itXmlFieldsNode.HasChildNodes && itXmlFieldsNode.Name == kvp.Key)
                    {
                        // A match whose first child is whitespace is a container, not a value. It
                        // is removed, and over stays false, so a fresh element with the value is
                        // appended instead.
                        if (itXmlFieldsNode.FirstChild.NodeType == XmlNodeType.Whitespace)
                        {
                            itXmlFieldsNode.ParentNode.RemoveChild(itXmlFieldsNode);
                        }
                        else
                        {
                            over = true;
                            // Only the first child's value is replaced. When that child is a text
                            // node the element ends up holding kvp.Value. When the first child is
                            // an element rather than text or whitespace, setting Value throws
                            // InvalidOperationException and the remaining fields are not written.
                            itXmlFieldsNode.FirstChild.Value = kvp.Value;
                        }
                        // The search stops at the first match. This also avoids reading
                        // NextSibling from a node that was just removed.
                        break;
                    }
                    itXmlFieldsNode = itXmlFieldsNode.NextSibling;
                }
                while (itXmlFieldsNode != null);

                if (!over)
                {
                    cloneNode = itXmlDoc_.CreateNode(XmlNodeType.Element, kvp.Key, "");
                    XmlCharacterData newNode;
                    newNode = itXmlDoc_.CreateTextNode(kvp.Value);
                    cloneNode.AppendChild(newNode);
                    // Each new element is appended after all current children of the root, so a
                    // name that was not found, or one that was removed as a container, reappears
                    // at the end.
                    itXmlDoc_.DocumentElement.AppendChild(cloneNode);
                }
            }
        }

        /// <summary>
        /// UnicodeString文字列のサロゲートペア文字対応用
        /// 引数で与えられた文字列内で使用している文字列フラグメントのリストを作る
        /// 見かけ上1つ（例えば「は＋」や「か＋」）の文字列でも２バイト２バイトの計４バイトを別文字列
        /// と判断していたのでサロゲートペアと判断できる文字列文字列配列に振り分け直す
        /// </summary>
        /// <param name="source_"></param>
        /// <returns>resultList:１文字列毎（バイトではなく）に配列化したものを返す</returns>
        public static List<string> GetUnicodeStringList(string source_)
        {
            List<string> resultList = new List<string>();

            resultList.Clear();
            // Text elements keep a surrogate pair, or a base character with combining marks,
            // together as one entry.
            TextElementEnumerator enumerator = StringInfo.GetTextElementEnumerator(source_);
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                // Each entry is one text element, so 'が' written as 'か' plus a combining mark is a
                // single entry, and so is a character made of a surrogate pair. An empty source
                // gives an empty list.
                resultList.Add(enumerator.GetTextElement());
            }

            return resultList;
        }

        /// <summary>
        /// 文字列の文字コードを指定したエンコード文字列に変換したbyte配列の結果を返す。
        /// ( 文字列から指定の文字エンコードに変換)
        /// </summary>
        /// <param name="source_"> 文字列</param>
        /// <param name="encodingName_">対象エンコード名</param>
        /// <returns>resByte_：変換するとbyte配列で戻す.</returns>
        /// <exception cref="System.ArgumentException">
        /// encodingName_パラメータがサポートされていないエンコーディングに対して指定された場合にスローされます。
        /// </exception>
        /// <exception cref="System.Text.EncoderFallbackException">
        /// 文字エンコーダ型が「System.Text.EncoderFallback」に設定され、そのフォールバックが指定された待ち行列を処理できない場合にスローされます。
        /// 型が指定されたエンコーダの既定のフォールバックで置き換えられる場合、このメソッドは無効な見つけるが発生しませんし、スローしません。
        /// </exception>
        public static bool IsConvertEncoding(string source_, string encodingName_, ref byte[] resByte_)
        {
            #region 文字変換処理
            // An unsupported encoding name throws here, before the try.
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(encodingName_, new System.Text.EncoderReplacementFallback("(unknown)"), new System.Text.DecoderReplacementFallback("(error)"));

            try
            {
                // resByte_ is set before the check, so the caller receives the converted bytes,
                // with the marker in place of each character that could not be encoded, even when
                // false is returned.
                resByte_ = encoding.GetBytes(source_);
                // The replacement fallbacks insert marker texts, and the round trip looks for
                // them. A source that already contains "(unknown)" or "(error)" is also reported
                // as not convertible.
                if (encoding.GetString(resByte_).Contains("(unknown)") ||
                    encoding.GetString(resByte_).Contains("(error)"))
                {
                    return false;
                }
            }
            catch 
            {
                // The catch only rethrows, so an encoder error reaches the caller unchanged and
                // resByte_ keeps whatever it held before.
                throw;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 指定日付が範囲内であるかのチェック
        /// </summary>
        /// <param name="dateFrom_">範囲開始日</param>
        /// <param name="dateTo_">範囲終了日</param>
        /// <param name="date_">確認したい日付</param>
        /// <returns></returns>
        public static bool IsDateInRange(DateTime dateFrom_, DateTime dateTo_, DateTime date_)
        {
            //範囲開始日≧範囲終了日はエラー
            if (dateFrom_ >= dateTo_)
            {
                // Equal bounds also throw. Both ends count as inside the range.
                throw new ArgumentException("範囲開始日≧範囲終了日", "dateFrom_, dateTo_");
            }

            // The comparison includes the time of day. A date_ at 15:00 on the same day as a
            // dateTo_ at midnight is therefore outside the range.
            return ((dateFrom_ <= date_) && (date_ <= dateTo_));
        }
        #region 年齢算出

        /// <summary>
        /// 年齢を算出する
        /// </summary>
        /// <param name="birthDay_">基準年月日</param>
        /// <param name="theDay_">算出対象の年月日</param>
        /// <returns>基準年月日より算出対象の年月日が若いなら負数</returns>
        public static int GetAge(DateTime birthDay_, DateTime theDay_)
        {
            // The dates are compared as yyyymmdd-style numbers, so a year only counts once its
            // month and day are reached. For example, birth 2000-03-15 and day 2020-03-14 give
            // 20*10000 - 1 = 199999, and 199999 / 10000 = 19. Integer division truncates toward
            // zero, so a day less than a year before the birthday gives 0, not -1.
            return (((theDay_.Year - birthDay_.Year) * 10000)
                + ((theDay_.Month - birthDay_.Month) * 100)
                + (theDay_.Day - birthDay_.Day)) / 10000;
        }
        #endregion

        //西暦年月から月末日
        #region 西暦年月から月末日を求める
        public static int YMLastDay(int year_, int month_) 
        {
            //年が入っていないか
            if (year_ <= 0)
            { 
                // Only the low end is checked. A year above 9999 passes and makes DaysInMonth
                // throw ArgumentOutOfRangeException.
                return 0; 
            }

            //月エラー
            if (month_ < 1 || month_ > 12)
            { 
                return 0;
            }

            // For example, February 2024 gives 29. An invalid year or month gives 0.
            return DateTime.DaysInMonth(year_, month_);
        }

        #endregion

        //和暦年月から月末日
        #region 和暦年月から月末日を求める
        public static int YMLastDay_Wareki(int year_, int month_) 
        {
            //年が入っていないか
            if (year_ <= 0)
            { 
                return 0; 
            }

            //月エラー
            if (month_ < 1 || month_ > 12)
            {
                return 0;
            }

            // year_ is a Heisei year, and 1988 plus year_ is its Gregorian year. For example, 4
            // gives 1992, so February gives 29.
            return DateTime.DaysInMonth(YEAR_FOR_WAREKI+year_, month_);
        }

        /// <summary>
        /// True only when day_ is exactly the last day of that month in Heisei year year_. For
        /// example, Heisei 4 February 29 gives true and February 28 gives false. A day past the
        /// end, such as February 30, also gives false rather than an error.
        /// </summary>
        public static bool IsYMLastDay_Wareki(int year_, int month_, int day_)
        {
            //年が入っていないか
            if (year_ <= 0)
            {
                return false;
            }

            //月エラー
            if (month_ < 1 || month_ > 12)
            {
                return false;
            }

            //日エラー
            if (day_ <= 0)
            {
                return false;
            }

            return day_ == DateTime.DaysInMonth(YEAR_FOR_WAREKI + year_, month_);
        }
        #endregion

        #region 和暦→西暦
        /// <summary>
        /// 年月日が日付として有効か判定する
        /// </summary>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static bool IsDate(int year_, int month_, int day_)
        {
            int lastDay;

            // The year must be 1 to 9999, the month 1 to 12 and the day from 1 to the last day of
            // that month.
            if (DateTime.MinValue.Year > year_ || year_ > DateTime.MaxValue.Year)
            {
                return false;
            }

            if (DateTime.MinValue.Month > month_ || month_ > DateTime.MaxValue.Month)
            {
                return false;
            }

            // DaysInMonth is reached only after the year and month checks, so it cannot throw
            // here.
            lastDay = DateTime.DaysInMonth(year_, month_);

            if (DateTime.MinValue.Day > day_ || day_ > lastDay)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cleans one typed date part. It trims it, removes every '_' and expands the four
        /// one-letter era marks. Digits and any other text come back with only the trimming and
        /// underscore removal applied.
        /// </summary>
        private static String DateTimeStringFix(String _str)
        {
            String str = _str.Trim();

            // '_' is removed before matching, so single-letter era abbreviations entered as masked
            // input are expanded to full era names.
            str = str.Replace("_","");

            switch (str)
            {
                // 省略系文字は"_"を含む為、対応文字のみ展開する
                case "平":
                    str = "平成";
                    break;
                case "昭":
                    str = "昭和";
                    break;
                case "大":
                    str = "大正";
                    break;
                case "明":
                    str = "明治";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 和暦日付文字列を日付型に変換
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>DateTime型の日付</returns>
        public static DateTime WarekiToDateTime(int gengoNo_, String year_, String month_, String day_)
        {
            try
            {
                // Each part is cleaned first, so an entry such as ' 5_' becomes '5' before the
                // emptiness tests below.
                year_ = Utility.DateTimeStringFix(year_);
                month_ = Utility.DateTimeStringFix(month_);
                day_ = Utility.DateTimeStringFix(day_);

                // A zero or empty part means no date, and DateTime.MinValue is returned instead of
                // throwing.
                if (gengoNo_ <= 0 || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return DateTime.MinValue;
                }

                string[] gengo = { "明治", "大正", "昭和", "平成" };
                string gengoStr = "平成";

                // Era numbers 1 to 4 map to 明治 to 平成. A larger number throws
                // IndexOutOfRangeException, which is rethrown.
                gengoStr = gengo[gengoNo_ - 1];

                // The string overload cleans the parts again. Cleaning an already cleaned part
                // changes nothing, so the double pass is harmless.
                return WarekiToDateTime(gengoStr, year_, month_, day_);

            }
            catch(Exception ex)
            {

                // Rethrowing keeps the original exception, such as FormatException from the date
                // parse or IndexOutOfRangeException from the era lookup.
                throw;
            }
        }

        /// <summary>
        /// 和暦日付文字列を日付型に変換
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>DateTime型の日付</returns>
        public static DateTime WarekiToDateTime(String gengo_, String year_, String month_, String day_)
        {
            try
            {
                year_ = Utility.DateTimeStringFix(year_);
                month_ = Utility.DateTimeStringFix(month_);
                day_ = Utility.DateTimeStringFix(day_);

                // Besides empty parts, the era text '0' also counts as no date here. The era
                // itself is not passed through DateTimeStringFix, so an abbreviated era such as
                // '平' must already be expanded by the caller.
                if (gengo_ == "0" || gengo_ == "" || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return DateTime.MinValue;
                }

                // The parts are padded to two digits to fit the "ggyy年MM月dd日" pattern. For
                // example, era 平成 with year "5", month "4" and day "1" becomes "平成05年04月01日",
                // which is 1993-04-01. A text that is not a real date throws here, and the catch
                // below rethrows it.
                return DateTime.ParseExact(
                    String.Format("{0}{1}年{2}月{3}日", gengo_, year_.PadLeft(2, '0'), month_.PadLeft(2, '0'), day_.PadLeft(2, '0')),
                    "ggyy年MM月dd日",
                    HandJapaneseCalendarFormat.FormatInfo);
            }
            catch (Exception ex)
            {

                throw;
            }
            
        }

        public static DateTime WarekiToDateTime(String gengo_, String year_, String month_, String day_, DateTime default_)
        {
            try
            {
                // An empty era text is not caught here. The inner call then returns
                // DateTime.MinValue rather than default_.
                if (gengo_ == "0" || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return default_;
                }

                return WarekiToDateTime(gengo_, year_, month_, day_);
            }
            catch (Exception ex)
            {
                // Any parse failure gives the caller's default.
                return default_;
            }

        }
        /// <summary>
        /// Besides the zero and empty parts, an era number of 0 or less also returns default_. Any
        /// exception from the chain, including one from an era number above 4, becomes default_
        /// too.
        /// </summary>
        public static DateTime WarekiToDateTime(int gengoNo_, String year_, String month_, String day_, DateTime default_)
        {
            try
            {
                if (gengoNo_ <= 0 || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return default_;
                }

                return WarekiToDateTime(gengoNo_, year_, month_, day_);
            }
            catch (Exception ex)
            {
                return default_;
            }
        }

        /// <summary>
        /// The integer parts become text, so 0 becomes '0' and counts as no date, giving
        /// DateTime.MinValue. A month of 4 becomes '4' and is padded to '04' later.
        /// </summary>
        public static DateTime WarekiToDateTime(int gengoNo_, int year_, int month_, int day_)
        {
            return Utility.WarekiToDateTime(gengoNo_, year_.ToString(), month_.ToString(), day_.ToString());
        }
        public static DateTime WarekiToDateTime(String gengoString_, int year_, int month_, int day_)
        {
            return Utility.WarekiToDateTime(gengoString_, year_.ToString(), month_.ToString(), day_.ToString());
        }
        /// <summary>
        /// This overload and the next go through the overloads with a default, so an invalid date
        /// gives default_ rather than an exception.
        /// </summary>
        public static DateTime WarekiToDateTime(int gengo_, int year_, int month_, int day_, DateTime default_)
        {
            return Utility.WarekiToDateTime(gengo_, year_.ToString(), month_.ToString(), day_.ToString(), default_);
        }
        public static DateTime WarekiToDateTime(String gengo_, int year_, int month_, int day_, DateTime default_)
        {
            return Utility.WarekiToDateTime(gengo_, year_.ToString(), month_.ToString(), day_.ToString(), default_);
        }

        public static bool WarekiCloudCheck(String gengoString_, int year_, int month_, int day_)
        {
            // Through this overload only the first test can match, because an int converts to '0'
            // but never to an empty text.
            return Utility.WarekiCloudCheck(gengoString_, year_.ToString(), month_.ToString(), day_.ToString());
        }
        public static bool WarekiCloudCheck(String gengoString_, String year_, String month_, String day_)
        {
            try
            {
                // An all-zero date with an empty era, or three empty parts, counts as a date left
                // blank.
                if ((gengoString_ == "" && year_ == "0" && month_ == "0" && day_ == "0") || (year_ == "" && month_ == "" && day_ == ""))
                {
                    //クラウド連携用検査
                    return true;
                }
                // Any partly filled date is reported as not blank, including an all-zero date that
                // has a non-empty era.
                return false;
            }
            catch
            {
                return false;
            }
        }



        #endregion


        #region 西暦から和暦

        /// <summary>
        /// Fills the list the caller passes in rather than returning a new one. A later call with
        /// the same list replaces its contents.
        /// </summary>
        public static void DateTimeToWareki(DateTime date_, List<String> dateList_)
        {
            try
            {
                dateList_.Clear();
                // JapaneseCalendar supports dates from the start of Meiji onward. An earlier date
                // makes the Get calls throw, and the catch leaves the list empty.
                JapaneseCalendar jc = new JapaneseCalendar();

                // The list is filled in the order era, year, month, day. On failure it is left
                // empty.
                dateList_.Add(Utility.GengoString(jc.GetEra(date_)));
                // The year is counted within the era, so 1995-04-01 gives 7 here, and month and
                // day are the plain calendar month and day.
                dateList_.Add(jc.GetYear(date_).ToString());
                dateList_.Add(jc.GetMonth(date_).ToString());
                dateList_.Add(jc.GetDayOfMonth(date_).ToString());
            }
            catch (Exception ex)
            {
                dateList_.Clear();
            }
        }

        /// <summary>
        /// Same as the text overload, except that the era stays as the JapaneseCalendar era number
        /// and is not turned into a name.
        /// </summary>
        public static void DateTimeToWareki(DateTime date_, List<int> dateList_)
        {
            try
            {
                dateList_.Clear();
                JapaneseCalendar jc = new JapaneseCalendar();

                dateList_.Add(jc.GetEra(date_));
                dateList_.Add(jc.GetYear(date_));
                dateList_.Add(jc.GetMonth(date_));
                dateList_.Add(jc.GetDayOfMonth(date_));
            }
            catch (Exception ex)
            {
                dateList_.Clear();
            }
        }



        #endregion

        /// <summary>
        /// Accepts an era date only when it converts to a real date and converts back to the same
        /// four numbers. Any failure on the way gives false.
        /// </summary>
        public static bool WarekiCheck(int gengoNo_, int year_, int month_, int day_)
        {
            try
            {
                // A Meiji year below 3 is rejected.
                if (gengoNo_ == (int)CommonUtility.Gengo.明治 && year_ < 3) //明治は３年からとする
                {
                    return false;
                }

                List<int> dateList = new List<int>();
                // An impossible day such as 平成5年2月30日 makes the conversion throw, and the catch
                // below turns that into false.
                DateTime date = WarekiToDateTime(gengoNo_, year_, month_, day_);

                // Zero parts come back as DateTime.MinValue rather than as an exception, so this
                // test catches a date left blank.
                if (date == DateTime.MinValue)
                {
                    return false;
                }

                DateTimeToWareki(date, dateList);

                // The round trip rejects inputs that parse into a date whose era or year reads
                // differently. For example, 昭和64年1月8日 falls on the first day of Heisei, so the
                // list reports era 平成 year 1 and the check fails. The comparison relies on
                // CommonUtility.Gengo numbers matching the era numbers of JapaneseCalendar.
                if (gengoNo_ != dateList[0] || year_ != dateList[1] || month_ != dateList[2] || day_ != dateList[3])
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 0 means no date and stays 0. Every other year, including a negative one, gets the Heisei
        /// era number.
        /// </summary>
        public static int HeiseiSet(int year_)
        {
            // 0 means no date and stays 0. Any other year is taken as Heisei.
            if (year_ == 0)
            {
                return 0;
            }
            else
            {
                return (int)CommonUtility.Gengo.平成;
            }
        }

        /// <summary>
        /// Gives the same results as HeiseiSet: 0 for year 0 and the Heisei era number for every
        /// other year.
        /// </summary>
        public static int DefaultGengoSet(int year_)
        {
            if (year_ == 0)
            {
                return 0;
            }
            else
            {
                return (int)CommonUtility.Gengo.平成;
            }
        }

        /// <summary>
        /// Returns the name of the CommonUtility.GengoShort member with this number, or an empty
        /// text for numbers below 1.
        /// </summary>
        public static string GengoShortString(int gengoNo_)
        {
            try
            {
                if (gengoNo_ < 1)
                {
                    return "";
                }
                // A number that is not in the enum makes Enum.GetName return null.
                return Enum.GetName(typeof(CommonUtility.GengoShort), gengoNo_);
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// The same lookup on CommonUtility.Gengo. Numbers below 明治's value give an empty text, and
        /// a number above every member gives null from Enum.GetName.
        /// </summary>
        public static string GengoString(int gengoNo_)
        {
            try
            {
                if (gengoNo_ < (int)CommonUtility.Gengo.明治)
                {
                    return "";
                }
                return Enum.GetName(typeof(CommonUtility.Gengo), gengoNo_);
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Finds the GengoShort member whose name equals the text exactly, by comparing the text
        /// with each member's name in turn.
        /// </summary>
        public static CommonUtility.GengoShort GetGengoShort(string gengoString_)
        {
            CommonUtility.GengoShort ret;
            try 
	        {
                foreach (CommonUtility.GengoShort val in Enum.GetValues(typeof(CommonUtility.GengoShort)))
                {
                    if (val.ToString() == gengoString_)
                    {
                        ret = val;
                        return ret;
                    }
                }
                // When no name matches, the enum's zero value is returned.
                return default(CommonUtility.GengoShort);
	        }
	        catch (Exception)
	        {
                return default(CommonUtility.GengoShort);
	        }
        }

        /// <summary>
        /// Turns an abbreviated era name into the full name through the shared number. The short
        /// member's value is looked up again in CommonUtility.Gengo, so both enums must number
        /// their eras alike.
        /// </summary>
        public static string GengoFromShort(string short_)
        {
            if (short_=="")
            {
                return "";
            }

            try
            {
                // Enum.Parse also accepts a number written as text, such as "2".
                CommonUtility.GengoShort retNo = (CommonUtility.GengoShort)Enum.Parse(typeof(CommonUtility.GengoShort), short_);
                // A numeric text that matches no member still parses, and GengoString then finds
                // no name and returns null. For example, '9' gives null rather than an empty text.
                return GengoString((int)retNo);
            }
            catch (Exception ex)
            {
            }
            
            return "";
        }

        /// <summary>
        /// Full-name twin of GetGengoShort. An unknown name gives the enum's zero value, the same
        /// as a real member whose value is 0.
        /// </summary>
        public static CommonUtility.Gengo GetGengo(string gengoString_)
        {

            CommonUtility.Gengo ret;
            try
            {
                foreach (CommonUtility.Gengo val in Enum.GetValues(typeof(CommonUtility.Gengo)))
                {
                    if (val.ToString() == gengoString_)
                    {
                        ret = val;
                        return ret;
                    }
                }
                return default(CommonUtility.Gengo);
            }
            catch (Exception ex)
            {
                return default(CommonUtility.Gengo);
            }

        }
        public static int GengoNo(string gengoString_)
        {
            try
            {
                // Names longer than one character are full era names, and shorter ones are
                // abbreviations. A null text gives 0.
                if (gengoString_.Length > 1)
                {
                    // '平成' goes to the full-name lookup and a one-letter mark to the short one. An
                    // empty text has length 0, goes to the short lookup and gets its zero value.
                    return (int)GetGengo(gengoString_);
                }
                return (int)GetGengoShort(gengoString_);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a two-column table for a choice list. Column 0 is the text shown and column 1 is
        /// the value as text. null is returned only after an exception.
        /// </summary>
        public static string[,] GetGengoShortList()
        {
            try
            {
                int cnt = Enum.GetValues(typeof(CommonUtility.GengoShort)).Length;

                // Rows 0 and 1 are blank entries, the second with value "0". The eras follow,
                // newest first, so the enum values must run from 1 to the count without gaps.
                string[,] ret = new string[cnt + 2, 2];

                ret[0, 0] = "";
                ret[0, 1] = "";
                ret[1, 0] = "";
                ret[1, 1] = "0";

                int retCnt = 2;

                // i runs from the member count down to 1. With four members the rows are blank,
                // blank with '0', then the names for 4, 3, 2 and 1 in that order.
                for (int i = cnt; i > 0; i--)
                {

                    ret[retCnt, 0] = GengoShortString(i);
                    ret[retCnt, 1] = i.ToString();

                    retCnt++;
                }

                return ret;
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Same layout as GetGengoShortList, using the full era names. It has the same need for
        /// enum values to run from 1 to the count.
        /// </summary>
        public static string[,] GetGengoList()
        {
            try
            {
                int cnt = Enum.GetValues(typeof(CommonUtility.Gengo)).Length;

                string[,] ret = new string[cnt + 2, 2];

                ret[0, 0] = "";
                ret[0, 1] = "";
                ret[1, 0] = "";
                ret[1, 1] = "0";

                int retCnt = 2;

                for (int i = cnt; i > 0; i--)
                {

                    ret[retCnt, 0] = GengoString(i);
                    ret[retCnt, 1] = i.ToString();

                    retCnt++;
                }

                return ret;
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Counts the months from start_ to end_, counting a month that has been entered as a whole
        /// one. A date left as DateTime.MinValue on either side gives 0.
        /// </summary>
        public static int MinpoTukisu(DateTime start_, DateTime end_)
        {
            if (start_ == DateTime.MinValue || end_ == DateTime.MinValue)
            {
                return 0;
            }

            // gap is the plain difference in calendar months and ignores the days. For example,
            // 2020-11-30 to 2021-02-01 gives 12 - 9 = 3. The end day is below the start day, so
            // over is 0 and the result stays 3.
            int gap = (end_.Year - start_.Year)*12 + (end_.Month-start_.Month);
            // A month that has been entered counts as a whole month. For example, 2020-04-01 to
            // 2021-03-31 gives 11 + 1 = 12, and 04-15 to 05-14 gives 1 + 0 = 1. A negative span
            // gives 0.
            int over = (end_.Day < start_.Day) ? 0 : 1;

            int ret = gap + over;
            if (ret<0)
            {
                ret = 0;
            }

            return ret;
        }

        /// <summary>
        /// Same count as MinpoTukisu, except that an end on the last day of its month always adds a
        /// month. Dates left as DateTime.MinValue also give 0.
        /// </summary>
        public static int JosikiTukitu(DateTime start_, DateTime end_)
        {
            if (start_ == DateTime.MinValue || end_ == DateTime.MinValue)
            {
                return 0;
            }

            bool endlast = true;

            // endlast is true only when end_ is the month's final day, for example February 28 in
            // a common year or February 29 in a leap year.
            if(DateTime.DaysInMonth(end_.Year,end_.Month) != end_.Day)
            {
                endlast = false;
            }

            int gap = (end_.Year - start_.Year)*12 + (end_.Month-start_.Month);
            // Unlike MinpoTukisu, an end on the last day of its month always adds the month. For
            // example, 2021-01-31 to 2021-02-28 gives 1 + 1 = 2 here but 1 in MinpoTukisu.
            int over = (end_.Day < start_.Day && (!endlast)) ? 0 : 1;

            int ret = gap + over;
            if (ret<0)
            {
                ret = 0;
            }
           
            return ret;
            
             
        }

        #region フォームデフォルトサイズ取得

        /// <summary>
        /// フォームの規定値を初期化
        /// </summary>
        /// <param name="form"></param>
        public static void FormDefaultSizeSet(Form form_)
        {
            try
            {
                // The form is sized to 90% of the working area of the screen it is on.
                form_.Width = (int)(System.Windows.Forms.Screen.GetWorkingArea(form_).Width * 0.9);
                // GetWorkingArea leaves out the taskbar and docked bars. It is read twice, once
                // for each side. Only the size changes and the form's location is left as it is.
                form_.Height = (int)(System.Windows.Forms.Screen.GetWorkingArea(form_).Height * 0.9);
            }
            catch (Exception ex)
            {
            } 
        }
        #endregion

        public static string GetColumnName(string fieldname_)
        {
            string ret = string.Empty;

            try
            {
                // A null name throws on Split, and the catch returns the empty text.
                string[] dsFieldname = fieldname_.Split('_');
                // A name like "AB_D_CD_EF" yields table "ABCD" and column "EF". A name with
                // another number of parts, or without "D" second, gives an empty text.
                if (dsFieldname.Length == 4 
                    && dsFieldname[1] == "D")
                {
                    ret = dsFieldname[3];
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }
        /// <summary>
        /// Splits exactly like GetColumnName, so a name gives both a table and a column or neither.
        /// </summary>
        public static string GetTableName(string fieldname_)
        {
            string ret = string.Empty;

            try
            {
                string[] dsFieldname = fieldname_.Split('_');
                if (dsFieldname.Length == 4
                    && dsFieldname[1] == "D")
                {
                    ret = dsFieldname[0] + dsFieldname[2];
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }


        /// <summary>
        /// Normalizes spacing in a text. Each full-width space survives, each pair of half-width
        /// spaces becomes one full-width space, a lone half-width space stays, and the hyphen '‐'
        /// becomes full-width '－'. The ASCII '-' is not touched.
        /// </summary>
        public static string SpaceConvert(string data_)
        {
            string retData = data_;

            retData = retData.Replace("　","  ");
            
            retData = retData.Replace("  ","　");

            //「‐」から「－」を変換する処理をここに組み込む
            retData = retData.Replace("‐","－");

            return retData;
        }

        /// <summary>
        /// Returns the only row of a new one-column table, with VIEWIDX set to 1. The row is
        /// already in its table, so its state is Added and row.Table is that throwaway table.
        /// </summary>
        public static DataRow GetDummyDataRow()
        {
            DataTable dummyTable = new DataTable();

            dummyTable.Columns.Add("VIEWIDX",typeof(int));

            dummyTable.Rows.Add();
            dummyTable.Rows[0]["VIEWIDX"] = 1;

            return dummyTable.Rows[0];
        }

        public static void ResetVIEWIDX(DataTable table_, string sortColumn_)
        {
            // Rows are renumbered from 1 in sort order. Select skips deleted rows.
            DataRow[] rows = table_.Select("", sortColumn_);

            // The sort text is a DataView sort expression such as 'COL ASC'. An empty sort keeps
            // the table's own order. The table must have a VIEWIDX column that can hold an int.
            if (rows.Length > 0)
            {
                int viewIdx = 1;
                foreach (DataRow row in rows)
                {
                    // Each row's change is completed with EndEdit before the next row, so each row
                    // is validated and raises its change events as it is numbered.
                    row.BeginEdit();
                    row["VIEWIDX"] = viewIdx;
                    row.EndEdit();
                    viewIdx++;
                }
            }
        }


        /// <summary>
        /// The horizontal DPI of the window. The Graphics made to read it is disposed at once.
        /// </summary>
        public static float GetDpiX(IntPtr handle_)
        {
            using (Graphics g = Graphics.FromHwnd(handle_))
            {
                return g.DpiX;
            }
        }

        /// <summary>
        /// Returns size_ scaled from 96 dpi to the DPI of the form's window, without changing the
        /// form. Any failure returns size_ unchanged.
        /// </summary>
        public static Size SizeAdjustDPI(Form form_, Size size_)
        {
            Size ret = new Size(size_.Width, size_.Height);
            try
            {
                // Reading form_.Handle creates the window handle if the form does not have one
                // yet, so this may be called before the form is shown.
                float dpi = GetDpiX(form_.Handle);

                // 96 dpi is the 100% baseline. For example, at 144 dpi the factor is 1.5, so
                // 1000x700 becomes 1500x1050. DpiX scales both axes.
                if (dpi != 96)
                {
                    // The cast truncates the scaled size. At 120 dpi the factor is 1.25, so 1000
                    // gives 1250 and 701 gives 876.
                    ret.Height = (int)(((dpi / 96) * size_.Height));
                    ret.Width = (int)(((dpi / 96) * size_.Width));
                }
            }
            catch (Exception ex)
            {
            }
            return ret;
        }
        /// <summary>
        /// Applies the scaling of SizeAdjustDPI straight to the form's height and width. Any
        /// failure leaves the form as it was.
        /// </summary>
        public static void FormSizeChange(Form form_, Size size_)
        {
            try
            {
                float dpi = GetDpiX(form_.Handle);
                // At 96 dpi the form is left as it is and not set to size_.
                if (dpi != 96)
                {
                    form_.Height = (int)((dpi / 96) * size_.Height);
                    form_.Width = (int)((dpi / 96) * size_.Width);
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// 1000x700 is the base size at 96 dpi, so at 144 dpi the form becomes 1500x1050.
        /// </summary>
        public static void FormSizeChange(Form form_)
        {
            FormSizeChange(form_, new Size(1000, 700));
        }

        public static void FormSizeReset(Form form_)
        {
            // Unlike FormSizeChange, this always resizes to 1000x700 scaled, and failures are not
            // caught.
            float dpi = GetDpiX(form_.Handle);
            form_.Height = (int)((dpi / 96) * 700);
            form_.Width = (int)((dpi / 96) * 1000);
        }

        public static void FormMinimumSizeChange(Form form_)
        {
            try
            {
                float dpi = GetDpiX(form_.Handle);
                if (dpi != 96)
                {
                    // The base minimum is 630x469 at 96 dpi.
                    form_.MinimumSize = new Size((int)((dpi / 96) * 630), (int)((dpi / 96) * 469));
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same as the overload above with a caller-chosen base minimum. At 96 dpi the current
        /// minimum is kept and size_ is not applied.
        /// </summary>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            try
            {
                float dpi = GetDpiX(form_.Handle);
                if (dpi != 96)
                {
                    form_.MinimumSize = new Size((int)((dpi / 96) * size_.Width), (int)((dpi / 96) * size_.Height));
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Scales one length from 96 dpi to the DPI of the given window. For example, 20 at 144 dpi
        /// gives 30. A failure returns value_ as given.
        /// </summary>
        public static int AdjustDPI(IntPtr ptr_, int value_)
        {
            int ret = value_;
            try
            {
                float dpi = GetDpiX(ptr_);
                if (dpi != 96)
                {
                    ret = (int)((dpi / 96) * value_);
                }
            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        public static bool IsDelRow(DataRow row_,DataManager D_)
        {
            bool ret = true;
            try
            {
                // The fresh row comes from the table of the same name in D_.T, not from row_'s own
                // table, so the defaults compared are those of the D_.T schema. The row is not
                // added to that table.
                DataRow newRow = D_.T.Tables[row_.Table.TableName].NewRow();

                for (int n=0;n < (row_.Table.Columns.Count);n++)
                {
                    string columnName = row_.Table.Columns[n].ColumnName;
                    // Only columns whose name starts with 'C' are compared with the defaults of a
                    // fresh row. If all of them are equal, the row counts as deletable. Any
                    // failure counts as not deletable.
                    if (columnName[0] == 'C')
                    {
                        // Values are compared as text, so DBNull and an empty string look the
                        // same, and 1 compares equal to '1'.
                        if (newRow[columnName].ToString()!=row_[columnName].ToString())
                        {
                            ret = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            	ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Swaps the value and the attribute of two fields in D. Values are read through S and
        /// written through SS. A failure is swallowed by the catch.
        /// </summary>
        public static void ChangeTreeData(DataManager D,string sourceFieldNo_, string destFieldNo_)
        {
            string valTemp = string.Empty;
            FieldAttribute attTemp = FieldAttribute.未指定;
            try
            {
                //入れ替えデータ
                valTemp = D[destFieldNo_].S;
                // The destination's value and attribute are saved first, so they survive being
                // overwritten by the source and can then be written into the source.
                attTemp = D[destFieldNo_].A;
                //入力フォームデータを差し替え先にコピー
                D[destFieldNo_].SS = D[sourceFieldNo_].S;
                D[destFieldNo_].A = D[sourceFieldNo_].A;
                //退避データを入力フォームにコピー
                D[sourceFieldNo_].SS = valTemp;
                D[sourceFieldNo_].A = attTemp;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies rows from D_.OldT into D_.T table by table and column by column. It can then
        /// clear OldT, and it returns whether the whole copy finished.
        /// </summary>
        public static bool MoveToNewDB(DataManager D_, List<string> NotMoveTables_,bool isDelOldT_)
        {
            bool ret = false;
            try
            {
                // Only tables that exist in both sets are copied, tables in NotMoveTables_ are
                // skipped, and only columns that exist in both tables are copied. Columns that
                // exist only in the new table keep their defaults.
                foreach(DataTable table in D_.OldT.Tables)
                {
                    if (!D_.T.Tables.Contains(table.TableName))
                    {
                        continue;
                    }

                    // NotMoveTables_ may be null, and then every table that exists in both sets is
                    // copied.
                    if (NotMoveTables_ != null && NotMoveTables_.Contains(table.TableName))
                    {
                        continue;
                    }

                    foreach(DataRow row in table.Rows)
                    {
                        // Each old row becomes a new row appended after any rows D_.T already
                        // holds, so the copies are in Added state.
                        DataRow newRow = D_.T.Tables[table.TableName].NewRow();
                        foreach(DataColumn column in table.Columns)
                        {
                            if (D_.T.Tables[table.TableName].Columns.Contains(column.ColumnName))
                            {
                                // A value that does not fit the new column's type makes this
                                // assignment throw. A row marked deleted in OldT cannot be read
                                // and throws too. Either ends the whole copy in the catch.
                                newRow[column.ColumnName] = row[column.ColumnName];
                            }
                        }
                        // Adding can also fail on the new table's constraints, for example a
                        // primary key that is already present, with the same result.
                        D_.T.Tables[table.TableName].Rows.Add(newRow);
                    }
                }

                if (isDelOldT_)
                {
                    // OldT is cleared only after every table was copied.
                    D_.OldT.Tables.Clear();
                }

                ret = true;
            }
            catch(Exception ex)
            {
                // On any failure, all of T is cleared, including rows it held before the call.
                D_.T.Clear();
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Scores the open data and each listed file with VersionStringConvert. It returns true
        /// when no listed file has a higher score than the open data.
        /// </summary>
        public static bool CheckVersion(DataManager dataManager_,MessageManager messageMan_, List<string> dataList_)
        { 
            bool ret = true;
            try
            {
                // Both sides are joined with the same ' - ' so their scores come from the same
                // parsing and can be compared.
                int newVersion = Utility.VersionStringConvert(dataManager_.Ban + " - " + dataManager_.Version);
                foreach (string filePath in dataList_)
                {
                    if (System.IO.File.Exists(filePath))
                    {
                        FileInfo info = new FileInfo(filePath);
                        // Each existing file is loaded into a FendevioData only to read its X_Ban
                        // and X_Version items.
                        FendevioData md = new FendevioData();
                        md.SetFileInfo(info);
                        int checkSumVersion = Utility.VersionStringConvert(md.ItItems["X_Ban"].ToString() + " - " + md.ItItems["X_Version"].ToString());

                        // Any existing file of a later version stops the check and shows M88.
                        // Missing files are skipped, and any failure gives false.
                        if (checkSumVersion > newVersion)
                        {
                            messageMan_.MessageShow("M88");
                            ret = false;
                            break;
                        }
                    }
                }    
                
            }
            catch(Exception ex)
            {
                ret = false;
            }
            return ret;
        }

        public static bool IsExistThreadAbortException(Exception exception_)
        {
            // Only inner exceptions are inspected, not exception_ itself.
            for (Exception e = exception_; e.InnerException != null; e = e.InnerException)
            {
                // The loop follows the whole InnerException chain, so an abort wrapped several
                // levels deep is still found.
                if (e.InnerException is ThreadAbortException)
                    return true;
            }
            return false;
        }

        public static bool IsGridHeaderClick(UltraGrid grid_, int X_, int Y_)
        {
            // The element found at the given point decides the answer, and only its exact type is
            // compared.
            Infragistics.Win.UIElement e = grid_.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(X_, Y_));

            // Headers and every part of the scroll bars count. Coordinates are relative to the
            // grid.
            return (e.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))
                || (e.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollArrowUIElement))
                || (e.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement))
                || (e.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement))
                || (e.GetType() == typeof(Infragistics.Win.ScrollbarIntersectionUIElement));
        }

        /// <summary>
        /// Finds the grid row under a point for a mouse action, and returns only a selected row or
        /// null.
        /// </summary>
        public static UltraGridRow GetMouseSelectRow(UltraGridBase grid_, int X_, int Y_)
        {
            UltraGridRow gridRow = null;
            try
            {
                Infragistics.Win.UIElement e = grid_.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(X_, Y_));

                // A point that is not on any row gives null here, and the selection checks below
                // are skipped.
                gridRow = (UltraGridRow)e.GetContext(typeof(UltraGridRow));

                // When the row under the pointer is not selected, the row above is used if it is
                // selected, and otherwise null. Row 0 is returned as it is.
                if (gridRow != null && !grid_.Rows[gridRow.Index].Selected && gridRow.Index > 0)
                {
                    if (grid_.Rows[gridRow.Index - 1].Selected)
                    {
                        gridRow = grid_.Rows[gridRow.Index - 1];
                    }
                    else
                    {
                        gridRow = null;
                    }

                }
            }
            catch (Exception ex)
            {
                gridRow = null;
            }
            return gridRow;        
        }

        /// <summary>
        /// Windows versions named oldest first. GetOS falls back to Win8 for anything it does not
        /// recognize.
        /// </summary>
        public enum OSType
        {
            Win2000,
            WinXP,
            WinVista,
            Win7,
            Win8
        }

        public static OSType GetOS()
        {
            OperatingSystem os = System.Environment.OSVersion;

            // Win8 is also the result for version 6.2 and for any version not listed.
            OSType OsKind = OSType.Win8;

            switch (os.Platform)
            {
                // Windows 9x platforms keep the Win8 default.
                case System.PlatformID.Win32Windows:
                    //旧・Win95/98/Me系
                    break;
                case System.PlatformID.Win32NT:
                    //WindowsNT系
                    if (os.Version.Major == 5)
                    {
                        if (os.Version.Minor == 0)
                        {
                            //Win2000
                            OsKind = OSType.Win2000;
                        }
                        else
                        {
                            //WinXP
                            OsKind = OSType.WinXP;
                        }
                    }
                    else if (os.Version.Major == 6)
                    {
                        // A minor version of 3 or more, such as 6.3, keeps Win8.
                        // Environment.OSVersion can report 6.2 on later Windows when the program's
                        // manifest does not declare support for them, and those systems then
                        // appear as Win8 as well.
                        switch (os.Version.Minor)
                        {
                            case 0:
                                //Vista/Server2008
                                OsKind = OSType.WinVista;
                                break;
                            case 1:
                                //Win7/Server2008R2
                                OsKind = OSType.Win7;
                                break;
                            case 2:
                                //Win8/Server2012
                                OsKind = OSType.Win8;
                                break;
                        }
                    }
                    break;
                case System.PlatformID.WinCE:
                    //Windows CE系
                    break;
            }
            return OsKind;
        }

        /// <summary>
        /// Splits a one-line text in outrec_ into two lines at a width limit counted in half-width
        /// units. A text that already has more or fewer than one line is not touched.
        /// </summary>
        public static void ZeirishiAddressStringAdjust(ref OutRecClass outrec_, int byteLength_)
        {
            if (outrec_.Text.Length == 1)
            {
                int totalLength = 0;
                string str = outrec_.Text[0];
                string str2 = "";
                string str3 = "";

                // The loop walks UTF-16 code units, so the two halves of a surrogate pair are
                // measured and placed one at a time.
                for (int n = 0; n < str.Length; n++)
                {
                    // Width counts half-width characters as 1 and all others as 2. Once the total
                    // passes byteLength_ it only grows, so every later character goes to the
                    // second line. For example, with a limit of 10 and six full-width characters,
                    // five stay on line one and the sixth moves to line two.
                    totalLength = totalLength + (Row.IsHalfWidth(str[n].ToString()) ? 1 : 2);
                    if (totalLength <= byteLength_)
                    {
                        str2 = str2 + str[n];
                    }
                    else
                    {
                        str3 = str3 + str[n];
                    }
                }
                // The text is split into two lines only when something overflowed. Otherwise the
                // single line is left as it is.
                if (str3 != "")
                {
                    // A new two-element array replaces Text. Anything past the second line's own
                    // width is not split again, so line two may be longer than the limit.
                    outrec_.Text = new string[2];
                    outrec_.Text[0] = str2;
                    outrec_.Text[1] = str3;
                }
            }
        }

        public static string GetStatusDisplay(string status_)
        {
            // Only 作成中 is editable. Any other status is shown as not editable and maps back to
            // 作成済.
            if(status_ == DataStatusType.作成中.ToString())
            {
                return DataStatusTypeDisplay.編集可.ToString();
            }

            return DataStatusTypeDisplay.編集不可.ToString();
        }

        /// <summary>
        /// Inverse of GetStatusDisplay: 編集可 maps to 作成中, and any other text, including an unknown
        /// one, maps to 作成済.
        /// </summary>
        public static string GetStatusValue(string statusDsp_)
        {
            if(statusDsp_ == DataStatusTypeDisplay.編集可.ToString())
            {
                return DataStatusType.作成中.ToString();
            }

            return DataStatusType.作成済.ToString();
        }

        /// <summary>
        /// Looks up a straight-line rate by useful life, from the new table or from the old one
        /// when isNewRate_ is false.
        /// </summary>
        public static decimal GetTeigakuSyokyakuRate(int taiyoNensu_, bool isNewRate_)
        {
            // Entry i is the rate for a life of i + 1 years, so the first entry, for one year, is
            // 0.000.
            decimal[] teigakuSyokyakuRate = { 
                                                   0.000m,
                                                   0.500m,
                                                   0.334m,
                                                   0.250m,
                                                   0.200m,
                                                   0.167m,
                                                   0.143m,
                                                   0.125m,
                                                   0.112m,
                                                   0.100m,
                                                   0.091m,
                                                   0.084m,
                                                   0.077m,
                                                   0.072m,
                                                   0.067m,
                                                   0.063m,
                                                   0.059m,
                                                   0.056m,
                                                   0.053m,
                                                   0.050m,
                                                   0.048m,
                                                   0.046m,
                                                   0.044m,
                                                   0.042m,
                                                   0.040m,
                                                   0.039m,
                                                   0.038m,
                                                   0.036m,
                                                   0.035m,
                                                   0.034m,
                                                   0.033m,
                                                   0.032m,
                                                   0.031m,
                                                   0.030m,
                                                   0.029m,
                                                   0.028m,
                                                   0.028m,
                                                   0.027m,
                                                   0.026m,
                                                   0.025m,
                                                   0.025m,
                                                   0.024m,
                                                   0.024m,
                                                   0.023m,
                                                   0.023m,
                                                   0.022m,
                                                   0.022m,
                                                   0.021m,
                                                   0.021m,
                                                   0.020m,
                                                   0.020m,
                                                   0.020m,
                                                   0.019m,
                                                   0.019m,
                                                   0.019m,
                                                   0.018m,
                                                   0.018m,
                                                   0.018m,
                                                   0.017m,
                                                   0.017m,
                                                   0.017m,
                                                   0.017m,
                                                   0.016m,
                                                   0.016m,
                                                   0.016m,
                                                   0.016m,
                                                   0.015m,
                                                   0.015m,
                                                   0.015m,
                                                   0.015m,
                                                   0.015m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.010m
                                               }; //定額償却率

            // The same layout as the new table. The two differ in the third decimal for some
            // lives. For example, 3 years gives 0.334 in the new table and 0.333 here, and 7 years
            // gives 0.143 and 0.142.
            decimal[] teigakuSyokyakuRateBefore = { 
                                                   0.000m,
                                                   0.500m,
                                                   0.333m,
                                                   0.250m,
                                                   0.200m,
                                                   0.166m,
                                                   0.142m,
                                                   0.125m,
                                                   0.111m,
                                                   0.100m,
                                                   0.090m,
                                                   0.083m,
                                                   0.076m,
                                                   0.071m,
                                                   0.066m,
                                                   0.062m,
                                                   0.058m,
                                                   0.055m,
                                                   0.052m,
                                                   0.050m,
                                                   0.048m,
                                                   0.046m,
                                                   0.044m,
                                                   0.042m,
                                                   0.040m,
                                                   0.039m,
                                                   0.037m,
                                                   0.036m,
                                                   0.035m,
                                                   0.034m,
                                                   0.033m,
                                                   0.032m,
                                                   0.031m,
                                                   0.030m,
                                                   0.029m,
                                                   0.028m,
                                                   0.027m,
                                                   0.027m,
                                                   0.026m,
                                                   0.025m,
                                                   0.025m,
                                                   0.024m,
                                                   0.024m,
                                                   0.023m,
                                                   0.023m,
                                                   0.022m,
                                                   0.022m,
                                                   0.021m,
                                                   0.021m,
                                                   0.020m,
                                                   0.020m,
                                                   0.020m,
                                                   0.019m,
                                                   0.019m,
                                                   0.019m,
                                                   0.018m,
                                                   0.018m,
                                                   0.018m,
                                                   0.017m,
                                                   0.017m,
                                                   0.017m,
                                                   0.017m,
                                                   0.016m,
                                                   0.016m,
                                                   0.016m,
                                                   0.016m,
                                                   0.015m,
                                                   0.015m,
                                                   0.015m,
                                                   0.015m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.014m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.013m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.012m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.011m,
                                                   0.010m
                                               }; //定額償却率(H19.4.1以前)

            // Index is useful life minus one, and lives outside 1 to 100 give 0. For example, 10
            // years gives 0.100 in the new table and 0.100 in the old one, and 2 years gives
            // 0.500.
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                if (isNewRate_)
                {
                    return teigakuSyokyakuRate[taiyoNensu_ - 1];
                }
                else
                {
                    return teigakuSyokyakuRateBefore[taiyoNensu_ - 1];
                }
            }

            return 0;
        }

        /// <summary>
        /// Picks a declining-balance rate by life from one of three tables. is200_ selects the 200%
        /// table. Otherwise isNewRate_ false selects the old table and true the new one.
        /// </summary>
        public static decimal GetTeirituSyokyakuRate(int taiyoNensu_, bool isNewRate_, decimal defaultValue_, bool is200_)
        {
            // Entry i is the rate for a life of i + 1 years. The first entry is never read,
            // because lives 0 and 1 return defaultValue_ before any lookup.
            decimal[] teirituSyokyakuRate = { 
                                                0.000m,
                                                1.000m,
                                                0.833m,
                                                0.625m,
                                                0.500m,
                                                0.417m,
                                                0.357m,
                                                0.313m,
                                                0.278m,
                                                0.250m,
                                                0.227m,
                                                0.208m,
                                                0.192m,
                                                0.179m,
                                                0.167m,
                                                0.156m,
                                                0.147m,
                                                0.139m,
                                                0.132m,
                                                0.125m,
                                                0.119m,
                                                0.114m,
                                                0.109m,
                                                0.104m,
                                                0.100m,
                                                0.096m,
                                                0.093m,
                                                0.089m,
                                                0.086m,
                                                0.083m,
                                                0.081m,
                                                0.078m,
                                                0.076m,
                                                0.074m,
                                                0.071m,
                                                0.069m,
                                                0.068m,
                                                0.066m,
                                                0.064m,
                                                0.063m,
                                                0.061m,
                                                0.060m,
                                                0.058m,
                                                0.057m,
                                                0.056m,
                                                0.054m,
                                                0.053m,
                                                0.052m,
                                                0.051m,
                                                0.050m,
                                                0.049m,
                                                0.048m,
                                                0.047m,
                                                0.046m,
                                                0.045m,
                                                0.045m,
                                                0.044m,
                                                0.043m,
                                                0.042m,
                                                0.042m,
                                                0.041m,
                                                0.040m,
                                                0.040m,
                                                0.039m,
                                                0.038m,
                                                0.038m,
                                                0.037m,
                                                0.037m,
                                                0.036m,
                                                0.036m,
                                                0.035m,
                                                0.035m,
                                                0.034m,
                                                0.034m,
                                                0.033m,
                                                0.033m,
                                                0.032m,
                                                0.032m,
                                                0.032m,
                                                0.031m,
                                                0.031m,
                                                0.030m,
                                                0.030m,
                                                0.030m,
                                                0.029m,
                                                0.029m,
                                                0.029m,
                                                0.028m,
                                                0.028m,
                                                0.028m,
                                                0.027m,
                                                0.027m,
                                                0.027m,
                                                0.027m,
                                                0.026m,
                                                0.026m,
                                                0.026m,
                                                0.026m,
                                                0.025m,
                                                0.025m
                                            }; //定率償却率

            decimal[] teirituSyokyakuRateBefore = { 
                                                0.000m,
                                                0.684m,
                                                0.536m,
                                                0.438m,
                                                0.369m,
                                                0.319m,
                                                0.280m,
                                                0.250m,
                                                0.226m,
                                                0.206m,
                                                0.189m,
                                                0.175m,
                                                0.162m,
                                                0.152m,
                                                0.142m,
                                                0.134m,
                                                0.127m,
                                                0.120m,
                                                0.114m,
                                                0.109m,
                                                0.104m,
                                                0.099m,
                                                0.095m,
                                                0.092m,
                                                0.088m,
                                                0.085m,
                                                0.082m,
                                                0.079m,
                                                0.076m,
                                                0.074m,
                                                0.072m,
                                                0.069m,
                                                0.067m,
                                                0.066m,
                                                0.064m,
                                                0.062m,
                                                0.060m,
                                                0.059m,
                                                0.057m,
                                                0.056m,
                                                0.055m,
                                                0.053m,
                                                0.052m,
                                                0.051m,
                                                0.050m,
                                                0.049m,
                                                0.048m,
                                                0.047m,
                                                0.046m,
                                                0.045m,
                                                0.044m,
                                                0.043m,
                                                0.043m,
                                                0.042m,
                                                0.041m,
                                                0.040m,
                                                0.040m,
                                                0.039m,
                                                0.038m,
                                                0.038m,
                                                0.037m,
                                                0.036m,
                                                0.036m,
                                                0.035m,
                                                0.035m,
                                                0.034m,
                                                0.034m,
                                                0.033m,
                                                0.033m,
                                                0.032m,
                                                0.032m,
                                                0.032m,
                                                0.031m,
                                                0.031m,
                                                0.030m,
                                                0.030m,
                                                0.030m,
                                                0.029m,
                                                0.029m,
                                                0.028m,
                                                0.028m,
                                                0.028m,
                                                0.027m,
                                                0.027m,
                                                0.026m,
                                                0.026m,
                                                0.026m,
                                                0.026m,
                                                0.026m,
                                                0.025m,
                                                0.025m,
                                                0.025m,
                                                0.025m,
                                                0.024m,
                                                0.024m,
                                                0.024m,
                                                0.023m,
                                                0.023m,
                                                0.023m,
                                                0.023m
                                            }; //定率償却率(H19.4.1以前)

            decimal[] teirituSyokyakuRate200 = { 
                                                0.000m,
                                                1.000m,
                                                0.667m,
                                                0.500m,
                                                0.400m,
                                                0.333m,
                                                0.286m,
                                                0.250m,
                                                0.222m,
                                                0.200m,
                                                0.182m,
                                                0.167m,
                                                0.154m,
                                                0.143m,
                                                0.133m,
                                                0.125m,
                                                0.118m,
                                                0.111m,
                                                0.105m,
                                                0.100m,
                                                0.095m,
                                                0.091m,
                                                0.087m,
                                                0.083m,
                                                0.080m,
                                                0.077m,
                                                0.074m,
                                                0.071m,
                                                0.069m,
                                                0.067m,
                                                0.065m,
                                                0.063m,
                                                0.061m,
                                                0.059m,
                                                0.057m,
                                                0.056m,
                                                0.054m,
                                                0.053m,
                                                0.051m,
                                                0.050m,
                                                0.049m,
                                                0.048m,
                                                0.047m,
                                                0.045m,
                                                0.044m,
                                                0.043m,
                                                0.043m,
                                                0.042m,
                                                0.041m,
                                                0.040m,
                                                0.039m,
                                                0.038m,
                                                0.038m,
                                                0.037m,
                                                0.036m,
                                                0.036m,
                                                0.035m,
                                                0.034m,
                                                0.034m,
                                                0.033m,
                                                0.033m,
                                                0.032m,
                                                0.032m,
                                                0.031m,
                                                0.031m,
                                                0.030m,
                                                0.030m,
                                                0.029m,
                                                0.029m,
                                                0.029m,
                                                0.028m,
                                                0.028m,
                                                0.027m,
                                                0.027m,
                                                0.027m,
                                                0.026m,
                                                0.026m,
                                                0.026m,
                                                0.025m,
                                                0.025m,
                                                0.025m,
                                                0.024m,
                                                0.024m,
                                                0.024m,
                                                0.024m,
                                                0.023m,
                                                0.023m,
                                                0.023m,
                                                0.022m,
                                                0.022m,
                                                0.022m,
                                                0.022m,
                                                0.022m,
                                                0.021m,
                                                0.021m,
                                                0.021m,
                                                0.021m,
                                                0.020m,
                                                0.020m,
                                                0.020m
            }; //200%定率償却率

            // A life of 0 or 1 returns the caller's default, not a table value.
            if (taiyoNensu_ == 0 || taiyoNensu_ == 1)
            {
                return defaultValue_;
            }
            else if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                // The 200% table takes precedence over isNewRate_. For example, 10 years gives
                // 0.200 here, 0.250 in the new table and 0.206 in the old one. 0.250 and 0.200 are
                // 2.5 and 2 times the straight-line 0.100.
                if (is200_)
                {
                    // For a life of 2 the new and 200% tables give 1.000 while the old one gives
                    // 0.684.
                    return teirituSyokyakuRate200[taiyoNensu_ - 1];
                }
                else if (!isNewRate_)
                {
                    return teirituSyokyakuRateBefore[taiyoNensu_ - 1];
                }
                else
                {
                    return teirituSyokyakuRate[taiyoNensu_ - 1];
                }
            }
            else
            {
                // Negative lives and lives above 100 give 0, while 0 and 1 give defaultValue_, so
                // callers see two different results for out-of-range input.
                return 0;
            }
        }

        /// <summary>
        /// Looks up a revised rate by life, from the 200% table when is200_ is set and from the
        /// plain table otherwise. There is no old-rule choice here.
        /// </summary>
        public static decimal GetKaiteiSyokyakuRate(int taiyoNensu_, bool is200_)
        {
            // Entry i is for a life of i + 1 years. The first two entries are 0.000, so lives of 1
            // and 2 have no revised rate.
            decimal[] kaiteiSyokyakuRate = { 
                                                   0.000m,
                                                   0.000m,
                                                   1.000m,
                                                   1.000m,
                                                   1.000m,
                                                   0.500m,
                                                   0.500m,
                                                   0.334m,
                                                   0.334m ,
                                                   0.334m ,
                                                   0.250m ,
                                                   0.250m ,
                                                   0.200m ,
                                                   0.200m ,
                                                   0.200m ,
                                                   0.167m ,
                                                   0.167m ,
                                                   0.143m ,
                                                   0.143m ,
                                                   0.143m ,
                                                   0.125m ,
                                                   0.125m ,
                                                   0.112m ,
                                                   0.112m ,
                                                   0.112m ,
                                                   0.100m ,
                                                   0.100m ,
                                                   0.091m ,
                                                   0.091m ,
                                                   0.084m ,
                                                   0.084m ,
                                                   0.084m ,
                                                   0.077m ,
                                                   0.077m ,
                                                   0.072m ,
                                                   0.072m ,
                                                   0.072m ,
                                                   0.067m ,
                                                   0.067m ,
                                                   0.067m ,
                                                   0.063m ,
                                                   0.063m ,
                                                   0.059m ,
                                                   0.059m ,
                                                   0.059m ,
                                                   0.056m ,
                                                   0.056m ,
                                                   0.053m ,
                                                   0.053m ,
                                                   0.053m ,
                                                   0.050m ,
                                                   0.050m ,
                                                   0.048m ,
                                                   0.048m ,
                                                   0.046m ,
                                                   0.046m ,
                                                   0.046m ,
                                                   0.044m ,
                                                   0.044m ,
                                                   0.044m ,
                                                   0.042m ,
                                                   0.042m ,
                                                   0.042m ,
                                                   0.040m ,
                                                   0.039m ,
                                                   0.039m ,
                                                   0.038m ,
                                                   0.038m ,
                                                   0.038m ,
                                                   0.038m ,
                                                   0.036m ,
                                                   0.036m ,
                                                   0.035m ,
                                                   0.035m ,
                                                   0.034m ,
                                                   0.034m ,
                                                   0.033m ,
                                                   0.033m ,
                                                   0.033m ,
                                                   0.032m ,
                                                   0.032m ,
                                                   0.031m ,
                                                   0.031m ,
                                                   0.031m ,
                                                   0.030m ,
                                                   0.030m ,
                                                   0.030m ,
                                                   0.029m ,
                                                   0.029m ,
                                                   0.029m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.026m ,
                                                   0.026m
                                               }; //改定償却率

            decimal[] kaiteiSyokyakuRate200 = { 
                                                   0.000m,
                                                   0.000m,
                                                   1.000m,
                                                   1.000m,
                                                   0.500m,
                                                   0.334m ,
                                                   0.334m ,
                                                   0.334m ,
                                                   0.250m ,
                                                   0.250m ,
                                                   0.200m ,
                                                   0.200m ,
                                                   0.167m ,
                                                   0.167m ,
                                                   0.143m ,
                                                   0.143m ,
                                                   0.125m ,
                                                   0.112m ,
                                                   0.112m ,
                                                   0.112m ,
                                                   0.100m ,
                                                   0.100m ,
                                                   0.091m ,
                                                   0.084m ,
                                                   0.084m ,
                                                   0.084m ,
                                                   0.077m ,
                                                   0.072m ,
                                                   0.072m ,
                                                   0.072m ,
                                                   0.067m ,
                                                   0.067m ,
                                                   0.063m ,
                                                   0.063m ,
                                                   0.059m ,
                                                   0.059m ,
                                                   0.056m ,
                                                   0.056m ,
                                                   0.053m ,
                                                   0.053m ,
                                                   0.050m ,
                                                   0.050m ,
                                                   0.048m ,
                                                   0.046m ,
                                                   0.046m ,
                                                   0.044m ,
                                                   0.044m ,
                                                   0.044m ,
                                                   0.042m ,
                                                   0.042m ,
                                                   0.040m ,
                                                   0.039m ,
                                                   0.039m ,
                                                   0.038m ,
                                                   0.038m ,
                                                   0.038m ,
                                                   0.036m ,
                                                   0.035m ,
                                                   0.035m ,
                                                   0.034m ,
                                                   0.034m ,
                                                   0.033m ,
                                                   0.033m ,
                                                   0.032m ,
                                                   0.032m ,
                                                   0.031m ,
                                                   0.031m ,
                                                   0.030m ,
                                                   0.030m ,
                                                   0.030m ,
                                                   0.029m ,
                                                   0.029m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.027m ,
                                                   0.026m ,
                                                   0.026m ,
                                                   0.026m ,
                                                   0.024m ,
                                                   0.024m ,
                                                   0.024m ,
                                                   0.024m ,
                                                   0.023m ,
                                                   0.023m ,
                                                   0.023m , 
                                                   0.022m ,
                                                   0.022m ,
                                                   0.022m ,
                                                   0.022m ,
                                                   0.022m ,
                                                   0.021m ,
                                                   0.021m ,
                                                   0.021m ,
                                                   0.021m ,
                                                   0.020m ,
                                                   0.020m ,
                                                   0.020m
                                               }; //200%定率償却改定償却率


            // Index is useful life minus one, and lives 1 and 2 give 0.000. For example, 10 years
            // gives 0.334, or 0.250 in the 200% table.
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                if (is200_)
                {
                    return kaiteiSyokyakuRate200[taiyoNensu_ - 1];
                }
                else
                {
                    return kaiteiSyokyakuRate[taiyoNensu_ - 1];
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks up a guarantee rate by life, from the 200% table when is200_ is set and from the
        /// plain table otherwise.
        /// </summary>
        public static decimal GetHosyoRate(int taiyoNensu_, bool is200_)
        {
            // Entries have five decimal places, unlike the three-place rate tables. Entry i is for
            // a life of i + 1 years.
            decimal[] hosyoRate = {
                                   0.00000m,
                                   0.00000m,
                                   0.02789m,
                                   0.05274m,
                                   0.06249m,
                                   0.05776m,
                                   0.05496m,
                                   0.05111m,
                                   0.04731m,
                                   0.04448m,
                                   0.04123m,
                                   0.03870m,
                                   0.03633m,
                                   0.03389m,
                                   0.03217m,
                                   0.03063m,
                                   0.02905m,
                                   0.02757m,
                                   0.02616m,
                                   0.02517m,
                                   0.02408m,
                                   0.02296m,
                                   0.02226m,
                                   0.02157m,
                                   0.02058m,
                                   0.01989m,
                                   0.01902m,
                                   0.01866m,
                                   0.01803m,
                                   0.01766m,
                                   0.01688m,
                                   0.01655m,
                                   0.01585m,
                                   0.01532m,
                                   0.01532m,
                                   0.01494m,
                                   0.01425m,
                                   0.01393m,
                                   0.01370m,
                                   0.01317m,
                                   0.01306m,
                                   0.01261m,
                                   0.01248m,
                                   0.01210m,
                                   0.01175m,
                                   0.01175m,
                                   0.01153m,
                                   0.01126m,
                                   0.01102m,
                                   0.01072m,
                                   0.01053m,
                                   0.01036m,
                                   0.01028m,
                                   0.01015m,
                                   0.01007m,
                                   0.00961m,
                                   0.00952m,
                                   0.00945m,
                                   0.00934m,
                                   0.00895m,
                                   0.00892m,
                                   0.00882m,
                                   0.00847m,
                                   0.00847m,
                                   0.00847m,
                                   0.00828m,
                                   0.00828m,
                                   0.00810m,
                                   0.00800m,
                                   0.00771m,
                                   0.00771m,
                                   0.00751m,
                                   0.00751m,
                                   0.00738m,
                                   0.00738m,
                                   0.00726m,
                                   0.00726m,
                                   0.00716m,
                                   0.00693m,
                                   0.00693m,
                                   0.00683m,
                                   0.00683m,
                                   0.00673m,
                                   0.00653m,
                                   0.00653m,
                                   0.00645m,
                                   0.00627m,
                                   0.00627m,
                                   0.00620m,
                                   0.00603m,
                                   0.00649m,
                                   0.00632m,
                                   0.00615m,
                                   0.00598m,
                                   0.00594m,
                                   0.00578m,
                                   0.00563m,
                                   0.00549m,
                                   0.00549m,
                                   0.00546m
            };//定率償却保証率

            decimal[] hosyoRate200 = { 
                                        0.00000m,
                                        0.00000m,
                                        0.11089m,
                                        0.12499m,
                                        0.10800m,
                                        0.09911m,
                                        0.08680m,
                                        0.07909m,
                                        0.07126m,
                                        0.06552m,
                                        0.05992m,
                                        0.05566m,
                                        0.05180m,
                                        0.04854m,
                                        0.04565m,
                                        0.04294m,
                                        0.04038m,
                                        0.03884m,
                                        0.03693m,
                                        0.03486m,
                                        0.03335m,
                                        0.03182m,
                                        0.03052m,
                                        0.02969m,
                                        0.02841m,
                                        0.02716m,
                                        0.02624m,
                                        0.02568m,
                                        0.02463m,
                                        0.02366m,
                                        0.02286m,
                                        0.02216m,
                                        0.02161m,
                                        0.02097m,
                                        0.02051m,
                                        0.01974m,
                                        0.01950m,
                                        0.01882m,
                                        0.01860m,
                                        0.01791m,
                                        0.01741m,
                                        0.01694m,
                                        0.01664m,
                                        0.01664m,
                                        0.01634m,
                                        0.01601m,
                                        0.01532m,
                                        0.01499m,
                                        0.01475m,
                                        0.01440m,
                                        0.01422m,
                                        0.01422m,
                                        0.01370m,
                                        0.01370m,
                                        0.01337m,
                                        0.01288m,
                                        0.01281m,
                                        0.01281m,
                                        0.01240m,
                                        0.01240m,
                                        0.01201m,
                                        0.01201m,
                                        0.01165m,
                                        0.01165m,
                                        0.01130m,
                                        0.01130m,
                                        0.01097m,
                                        0.01097m,
                                        0.01065m,
                                        0.01034m,
                                        0.01034m,
                                        0.01006m,
                                        0.01063m,
                                        0.01035m,
                                        0.01007m,
                                        0.00980m,
                                        0.00954m,
                                        0.00929m,
                                        0.00929m,
                                        0.00907m,
                                        0.00884m,
                                        0.00929m,
                                        0.00907m,
                                        0.00885m,
                                        0.00864m,
                                        0.00885m,
                                        0.00864m,
                                        0.00844m,
                                        0.00863m,
                                        0.00844m,
                                        0.00825m,
                                        0.00807m,
                                        0.00790m,
                                        0.00807m,
                                        0.00790m,
                                        0.00773m,
                                        0.00757m,
                                        0.00773m,
                                        0.00757m,
                                        0.00742m     
            };//200%定率償却保証率

            // Index is useful life minus one, and lives 1 and 2 give 0. For example, 10 years
            // gives 0.04448, or 0.06552 in the 200% table. Lives outside 1 to 100 give 0.
            if(1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                if(is200_)
                {
                    return hosyoRate200[taiyoNensu_-1];
                }
                else
                {
                    return hosyoRate[taiyoNensu_-1];
                }
            }
            else
            {
                return 0;
            }
        }
        //保存データフォルダまたはログフォルダの場所が変更された場合の処理
        public static void SettingMyNumberLogFolderChange(string value_, string DataBefore_, string LogBefore_, MessageManager mm_, MynumberConfigManager mcon_)
        {
            // The two branches differ in whether the log folder change must first turn logging on.
            // Each folder that changed then gets one entry that holds its old and new path.
            try
            {
                // When logging is off, a change of the log folder is what turns it on. The config
                // path and folder are set before the writes, so the entries go to the new log
                // folder.
                if (!FendevioLogControl.IsFendevioLogControl.IsLogWrite)
                {
                    // While logging is off, nothing is logged if only the data folder changed,
                    // since this test fails and both writes are skipped.
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                        FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = mcon_.Setting.LogDirectory;
                        FendevioLogControl.IsFendevioLogControl.IsLogWrite = true;
                        // M165 is shown before the entries are written, so the user sees it even
                        // if a write then fails.
                        mm_.MessageShow("M165");

                        if (mcon_.Setting.DataDirectory != DataBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.保存データフォルダ変更, string.Empty, JalvaTia.Lambda.Utility.MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                        }
                        if (mcon_.Setting.LogDirectory != LogBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.ログフォルダ変更, string.Empty, JalvaTia.Lambda.Utility.MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                        }
                    }
                }
                else
                {
                    // When logging is already on, the log target is repointed to value_ before the
                    // change entries are written.
                    FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                    // In this branch the data folder change is logged even when the log folder
                    // stayed the same, and value_ is where the entries go.
                    FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = value_;

                    if (mcon_.Setting.DataDirectory != DataBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.保存データフォルダ変更, string.Empty, JalvaTia.Lambda.Utility.MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                    }
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.ログフォルダ変更, string.Empty, JalvaTia.Lambda.Utility.MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                    }
                }
            }
            catch (LambdaException lex)
            {
                // Only LambdaException is caught here, and M173 gets the log folder and the error
                // text as its two arguments. Any other exception reaches the caller.
                string[] args = { mcon_.Setting.LogDirectory, lex.Message };
                mm_.MessageShow("M173", args);
            }
        }
        /// <summary>
        /// The detail array has 11 slots. Only the last two are filled, with the folder before and
        /// after the change.
        /// </summary>
        private static string[] MyNumberLogDetailChangeFolder(string BFolderPath_, string AFolderPath_)
        {
            string[] retCombiDetail;
            retCombiDetail = new string[11];
            retCombiDetail[0] = string.Empty;
            retCombiDetail[1] = string.Empty;
            retCombiDetail[2] = string.Empty;
            retCombiDetail[3] = string.Empty;
            retCombiDetail[4] = string.Empty;
            retCombiDetail[5] = string.Empty;
            retCombiDetail[6] = string.Empty;
            retCombiDetail[7] = string.Empty;
            retCombiDetail[8] = string.Empty;
            // Slots 0 to 8 stay empty so the array lines up with the layout the log writer expects
            // for this entry type.
            retCombiDetail[9] = BFolderPath_;
            retCombiDetail[10] = AFolderPath_;
            return retCombiDetail;
        }

        /// <summary>
        /// Shorthand with an empty table or form name and an empty file name.
        /// </summary>
        public static string[] MyNumberLogDetailCommon(DataManager D)
        {
            return MyNumberLogDetailCommon(D, string.Empty, string.Empty);
        }
        /// <summary>
        /// Shorthand with the table or form name only and an empty file name.
        /// </summary>
        public static string[] MyNumberLogDetailCommon(DataManager D, string TableNameorTyhyoName_)
        {
            return MyNumberLogDetailCommon(D, TableNameorTyhyoName_, string.Empty);
        }
        public static string[] MyNumberLogDetailCommon(DataManager D, string TableNameorTyhyoName_, string FileName_)
        {
            // The array has 8 slots: masked number, masked name, period text, declaration kind,
            // table or form name, data file path, cipher data file path and file name. A product
            // not listed returns null.
            string[] retCombiDetail = null;
            // The cases differ only in which fields give the name, the period and the kind. Slots
            // 4 to 7 are filled the same way in every case.
            switch (D.Product)
            {
                case ProductType.申告４表:
                case ProductType.申告５表:
                case ProductType.申告９表:
                    retCombiDetail = new string[8];
                    retCombiDetail[0] = FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false);
                    retCombiDetail[1] = FendevioLogCommon.MyNumberReplece(D["X_NOZEISHANM"].S, true);
                    // The six period parts go through JigyouNendoFormat, which needs exactly six
                    // values for this product group and gives an empty text when all six are 0.
                    retCombiDetail[2] = JigyouNendoFormat(new int[]{D["X_JIGYONENDOFROMyy"].I,D["X_JIGYONENDOFROMmm"].I,D["X_JIGYONENDOFROMdd"].I,
                                      D["X_JIGYONENDOTOyy"].I,D["X_JIGYONENDOTOmm"].I,D["X_JIGYONENDOTOdd"].I},
                                      D.Product);
                    retCombiDetail[3] = D["X_SHINKOKUKBNkubunCD"].S;
                    retCombiDetail[4] = TableNameorTyhyoName_;
                    retCombiDetail[5] = (D == null) ? string.Empty : D.FilePath;
                    // A DataManager without CipherD gives an empty path in slot 6.
                    retCombiDetail[6] = (D.CipherD == null) ? string.Empty : D.CipherD.FilePath;
                    retCombiDetail[7] = FileName_;
                    break;
                case ProductType.申告６表:
                    retCombiDetail = new string[8];
                    retCombiDetail[0] = FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false);
                    retCombiDetail[1] = FendevioLogCommon.MyNumberReplece(D["X_NOZEISHANM"].S, true);
                    // 申告６表 reads the X_KAZEIKIKAN fields in place of the X_JIGYONENDO ones, in the
                    // same from-and-to order.
                    retCombiDetail[2] = JigyouNendoFormat(new int[] { D["X_KAZEIKIKANFROMyy"].I, D["X_KAZEIKIKANFROMmm"].I, D["X_KAZEIKIKANFROMdd"].I,
                                      D["X_KAZEIKIKANTOyy"].I,D["X_KAZEIKIKANTOmm"].I,D["X_KAZEIKIKANTOdd"].I},
                                      D.Product);
                    retCombiDetail[3] = D["X_SHINKOKUKBNkubunCD"].S;
                    retCombiDetail[4] = TableNameorTyhyoName_;
                    retCombiDetail[5] = (D == null) ? string.Empty : D.FilePath;
                    retCombiDetail[6] = (D.CipherD == null) ? string.Empty : D.CipherD.FilePath;
                    retCombiDetail[7] = FileName_;
                    break;
                case ProductType.申告５続紙:
                    retCombiDetail = new string[8];
                    retCombiDetail[0] = FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false);
                    // 申告５続紙 takes the name from X_TYOSYUGIMUSYANM, a single year from X_NENBUN and
                    // the kind from X_SOSINKUBUN.
                    retCombiDetail[1] = FendevioLogCommon.MyNumberReplece(D["X_TYOSYUGIMUSYANM"].S, true);
                    retCombiDetail[2] = JigyouNendoFormat(new int[] { D["X_NENBUN"].I },D.Product);
                    retCombiDetail[3] = D["X_SOSINKUBUN"].S;
                    retCombiDetail[4] = TableNameorTyhyoName_;
                    retCombiDetail[5] = (D == null) ? string.Empty : D.FilePath;
                    retCombiDetail[6] = (D.CipherD == null) ? string.Empty : D.CipherD.FilePath;
                    retCombiDetail[7] = FileName_;
                    break;
                case ProductType.自動計算:
                    retCombiDetail = new string[8];
                    retCombiDetail[0] = FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false);
                    retCombiDetail[1] = FendevioLogCommon.MyNumberReplece(D["X_NOZEISHANM"].S, true);
                    // 自動計算 passes one year, so its period text is just that number, or empty when
                    // it is 0.
                    retCombiDetail[2] = JigyouNendoFormat(new int[] { D["X_NENBUNyy"].I }, D.Product);
                    retCombiDetail[3] = D["X_SHINKOKUKBNkubunCD"].S;
                    retCombiDetail[4] = TableNameorTyhyoName_;
                    retCombiDetail[5] = (D == null) ? string.Empty : D.FilePath;
                    retCombiDetail[6] = (D.CipherD == null) ? string.Empty : D.CipherD.FilePath;
                    retCombiDetail[7] = FileName_;
                    break;
                case ProductType.親族関係書類:
                    retCombiDetail = new string[8];
                    retCombiDetail[0] = FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false);
                    // 親族関係書類 takes the name from X_DATANM and passes three date parts, so its
                    // period is a single date.
                    retCombiDetail[1] = FendevioLogCommon.MyNumberReplece(D["X_DATANM"].S, true);
                    retCombiDetail[2] = JigyouNendoFormat(new int[] { D["X_SOZOKUDAYyy"].I, D["X_SOZOKUDAYmm"].I, D["X_SOZOKUDAYdd"].I }, D.Product);
                    retCombiDetail[3] = D["X_SHINKOKUKBNkubunCD"].S;
                    retCombiDetail[4] = TableNameorTyhyoName_;
                    retCombiDetail[5] = (D == null) ? string.Empty : D.FilePath;
                    retCombiDetail[6] = (D.CipherD == null) ? string.Empty : D.CipherD.FilePath;
                    retCombiDetail[7] = FileName_;
                    break;
                case ProductType.相続税:
                    retCombiDetail = new string[8];
                    retCombiDetail[0] = JalvaTia.FendevioLog.FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false);
                    retCombiDetail[1] = JalvaTia.FendevioLog.FendevioLogCommon.MyNumberReplece(D["X_NOZEISHANM"].S, true);
                    retCombiDetail[2] = JigyouNendoFormat(new int[] { D["X_TEISYUTSUDAYyy"].I, D["X_TEISYUTSUDAYmm"].I, D["X_TEISYUTSUDAYdd"].I }, D.Product);
                    // For 相続税 the text "準備" replaces the declaration kind when X_JUNBI is set to
                    // it.
                    retCombiDetail[3] = D["X_JUNBI"].S == "準備" ? "準備" : D["X_SHINKOKUKBNkubunCD"].S;
                    retCombiDetail[4] = TableNameorTyhyoName_;
                    retCombiDetail[5] = (D == null) ? string.Empty : D.FilePath;
                    retCombiDetail[6] = (D.CipherD == null) ? string.Empty : D.CipherD.FilePath;
                    retCombiDetail[7] = FileName_;
                    break;
            }
            return retCombiDetail;
        }
        /// <summary>
        /// Formats a period for a log detail by product. Six parts give 'from ～ to', three give one
        /// date and one gives a year. Month and day are padded to two digits and parts are joined
        /// by periods.
        /// </summary>
        private static string JigyouNendoFormat(int[] values_,ProductType ptType_)
        {
            bool isInput = false;
            string retStr = string.Empty;
            foreach (int value in values_)
            {
                // If all parts are zero, the date is treated as not entered and the text stays
                // empty.
                if (value != 0)
                {
                    isInput = true;
                    break;
                }
            }
            // A product not listed, or a part count that does not fit the product, gives an empty
            // text.
            switch (ptType_)
            {
                case ProductType.申告４表:
                case ProductType.申告５表:
                case ProductType.申告６表:
                case ProductType.申告９表:
                    if (values_.Length == 6)
                    {
                        if (isInput)
                        {
                            // For example, {27,4,1,28,3,31} gives "27.04.01 ～ 28.03.31". An array
                            // with an unexpected length also gives an empty text.
                            retStr = values_[0].ToString()
                                    + "."
                                    + values_[1].ToString("00")
                                    + "."
                                    + values_[2].ToString("00")
                                    + " ～ "
                                    + values_[3].ToString()
                                    + "."
                                    + values_[4].ToString("00")
                                    + "."
                                    + values_[5].ToString("00");
                        }
                    }
                    break;
                case ProductType.親族関係書類:
                case ProductType.相続税:
                    if (values_.Length == 3)
                    {
                        if (isInput)
                        {
                            // For example, {5, 4, 1} gives '5.04.01'. The year part is not padded.
                            retStr = values_[0].ToString()
                                    + "."
                                    + values_[1].ToString("00")
                                    + "."
                                    + values_[2].ToString("00");
                        }
                    }
                    break;
                case ProductType.申告５続紙:
                case ProductType.自動計算:
                    if (values_.Length == 1)
                    {
                        if (isInput)
                        {
                            // A single value such as 27 gives '27'.
                            retStr = values_[0].ToString();
                        }
                    }
                    break;
            }
            return retStr;
        }
    }
}
