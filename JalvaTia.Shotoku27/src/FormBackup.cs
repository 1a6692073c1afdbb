/*
 * Fills the log's three extension columns from the saved data and shows those columns with
 * captions in the log grid. ExtLogSet turns two coded fields into names through SinkokuKindName
 * and AosiroName, and copies X_JUNBI as it is. LogHeaderSet unhides EXT1 to EXT3 in the first band
 * and sets their captions.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// バックアップ・リストア画面。ログの拡張列に所得税の申告の種類（EXT1）、青色・白色区分（EXT2）、
    /// 準備データの印（EXT3）を残す。ログ画面（FormBackupLog）と同じ見出しで完了画面にも表示する。
    /// </summary>
    public class FormBackup : FormBackupBase
    {
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="messageManager_">メッセージマネージャ</param>
        /// <param name="isBackup_">true:バックアップ false:リストア</param>
        public FormBackup(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
            : base(dataManager_, messageManager_, isBackup_)
        {
            // This runs after the base constructor, so this name replaces any name set there.
            this.Name = isBackup_ ? "FormBackup" : "FormRestore";
        }

        /// <summary> 申告の種類（X_KKIHON_T_1_22_1：0 一般Ａ 1 一般Ｂ 2 分離 3・4 損失） </summary>
        private static string SinkokuKindName(string value_)
        {
            // The codes are compared as strings. Both "3" and "4" give 損失, and any other value,
            // including null, gives an empty name.
            switch (value_)
            {
                case "0": return "一般Ａ";
                case "1": return "一般Ｂ";
                case "2": return "分離";
                case "3":
                case "4": return "損失";
            }
            return "";
        }

        /// <summary> 青色・白色区分（X_KKIHON_T_1_23_1：0 青色 1 白色） </summary>
        private static string AosiroName(string value_)
        {
            switch (value_)
            {
                case "0": return "青色";
                case "1": return "白色";
            }
            return "";
        }

        protected override void ExtLogSet(BackupDB.LOGLSTRow row_, FendevioData fendevioData_)
        {
            // For example, a stored "2" is logged as 分離.
            row_.EXT1 = SinkokuKindName(fendevioData_.ItItem("X_KKIHON_T_1_22_1"));
            row_.EXT2 = AosiroName(fendevioData_.ItItem("X_KKIHON_T_1_23_1"));
            // This value is copied without any mapping.
            row_.EXT3 = fendevioData_.ItItem("X_JUNBI");
        }

        protected override void LogHeaderSet(UltraGrid _grid)
        {
            try
            {
                // Only the first band is changed.
                UltraGridBand band = _grid.DisplayLayout.Bands[0];
                band.Columns["EXT1"].Hidden = false;
                band.Columns["EXT1"].Header.Caption = "申告の種類";
                band.Columns["EXT2"].Hidden = false;
                band.Columns["EXT2"].Header.Caption = "青色･白色区分";
                // If any column lookup throws, the catch below swallows the exception, and the
                // columns after it keep their earlier state.
                band.Columns["EXT3"].Hidden = false;
                band.Columns["EXT3"].Header.Caption = "準備";
            }
            catch (Exception)
            {
            }
        }
    }
}
