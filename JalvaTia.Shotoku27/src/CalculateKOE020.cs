/*
 * For each row of table KOE0201, stores Utility.HeiseiSet of C24 in C27 inside a row edit, and
 * cancels that row's edit if the conversion throws.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOE020:ICalculate
	{
		public string FormName{ get { return "KOE020" ; } }
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			try {
				foreach(DataRow R in D.T.Tables["KOE0201"].Rows) {
					R.BeginEdit();
					try {
						R["C27"]=Utility.HeiseiSet((int)R["C24"]);
					}
					catch (Exception ex) {
						R.CancelEdit();
						throw ex;
					}
					R.EndEdit();
				}
			}
			catch(Exception ex) {
				throw new LambdaException("KOE020 Calc Error",ex);
			}
		}
	}
}
