using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Xml;
using JalvaTia.Lambda;

namespace JalvaTia.FendevioLog
{
	/// <summary>
	/// マイナンバー利用記録用コマンド
	/// </summary>
	public class FendevioLogCommon
	{
		public const string MYNUMBER_PASSWORD = "<MYNUMBER_PASSWORD>";
		public const string FENDEVIO_MYNUMBERTMPFILE = "Fendevio_MLog{0}.tmplog";
		public const string FENDEVIO_MYNUMBERTMPFILECSV = "Fendevio_MLog{0}.log";
		/// <summary>
		/// Timestamp pattern with five fractional-second digits, 19 characters in all.
		/// </summary>
		public const string FENDEVIO_FILEFORMAT = "yyyyMMddHHmmssfffff";
		public const string FENDEVIO_BACKFILEFORMAT = "yyyyMM";
		public const string FENDEVIO_FILESUFORMAT = "000";

		/// <summary>
		/// ログファイル 共通
		/// </summary>
		public const string FENDEVIO_LOGVERSION = "1.0";
		/// <summary>
		/// Full timestamp to the millisecond; the two patterns below split it into a date part and
		/// a time part, and the time part has no milliseconds.
		/// </summary>
		public const string FENDEVIO_DATETIMEFORMAT = "yyyy/MM/dd HH:mm:ss.fff";
		public const string FENDEVIO_DATETIMEFORMAT_DATE = "yyyy/MM/dd";
		public const string FENDEVIO_DATETIMEFORMAT_TIME = "HH:mm:ss";

		public static System.Globalization.CultureInfo camelCultureInfo = null;

		/// <summary>
		/// Folder names for tax-law types 1 to 9, in a different order from their numbers; "Other",
		/// the folder for type 0, is not listed.
		/// </summary>
		public static string[] ZeihoFolders =
		{
			"Houjin",
			"Utiwake",
			"Shotoku",
			"Hotei",
			"Shohi",
			"Genka",
			"Denshi",
			"Kanri",
			"Sozoku"
		};

		public const string RESTORE_FILE_NAME = "FendevioLog.xml";
		public const string xmlns = "http://www.fendevio.example/XSD/fendevioLog";

		public const string FENDEVIO_LOG_START = "StartDateTime";
		public const string FENDEVIO_LOG_END = "EndDateTime";
		public const string FENDEVIO_LOG_TYPE = "Type";
		public const string FENDEVIO_LOG_KEYS = "Keys";
		public const string FENDEVIO_LOG_LOGS = "Logs";
		public const string FENDEVIO_LOG_LOG = "Log";
		public const string FENDEVIO_LOG_VALUE = "value";
		public const string FENDEVIO_LOG_DATAID = "dataid";
		public const string FENDEVIO_LOG_SPLIT = "0xFFDC";
		public const string FENDEVIO_TAB = "\t";


		/// <summary>
		/// 管理プログラム名を除外した法人名を取得
		/// </summary>
		/// <param name="hojinName_">対象データ</param>
		/// <returns>除外結果</returns>
		public static string RemoveAttentionString(string hojinName_)
		{
			try
			{
				// Removes both status markers wherever they occur in the name; a null argument
				// throws inside the try, and the catch returns it unchanged.
				hojinName_ = hojinName_.Replace("【他のユーザーが使用中です】", "");
				hojinName_ = hojinName_.Replace("【現在開いているデータです】", "");
			}
			catch (Exception exp)
			{
				exp.ToString();
			}

			return hojinName_;
		}



		/// <summary>
		/// マイナンバー処理の対象文字列
		/// </summary>
		public const int FENDEVIO_MYNUMBERMEISAISU = 500;

		/// <summary>
		/// ログファイルの1行の文字数格納量
		/// </summary>
		public const int DATASIZE_LENGTH = 9;

