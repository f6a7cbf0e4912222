using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using TestServices.Services;
using Xunit;

namespace HouseKeeping.Tests
{
    /// <summary>
    /// The real host program, started as the README starts it (mono HouseKeepingWCFHost.exe), in a
    /// folder of its own with a fresh database made from the shipped schema.
    /// </summary>
    public sealed class Host : IDisposable
    {
        public const string Banner = "Server Started, Press 'q' to kill...";
        const string Address = "http://localhost:8733/HouseKeepingServices/Services/";

        static string Setting(string key) => typeof(Host).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == key).Value;

        readonly string folder = Path.Combine(Path.GetTempPath(), "housekeeping-" + Guid.NewGuid().ToString("N"));
        readonly Process process;

        public Host()
        {
            Directory.CreateDirectory(folder);
            Sql(".read '" + Path.Combine(Setting("Root"), "DALManager", "HouseKeeping.sql") + "'");
            process = Start("mono", Built("HouseKeepingWCFHost", "HouseKeepingWCFHost.exe"));
            string line;
            while ((line = process.StandardOutput.ReadLine()) != Banner)
            {
                if (line == null) throw new InvalidOperationException("The host ended before it started: " + process.StandardError.ReadToEnd());
            }
        }

        /// <summary>The quoted path of a program that the solution built.</summary>
        public static string Built(string folder, string program)
        {
            return "\"" + Path.Combine(Setting("Root"), folder, "bin", Setting("Configuration"), "net48", program) + "\"";
        }

        public ServicesClient Client()
        {
            return new ServicesClient(new BasicHttpBinding(), new EndpointAddress(Address));
        }

        /// <summary>Runs SQL on the host's database with the sqlite3 program and returns what it prints.</summary>
        public string Sql(string sql)
        {
            return Run("sqlite3", "HouseKeeping.db \"" + sql + "\"");
        }

        /// <summary>Runs a program in the host's folder to its end and returns what it prints.</summary>
        public string Run(string program, string arguments)
        {
            Process run = Start(program, arguments);
            string output = run.StandardOutput.ReadToEnd().Trim();
            run.WaitForExit();
            return output;
        }

        /// <summary>Sends 'q' as a user does; true when the host then ends.</summary>
        public bool Stop()
        {
            process.StandardInput.WriteLine("q");
            return process.WaitForExit(30000);
        }

        public void Dispose()
        {
            if (!process.HasExited && !Stop()) process.Kill();
            Directory.Delete(folder, true);
        }

        Process Start(string program, string arguments)
        {
            return Process.Start(new ProcessStartInfo(program, arguments)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
        }
    }

    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<Host> { }
}
