using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Torsavex.Lanrazo.API;
using Xunit;

namespace Torsavex.Tests
{
	/// <summary>
	/// Starts the stand-in games server from stubs/ on the port that the ServerName setting names,
	/// with short rounds and the test accounts, for every test in the collection.
	/// </summary>
	public sealed class StandInServer : IDisposable
	{
		public static readonly string BaseUrl = "https://" + ConfigurationManager.AppSettings["ServerName"];
		private readonly Process m_Process;

		public StandInServer()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "TorsavexLanrazo.sln")))
				root = Path.GetDirectoryName(root);
			string port = ConfigurationManager.AppSettings["ServerName"].Split(':')[1];
			ProcessStartInfo start = new ProcessStartInfo("python3", string.Format("stubs/games_server/games_server.py --port {0} --open-seconds 4 --suspend-seconds 1 --accounts tests/Torsavex.Tests/accounts.csv", port));
			start.WorkingDirectory = root;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			m_Process = Process.Start(start);
			m_Process.StandardOutput.ReadLine();
		}

		public static Adapter Connect(string username = "demo", string password = "demo")
		{
			return new Adapter(BaseUrl, "Tests", username, password);
		}

		public void Dispose()
		{
			m_Process.Kill();
		}
	}

	[CollectionDefinition("StandIn")]
	public class StandInCollection : ICollectionFixture<StandInServer>
	{
	}
}
