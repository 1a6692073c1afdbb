/*
 * For every row of table KOE0101, stores Utility.HeiseiSet of C13 in C19 and of C16 in C20 inside
 * one row edit; a row that throws has its edit cancelled, while earlier rows keep their changes.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOE010:ICalculate
	{
		public string FormName{ get { return "KOE010" ; } }
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			try {
				foreach(DataRow R in D.T.Tables["KOE0101"].Rows) {
					R.BeginEdit();
					try {
						// The (int) unboxing throws if the cell holds DBNull or any type other
						// than int.
						R["C19"]=Utility.HeiseiSet((int)R["C13"]);
						R["C20"]=Utility.HeiseiSet((int)R["C16"]);
					}
					catch (Exception ex) {
						R.CancelEdit();
						throw ex;
					}
					R.EndEdit();
				}
			}
			catch(Exception ex) {
				throw new LambdaException("KOE010 Calc Error",ex);
			}
		}
	}
}
