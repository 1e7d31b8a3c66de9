namespace SessionStates
{
	/// <summary>
	/// States of a POP3 session (RFC 1939 3).
	/// </summary>
	internal enum SessionState
	{
		CLOSE,
		AUTHORIZATION,
		TRANSACTION,
		UPDATE
	}
}
