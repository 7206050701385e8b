namespace VelneTro.BRK.BRKCommon
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Net;
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;

	public class X509Utilities
	{
		/// <summary>
		/// A collection of hosts that a request should skip certificate validation on.
		/// </summary>
		private static readonly List<string> ExcludedHostsList = new List<string>();
		private static readonly ReadOnlyCollection<string> ReadOnlyExcludedHostsView = new ReadOnlyCollection<string>(ExcludedHostsList);

		/// <summary>
		/// Validates the SSL certificate is valid, ignoring any UntrustedRoot issues.
		/// This is useful when using self-signed Certs for testing.
		///
		/// Example:
		/// System.Net.ServicePointManager.ServerCertificateValidationCallback =
		///	 new RemoteCertificateValidationCallback(VelneTro.BRK.BRKCommon.X509Utilities.ValidateCertIgnoreUntrustedRoot);
		///
		/// </summary>
		/// <param name="sender">Originating sender.</param>
		/// <param name="certificate">X509 Certificate used by the server</param>
		/// <param name="chain">Chain of certificates used by the server</param>
		/// <param name="policyErrors">Any errors that occured (None, NameMismatch, NotAvailable, RemoteCertificateChainErrors).</param>
		/// <returns>Returns true if there were no errors on certs (ie, good cert).</returns>
		public static bool ValidateCertIgnoreUntrustedRoot(
			object sender,
			X509Certificate certificate,
			X509Chain chain,
			SslPolicyErrors policyErrors)
		{
			// Shortcut - good certs don't get evaluated further
			if (policyErrors == SslPolicyErrors.None || IsSenderExcludedHost(sender))
			{
				return true;
			}

			// Check the policy errors
			bool hasCertErrors = false;

			// Check for a name mistmatch
			if ((policyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch)
			{
				hasCertErrors = true;
				Logger.Error("The remote certificate name does not match the host");
			}

			// No certificate available
			if ((policyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) == SslPolicyErrors.RemoteCertificateNotAvailable)
			{
				hasCertErrors = true;
				Logger.Error("The remote certificate is not available");
			}

			// Handle chain errors, ignoring UntrustedRoot.
			if ((policyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors)
			{
				bool hasChainError = false;
				foreach (X509ChainStatus chainStatus in chain.ChainStatus)
				{
					switch (chainStatus.Status)
					{
						case X509ChainStatusFlags.NoError:
							break;
						case X509ChainStatusFlags.UntrustedRoot: // Ignore this condition!
							break;
						default:
							hasChainError = true;
							Logger.Error("The remote certificate chain has an error [{0} - {1}]", chainStatus.Status, chainStatus.StatusInformation);
							break;
					}
				}
				hasCertErrors = hasCertErrors || hasChainError;
			}

			// no errors -> ok, otherwise fail
			return (!hasCertErrors);
		}

		private static bool IsSenderExcludedHost(object sender)
		{
			bool result = false;

			if (sender is WebRequest)
			{
				WebRequest senderWebRequest = sender as WebRequest;
				if (senderWebRequest.RequestUri != null)
				{
					string senderHost = senderWebRequest.RequestUri.Host.ToUpperInvariant();

					if (!string.IsNullOrEmpty(senderHost) && ExcludedHostsList.Contains(senderHost))
					{
						result = true;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Sets the comma-separated list of hosts for which to exclude from requests to be checked for valid certificates.
		///
		/// Example:
		/// VelneTro.BRK.BRKCommon.X509Utilities.SetExcludedHosts("host1.example, host2.example");
		///
		/// </summary>
		/// <param name="excludedHostsList">Comma-separated list of hosts to exclude from SSL cert validation</param>
		public static void SetExcludedHosts(string excludedHostsList)
		{
			ExcludedHostsList.Clear();

			if (!string.IsNullOrEmpty(excludedHostsList))
			{
				string[] rawHostsArray = excludedHostsList.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

				foreach (string rawHost in rawHostsArray)
				{
					string host = rawHost.Trim().ToUpperInvariant();

					if (!string.IsNullOrEmpty(host))
					{
						ExcludedHostsList.Add(host);
					}
				}
			}
		}

		/// <summary>
		/// Gets the list of hosts excluded from SSL cert validation
		/// </summary>
		public static ReadOnlyCollection<string> ExcludedHosts
		{
			get
			{
				return ReadOnlyExcludedHostsView;
			}
		}
	}
}
