/*
 * Base class for calculations that rerun whenever the DataManager raises DataChange. Each run
 * holds the named mutex D.MutexName and switches D.InvokeEvent off while the subclass's Execute
 * works. Errors are shown as message M79, except thread aborts, which are rethrown.
 */
using System;
using System.Threading;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public abstract class CalcManager
	{
		protected DataManager D;

		private MessageManager messageMan;

		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}

		public CalcManager(DataManager dataManager_)
		{
			D = dataManager_;
			D.DataChange += InvokeCalculation;
		}

		private void InvokeCalculation(object sender_, EventArgs eventArgs_)
		{
			// A named mutex is shared by every process that opens the same name, so runs that use
			// the same name are serialized across them.
			Mutex myMutex = new Mutex(false, D.MutexName);
			try {
				// コレクション変更中（イベント発行中）の再入を防ぐ
				myMutex.WaitOne();
				D.InvokeEvent = false;

				try {
					Execute(sender_, eventArgs_);
				} catch (LambdaException ex) {
					if (ex.InnerException is ThreadAbortException) throw ex;
					messageMan.MessageShow("M79",
										   new string[] { ex.Message,
														  ex.GetExceptionDetailString() });
				} catch (Exception ex) {
					if ((ex is ThreadAbortException) ||
						(ex.InnerException is ThreadAbortException)) throw ex;
					LambdaException le = new LambdaException("", ex);
					messageMan.MessageShow("M79",
										   new string[] { le.Message,
														  le.GetExceptionDetailString() });
				}

				D.InvokeEvent = true;
			} finally {
				myMutex.ReleaseMutex();
				myMutex.Close();
			}
		}

		public abstract void Execute(object sender_, EventArgs eventArgs_);
		/// <summary>
		/// Optional hook with an empty default; nothing in this class calls it.
		/// </summary>
		public virtual void AllExecute(EventArgs eventArgs_) { }

	}
}
