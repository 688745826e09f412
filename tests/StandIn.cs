using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace LampConfTool.Tests
{
    /// <summary>
    /// Runs a device stand-in from stubs/ (python3 stubs/NAME ARGS) for one test: waits for its
    /// "ready" line, keeps every line it prints after that, and stops it on Dispose.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public StandIn(string script, string arguments = "")
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "LampConfTool.sln")))
            {
                root = Path.GetDirectoryName(root);
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs", script) + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            if (process.StandardOutput.ReadLine() != "ready")
            {
                throw new InvalidOperationException(script + " did not start");
            }
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    lock (lines)
                    {
                        lines.Add(line);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Waits up to five seconds for a printed line holding text, and returns it (null if none).
        /// </summary>
        public string WaitFor(string text)
        {
            for (int i = 0; i < 100; i++)
            {
                lock (lines)
                {
                    string found = lines.Find(l => l.Contains(text));
                    if (found != null)
                    {
                        return found;
                    }
                }
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
            return null;
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
            process.Dispose();
        }
    }
}
