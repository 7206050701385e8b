/*
 * Checks that CheckForUrl retries a timed-out request once and reports success when the retry is
 * answered. A raw TCP listener on a free loopback port plays the server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using VelneTro.Brk.RealmLib;
using Xunit;

namespace Program.Tests.RealmLib
{
    public class RealmUtilTests
    {
        [Fact]
        public void CheckForUrlRetriesATimedOutRequestOnce()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task server = Task.Run(() =>
            {
                // The first request is never answered; the retry is.
                using (TcpClient first = listener.AcceptTcpClient())
                using (TcpClient second = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(second.GetStream()))
                using (StreamWriter writer = new StreamWriter(second.GetStream()))
                {
                    // Reading the headers up to the blank line lets the reply follow the whole
                    // request.
                    while (!string.IsNullOrEmpty(reader.ReadLine()))
                    {
                    }
                    writer.Write("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                }
            });
            try
            {
                Assert.True(new RealmUtil().CheckForUrl(new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/")));
            }
            finally
            {
                // Stopping the listener in finally makes a blocked accept throw, so the server
                // task can end.
                listener.Stop();
            }
            // The wait is capped at five seconds, so a stuck server task cannot hang the test.
            server.Wait(5000);
        }
    }
}
