/*
 * Read and Write each accept a DataManager and, on every call, throw an Exception without using
 * it.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	public class CSVRW
	{
		public void Read(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void Write(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}
	}
}
