/*
 * Provides shared support for the tests: a one-time certificate set, throwaway temp folders, free
 * loopback ports, reflection reads of private fields, and polling waits that keep the Windows
 * Forms message loop running. LogCollector subscribes to MessageProcessing's static event and
 * records each message until disposed, so a test can wait for an expected log line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share config.xml, the resources and MessageProcessing's static events.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RatesFileClient.Tests
{
    /// <summary>
    /// Certificates made once a run by stubs/make-certs.sh; the client one is in Mono's user store.
    /// </summary>
    static class Certificates
    {
        /// <summary>
        /// Static initializers run in textual order, so Folder exists before MakeCertificates uses
        /// it for ClientSerial.
        /// </summary>
        public static readonly string Folder = Helpers.TempFolder();
        public static readonly string ClientSerial = MakeCertificates();
        public static string ServerPfx { get { return Path.Combine(Folder, "server.pfx"); } }
        public static string ServerCer { get { return Path.Combine(Folder, "server.cer"); } }
        public static string ClientPfx { get { return Path.Combine(Folder, "client.pfx"); } }

        /// <summary>
        /// Runs the script under bash with both paths quoted and returns its trimmed standard
        /// output as the serial. A non-zero exit code fails the test through Assert.
        /// </summary>
        private static string MakeCertificates()
        {
            string script = Path.Combine(Helpers.RepositoryRoot(), "stubs", "make-certs.sh");
            var info = new ProcessStartInfo("bash", "\"" + script + "\" \"" + Folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(info))
            {
                // Reading all output before WaitForExit stops the script from blocking on a full
                // pipe.
                string serial = process.StandardOutput.ReadToEnd().Trim();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return serial;
            }
        }
    }

    static class Helpers
    {
        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "RatesFileClient.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string RepositoryRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs from the build output folder until a folder containing "stubs" is found; if
            // none exists, Parent becomes null and the loop throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        public static int FreePort()
        {
            // Port 0 makes the OS pick an unused port; after Stop it is free again, though another
            // process may claim it first.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Reads a private field of the program's own classes.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            // These flags find only instance fields declared on the runtime type, not private
            // fields of its base classes; an unknown name throws on the null result.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Waits for the condition, pumping the UI thread's messages meanwhile.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 30000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is tested before the timeout, so with the default 30000 ms it is
            // polled about every 50 ms for just over 30 seconds.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }
    }

    /// <summary>
    /// Collects what MessageProcessing logs.
    /// </summary>
    sealed class LogCollector : IDisposable
    {
        private readonly List<string> lines = new List<string>();

        public LogCollector()
        {
            MessageProcessing.ProcessingInfoReceived += Add;
        }

        private void Add(string info, string url)
        {
            // The lock guards the list, since the event may be raised on other threads.
            lock (lines)
                lines.Add(info);
        }

        public bool Has(string text)
        {
            lock (lines)
                return lines.Exists(line => line.Contains(text));
        }

        public bool WaitFor(string text)
        {
            return Helpers.WaitFor(() => Has(text));
        }

        public void Dispose()
        {
            // Without this, the handler stays on the static event and keeps collecting after the
            // test ends.
            MessageProcessing.ProcessingInfoReceived -= Add;
        }
    }
}
