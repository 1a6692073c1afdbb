/*
 * Builds, once per process, a ja-JP DateTimeFormatInfo whose JapaneseCalendar has its internal era
 * table rewritten through reflection, so that formatting and parsing use the eras of the Gengo
 * enum with a raised maximum Heisei year. The static constructor reads the calendar's private
 * helper object and its era-info array, assembles a new era-info array and era-number array, and
 * writes them back into the helper and into static fields of the calendar type. The runtime's
 * major version decides which of those fields are patched. If any step throws, the catch falls
 * back to an unmodified ja-JP format with JapaneseCalendar, which callers then read through
 * FormatInfo.
 */
using System;
using System.Globalization;
using System.Reflection;
using static JalvaTia.VelsaLia.CommonUtility;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// The class has an explicit static constructor, so it runs before the first access to any
    /// static member, maxHeiseiYear included. An outside assignment to maxHeiseiYear therefore
    /// comes after the era table is built and does not change it.
    /// </summary>
    public class HandJapaneseCalendarFormat
    {
        // 最大平成年数
        public static int maxHeiseiYear = 8011;

        // 和暦書式プロバイダー
        private static DateTimeFormatInfo formatInfo;

        /// <summary>
        /// .NET 4.0以降
        /// </summary>
        /// <param name="gengo_"></param>
        /// <returns></returns>
        private static object[] GetEraInfoValues(Gengo gengo_)
        {
            return null;
        }

        static HandJapaneseCalendarFormat()
        {
            // Every reflected field below is a private instance field unless Static is passed
            // explicitly. GetField returns null for a name the runtime lacks, and the next call on
            // that null throws into the catch.
            const BindingFlags flag = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                JapaneseCalendar calendar = new JapaneseCalendar();
                CultureInfo culture = new CultureInfo("ja-JP", true);
                DateTimeFormatInfo format = culture.DateTimeFormat;
                // The calendar must be assigned first, because helper is read from
                // format.Calendar, the instance this format now uses.
                format.Calendar = calendar;

                //和暦の情報
                Type type1 = typeof(JapaneseCalendar);
                //helperフィールドのFieldInfoオブジェクトを取得
                FieldInfo fi1 = type1.GetField("helper", flag);
                //helperフィールドの値を取得
                object helper = fi1.GetValue(format.Calendar);

                Type type2 = fi1.FieldType;
                // m_EraInfo is looked up on the declared type of the helper field, not on
                // JapaneseCalendar.
                FieldInfo fi2 = type2.GetField("m_EraInfo", flag);
                //和暦のデータを取得
                Array eraInfo = (Array)fi2.GetValue(helper);

                //和暦名のみのList
                Array eras = Array.CreateInstance(eraInfo.GetValue(0).GetType(), Enum.GetNames(typeof(Gengo)).Length);
                // Like eras above, eraArray has one slot per Gengo name; it is written back as the
                // helper's era-number list.
                int[] eraArray = new int[Enum.GetNames(typeof(Gengo)).Length];
                foreach (Gengo era in Enum.GetValues(typeof(Gengo)))
                {
                    int index = (int)era;
                    // Slots fill from the highest value down: with five names, the member valued 5
                    // goes to slot 0 and the one valued 1 to slot 4. A value of 0, or one above
                    // the name count, indexes outside the array and lands in the catch.
                    eraArray[Enum.GetNames(typeof(Gengo)).Length - index] = index;

                    switch (era)
                    {
                        // maxEraYear is set on the framework entry at eraInfo.Length - index, the
                        // first entry the following Array.Copy takes.
                        case Gengo.平成:
                            //最大平成年数に設定
                            eraInfo.GetValue(eraInfo.Length - index).GetType().GetField("maxEraYear", flag).SetValue(eraInfo.GetValue(eraInfo.Length - index), maxHeiseiYear);
                            // Copies index entries from the tail of eraInfo to the tail of eras:
                            // if Heisei's value were 4, the last four framework entries fill the
                            // last four slots.
                            Array.Copy(eraInfo, eraInfo.Length - index, eras, eras.Length - index, index);
                            // On runtime 4 and later, each copied entry's abbreviation becomes the
                            // first character of its full name, so 平成 gives 平.
                            if (Environment.Version.Major >= 4)
                            {
                                for (int j = eras.Length - index; j < eras.Length; j++)
                                {
                                    string eraName = eraInfo.GetValue(0).GetType().GetField("eraName", flag).GetValue(eras.GetValue(j)).ToString();
                                    eraInfo.GetValue(0).GetType().GetField("abbrevEraName", flag).SetValue(eras.GetValue(j), eraName.Substring(0, 1));
                                }
                            }
                            break;
                        // These cases add nothing of their own; their slots hold data only if the
                        // Heisei copy range covers them.
                        case Gengo.明治:
                            break;
                        case Gengo.大正:
                            break;
                        case Gengo.昭和:
                            break;
                        default:
                            // Any other era gets a new instance of the framework's era-info type,
                            // built through its non-public constructor with the arguments from
                            // GetEraInfoValues and stored at slot eras.Length - index.
                            eras.SetValue(eraInfo.GetValue(0).GetType().Assembly.CreateInstance(eraInfo.GetValue(0).GetType().FullName, false, flag, null, GetEraInfoValues(era), culture, null), (eras.Length - index));
                            break;
                    }
                }
                eraInfo = eras;

                //和暦データを変更
                fi2.SetValue(helper, eraInfo);
                // The era-number list is replaced together with the era-info array, so the helper
                // holds lists of matching length.
                type2.GetField("m_eras", flag).SetValue(helper, eraArray);

                // On runtime 4 and later, the patched array also goes into the static
                // japaneseEraInfo field, which belongs to the type rather than to this calendar
                // instance.
                if (Environment.Version.Major >= 4)
                {
                    //.NET 4.0以降
                    type1.GetField("japaneseEraInfo", BindingFlags.Static | BindingFlags.NonPublic ).SetValue(calendar, eras);
                }
                else
                {
                    //.NET 2.0 or 3.0 or 3.5
                    Type dateType = typeof(DateTimeFormatInfo);
                    // On older runtimes the full, abbreviated and English abbreviated era names
                    // come straight from the names of the Gengo, GengoShort and GengoAlphabet
                    // enums, in their value order.
                    dateType.GetField("m_eraNames", flag).SetValue(format, Enum.GetNames(typeof(Gengo)));
                    dateType.GetField("m_abbrevEraNames", flag).SetValue(format, Enum.GetNames(typeof(GengoShort)));
                    dateType.GetField("m_abbrevEnglishEraNames", flag).SetValue(format, Enum.GetNames(typeof(GengoAlphabet)));

                    DateTime.Parse(DateTime.Now.ToString());

                    //和暦データを常時することにする
                    type1.GetField("m_EraInfo", BindingFlags.Static | BindingFlags.NonPublic).SetValue(calendar, eras);
                }
                // formatInfo is set only after every step above succeeded; a failure anywhere
                // leaves it to the catch.
                formatInfo = format;
            }
            catch
            {
                // Fallback: a plain ja-JP format on a fresh JapaneseCalendar with the runtime's
                // own era table. Writes made before the failure are not undone.
                JapaneseCalendar calendar = new JapaneseCalendar();
                CultureInfo culture = new CultureInfo("ja-JP", true);
                DateTimeFormatInfo format = culture.DateTimeFormat;
                format.Calendar = calendar;
                formatInfo = format;
            }
        }

        /// <summary> 和暦書式プロバイダー。 </summary>
        /// <returns>書式プロバイダー。</returns>
        public static DateTimeFormatInfo FormatInfo
        {
            get
            {
                // Both paths of the static constructor assign formatInfo, so this is set once the
                // type has initialized.
                return formatInfo;
            }
        }
    }
}
