using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using ZalneVio.CommonLibrary;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The server stand-in (bin/stubs/PosServer) on a free loopback port with a fresh work folder, the
    /// client's server setting (ZALNEVIO_SERVER) pointed at it while the fixture lives. Use with IClassFixture.
    /// </summary>
    public sealed class PosServerFixture : IDisposable
    {
        private const string Setting = "ZALNEVIO_SERVER";
        private readonly Process _process;
        private readonly string _work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "posserver-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string _oldSetting = Environment.GetEnvironmentVariable(Setting);

        /// <summary>
        /// The server's address without the trailing '/', e.g. http://127.0.0.1:40123.
        /// </summary>
        public string Url { get; }

        public PosServerFixture()
        {
            var exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "PosServer", "PosServer.exe"));
            _process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port 0 --work \"{_work}\" --test-routes")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            var read = Task.Run(() => _process.StandardOutput.ReadLine());
            var line = read.Wait(30000) ? read.Result : null;
            if (line == null || !line.Contains("http://"))
            {
                Dispose();
                throw new InvalidOperationException("PosServer did not start: " + line);
            }
            Url = line.Substring(line.IndexOf("http://", StringComparison.Ordinal)).Trim().TrimEnd('/');
            Environment.SetEnvironmentVariable(Setting, Url);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Setting, _oldSetting);
            try
            {
                _process.Kill();
                _process.WaitForExit(5000);
            }
            catch (InvalidOperationException)
            {
            }
            _process.Dispose();
            try
            {
                Directory.Delete(_work, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// The program folder's local database folder (CalmebexData) put aside while the fixture lives, so the
    /// tests start on no database and leave the folder as they found it. Use with IClassFixture.
    /// </summary>
    public sealed class LocalDatabaseFixture : IDisposable
    {
        private readonly string _folder = Path.GetDirectoryName(GlobalField.CalmebexDataBasePath);
        private readonly string _kept = Path.GetDirectoryName(GlobalField.CalmebexDataBasePath) + ".kept-" + Guid.NewGuid().ToString("N");

        public LocalDatabaseFixture()
        {
            if (Directory.Exists(_folder))
            {
                Directory.Move(_folder, _kept);
            }
        }

        public void Dispose()
        {
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
            if (Directory.Exists(_kept))
            {
                Directory.Move(_kept, _folder);
            }
        }
    }

    /// <summary>
    /// The program's service registration, once per test process as the program does it: a second
    /// IocService.RegisterNetworkServices adds every class again, and then no request finds its one class.
    /// </summary>
    public static class ProgramServices
    {
        /// <summary>
        /// What a test class's start needs from the one test process that earlier classes used: the
        /// closed pages of those classes taken out of the static events, and the service
        /// registration once. (The pool threads their leftover work holds are allowed for by the
        /// test host's MONO_THREADS_PER_CPU, see the test project.)
        /// </summary>
        public static void StartOfClass()
        {
            ProgramState.LeaveClosedPages();
            RegisterNetworkServicesOnce();
        }

        public static void RegisterNetworkServicesOnce()
        {
            lock (typeof(ProgramServices))
            {
                var registered = (IDictionary)typeof(IocService).GetField("_registrieNetworkServices", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                if (registered.Count == 0)
                {
                    IocService.RegisterNetworkServices();
                }
            }
        }
    }
}
