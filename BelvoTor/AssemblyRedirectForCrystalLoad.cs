using System;
using System.Reflection;
using System.IO;

namespace BelvoTor
{
	/// <summary>Since some installations don't have Crystal Reports dll's and SAP2005 are missing the redirect info
	/// this method tries to load the right dlls from original location </summary>
	public static class AssemblyRedirectForCrystalLoad
	{
		/// <summary>Set all wanted parameters</summary>
		public static void SetupResolver()
		{
			// The flag keeps repeated calls from attaching the handler more than once.
			if (!_resolverWasSetup)
			{
				_resolverWasSetup = true;
				AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
			}
		}

		static bool _resolverWasSetup = false;

		/// <summary>Try to load original and fallback dlls</summary>
		static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			try
			{
				// Only use for CrystalReports that's not loaded by SAP2005
				if (args.Name.StartsWith("CrystalDecisions."))
				{
					// The simple name is the text before the first comma of the full display name.
					var dll = args.Name.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0];
					// The neutral culture folder is tried before the English one.
					var asm = GetIfExist(dll, "\\assembly\\GAC_MSIL\\" + dll + "\\13.0.2000.0__692fbea5521e1304\\");
					if (asm != null) return asm;
					asm = GetIfExist(dll, "\\assembly\\GAC_MSIL\\" + dll + "\\13.0.2000.0_en_692fbea5521e1304\\");
					if (asm != null) return asm;
				}
				// Use default unhandled
				return null;
			}
			catch
			{
				// Error in resolver - just continue
				return null;
			}
		}

		/// <summary>Get the Assembly if file exists otherwise null</summary>
		static Assembly GetIfExist(string fileName, string subFolder)
		{
			// The path is the Windows folder plus the subfolder plus the name with ".dll" added.
			var path = Environment.GetFolderPath(Environment.SpecialFolder.Windows) + subFolder + fileName + ".dll";
			if (File.Exists(path)) return Assembly.LoadFile(path);
			return null;
		}
	}
}