		/// <summary>
		/// マイナンバー置換え
		/// </summary>
		/// <param name="Instr_"></param>
		/// <returns></returns>
		public static string MyNumberReplece(string Instr_, bool Nozeisha_)
		{

			try
			{
				// The hex text of FENDEVIO_LOG_SPLIT is parsed in base 16 into a single char. That
				// char is stripped together with tabs, so the result cannot contain either
				// delimiter.
				string splitstr = Convert.ToChar(Convert.ToInt32(FENDEVIO_LOG_SPLIT, 16)).ToString();

				// When Nozeisha_ is set, the status markers are removed first; if a later step
				// throws, the catch path returns this marker-stripped text.
				if (Nozeisha_)
				{
					Instr_ = FendevioLogCommon.RemoveAttentionString(Instr_);
				}

				return Instr_.Replace(splitstr,string.Empty).Replace(FENDEVIO_TAB, string.Empty);
			}
			catch
			{
			}

			return Instr_;
		}

		/// <summary>
		/// 税法種別をデータ登録時に変換
		/// </summary>
		/// <param name="ZeihoType_"></param>
		/// <returns></returns>
		public static string GetZeihoTypeFolderName(int ZeihoType_)
		{
			// The result starts with a backslash so it can be appended to a parent path; for
			// example, 4 gives \Sozoku. Numbers outside 0 to 9 give an empty string.
			switch ((ZeihoType_))
			{
				case 0:
					return "\\Other";
				case 1:
					return "\\Houjin";
				case 2:
					return "\\Utiwake";
				case 3:
					return "\\Shotoku";
				case 4:
					return "\\Sozoku";
				case 5:
					return "\\Hotei";
				case 6:
					return "\\Shohi";
				case 7:
					return "\\Genka";
				case 8:
					return "\\Denshi";
				case 9:
					return "\\Kanri";
			}

			return string.Empty;
		}

		/// <summary>
		/// 税法種別名称を取得
		/// </summary>
		/// <param name="ZeihoType_"></param>
		/// <returns></returns>
		public static string GetZeihoName(int ZeihoType_)
		{
			switch ((ZeihoType_))
			{
				case 0:
					return "その他";
				case 1:
					return "法人税・地方税";
				case 2:
					return "内訳書・概況書";
				case 3:
					return "所得税";
				case 4:
					return "相続税";
				case 5:
					return "法定調書・年末調整";
				case 6:
					return "消費税";
				case 7:
					return "減価償却";
				case 8:
					return "電子申告";
				case 9:
					return "管理プログラム";
			}
			return string.Empty;
		}

		/// <summary>
		/// 税法種別名称から税法タイプを取得
		/// </summary>
		/// <param name="ZeihoName_"></param>
		/// <returns></returns>
		public static int GetZeihoType(string ZeihoName_)
		{
			// Inverse of GetZeihoName. Both the management-program name and the My Number
			// management name map to 9, and an unknown or null name falls back to 0, the same as
			// その他.
			switch ((ZeihoName_))
			{
				case "その他":
					return 0;
				case "法人税・地方税":
					return 1;
				case "内訳書・概況書":
					return 2;
				case "所得税":
					return 3;
				case "相続税":
					return 4;
				case "法定調書・年末調整":
					return 5;
				case "消費税":
					return 6;
				case "減価償却":
					return 7;
				case "電子申告":
					return 8;
				case "管理プログラム":
				case "マイナンバー管理":
					return 9;
			}
			return 0;
		}

		/// <summary>
		/// フォルダ名から税法識別名称を取得
		/// </summary>
		/// <param name="FolderName_"></param>
		/// <returns></returns>
		public static int GetZeihoTypeFolderType(string FolderName_)
		{
			// Case-sensitive inverse of GetZeihoTypeFolderName without the backslash; an unknown
			// folder name is treated as 0 (Other).
			switch ((FolderName_))
			{
				case "Other":
					return 0;
				case "Houjin":
					return 1;
				case "Utiwake":
					return 2;
				case "Shotoku":
					return 3;
				case "Sozoku":
					return 4;
				case "Hotei":
					return 5;
				case "Shohi":
					return 6;
				case "Genka":
					return 7;
				case "Denshi":
					return 8;
				case "Kanri":
					return 9;
			}
			return 0;
		}

