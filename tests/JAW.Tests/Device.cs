using System;
using System.Diagnostics;
using System.IO;

namespace JAW.Tests
{
    // The JAW controller's stand-in, stubs/jaw_device.py, on a pty of its own; its log is read line by line.
    public sealed class Device : IDisposable
    {
        readonly Process process;
        public readonly string Port;

        public Device(string options = "")
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a directory holds stubs/jaw_device.py. TrimEnd
            // matters because GetDirectoryName of "a/b/" gives "a/b", so a trailing slash would
            // keep the first step from climbing.
            while (!File.Exists(Path.Combine(root, "stubs", "jaw_device.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var start = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "jaw_device.py") + " " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            // The stub's first output line is its pty path, so construction blocks until the stub
            // prints it.
            Port = process.StandardOutput.ReadLine();
        }

        // The next line of the device's log that starts with prefix.
        public string Next(string prefix)
        {
            while (true)
            {
                var line = process.StandardOutput.ReadLineAsync();
                // The 5 seconds apply to each line, not to the whole search. A null result means
                // the stub closed its output.
                if (!line.Wait(5000) || line.Result == null)
                    throw new TimeoutException("the device logged no \"" + prefix + "\"");
                if (line.Result.StartsWith(prefix))
                    return line.Result;
            }
        }

        public void Dispose()
        {
            // Dispose alone would leave the stub running; Kill stops it first.
            process.Kill();
            process.Dispose();
        }
    }
}
