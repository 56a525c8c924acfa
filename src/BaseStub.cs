using System;

namespace com.zalrafen
{
	/// <summary>
	/// Stub whose server root and signing key come from the environment variables ZALRAFEN_SERVER
	/// (such as http://127.0.0.1:9090, no trailing slash) and ZALRAFEN_KEY.
	/// </summary>
	public class BaseStub : Stub
	{
		public override string GetKey()
		{
			return Environment.GetEnvironmentVariable("ZALRAFEN_KEY");
		}

		/// <summary>
		/// Throws when ZALRAFEN_SERVER is not set, so that Stub falls back to its local server.
		/// </summary>
		public override string GetServer()
		{
			var server = Environment.GetEnvironmentVariable("ZALRAFEN_SERVER");
			if (string.IsNullOrEmpty(server))
				throw new InvalidOperationException("ZALRAFEN_SERVER is not set.");
			return server;
		}
	}
}
