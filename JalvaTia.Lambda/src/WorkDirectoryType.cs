/*
 * Every member is an alias of Data (0), so all of these names compare equal.
 */
namespace JalvaTia.Lambda
{
    /// <summary>
    /// 検査する作業フォルダの種類。呼び出し元ごとの名前はどれもマイナンバーのデータ保存先を指す。
    /// </summary>
    public enum WorkDirectoryType
    {
        Data = 0,
        Default = Data,
        Datadirectory = Data,
        Mynumber = Data,
        マイナンバー = Data,
        LAMBDA_DATA_SAVE = Data,
    }
}