		/// <summary>
		/// 申告区分を文字列変換する
		/// </summary>
		/// <param name="ZeihoName_">税法</param>
		/// <param name="value_">申告区分</param>
		/// <returns></returns>
		public static string ShinkokuKubunString(string ZeihoName_, string value_)
		{
			int chkShinkokuKubun = 0;

			string returnstr = string.Empty;

			// Only these six names use the ShinkokuKubunCD enum, and 法定調書・年末調整 uses
			// DenshiTeisyutuKubun; any other tax-law name returns an empty string.
			switch ((ZeihoName_))
			{
				case "法人税・地方税":
				case "内訳書・概況書":
				case "所得税":
				case "相続税":
				case "消費税":
				case "減価償却":

					if (int.TryParse(value_, out chkShinkokuKubun))
					{
						// A numeric value becomes the name of the enum member with that value;
						// Enum.GetName gives null when no member has it, so null can be returned.
						// Non-numeric text is passed through as is.
						returnstr = (System.Enum.GetName(typeof(ShinkokuKubunCD), chkShinkokuKubun));
					}
					else
					{
						returnstr = value_;
					}

					break;
				case "法定調書・年末調整":

					if (int.TryParse(value_, out chkShinkokuKubun))
					{
						returnstr = (System.Enum.GetName(typeof(DenshiTeisyutuKubun), chkShinkokuKubun));
					}
					else
					{
						returnstr = value_;
					}
					break;
			}

			return returnstr;
		}

