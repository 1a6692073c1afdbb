/*
 * Data classes for the log list. LogFolderSearch builds a three-level tree from them: a
 * LogListClass for one user and PC, holding a LogZeihoListClass for each tax-law folder, which in
 * turn holds a LogFileListClass for each accepted .mlog file. The Xml attributes and public
 * parameterless constructors let XmlSerializer write and read the tree. The remaining classes are
 * plain holders: ten CSV detail columns, a My Number log entry, and a name/value pair.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JalvaTia.FendevioLog
{
	/// <summary>
	/// リストクラス
	/// </summary>
	[XmlRoot("ログ一覧")]
	public class LogListClass
	{
		#region -------- 【メンバー変数定義】開始 ----------

		/// <summary>
		/// Has no XmlElement attribute, but XmlSerializer still writes it because it is a public
		/// field; IsCheck exposes the same value.
		/// </summary>
		public bool camelCheck;

		[XmlElement()]
		public string camelUserName;

		[XmlElement()]
		public string camelPCName;

		[XmlElement()]
		public DateTime camelBackupTime;

		[XmlElement()]
		public List<LogZeihoListClass> camelLogUserListFileClass;

		#endregion

		#region -------- 【コンストラクタ定義】開始 ----------
		public LogListClass()
		{

		}

		/// <summary>
		/// Leaves camelLogUserListFileClass null, unlike the three-argument constructor, so a list
		/// must be assigned before anything is added.
		/// </summary>
		public LogListClass(string UserName_, string PCName_)
		{
			this.camelUserName = UserName_;
			this.camelPCName = PCName_;
		}

		/// <summary>
		/// ログ一覧リスト生成
		/// </summary>
		/// <param name="UserName_">ユーザ名</param>
		/// <param name="PCName_">PC名</param>
		/// <param name="BackupTime_">ログ取得日</param>
		public LogListClass(string UserName_, string PCName_, DateTime BackupTime_)
		{
			this.camelUserName = UserName_;
			this.camelPCName = PCName_;
			this.camelBackupTime = BackupTime_;
			this.camelLogUserListFileClass = new List<LogZeihoListClass>();
		}

		/// <summary>
		/// ログ一覧リスト生成
		/// </summary>
		/// <param name="UserName_">ユーザ名</param>
		/// <param name="PCName_">PC名</param>
		/// <param name="BackupTime_">ログ取得日</param>
		public LogListClass(string UserName_, string PCName_, DateTime BackupTime_, List<LogZeihoListClass> List_)
		{
			this.camelUserName = UserName_;
			this.camelPCName = PCName_;
			this.camelBackupTime = BackupTime_;
			// Keeps the given list instance itself, so later changes to that list show up in this
			// entry.
			this.camelLogUserListFileClass = List_;
		}
		#endregion

		#region -------- 【プロパティ定義】開始 ----------

		public bool IsCheck
		{
			get { return camelCheck; }
			set { camelCheck = value; }
		}
		#endregion

	}

	/// <summary>
	/// 税法単位のリスト
	/// </summary>
	[XmlRoot("税法一覧")]
	public class LogZeihoListClass
	{
		#region -------- 【メンバー変数定義】開始 ----------

		[XmlElement()]
		public int camelZeihoType;

		[XmlElement()]
		public List<LogFileListClass> camelLogUserFileList;

		#endregion

		#region -------- 【コンストラクタ定義】開始 ----------
		public LogZeihoListClass()
		{

		}

		public LogZeihoListClass(int ZeihoType_)
		{
			this.camelZeihoType = ZeihoType_;
			// Starts with an empty file list so that LogFolderSearch can add files straight away.
			this.camelLogUserFileList = new List<LogFileListClass>();
		}

		public LogZeihoListClass(int ZeihoType_, List<LogFileListClass> List_)
		{
			this.camelZeihoType = ZeihoType_;
			this.camelLogUserFileList = List_;
		}
		#endregion

	}

	/// <summary>
	/// ファイルリスト
	/// </summary>
	[XmlRoot("ログファイル一覧")]
	public class LogFileListClass
	{
		#region -------- 【メンバー変数定義】開始 ----------

		[XmlElement()]
		public string camelFilePath;

		[XmlElement()]
		public string camelFileName;

		/// <summary>
		/// First day of the month taken from the file name; the next two fields hold the file's
		/// last write time and creation time.
		/// </summary>
		[XmlElement()]
		public DateTime camelFileDateTime;

		[XmlElement()]
		public DateTime camelLastDateTime;

		[XmlElement()]
		public DateTime camelMakeDateTime;

		/// <summary>
		/// Neither constructor sets this field or the one below, so both stay DateTime.MinValue
		/// unless assigned.
		/// </summary>
		[XmlElement()]
		public DateTime camelStartDateTime;

		[XmlElement()]
		public DateTime camelEndDateTime;

		[XmlElement()]
		public bool camelComplete;

		[XmlElement()]
		public string camelMemo;

		[XmlElement()]
		public bool camelRead;

		#endregion

		#region -------- 【コンストラクタ定義】開始 ----------
		public LogFileListClass()
		{

		}

		public LogFileListClass(string FilePath_, string FileName_, DateTime FileDateTime_, DateTime LastDateTime_,DateTime MakeDateTime)
		{
			this.camelFilePath = FilePath_;
			this.camelFileName = FileName_;
			this.camelFileDateTime = FileDateTime_;
			this.camelLastDateTime = LastDateTime_;
			this.camelMakeDateTime = MakeDateTime;
		}

		public LogFileListClass(string FilePath_, string FileName_, DateTime FileDateTime_, DateTime LastDateTime_, DateTime MakeDateTime, bool Complete_)
		{
			this.camelFilePath = FilePath_;
			this.camelFileName = FileName_;
			this.camelFileDateTime = FileDateTime_;
			this.camelLastDateTime = LastDateTime_;
			this.camelMakeDateTime = MakeDateTime;
			this.camelComplete = Complete_;
		}


		#endregion
	}


	public class CsvLogObjctClass
	{
		public int camelActionType;
		public DateTime camelExecDateTime;
		public string camelDetail1;
		public string camelDetail2;
		public string camelDetail3;
		public string camelDetail4;
		public string camelDetail5;
		public string camelDetail6;
		public string camelDetail7;
		public string camelDetail8;
		public string camelDetail9;
		public string camelDetail10;
	}

	public class CsvLogMyNumberObjctClass
	{
		public int camelThredCount;
		public int camelFendevioMyNumberLogType;
		public string camelDataID;
		public DateTime camelExecDateTime;
		public string[] camelDatails;
	}

	public class FendevioLogDictionaryClass
	{
		private string _elementName;

		private string _value;

		/// <summary>
		/// value1_ becomes the element name and value2_ the value.
		/// </summary>
		public FendevioLogDictionaryClass(string value1_, string value2_)
		{
			this._elementName = value1_;
			this._value = value2_;
		}

		public string IsElementName
		{
			get { return _elementName; }
			set { _elementName = value; }
		}

		public string IsValue
		{
			get { return _value; }
			set { _value = value; }
		}
	}
}
