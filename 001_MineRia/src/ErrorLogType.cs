namespace MineRia {
	/// <summary>
	/// Kind of a log line. The callers spell the error kind several ways; those names are aliases
	/// of one value.
	/// </summary>
	public enum ErrorLogType {
		Error,
		eError = Error,
		ERROR = Error,
		ERROR_ONLY = Error,
		Warning,
		Exception
	}
}
