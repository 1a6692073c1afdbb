/*
 * Holds message and button IDs as string constants, each equal to its own field name, so a
 * constant compares directly with an ID string. Being const, the values are compiled into every
 * caller, so changing one means rebuilding the code that uses it.
 */
namespace JalvaTia.Lambda
{
    /// <summary>
    /// マイナンバー処理で使うメッセージID・ボタンID
    /// </summary>
    public static class MSC
    {
        public const string M00 = "M00";
        public const string M01Yes = "M01Yes";
        public const string M01No = "M01No";
        public const string M149Reregist = "M149Reregist";
        public const string M189 = "M189";
        public const string M192 = "M192";
        public const string M192Loss = "M192Loss";
        public const string M196 = "M196";
        public const string M197 = "M197";
        public const string M198 = "M198";
        public const string M200 = "M200";
        public const string M201 = "M201";
        public const string M205 = "M205";
        public const string M211 = "M211";
        public const string M212 = "M212";
        public const string M213 = "M213";
    }
}
