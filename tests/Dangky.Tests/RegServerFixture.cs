/*
 * Runs the stub server once for all tests in the RegServer collection, at the scheme, host and
 * port of ApiUrl. It polls until the server answers, and Dispose kills it.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace VnKey.Tests
{
    /// <summary>
    /// Starts the registration server's stand-in where ApiReg's ApiUrl points, and stops it after.
    /// </summary>
    public class RegServerFixture : IDisposable
    {
        private readonly Process server;

        public RegServerFixture()
        {
            Uri api = new Uri(ConfigurationManager.AppSettings["ApiUrl"]);
            // Climbs from the test output folder to the repository root, so the stub must be built
            // in Debug first.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/RegServer/bin/Debug/net10.0/RegServer.dll");
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" --urls {1}", dll, api.GetLeftPart(UriPartial.Authority)))
            {
                UseShellExecute = false
            });
            using (HttpClient client = new HttpClient())
            {
                // Makes up to 150 tries 200 ms apart, which is about 30 seconds.
                for (int i = 0; i < 150; i++)
                {
                    try
                    {
                        // Any HTTP reply, even a 404 for Id 0, means the server is up, because
                        // only a failed connection throws.
                        client.GetAsync(new Uri(api, "dangky/0")).Wait();
                        return;
                    }
                    catch (AggregateException)
                    {
                        Thread.Sleep(200);
                    }
                }
            }
            // Kills the server before throwing so that no server process outlives the failed
            // start.
            server.Kill();
            throw new TimeoutException("The registration server's stand-in did not answer.");
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    [CollectionDefinition("RegServer")]
    public class RegServerCollection : ICollectionFixture<RegServerFixture>
    {
    }
}
