using System;
using System.Reflection;
namespace JalvaTia.SoldaRix
{ // start namespace
	public class VersionClass
	{ // start class VersionClass
		public static string GetVersion()
		{ // start GetVersion
			try
			{ // start try
				// GetExecutingAssembly is this library's own assembly, so callers get its version,
				// not the application's.
				Assembly assembly = Assembly.GetExecutingAssembly();
				Version assemblyName = assembly.GetName().Version;
				return assemblyName.ToString();
			}
			catch (Exception)
			{
			}
			// Any failure reading the version yields an empty string instead of throwing.
			return "";
		} // end GetVersion
	} // end class VersionClass
} // end namespace
