/*
 * Both searches ask FendevioLogCommon.LogFolderSearch for the log entries, passing the folder and
 * the flag given to the constructor, then fill every file entry's start and end time from the file
 * itself. The lists are updated in place before they are returned.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.FendevioLog
{
    /// <summary>
    /// マイナンバー利用ログのフォルダ（ログフォルダ\利用者\PC名\税法\yyyyMMNNN.mlog）を読み、一覧にする。
    /// 各ファイルの記録期間（StartDateTime・EndDateTime）も読む。
    /// </summary>
    public class FendevioMyNumberLogList
    {
        /// <summary>
        /// The root folder for every search; IsMyNumberFolderPath can change it between calls.
        /// </summary>
        private string _myNumberFolderPath;
        /// <summary>
        /// Passed on to LogFolderSearch as it is; the shown code does not read it otherwise.
        /// </summary>
        private bool _userControl;

        public FendevioMyNumberLogList(string MyNumberFolderPath_, bool UserControl_)
        {
            _myNumberFolderPath = MyNumberFolderPath_;
            _userControl = UserControl_;
        }

        /// <summary>
        /// ログフォルダ
        /// </summary>
        public string IsMyNumberFolderPath
        {
            get { return _myNumberFolderPath; }
            set { _myNumberFolderPath = value; }
        }

        public bool IsDebug { get; set; }

        /// <summary>
        /// 全利用者・全PCのログ一覧
        /// </summary>
        public List<LogListClass> ALLLogFolderSearch()
        {
            List<LogListClass> list = FendevioLogCommon.LogFolderSearch(_myNumberFolderPath, _userControl);
            foreach (LogListClass item in list)
            {
                SetLogDateTime(item.camelLogUserListFileClass);
            }
            return list;
        }

        /// <summary>
        /// 指定した利用者・PCの税法ごとのログ一覧（ない場合は空）
        /// </summary>
        public List<LogZeihoListClass> ReadPCUSERNameLISTFILE(string UserName_, string PCName_)
        {
            // Only the first entry found is used: its times are filled and its list returned at
            // once.
            foreach (LogListClass item in FendevioLogCommon.LogFolderSearch(_myNumberFolderPath, _userControl, UserName_, PCName_))
            {
                SetLogDateTime(item.camelLogUserListFileClass);
                return item.camelLogUserListFileClass;
            }
            return new List<LogZeihoListClass>();
        }

        /// <summary>
        /// Opens every listed file once per call, so the time grows with the number of log files.
        /// </summary>
        private static void SetLogDateTime(List<LogZeihoListClass> zeihoList_)
        {
            foreach (LogZeihoListClass zeiho in zeihoList_)
            {
                foreach (LogFileListClass file in zeiho.camelLogUserFileList)
                {
                    // Element 0 is the start time and element 1 the end time, read with the shared
                    // culture.
                    DateTime[] startEnd = FendevioLogCommon.ReadXMLLOGSEDateTime(file.camelFilePath, FendevioLogCommon.camelCultureInfo);
                    file.camelStartDateTime = startEnd[0];
                    file.camelEndDateTime = startEnd[1];
                }
            }
        }
    }
}
