/*
 * Tests the process-wide Logger writing through a RollingTextWriter, the writer's size-based
 * rolling, and the certificate callback's excluded-host list. Each test restores the shared state
 * it changes in a finally block, either by shutting the logger down or by clearing the excluded
 * hosts.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using VelneTro.BRK.BRKCommon;
using Xunit;

namespace Program.Tests.BRKCommon
{
	public class LoggerTests
	{
		/// <summary>
		/// Gives each test a fresh temporary folder, so files from earlier runs cannot change the
		/// file counts that are asserted.
		/// </summary>
		private static string NewDirectory()
		{
			string dir = Path.Combine(Path.GetTempPath(), "brk-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		private static string Read(string path)
		{
			// Opens the file with FileShare.ReadWrite so that the read can succeed while the
			// logger's writer may still hold the file open.
			using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (var reader = new StreamReader(stream))
			{
				return reader.ReadToEnd();
			}
		}

		[Fact]
		public void LoggerWritesAtAndAboveItsLevelToTheRollingFile()
		{
			string dir = NewDirectory();
			// Shuts down any logger left by another test before Init, because the logger is shared
			// by the whole process.
			Logger.ShutDown();
			RollingTextWriter writer = RollingTextWriterFactory.GetRollingTextWriter("logtest", dir);
			Logger.Init("logtest", null, writer);
			try
			{
				// At warning level, the error and warning lines are written and the info and debug
				// lines are dropped.
				Logger.LogLevel = Logger.LOGLEVELWARNING;
				Logger.Error("first {0}", 1);
				Logger.Warning("second");
				Logger.Info("third");
				Logger.Debug("fourth");

				string text = Read(Logger.GetFileName());
				Assert.Contains("[ERROR] first 1", text);
				Assert.Contains("[WARNING] second", text);
				Assert.DoesNotContain("third", text);
				Assert.DoesNotContain("fourth", text);
				Assert.EndsWith("_logtest_" + DateTime.Today.ToString("yyyyMMdd") + ".txt", writer.Filename);
			}
			finally
			{
				Logger.ShutDown();
				writer.Dispose();
			}
		}

		[Fact]
		public void RollingWriterRollsBySizeUpToTheDailyFileLimit()
		{
			string dir = NewDirectory();
			// Ten lines of 30 characters far exceed a size limit of 50, so the writer keeps
			// rolling to new files. The test expects it to stop at file _3 with exactly three
			// files in the folder, the third argument being the daily file limit.
			RollingTextWriter writer = RollingTextWriterFactory.GetRollingTextWriter("roll", dir, 50, 3);
			try
			{
				Assert.EndsWith("_1.txt", writer.Filename);
				for (int i = 0; i < 10; i++)
				{
					writer.WriteLine(new string('x', 30));
				}
				Assert.EndsWith("_3.txt", writer.Filename);
				Assert.Equal(3, Directory.GetFiles(dir).Length);
			}
			finally
			{
				writer.Dispose();
			}
		}

		[Fact]
		public void CertificateCheckPassesExcludedHostsAndIgnoresOnlyAnUntrustedRoot()
		{
			WebRequest request = WebRequest.Create("https://bws.example.test:8443/enterprise/admin/ws");
			try
			{
				// The list is split at ';' and ',', trimmed, upper-cased and stripped of empty
				// entries, as the expected array shows. A listed host passes even with a name
				// mismatch.
				X509Utilities.SetExcludedHosts(" other.test ; bws.example.test ,");
				Assert.Equal(new[] { "OTHER.TEST", "BWS.EXAMPLE.TEST" }, X509Utilities.ExcludedHosts);
				Assert.True(X509Utilities.ValidateCertIgnoreUntrustedRoot(request, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));

				X509Utilities.SetExcludedHosts("other.test");
				// Once the host is off the list, a name mismatch or a missing certificate fails,
				// and only a certificate with no errors passes.
				Assert.False(X509Utilities.ValidateCertIgnoreUntrustedRoot(request, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));
				Assert.False(X509Utilities.ValidateCertIgnoreUntrustedRoot(request, null, null, SslPolicyErrors.RemoteCertificateNotAvailable));
				Assert.True(X509Utilities.ValidateCertIgnoreUntrustedRoot(request, null, null, SslPolicyErrors.None));
			}
			finally
			{
				X509Utilities.SetExcludedHosts(null);
			}
		}
	}
}
