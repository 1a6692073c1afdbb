/*
 * Appends timing and diagnostic lines to a per-day CSV file in the user's Personal folder. Every
 * method opens the file in append mode as UTF-8, writes one line and closes it again, so lines
 * from different callers land in call order. The path is fixed the first time the class is used.
 * Every method except WriteEndThreadPool swallows any exception from formatting or writing.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace JalvaTia.FendevioLog
{
	/// <summary>
	/// デバグライト
	/// </summary>
	public class DebugWrite
	{
		/// <summary>
		/// Built once when the type is initialised, so the date part is the date of first use; a
		/// process still running after midnight keeps appending to the earlier day's file.
		/// </summary>
		private static string _logFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
						"\\fendeviologTimer" + System.DateTime.Now.ToString("yyyyMMdd") + ".csv";

		/// <summary>
		/// LOGを記載する
		/// </summary>
		/// <param name="WriteData_">書込データ</param>
		public static void WriteLog(string[] WriteData_)
		{
			string Output = String.Empty;

			try
			{
				// Each line is a millisecond timestamp followed by each item after a comma; for
				// example, items {"A","B"} give "timestamp,A,B".
				Output = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");

				foreach (string item in WriteData_)
				{
					Output = Output + "," + item;
				}

				using (StreamWriter writer = new StreamWriter(_logFilePath, true, System.Text.Encoding.UTF8))
				{
					writer.WriteLine(Output);
				}
			}
			catch
			{
			}
		}

		public static void WriteLog(DateTime st_, DateTime ed_, string[] WriteData_)
		{
			string Output = String.Empty;

			try
			{
				// The first column is the elapsed span; for example, a 1.5 s gap gives
				// 00:00:01.5000000, and the span is negative if ed_ is earlier than st_.
				Output = (ed_ - st_).ToString();

				foreach (string item in WriteData_)
				{
					Output = Output + "," + item;
				}

				using (StreamWriter writer = new StreamWriter(_logFilePath, true, System.Text.Encoding.UTF8))
				{
					writer.WriteLine(Output);
				}
			}
			catch
			{
			}
		}

		public static void WriteEndThreadPool()
		{
			int WaitThreads = 0;
			int CompletionPort = 0;

			// Only the available worker thread count is written; the completion port count is read
			// but not logged.
			System.Threading.ThreadPool.GetAvailableThreads(
				out WaitThreads,
				out CompletionPort);

			using (StreamWriter writer = new StreamWriter(_logFilePath, true, System.Text.Encoding.UTF8))
			{
				writer.WriteLine("【ThreadPool残】" + WaitThreads.ToString());
			}
		}

		public static void WriteLogFile(string Message_)
		{
			try
			{
				using (StreamWriter writer = new StreamWriter(_logFilePath, true, System.Text.Encoding.UTF8))
				{
					writer.WriteLine(Message_);
				}
			}
			catch
			{
			}
		}

		public static void WriteLogFile(string Action_, string FileName, Stopwatch sw_)
		{
			try
			{
				using (StreamWriter writer = new StreamWriter(_logFilePath, true, System.Text.Encoding.UTF8))
				{
					writer.WriteLine("【" + Action_ + "】(" + FileName + ") 経過時間:" + sw_.Elapsed.ToString());
				}
			}
			catch
			{
			}

		}

	}
}
