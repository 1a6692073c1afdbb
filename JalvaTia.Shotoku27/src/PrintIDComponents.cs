/*
 * Holds form IDs as string constants, each spelled exactly like its name, so callers pass and
 * compare IDs without typing literals. Several of them match the IDs that PrintKessan and
 * Make_Syotok build or accept.
 */
namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 帳票ID: the IDs of the forms the print dialogs treat one by one (the forms of the print DLL).
    /// </summary>
    public static class PrintIDComponents
    {
        public const string DKIHON = "DKIHON";
        public const string HSZ911 = "HSZ911";
        public const string HSZ912 = "HSZ912";
        public const string KKIHON = "KKIHON";
        public const string KOA070 = "KOA070";
        public const string KOA070_1 = "KOA070_1";
        public const string KOA070_2 = "KOA070_2";
        public const string KOA090 = "KOA090";
        public const string KOA112 = "KOA112";
        public const string KOA122 = "KOA122";
        public const string KOA131 = "KOA131";
        public const string KOA132 = "KOA132";
        /// <summary>
        /// Make_Syotok.GetData accepts this ID, and PrintKessan builds it as page 3 of the KOA21
        /// statement.
        /// </summary>
        public const string KOA213 = "KOA213";
        /// <summary>
        /// PrintKessan builds this as the page-3 ID plus "_1" when the depreciation rows exceed 11.
        /// </summary>
        public const string KOA213_1 = "KOA213_1";
        public const string KOA222 = "KOA222";
        /// <summary>
        /// PrintKessan adds this sheet after page 2 of the KOA22 statement when table KOA2221 holds
        /// more than 16 rows.
        /// </summary>
        public const string KOA222_1 = "KOA222_1";
        /// <summary>
        /// This is page 3 of the KOA22 statement, where depreciation rows spill over past 12
        /// instead of 11.
        /// </summary>
        public const string KOA223 = "KOA223";
        public const string KOA223_1 = "KOA223_1";
        /// <summary>
        /// This is the third ID Make_Syotok.GetData accepts, and page 3 of the KOA24 statement in
        /// PrintKessan.
        /// </summary>
        public const string KOA243 = "KOA243";
        public const string KOA243_1 = "KOA243_1";
        public const string KOB132 = "KOB132";
        public const string KOB134 = "KOB134";
        public const string KOB560 = "KOB560";
        public const string KOB560_1 = "KOB560_1";
        public const string KOE999 = "KOE999";
        public const string KOP002 = "KOP002";
        public const string KOP003 = "KOP003";
        public const string KOP004 = "KOP004";
        public const string KOP012 = "KOP012";
        public const string KOP021 = "KOP021";
        public const string KOP022 = "KOP022";
        public const string KZTMP1 = "KZTMP1";
        public const string KZTMP1_1 = "KZTMP1_1";
        public const string KZTMP1_2 = "KZTMP1_2";
        public const string KZTMP1_3 = "KZTMP1_3";
        public const string KZTMP2 = "KZTMP2";
        public const string KZTMP2_1 = "KZTMP2_1";
        public const string KZTMP2_2 = "KZTMP2_2";
        public const string KZTMP2_3 = "KZTMP2_3";
        /// <summary>The 所得の内訳書 printed as two documents (提出用 and 控用); an ID no form has, so the case is off.</summary>
        public const string KOB060_DEBUG = "KOB060_DEBUG";
    }
}
