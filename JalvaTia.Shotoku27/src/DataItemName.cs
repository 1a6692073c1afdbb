namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 項目名: names of the data items the print dialogs read to decide which sheets go with a form.
    /// </summary>
    public static class DataItemName
    {
        // 住宅借入金等特別控除額の計算明細書
        public const string KOB132_T_2_1_4 = "KOB132_T_2_1_4";
        public const string KOB133_T_1_6_1 = "KOB133_T_1_6_1";
        public const string KOB133_T_1_6_2 = "KOB133_T_1_6_2";
        public const string KOB133_T_1_6_3 = "KOB133_T_1_6_3";
        public const string KOB133_T_1_6_4 = "KOB133_T_1_6_4";
        public const string KOB133_T_5_1_6 = "KOB133_T_5_1_6";
        public const string KOB133_T_5_2_6 = "KOB133_T_5_2_6";
        public const string KOB133_T_5_3_6 = "KOB133_T_5_3_6";
        public const string KOB133_T_5_4_6 = "KOB133_T_5_4_6";
    }
}