		/// <summary>
		/// 該当PCの一時ログをログファイルから削除
		/// </summary>
		/// <param name="Pattern_"></param>
		public static void RemoveTemLog(string Pattern_)
		{
			// Looks only at the top level of the folder holding the executable; a delete that
			// fails is skipped, so the remaining files are still tried.
			DirectoryInfo TempFolder = new DirectoryInfo(System.Windows.Forms.Application.StartupPath);

			System.IO.FileInfo[] tmpfiles = TempFolder.GetFiles(Pattern_);

			foreach (FileInfo filedata in tmpfiles)
			{
				try
				{
					File.Delete(filedata.FullName);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// 該当PCの一時ログが存在するか
		/// </summary>
		/// <param name="Pattern_"></param>
		public static bool IsEnableTemLog(string Pattern_)
		{

			try
			{

				DirectoryInfo TempFolder = new DirectoryInfo(System.Windows.Forms.Application.StartupPath);

				// True when at least one file in the start-up folder matches the pattern; any
				// exception, for example from an invalid pattern, yields false.
				if (TempFolder.GetFiles(Pattern_).Length != 0)
				{
					return true;
				}
			}
			catch
			{
				return false;
			}

			return false;
		}

		/// <summary>
		/// データ作成時のアクション判定
		/// </summary>
		/// <param name="Type_"></param>
		/// <returns></returns>
		public static FendevioActionType IsFendevioActionTypeHantei(string Type_)
		{
			// Compares the text with each enum member name exactly; no match gives None.
			foreach (FendevioActionType item in System.Enum.GetValues(typeof(FendevioActionType)))
			{
				if (Type_ == item.ToString())
				{
					return item;
				}
			}

			return FendevioActionType.None;
		}


		/// <summary>
		/// データ作成時のアクション判定
		/// </summary>
		/// <param name="ActionType_"></param>
		/// <returns></returns>
		public static string IsActionTypeHanteiString(string ActionType_)
		{
			string returnStr = string.Empty;
			int intActionType = 0;
			bool HitFlg = false;

			// Non-numeric text, or a number that no member has, gives an empty string; otherwise
			// the first member with that value, in GetValues order, is named.
			if (int.TryParse(ActionType_, out intActionType))
			{
				foreach (FendevioActionType item in System.Enum.GetValues(typeof(FendevioActionType)))
				{
					if (intActionType == (int)item)
					{
						returnStr = item.ToString();
						HitFlg = true;
					}

					if (HitFlg)
					{
						break;
					}
				}
			}

			return returnStr;
		}

		/// <summary>
		/// マイナンバー削除のアクション判定
		/// </summary>
		/// <param name="Type_"></param>
		/// <returns></returns>
		public static FendevioMyNumberLogType IsFendevioMyNumberLogTypeHantei(string Type_)
		{
			string typestr = Type_;

			// The display labels use full-width parentheses, which enum member names cannot
			// contain, so these two labels are rewritten to the member names before the name
			// match.
			switch (typestr)
			{
				case "マイナンバー削除（各人別に削除）":
					typestr = "マイナンバー削除_各人別に削除";
					break;
				case "マイナンバー削除（データ毎削除）":
					typestr = "マイナンバー削除_ファイル毎削除";
					break;
			}

			foreach (FendevioMyNumberLogType item in System.Enum.GetValues(typeof(FendevioMyNumberLogType)))
			{
				if (typestr == item.ToString())
				{
					return item;
				}
			}

			return FendevioMyNumberLogType.None;
		}

		/// <summary>
		/// マイナンバー削除のアクション判定
		/// </summary>
		/// <param name="MyNumberLogType_"></param>
		/// <returns></returns>
		public static string IsFendevioMyNumberLogTypeHanteiString(string MyNumberLogType_)
		{
			string returnStr = string.Empty;
			int intMyNumberLogType = 0;
			bool HitFlg = false;

			if (int.TryParse(MyNumberLogType_, out intMyNumberLogType))
			{
				foreach (FendevioMyNumberLogType item in System.Enum.GetValues(typeof(FendevioMyNumberLogType)))
				{
					if (intMyNumberLogType == (int)item)
					{

						// Reverse of IsFendevioMyNumberLogTypeHantei: the two deletion members get
						// their display labels back, so text round-trips between the two methods.
						switch (item)
						{
							case FendevioMyNumberLogType.マイナンバー削除_各人別に削除:
								returnStr = "マイナンバー削除（各人別に削除）";
								break;
							case FendevioMyNumberLogType.マイナンバー削除_ファイル毎削除:
								returnStr = "マイナンバー削除（データ毎削除）";
								break;
							default:
								returnStr = item.ToString();
								break;
						}

						HitFlg = true;
					}

					if (HitFlg)
					{
						break;
					}
				}
			}

			return returnStr;
		}



		/// <summary>
		/// 指定フォルダ配下のログを取得しリスト化
		/// </summary>
		/// <param name="MyNumberFolderPath_"></param>
		/// <returns></returns>
		public static List<LogListClass>
		LogFolderSearch(string MyNumberFolderPath_, bool UserControl_)
		{
			// Only serves as the out target for TryParse; each parsed file overwrites it.
			DateTime ShinkokuDate = System.DateTime.Now;

			List<LogListClass> fendevioLogList = new List<LogListClass>();

			try
			{
				DirectoryInfo folder = new DirectoryInfo(MyNumberFolderPath_);

				//ユーザー制御を使わない場合
				if (!UserControl_)
				{
					#region "すべてのユーザー"

					//ユーザーフォルダ
					DirectoryInfo[] UserList = folder.GetDirectories();

					//pcフォルダ
					DirectoryInfo[] PCNameList = null;

					LogListClass tmpBackupData = null;

					DirectoryInfo[] ZeihounameList = null;

					LogZeihoListClass tmpZeihouData = null;

					string FileNameTmp = string.Empty;

					LogFileListClass tmpFileLogClass = null;

					//ユーザーフォルダをチェック
					foreach (DirectoryInfo userfolder in UserList)
					{
						//ユーザーフォルダからバックアップフォルダを取得
						PCNameList = userfolder.GetDirectories();

						//バックアップフォルダをチェック
						foreach (DirectoryInfo PCNamefolder in PCNameList)
						{
							// One entry per user/PC pair, stamped with the scan time rather than
							// any file time; it is added even when no logs are found under it.
							tmpBackupData = new LogListClass(userfolder.Name, PCNamefolder.Name, System.DateTime.Now);

							//バックアップフォルダから税法フォルダを検索
							ZeihounameList = PCNamefolder.GetDirectories();

							//税法フォルダをチェック
							foreach (DirectoryInfo ZeihoFolder in ZeihounameList)
							{
								// A folder name that maps to no type is counted as type 0.
								tmpZeihouData = new LogZeihoListClass(FendevioLogCommon.GetZeihoTypeFolderType(ZeihoFolder.Name));

								//税法フォルダからログファイルをチェック
								foreach (FileInfo logfile in ZeihoFolder.GetFiles("*.mlog"))
								{
									// Only names of nine characters before the extension are
									// taken. For example, for 201805001.mlog the first six
									// characters give year and month, parsed with the current
									// culture as 2018/05/01, which becomes the file's month date.
									// Other names are skipped without error.
									if (logfile.Name.Replace(logfile.Extension, "").Length == 9)
									{
										FileNameTmp = logfile.Name.Replace(logfile.Extension, "");

										if (DateTime.TryParse(FileNameTmp.Substring(0, 4) + "/" + FileNameTmp.Substring(4, 2) + "/01", out ShinkokuDate))
										{
											tmpFileLogClass = new LogFileListClass(logfile.FullName, logfile.Name, ShinkokuDate, logfile.LastWriteTime, logfile.CreationTime);

											tmpZeihouData.camelLogUserFileList.Add(tmpFileLogClass);

										}
									}
								}

								tmpBackupData.camelLogUserListFileClass.Add(tmpZeihouData);
							}

							fendevioLogList.Add(tmpBackupData);
						}
					}
					#endregion
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return fendevioLogList;
		}


		/// <summary>
		/// 指定フォルダ配下のログを取得しリスト化
		/// </summary>
		/// <param name="MyNumberFolderPath_"></param>
		/// <returns></returns>
		public static List<LogListClass>
		LogFolderSearch(string MyNumberFolderPath_, bool UserControl_, string UserName_, string PCName_)
		{
			DateTime ShinkokuDate = System.DateTime.Now;

			List<LogListClass> fendevioLogList = new List<LogListClass>();

			try
			{
				DirectoryInfo folder = new DirectoryInfo(MyNumberFolderPath_);

				//ユーザー制御を使わない場合
				if (!UserControl_)
				{
					#region "すべてのユーザー"

					//ユーザーフォルダ
					DirectoryInfo[] UserList = folder.GetDirectories(UserName_, SearchOption.TopDirectoryOnly);

					//pcフォルダ
					DirectoryInfo[] PCNameList = null;

					LogListClass tmpBackupData = null;

					DirectoryInfo[] ZeihounameList = null;

					LogZeihoListClass tmpZeihouData = null;

					string FileNameTmp = string.Empty;

					LogFileListClass tmpFileLogClass = null;

					//ユーザーフォルダをチェック
					foreach (DirectoryInfo userfolder in UserList)
					{
						// GetDirectories treats UserName_ as a wildcard pattern, so this check
						// keeps only the folder whose name matches exactly; the PC loop does the
						// same with PCName_.
						if (userfolder.Name != UserName_)
						{
							continue;
						}

						//ユーザーフォルダからバックアップフォルダを取得
						PCNameList = userfolder.GetDirectories(PCName_, SearchOption.TopDirectoryOnly);

						//バックアップフォルダをチェック
						foreach (DirectoryInfo PCNamefolder in PCNameList)
						{
							if (PCNamefolder.Name != PCName_)
							{
								continue;
							}

							tmpBackupData = new LogListClass(userfolder.Name, PCNamefolder.Name, System.DateTime.Now);

							// Unlike the other overload, this one sets camelCheck on the matched
							// user/PC entry and camelRead on each of its files to true.
							tmpBackupData.camelCheck = true;

							//バックアップフォルダから税法フォルダを検索
							ZeihounameList = PCNamefolder.GetDirectories();

							//税法フォルダをチェック
							foreach (DirectoryInfo ZeihoFolder in ZeihounameList)
							{
								tmpZeihouData = new LogZeihoListClass(FendevioLogCommon.GetZeihoTypeFolderType(ZeihoFolder.Name));

								//税法フォルダからログファイルをチェック
								foreach (FileInfo logfile in ZeihoFolder.GetFiles("*.mlog"))
								{
									if (logfile.Name.Replace(logfile.Extension, "").Length == 9)
									{

										FileNameTmp = logfile.Name.Replace(logfile.Extension, "");

										if (DateTime.TryParse(FileNameTmp.Substring(0, 4) + "/" + FileNameTmp.Substring(4, 2) + "/01", out ShinkokuDate))
										{
											tmpFileLogClass = new LogFileListClass(logfile.FullName, logfile.Name, ShinkokuDate, logfile.LastWriteTime, logfile.CreationTime);

											tmpFileLogClass.camelRead = true;

											tmpZeihouData.camelLogUserFileList.Add(tmpFileLogClass);

										}
									}
								}

								tmpBackupData.camelLogUserListFileClass.Add(tmpZeihouData);
							}

							fendevioLogList.Add(tmpBackupData);
						}
					}
					#endregion

				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return fendevioLogList;
		}

		/// <summary>
		/// 操作ログの最初と最後の時間を取得する
		/// </summary>
		/// <param name="FilePath_">ログファイルのパス</param>
		/// <param name="Info_">ターゲットロケール</param>
		/// <returns></returns>
		public static DateTime[] ReadXMLLOGSEDateTime(string FilePath_, System.Globalization.CultureInfo Info_)
		{
			DateTime outdt = new DateTime();
			// Both entries stay DateTime.MinValue if their element is missing or unparsable, or if
			// the file cannot be read.
			DateTime[] returndt = { new DateTime(), new DateTime() };

			string xmElementName = String.Empty;
			bool datesearchend = false;

			try
			{
				// FileReadEnd returns null when the file cannot be read; the MemoryStream
				// constructor then throws, and the catch returns the defaults.
				using (MemoryStream ms = new MemoryStream(FileReadEnd(FilePath_)))
				{
					using (XmlTextReader reader = new XmlTextReader(ms))
					{
						// With no resolver, the reader does not fetch external DTDs or entities.
						reader.XmlResolver = null;

						while (reader.Read())
						{
							switch (reader.NodeType)
							{
								case XmlNodeType.Element:
									// Remembers the latest start tag so that the next text node
									// can be assigned to it; end tags do not clear it.
									xmElementName = reader.Name;
									break;
								case XmlNodeType.EndElement:
									switch (reader.Name)
									{
										case FENDEVIO_LOG_END:
											datesearchend = true;
											break;
									}
									break;
								case XmlNodeType.Text:
									{
										switch (xmElementName)
										{
											case FENDEVIO_LOG_START:

												// NoCurrentDateDefault gives a time-only value the
												// date 0001/01/01 instead of today; Info_ decides
												// which date formats are accepted.
												if (DateTime.TryParse(reader.Value,
													Info_,
													System.Globalization.DateTimeStyles.NoCurrentDateDefault,
													out outdt))
												{
													returndt[0] = outdt;
												}
												break;
											case FENDEVIO_LOG_END:

												if (DateTime.TryParse(reader.Value,
													Info_,
													System.Globalization.DateTimeStyles.NoCurrentDateDefault,
													out outdt))
												{
													returndt[1] = outdt;
												}

												break;

										}

									}
									break;
								case XmlNodeType.Attribute:
									break;
							}

							// Reading stops as soon as the EndDateTime element closes, so the rest
							// of the file is never parsed.
							if (datesearchend)
							{
								break;
							}	
						}

					}
				}
			}
			catch
			{

			}

			return returndt;
		}

		/// <summary>
		/// Reads the whole file as text, which StreamReader decodes as UTF-8 unless a byte order
		/// mark says otherwise, and re-encodes it with Encoding.Default for the XML reader.
		/// FileShare.ReadWrite lets it read a file that another process still has open for writing.
		/// Returns null if opening or reading fails.
		/// </summary>
		public static byte[] FileReadEnd(string FilePath_)
		{
			byte[] ret = null;
			try
			{
				using (FileStream f = new FileStream(FilePath_, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
				{
					using (StreamReader sr = new StreamReader(f))
					{
						ret = Encoding.Default.GetBytes(sr.ReadToEnd());
					}
				}
			}
			catch
			{
				//ファイルが開けない
			}
			return ret;
		}


		/// <summary>
		/// マウスをクリックした地点に行が終了している場合且つその上が選択状態であれば、その行を選択扱いにする。
		/// </summary>
		/// <param name="grid_"></param>
		/// <param name="X_"></param>
		/// <param name="Y_"></param>
		/// <returns></returns>
		public static UltraGridRow GetMouseSelectRow(UltraGridBase grid_, int X_, int Y_)
		{
			UltraGridRow row = null;

			try
			{
				// If the element lookup, the context lookup or the cast throws, the catch returns
				// null.
				UIElement element = grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_, Y_));

				row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

				if (row != null)
				{
					// A click on a selected row returns that row. On an unselected row it returns
					// the row above if that row is selected, otherwise null. An unselected first
					// row is returned as is.
					if (!grid_.Rows[row.Index].Selected)
					{
						if (row.Index > 0)
						{
							if (grid_.Rows[row.Index - 1].Selected)
							{
								row = grid_.Rows[row.Index - 1];
							}
							else
							{
								row = null;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
				row = null;
			}

			return row;
		}


	}
}
