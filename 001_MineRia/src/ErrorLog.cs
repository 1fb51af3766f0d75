using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MineRia {
	/// <summary>
	/// Appends timestamped lines to the program's current log file, which lives in the
	/// machine-wide data folder.
	/// </summary>
	public static class ErrorLog {
		private static object s_lock = new object();

		/// <summary>
		/// True puts the process id in the log file's name, so each running copy has its own log.
		/// </summary>
		public static bool LogFileUsePID { get; set; }

		public static string CurrentLogFile() {
			string strName = Application.ProductName;
			if (LogFileUsePID) {
				strName += "_" + Process.GetCurrentProcess().Id;
			}
			return Path.Combine(Utilities.BaseCommonAppPath(), strName + ".log");
		}

		public static void Log(string strMessage) {
			write("Info", strMessage);
		}

		public static void Log(ErrorLogType type, string strMessage) {
			write(type == ErrorLogType.Warning ? "Warning" : type == ErrorLogType.Exception ? "Exception" : "Error", strMessage);
		}

		private static void write(string strType, string strMessage) {
			lock (s_lock) {
				try {
					File.AppendAllText(CurrentLogFile(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + strType + "\t" + strMessage + Environment.NewLine);
				}
				catch {
					// A log that can't be written must not stop the program.
				}
			}
		}

		/// <summary>
		/// Opens the current log file in the system's viewer for text files.
		/// </summary>
		public static void ShowCurrentLog() {
			string strFile = CurrentLogFile();
			if (!File.Exists(strFile)) {
				File.WriteAllText(strFile, string.Empty);
			}
			Utilities.StartProcess(strFile);
		}

		public static void ClearCurrentLog() {
			lock (s_lock) {
				File.WriteAllText(CurrentLogFile(), string.Empty);
			}
		}
	}
}
