/*
 * Declares enums, a copy-progress delegate and two interfaces shared across the library; the
 * storage and calculation interfaces take the DataManager they act on. Many enums give several
 * names to one value, so the aliased names compare equal. ToString or a switch on such a value
 * cannot tell the aliases apart, and which alias ToString returns is not defined.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Modes for an existing target file: always overwrite, never overwrite, overwrite only if
    /// newer, or ask each time.
    /// </summary>
    public enum BackupType
    {
        常に上書きする = 0,
        上書きしない = 1,
        新しければ上書きする = 2,
        毎回確認する = 3,
    }

    /// <summary>
    /// Receives both files, an opaque state object, the total size and the bytes moved so far, so a
    /// handler can derive progress; for example, 2048 of 8192 bytes is 25 percent.
    /// </summary>
    public delegate CopyFileCallbackAction CopyFileCallback(FileInfo source_, FileInfo destination_, object state_, long totalFileSize_, long totalBytesTransferred_);

    public enum CopyFileCallbackAction
    {
        Continue = 0,
        Cancel = 1,
        Stop = 2,
        Quiet = 3,
    }

    /// <summary>
    /// Bit flags that combine with |. Value 4 is unassigned, so All = 11 is exactly 1 | 2 | 8.
    /// </summary>
    [Flags]
    public enum CopyFileOptions
    {
        None = 0,
        FailIfDestinationExists = 1,
        Restartable = 2,
        AllowDecryptedDestination = 8,
        All = 11,
    }

    public enum CurrentDirecotryConfirmType
    {
        確認する = 0,
        一回だけ確認する = 1,
        確認なし = 2,
        前回同様 = 3,
        データ復活 = 4,
        新規 = 5,
        NotDefined = 6,
        /// <summary>
        /// visible_no shares the value 2 with 確認なし, so code cannot distinguish the two once stored.
        /// </summary>
        visible_no = 確認なし,
    }

    public enum DBEditType
    {
        コピー = 0,
        貼付け = 1,
        挿入 = 2,
        削除 = 3,
        上へ移動 = 4,
        下へ移動 = 5,
        Copy = コピー,
        Paste = 貼付け,
        Insert = 挿入,
        Delete = 削除,
        MoveUp = 上へ移動,
        MoveDown = 下へ移動,
    }

    public enum DBType
    {
        dbNone = 0,
        dbBDE = 1,
        dbMDB = 2,
        dbXML = 3,
        None = dbNone,
        Access = dbMDB,
        /// <summary>
        /// GenkaDataBase takes the next free value after dbXML. None and Access are only aliases of
        /// dbNone and dbMDB.
        /// </summary>
        GenkaDataBase = 4,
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
    /// Stored as a byte, so every value must stay within 0..255. Values 7 to 9 are unassigned, and
    /// each alias below carries its base state's number; for example, ReadOnly, STOP and CALC all
    /// equal 計算 (1).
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
        // Names the forms and checks use; a name meaning one of the states above shares its value.
        平常 = 未指定, NoData = 未指定, NoProcess = 未指定, NotPut = 未指定,
        /// <summary>
        /// CALCULATION maps to 上書計算 (4), not to 計算 (1) as CALC and ReadOnly do.
        /// </summary>
        CALC = 計算, CALCULATION = 上書計算, AutoInput = 計算, Cyellow = 計算, NewKin = 計算, ReadOnly = 計算,
        READONLY = 計算, STOP = 計算, IMP = 計算, READ = 計算,
        // Normal is the plain entry state the e-filing checks look at (an entry cell's attribute).
        Normal = 入力, NORMAL = 入力, INPUT = 入力, Input = 入力, Inp = 入力, OPE = 入力, UNLOCK = 入力, InputMode = 入力, ReadOnlyOutput = 入力,
        enable = 入力, NONCONFIRM = 入力, CheckedData = 入力, INDISP = 入力, X = 入力,
        Russet = 上書入力, P_PLUS = 上書入力, K = 上書入力,
        Protect = 淡色化, Disable = 淡色化, disabled = 淡色化, Disabled = 淡色化, DisableProtect = 淡色化,
        LOCK = 淡色化, NoInput = 淡色化, UncheckedData = 淡色化, InputProtected = 淡色化, OnlyInput = 淡色化,
        Invisible = 非表示, Hide = 非表示, NODISP = 非表示, Transparent = 非表示,
        // Kinds of field the e-filing checks tell apart (required, serial number, post code, address, name).
        Essential = 11, Serial = 12, PostCode = 13, JusyoField = 14, NameMainField = 15,
    }

    public enum FilterDataType
    {
        String = 0,
        Int = 1,
        DateTime = 2,
        DateTimeRaw = 3,
        Version = 4,
        // Names the product filters use: plain text comparisons, and a version range.
        DataString = String,
        StringEqual = String,
        汎用 = String,
        /// <summary>
        /// IntBetween equals Version (4), so any code switching on the value treats an integer
        /// range exactly like a version filter.
        /// </summary>
        IntBetween = Version,
    }

    public interface ICalculate
    {
        string FormName { get; }

        /// <summary>
        /// Receives the DataManager holding the data to work on, plus the arguments of the event
        /// that triggered the calculation.
        /// </summary>
        void Calculate(DataManager D, EventArgs eventArgs_);
    }

    /// <summary>
    /// Each storage operation receives the DataManager it acts on, except GetMetaList, which works
    /// from a data directory and returns an array of string-to-string dictionaries.
    /// </summary>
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
        None = なし,
    }

    public enum OldTSetVersionUpType
    {
        年度 = 0,
        メジャー = 1,
        マイナー = 2,
        なし = 3,
        False = なし,
        /// <summary>
        /// False is an alias of なし (3), and NotExistTsetFile takes the next free value, 4.
        /// </summary>
        NotExistTsetFile = 4,
    }

    public enum StringFilterType
    {
        次の値に一致する = 0,
        次の値を含む = 1,
        次の値を含まない = 2,
        次の値で始まる = 3,
        次の値で終わる = 4,
        Equal = 次の値に一致する,
        /// <summary>
        /// StringIgnore is an alias of exact match (0), and Not is an alias of "does not contain"
        /// (2), so filters stored under either name behave alike.
        /// </summary>
        StringIgnore = 次の値に一致する,
        Include = 次の値を含む,
        NotInclude = 次の値を含まない,
        Not = 次の値を含まない,
    }

    public enum authorityType
    {
        birth = 0,
        print = 1,
        upload = 2,
        download = 3,
        mynumberPreview = 4,
        mynumberPrint = 5,
        // The permission error kinds of a sync: sending is the upload permission, getting the
        // download one.
        send = upload,
        get = download,
    }

    public enum menuType
    {
        MNUMIN = 0,
        MNUMSE = 1,
        MPASSI = 2,
        LOSS = 3,
        /// <summary>
        /// PRINT is 9, so values 4 to 8 are unassigned in this set.
        /// </summary>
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
