using System;
using System.Collections.Generic;
using System.IO;

namespace JalvaTia.Lambda
{
    public enum BackupType
    {
        /// <summary>
        /// Value names are shown as display text, so renaming one changes what the user sees.
        /// </summary>
        常に上書きする = 0,
        上書きしない = 1,
        新しければ上書きする = 2,
        毎回確認する = 3,
    }

    public delegate CopyFileCallbackAction CopyFileCallback(FileInfo source_, FileInfo destination_, object state_, long totalFileSize_, long totalBytesTransferred_);

    public enum CopyFileCallbackAction
    {
        Continue = 0,
        Cancel = 1,
        Stop = 2,
        Quiet = 3,
    }

    /// <summary>
    /// Flag values can be combined; All is 1|2|8 = 11.
    /// </summary>
    [Flags]
    public enum CopyFileOptions
    {
        None = 0,
        FailIfDestinationExists = 1,
        Restartable = 2,
        AllowDecryptedDestination = 8,
        /// <summary>
        /// Must be updated if a flag is added, since it is the literal sum of the others.
        /// </summary>
        All = 11,
    }

    public enum CurrentDirecotryConfirmType
    {
        確認する = 0,
        一回だけ確認する = 1,
        確認なし = 2,
        前回同様 = 3,
        データ復活 = 4,
    }

    public enum DBEditType
    {
        コピー = 0,
        貼付け = 1,
        挿入 = 2,
        削除 = 3,
        上へ移動 = 4,
        下へ移動 = 5,
    }

    public enum DBType
    {
        dbNone = 0,
        dbBDE = 1,
        dbMDB = 2,
        dbXML = 3,
    }

    public enum DataStatusType
    {
        作成中 = 0,
        作成済 = 1,
    }

    public enum DataStatusTypeDisplay
    {
        編集可 = 0,
        編集不可 = 1,
    }

    public enum DataType
    {
        dtLegacy = 0,
        dtXML = 1,
        dtCSV = 2,
    }

    public enum EventType
    {
        値 = 0,
        属性 = 1,
    }

    /// <summary>
    /// The byte backing keeps each value within 0..255; 10 is set apart from the 0..6 display
    /// states.
    /// </summary>
    public enum FieldAttribute : byte
    {
        未指定 = 0,
        計算 = 1,
        入力 = 2,
        上書入力 = 3,
        上書計算 = 4,
        淡色化 = 5,
        非表示 = 6,
        エラー = 10,
    }

    public enum FilterDataType
    {
        String = 0,
        Int = 1,
        DateTime = 2,
        DateTimeRaw = 3,
        Version = 4,
    }

    public interface ICalculate
    {
        string FormName { get; }

        void Calculate(DataManager D, EventArgs eventArgs_);
    }

    public interface IStorage
    {
        void Load(DataManager dataManager_, string filePath_);

        void Save(DataManager dataManager_, string tempFileName_);

        void AutoSave(DataManager dataManager_);

        string RecoveryData(DataManager dataManager_);

        void CloseProcess(DataManager dataManager_);

        Dictionary<string, string>[] GetMetaList(string dataDir_);
    }

    public enum FendevioOperationType
    {
        なし = 0,
        開く = 1,
        最近開いたデータ一覧から開く = 2,
        スタートページから開く = 3,
        データリカバリ = 4,
        修正申告データ作成 = 5,
    }

    public enum OldTSetVersionUpType
    {
        年度 = 0,
        メジャー = 1,
        マイナー = 2,
        なし = 3,
    }

    public enum StringFilterType
    {
        次の値に一致する = 0,
        次の値を含む = 1,
        次の値を含まない = 2,
        次の値で始まる = 3,
        次の値で終わる = 4,
    }

    public enum authorityType
    {
        birth = 0,
        print = 1,
        upload = 2,
        download = 3,
        mynumberPreview = 4,
        mynumberPrint = 5,
    }

    public enum menuType
    {
        MNUMIN = 0,
        MNUMSE = 1,
        MPASSI = 2,
        LOSS = 3,
        PRINT = 9,
    }

    public enum modeSetteiWrite
    {
        Cloud = 0,
        Local = 1,
    }

    public enum modeType
    {
        login = 0,
        upload = 1,
        download = 2,
        setteiRead = 3,
        setteiWrite = 4,
    }
}
