/*
 * Connects to a tool monitor over .NET remoting and, if none answers, starts one and waits for it.
 * GetVirtualInterface builds an ipc URI from a channel name and asks Activator for a proxy.
 * WaitForVirtualInterface retries that proxy with Ping every 100 ms until it answers or a timeout
 * passes. OpenToolmonitorEx first waits up to 3000 ms for a running instance, then launches the
 * executable and waits up to 10000 ms. ComInterface exposes COM-callable wrappers that fetch a
 * fresh proxy on every call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace LORREVEX.Interfaces.CommandLine
{
    public class VirtualInterface
    {
        public static IVirtualInterface GetVirtualInterface(string toolmonitor)
        {
            try
            {
                string uri = string.Format("ipc://{0}/VirtualInterface", toolmonitor);
                IVirtualInterface remoteObj = (IVirtualInterface)Activator.GetObject(typeof(IVirtualInterface), uri);
                return remoteObj;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null if neither a running instance nor the newly started one answers within its
        /// wait.
        /// </summary>
        public static IVirtualInterface OpenToolmonitorEx(string fileName, string setup, string instance, string remotingChannel, bool hideOnStart, bool hideOnExit, bool showTrayIcon)
        {
            // Passing fileName makes this return null at once, with no polling, unless a process
            // started from exactly that path is running.
            IVirtualInterface virtualInterface = WaitForVirtualInterface(remotingChannel, 3000, fileName);
            if (virtualInterface != null)
                return virtualInterface;

            // Each flag always adds either its plain or its NO form, so instance "A", setup "S"
            // and all false give "\"A\" \"S\" -CONFIRM -NOHIDEONSTART -NOHIDEONEXIT
            // -NOSHOWTRAYICON".
            string arguments = string.Format("\"{0}\" \"{1}\" -CONFIRM", instance, setup);
            if (hideOnStart)
                arguments += " -HIDEONSTART";
            else
                arguments += " -NOHIDEONSTART";
            if (hideOnExit)
                arguments += " -HIDEONEXIT";
            else
                arguments += " -NOHIDEONEXIT";
            if (showTrayIcon)
                arguments += " -SHOWTRAYICON";
            else
                arguments += " -NOSHOWTRAYICON";

            // The started process runs on; only its handle is released here.
            Process.Start(fileName, arguments)?.Dispose();
            // With null the process-path check is skipped, so only a Ping answer on the channel
            // within 10000 ms decides success.
            return WaitForVirtualInterface(remotingChannel, 10000, null);
        }

        /// <summary>
        /// Timeout is in milliseconds and is checked only after a failed attempt, so at least one
        /// attempt is made, and the total wait can exceed the timeout by one sleep plus one call;
        /// 3000 allows about 30 tries.
        /// </summary>
        private static IVirtualInterface WaitForVirtualInterface(string remotingChannel, int timeout, string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                // Check if the client running in the expected folder
                bool validFileName = false;
                // The lookup needs the name without folder or extension, e.g. "C:\Tools\tm.exe"
                // becomes "tm"; the full path is compared next, ignoring case.
                Process[] processess = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(fileName));
                foreach (Process process in processess)
                {
                    try
                    {
                        // Reading MainModule can throw for another process's bitness or access
                        // rights; the empty catch counts that process as no match.
                        if ((process.MainModule != null) && String.Equals(process.MainModule.FileName, fileName, StringComparison.OrdinalIgnoreCase))
                        {
                            validFileName = true;
                            break;
                        }
                    }
                    catch { }
                }
                // Every Process object is released here, including the matching one, because the
                // break leaves only the first loop.
                foreach (Process process in processess)
                {
                    process.Dispose();
                }
                if (!validFileName)
                    return null;
            }

            Stopwatch stopwatch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    IVirtualInterface virtualInterface = GetVirtualInterface(remotingChannel);
                    if (virtualInterface == null)
                    {
                        if (stopwatch.ElapsedMilliseconds > timeout)
                            return null;
                        Thread.Sleep(100);
                        continue;
                    }
                    // This is the first real call over the channel; if nothing is listening it
                    // throws, and the catch below retries.
                    virtualInterface.Ping();
                    return virtualInterface;
                }
                catch
                {
                    if (stopwatch.ElapsedMilliseconds > timeout)
                        return null;
                    Thread.Sleep(100);
                }
            }
        }
    }

    /// <summary>
    /// Holds no state; every method looks up the proxy again from the toolmonitor channel name, so
    /// a monitor restarted between calls is picked up.
    /// </summary>
    [ComVisible(true)]
    public class ComInterface
    {
        public void SetEvent(string toolmonitor, string name)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            vi.SetEvent(name);
        }

        /// <summary>
        /// Calls the string overload of SetValue.
        /// </summary>
        public void SetString(string toolmonitor, string name, string value)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            vi.SetValue(name, value);
        }

        public void SetValue(string toolmonitor, string name, double value)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            vi.SetValue(name, value);
        }

        public void SetValues(string toolmonitor, string name, double[] value)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            vi.SetValue(name, value);
        }

        public void SetStrings(string toolmonitor, string name, string[] value)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            vi.SetValue(name, value);
        }

        public double GetValue(string toolmonitor, string name)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            return vi.GetValue(name);
        }

        public string GetString(string toolmonitor, string name)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            return vi.GetString(name);
        }

        public double[] GetValues(string toolmonitor, string name)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            return vi.GetValues(name);
        }

        public string[] GetStrings(string toolmonitor, string name)
        {
            IVirtualInterface vi = GetVirtualInterface(toolmonitor);
            return vi.GetStrings(name);
        }

        /// <summary>
        /// Maps non-zero ints to true and returns 0 on success and 1 when no monitor answered.
        /// </summary>
        public int OpenToolmonitorEx(string fileName, string setup, string instance, string remotingChannel, int hideOnStart, int hideOnExit, int showTrayIcon)
        {
            if (VirtualInterface.OpenToolmonitorEx(fileName, setup, instance, remotingChannel, hideOnStart != 0, hideOnExit != 0, showTrayIcon != 0) != null)
                return 0;
            else
                return 1;
        }

        /// <summary>
        /// Turns a null proxy into an exception, so the wrappers report failure instead of
        /// dereferencing null.
        /// </summary>
        private static IVirtualInterface GetVirtualInterface(string toolmonitor)
        {
            IVirtualInterface vi = VirtualInterface.GetVirtualInterface(toolmonitor);
            if (vi == null)
                throw new Exception("Can't open toolmonitor");
            return vi;
        }
    }
}
