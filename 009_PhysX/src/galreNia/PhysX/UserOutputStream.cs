namespace galreNia.PhysX
{
	/// <summary>
	/// Receives the engine's messages, assertion failures and errors; the application derives its
	/// own and hands it to <see cref="Core"/>.
	/// </summary>
	public abstract class UserOutputStream
	{
		public abstract void Print( string message );

		public abstract AssertResponse ReportAssertionViolation( string message, string file, int lineNumber );

		public abstract void ReportError( ErrorCode errorCode, string message, string file, int lineNumber );
	}
}
