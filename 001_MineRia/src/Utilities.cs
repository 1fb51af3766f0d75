using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MineRia {
	public static class Utilities {
		private const string mc_strContactAddress = "sales@vendor.example";

		/// <summary>
		/// The program's machine-wide data folder, created if missing, without a trailing
		/// separator.
		/// </summary>
		public static string BaseCommonAppPath() {
			string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
			Directory.CreateDirectory(strPath);
			return strPath;
		}

		/// <summary>
		/// The names (not paths) of the files in a folder, sorted; empty when the folder doesn't
		/// exist.
		/// </summary>
		public static string[] GetFileList(string strFolder) {
			if (!Directory.Exists(strFolder)) {
				return new string[0];
			}
			string[] astrFiles = Directory.GetFiles(strFolder);
			for (int i = 0; i < astrFiles.Length; i++) {
				astrFiles[i] = Path.GetFileName(astrFiles[i]);
			}
			Array.Sort(astrFiles, StringComparer.OrdinalIgnoreCase);
			return astrFiles;
		}

		public static void StartProcessContactUs() {
			StartProcess("mailto:" + mc_strContactAddress);
		}

		public static void StartProcessSupport() {
			StartProcess("mailto:" + mc_strContactAddress + "?subject=Support");
		}

		/// <summary>
		/// Opens a file or address with the system's handler (xdg-open on Unix); a machine without
		/// one only logs it.
		/// </summary>
		public static void StartProcess(string strTarget) {
			try {
				if (Environment.OSVersion.Platform == PlatformID.Unix) {
					Process.Start("xdg-open", "\"" + strTarget + "\"");
				}
				else {
					Process.Start(strTarget);
				}
			}
			catch (Exception exc) {
				ErrorLog.Log(ErrorLogType.Error, "Unable to open '" + strTarget + "'. Reason: " + exc.Message);
			}
		}
	}
}
