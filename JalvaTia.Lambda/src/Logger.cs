/*
 * Collects debug log records in a static typed dataset. The setters fill one pending SYSTEMLOG
 * row, created on first use, with the operation, source, destination and result, and Flush stamps
 * it with user and time and appends it to the table. A second table, DATALOG, is copied between
 * that dataset and a table named "datalog" inside a DataManager. The system log can also be
 * written out as XML. Every method carries Conditional("DEBUGMODE"), so calls are dropped unless
 * the caller is compiled with that symbol; all state is static and shared, and the expected order
 * is setters, SetResult, then Flush.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace JalvaTia.Lambda
{
	// ログクラス
	//   このクラスはログの歓声、ログの蓄積、ログの出力を扱うもので、独立したクラスの作りになっています。

	/// <summary>
	/// ログ操作クラス
	/// </summary>
	public class Logger
	{
		/// <summary>
		/// ファイルに出力するときの区切り文字
		/// </summary>
		public static char Delimiter = ',';

		/// <summary>
		/// データログ用のテーブル名
		/// </summary>
		public static string DATALOGNAME = "datalog";

		/// <summary>
		/// オペレーションの名前を保持するためのバッファ
		/// </summary>
		public static string operationName = "";

		/// <summary>
		/// ログデータ保持用の型付きデータセット
		/// </summary>
		public static DebugLog dataSet = new DebugLog();

		/// <summary>
		/// このクラスのインスタンス
		/// </summary>
		private Logger() { }

		/// <summary>
		/// デストラクタ
		/// </summary>
		~Logger() { }

		#region ログ記録系の関数
		/// <summary>
		/// 行初期化
		/// </summary>
		[Conditional("DEBUGMODE")]
		private static void CheckRow()
		{
			// An existing pending row is kept, so successive setters write into the same row until
			// Flush clears it.
			if (sl != null)
				return;

			sl = dataSet.SYSTEMLOG.NewSYSTEMLOGRow();

			// DateTime.MinValue marks a row whose time is not stamped yet; FlushDataLog checks for
			// it, and Flush replaces it with the current time.
			sl.DATETIME = DateTime.MinValue;
		}

		/// <summary>
		/// 操作名をセットする
		/// </summary>
		/// <param name="operation_">操作名</param>
		[Conditional("DEBUGMODE")]
		public static void SetOperation(string operation_)
		{
			// Each setter makes sure a row exists before writing to it.
			CheckRow();
			sl.OPERATION = operation_;

			// Also kept outside the row because Flush discards the row. Later rows whose OPERATION
			// is empty inherit this name at Flush time.
			operationName = operation_;
		}

		/// <summary>
		/// 変換元情報をセットする（文字列ベース）
		/// </summary>
		/// <param name="fileName_">ファイル名</param>
		/// <param name="no_">整理番号</param>
		/// <param name="name_">氏名</param>
		/// <param name="kubun_">申告区分</param>
		/// <param name="nendo_">期間</param>
		/// <param name="version_">バージョン</param>
		[Conditional("DEBUGMODE")]
		public static void SetSrc(string fileName_, string no_, string name_, string kubun_, string nendo_, string version_)
		{
			CheckRow();
			sl.SRC_FILENAME = fileName_;
			sl.SRC_NO = no_;
			sl.SRC_NAME = name_;
			sl.SRC_NENDO = nendo_;
			sl.SRC_KUBUN = kubun_;
			sl.SRC_VERSION = version_;
		}

		/// <summary>
		/// 変換元情報をセットする（マネージャベース）
		/// </summary>
		/// <param name="d_">マネージャのインスタンス</param>
		[Conditional("DEBUGMODE")]
		public static void SetSrc(DataManager d_)
		{
			CheckRow();
			// All five values are read from the manager's items; this overload does no key checks,
			// unlike the file-name overload.
			sl.SRC_FILENAME = d_["X_FileName"].S;
			sl.SRC_NO = d_["X_Number"].S;
			sl.SRC_NAME = d_["X_NOZEISHANM"].S;
			sl.SRC_KUBUN = d_["X_SHINKOKUKBNkubunCD"].S;
			// Uses the JIGYONENDO date when its year is non-empty, otherwise the KAZEIKIKAN date,
			// joined as "yy.mm.dd"; for example year "30", month "4" and day "1" give "30.4.1".
			sl.SRC_NENDO = (!string.IsNullOrEmpty(d_["X_JIGYONENDOFROMyy"].S))
				? string.Format("{0}.{1}.{2}", d_["X_JIGYONENDOFROMyy"].S, d_["X_JIGYONENDOFROMmm"].S, d_["X_JIGYONENDOFROMdd"].S)
				: string.Format("{0}.{1}.{2}", d_["X_KAZEIKIKANFROMyy"].S, d_["X_KAZEIKIKANFROMmm"].S, d_["X_KAZEIKIKANFROMdd"].S);
			// Combines the manager's edition and version with the entry assembly's version, as in
			// "{Edition}年度版{Version} (x.y.z.w)".
			sl.SRC_VERSION = string.Format("{0}{1}版{2} ({3})", d_.Edition, "年度", d_.Version, Assembly.GetEntryAssembly().GetName().Version);
		}

		/// <summary>
		/// 変換元情報をセットする（ファイル名ベース）
		/// </summary>
		/// <param name="fileName_">ファイル名</param>
		[Conditional("DEBUGMODE")]
		public static void SetSrc(string fileName_)
		{
			CheckRow();
			try
			{
				FendevioData md = new FendevioData();

				// If reading the file throws, the catch below swallows it, and the SRC fields,
				// including the file name, stay as they were.
				md.SetFileInfo(new FileInfo(fileName_));
				sl.SRC_FILENAME = fileName_;
				// Each missing key becomes an empty string, so an absent item never throws here.
				sl.SRC_NO = (md.ItItems.ContainsKey("X_Number")) ? md.ItItems["X_Number"] : string.Empty;
				sl.SRC_NAME = (md.ItItems.ContainsKey("X_NOZEISHANM")) ? md.ItItems["X_NOZEISHANM"] : string.Empty;
				sl.SRC_KUBUN = (md.ItItems.ContainsKey("X_SHINKOKUKBNkubunCD")) ? md.ItItems["X_SHINKOKUKBNkubunCD"] : string.Empty;
				if (md.ItItems.ContainsKey("X_JIGYONENDOFROMyy"))
				{
					// The year key decides which date is used; a missing month or day only leaves
					// an empty part, for example "30..".
					sl.SRC_NENDO = string.Format("{0}.{1}.{2}",
						md.ItItems["X_JIGYONENDOFROMyy"],
						(md.ItItems.ContainsKey("X_JIGYONENDOFROMmm")) ? md.ItItems["X_JIGYONENDOFROMmm"] : string.Empty,
						(md.ItItems.ContainsKey("X_JIGYONENDOFROMdd")) ? md.ItItems["X_JIGYONENDOFROMdd"] : string.Empty
					);
				}
				else if (md.ItItems.ContainsKey("X_KAZEIKIKANFROMyy"))
				{
					sl.SRC_NENDO = string.Format("{0}.{1}.{2}",
						md.ItItems["X_KAZEIKIKANFROMyy"],
						(md.ItItems.ContainsKey("X_KAZEIKIKANFROMmm")) ? md.ItItems["X_KAZEIKIKANFROMmm"] : string.Empty,
						(md.ItItems.ContainsKey("X_KAZEIKIKANFROMdd")) ? md.ItItems["X_KAZEIKIKANFROMdd"] : string.Empty
					);
				}
				else
				{
					// With neither year key present, the period is recorded as empty.
					sl.SRC_NENDO = string.Empty;
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// 変換先情報をセットする（文字列ベース）
		/// </summary>
		/// <param name="fileName_">ファイル名</param>
		/// <param name="no_">整理番号</param>
		/// <param name="name_">氏名</param>
		/// <param name="kubun_">申告区分</param>
		/// <param name="nendo_">期間</param>
		/// <param name="version_">バージョン</param>
		[Conditional("DEBUGMODE")]
		public static void SetDst(string fileName_, string no_, string name_, string kubun_, string nendo_, string version_)
		{
			CheckRow();
			sl.DST_FILENAME = fileName_;
			sl.DST_NO = no_;
			sl.DST_NAME = name_;
			sl.DST_NENDO = nendo_;
			sl.DST_KUBUN = kubun_;
			sl.DST_VERSION = version_;
		}

		/// <summary>
		/// 変換先情報をセットする（マネージャベース）
		/// </summary>
		/// <param name="d_">マネージャのインスタンス</param>
		[Conditional("DEBUGMODE")]
		public static void SetDst(DataManager d_)
		{
			CheckRow();
			sl.DST_FILENAME = d_["X_FileName"].S;
			sl.DST_NO = d_["X_Number"].S;
			sl.DST_NAME = d_["X_NOZEISHANM"].S;
			sl.DST_KUBUN = d_["X_SHINKOKUKBNkubunCD"].S;
			sl.DST_NENDO = (!string.IsNullOrEmpty(d_["X_JIGYONENDOFROMyy"].S))
				? string.Format("{0}.{1}.{2}", d_["X_JIGYONENDOFROMyy"].S, d_["X_JIGYONENDOFROMmm"].S, d_["X_JIGYONENDOFROMdd"].S)
				: string.Format("{0}.{1}.{2}", d_["X_KAZEIKIKANFROMyy"].S, d_["X_KAZEIKIKANFROMmm"].S, d_["X_KAZEIKIKANFROMdd"].S);
			sl.DST_VERSION = string.Format("{0}{1}版{2} ({3})", d_.Edition, "年度", d_.Version, Assembly.GetEntryAssembly().GetName().Version);
		}

		/// <summary>
		/// 変換後情報をセットする（ファイル名ベース）
		/// </summary>
		/// <param name="fileName_">ファイル名</param>
		[Conditional("DEBUGMODE")]
		public static void SetDst(string fileName_)
		{
			CheckRow();
			try
			{
				FendevioData md = new FendevioData();

				// The file name is stored before the file is read, so it is still recorded if
				// SetFileInfo throws.
				sl.DST_FILENAME = fileName_;

				md.SetFileInfo(new FileInfo(fileName_));
				sl.DST_NO = (md.ItItems.ContainsKey("X_Number")) ? md.ItItems["X_Number"] : string.Empty;
				sl.DST_NAME = (md.ItItems.ContainsKey("X_NOZEISHANM")) ? md.ItItems["X_NOZEISHANM"] : string.Empty;
				sl.DST_KUBUN = (md.ItItems.ContainsKey("X_SHINKOKUKBNkubunCD")) ? md.ItItems["X_SHINKOKUKBNkubunCD"] : string.Empty;
				if (md.ItItems.ContainsKey("X_JIGYONENDOFROMyy"))
				{
					sl.DST_NENDO = string.Format("{0}.{1}.{2}",
						md.ItItems["X_JIGYONENDOFROMyy"],
						(md.ItItems.ContainsKey("X_JIGYONENDOFROMmm")) ? md.ItItems["X_JIGYONENDOFROMmm"] : string.Empty,
						(md.ItItems.ContainsKey("X_JIGYONENDOFROMdd")) ? md.ItItems["X_JIGYONENDOFROMdd"] : string.Empty
					);
				}
				else if (md.ItItems.ContainsKey("X_KAZEIKIKANFROMyy"))
				{
					sl.DST_NENDO = string.Format("{0}.{1}.{2}",
						md.ItItems["X_KAZEIKIKANFROMyy"],
						(md.ItItems.ContainsKey("X_KAZEIKIKANFROMmm")) ? md.ItItems["X_KAZEIKIKANFROMmm"] : string.Empty,
						(md.ItItems.ContainsKey("X_KAZEIKIKANFROMdd")) ? md.ItItems["X_KAZEIKIKANFROMdd"] : string.Empty
					);
				}
				else
				{
					sl.DST_NENDO = string.Empty;
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// 結果情報を登録する
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void SetResult(string result_)
		{
			CheckRow();
			sl.RESULT = result_;
		}

		/// <summary>
		/// 結果情報として例外情報を登録する
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void SetResult(Exception e_)
		{
			CheckRow();
			// Stores the full exception text, including its stack trace, as the result.
			sl.RESULT = e_.ToString();
		}

		/// <summary>
		/// ログの書き出することができる行を書き出しリストに加える
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void Flush(DataManager d_)
		{
			try
			{
				// A row without a result is not added. The finally block still discards it, so its
				// other fields are lost.
				if ((sl == null) || (sl.RESULT == string.Empty))
					return;

				// Falls back to the last name given to SetOperation when this row's own OPERATION
				// is empty.
				if (sl.OPERATION == string.Empty)
					sl.OPERATION = operationName;
				sl.USER = Environment.UserName;
				sl.DATETIME = DateTime.Now;

				// The row is appended only here; until then it lives solely in the pending field.
				dataSet.SYSTEMLOG.AddSYSTEMLOGRow(sl);

				// Resets the flag that FlushDataLog sets, so it again reads false after each
				// system row is added.
				if (isDataLogFlushed)
					isDataLogFlushed = !isDataLogFlushed;
			}
			#region 例外処理（try）
			catch (Exception) { }
			#endregion
			#region 例外処理（フィナリー）
			finally
			{
				// Runs on every path, including early return and swallowed exceptions, so the next
				// setter always starts a fresh row.
				sl = null;
			}
			#endregion
		}

		/// <summary>
		/// データログに１行書き出す
		/// </summary>
		[Conditional("DEBUGMODE")]
		private static void FlushDataLog(DataManager d_)
		{
			if (d_ == null)
				return;

			DebugLog.DATALOGRow dl = dataSet.DATALOG.NewDATALOGRow();

			// Reads the pending row, so it needs one to exist; with d_ null nothing is written.
			dl.OPERATION = sl.OPERATION;
			// An unstamped row (MinValue) takes the current time instead.
			dl.DATETIME = (sl.DATETIME == DateTime.MinValue) ? DateTime.Now : sl.DATETIME;
			dl.USER = Environment.UserName;
			dl.VERSION = String.Format("{0}年度 Ver.{1} ({2})", d_.Edition, d_.Version, Assembly.GetEntryAssembly().GetName().Version);

			dataSet.DATALOG.AddDATALOGRow(dl);

			isDataLogFlushed = true;
		}
		#endregion

		#region データログ操作系の関数
		/// <summary>
		/// データログの初期化を行う
		/// </summary>
		/// <remarks>
		/// １００ＭＢ入力付近でテーブルの生成に時間がかかる様なので、あらかじめテーブルを生成しておく。
		/// </remarks>
		[Conditional("DEBUGMODE")]
		public static void InitDataLog(DataManager d_)
		{
			// IndexOf returns -1 when the table is absent, so repeated calls add the table only
			// once.
			if (d_.T.Tables.IndexOf(DATALOGNAME) == -1)
			{
				DebugLog.DATALOGDataTable t = new DebugLog.DATALOGDataTable();
				t.TableName = DATALOGNAME;
				d_.T.Tables.Add(t);
			}
		}

		/// <summary>
		/// データログを全クリアする
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void ClearDataLog()
		{
			// Empties only the in-memory DATALOG; tables held by a DataManager are untouched.
			dataSet.DATALOG.Clear();
		}

		/// <summary>
		/// データログのバックアップをとる
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void GetDataLog(DataManager d_)
		{
			// Needs InitDataLog to have added the typed table first; otherwise the cast yields
			// null and the loop throws. Rows are appended without clearing, so importing twice
			// duplicates them unless ClearDataLog runs first.
			foreach (DebugLog.DATALOGRow r in (d_.T.Tables[DATALOGNAME] as DebugLog.DATALOGDataTable).Rows)
			{
				dataSet.DATALOG.ImportRow(r);
			}
		}

		/// <summary>
		/// データログを増し込みする
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void SetDataLog(DataManager d_)
		{
			// Clearing first makes the manager's table an exact copy of the in-memory DATALOG
			// instead of an accumulation.
			d_.T.Tables[DATALOGNAME].Clear();
			foreach (DebugLog.DATALOGRow r in dataSet.DATALOG.Rows)
			{
				d_.T.Tables[DATALOGNAME].ImportRow(r);
			}
		}
		#endregion

		#region システムログ操作系の関数
		/// <summary>
		/// システムログを全クリアする
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void ClearSystemLog()
		{
			dataSet.SYSTEMLOG.Clear();
		}

		/// <summary>
		/// システムログを外部ファイルにバックアップする
		/// </summary>
		[Conditional("DEBUGMODE")]
		public static void BackupSystemLog(string path_)
		{
			// Writes the SYSTEMLOG rows as XML to path_. Unlike Flush, this method does not catch
			// exceptions.
			dataSet.SYSTEMLOG.WriteXml(path_);
		}
		#endregion

		#region プライベート
		/// <summary>
		/// The single pending system-log row; null means no row is open.
		/// </summary>
		private static DebugLog.SYSTEMLOGRow sl = null;
		/// <summary>
		/// The only instance, created through the private constructor when the class initializes.
		/// </summary>
		private static Logger logger = new Logger();
		/// <summary>
		/// Set to true after a data-log row is written, and reset by Flush.
		/// </summary>
		private static bool isDataLogFlushed = false;
		#endregion
	}
}
