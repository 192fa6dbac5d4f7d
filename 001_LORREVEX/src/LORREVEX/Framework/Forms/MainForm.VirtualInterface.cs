/*
 * Routes named-value reads, writes and events through virtual hooks, each of which returns how
 * many handlers recognise a name. Each public call goes through Call, which turns a hook exception
 * or a zero count into a logged error and a thrown exception. Reads are traced only after they
 * succeed, while writes are traced before the hook runs. With query set, hooks only report whether
 * they know a name. GetInterfaceType builds a flag set from those answers, and the name lists are
 * filtered through it. Overloads taking a tool monitor forward to a remote interface looked up by
 * that name, and a locked queue holds events for a remote client.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;

    using LORREVEX.Interfaces.CommandLine;

    /// <summary>
    ///  The named values: every public call goes to the virtual hooks, which count how many
    ///  handlers recognise the name. A module's window overrides the hooks, adds its own count to
    ///  the base count and acts only when query is false.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// A read whose name ends with this passes stored = true to the hook; the hook still
        /// receives the full name with its suffix.
        /// </summary>
        private const string StoredSuffix = ".Stored";
        /// <summary>
        /// A write gets store = true only for a name ending exactly in ".Store"; "X.Stored" does
        /// not end with ".Store", because of its final "d".
        /// </summary>
        private const string StoreSuffix = ".Store";

        /// <summary>
        /// Names added by RegisterVirtualInterfaceName; GetInterfaceType returns None instead of
        /// Invalid for them when no hook answers.
        /// </summary>
        private readonly List<string> registeredNames = new List<string>();
        /// <summary>
        /// Used from several threads; each access locks on this queue itself.
        /// </summary>
        private readonly Queue<string> remoteEvents = new Queue<string>();

        /// <summary>
        ///     Raised for each line the trace shows: the named-value calls with their values and what
        ///     scripts trace, in its colour.
        /// </summary>
        public event Action<string, System.Drawing.Color> Traced;

        #region hooks

        /// <summary>
        /// The base numeric read recognises no name, so it returns 0 and leaves value at 0.
        /// </summary>
        protected virtual int GetValue(string name, out double value, bool query, bool stored)
        {
            value = 0;
            return 0;
        }

        protected virtual int GetValue(string name, out string value, bool query, bool stored)
        {
            value = "";
            // "LastError" counts as known in both modes, but the logger is read only when query is
            // false, so GetInterfaceType causes no side effect.
            if (name == "LastError")
            {
                if (!query)
                {
                    value = this.GetLastError();
                }
                return 1;
            }
            return 0;
        }

        protected virtual int GetStream(string name, out string[] value, bool query, bool stored)
        {
            // Base stream hooks recognise no name and leave an empty array.
            value = new string[0];
            return 0;
        }

        protected virtual int GetStream(string name, out double[] value, bool query, bool stored)
        {
            value = new double[0];
            return 0;
        }

        protected virtual int SetEvent(string name, bool query, bool store)
        {
            if (name == "ClearLastError")
            {
                if (!query)
                {
                    // The error is cleared only on a real call, never while GetInterfaceType asks
                    // with query.
                    this.ClearLastError();
                }
                return 1;
            }
            return 0;
        }

        protected virtual int SetValue(string name, string value, bool query, bool store)
        {
            return 0;
        }

        /// <summary>
        ///     The tables of the module's report; the framework adds none.
        /// </summary>
        public virtual DataSet GetReportData()
        {
            return new DataSet();
        }

        #endregion hooks

        /// <summary>
        ///     Splits a dotted name: "AnalogInput.Ch1.RMS" leaves "AnalogInput" in name and returns
        ///     "Ch1.RMS". A name without a dot stays as it is and gives "".
        /// </summary>
        public static string GetAttribute(ref string name)
        {
            // Splits at the first dot only, so later dots stay in the attribute; for ".x" the name
            // becomes "" and the attribute is "x".
            int dot = name.IndexOf('.');
            if (dot < 0)
            {
                return "";
            }
            string attribute = name.Substring(dot + 1);
            name = name.Substring(0, dot);
            return attribute;
        }

        public string GetLastError()
        {
            return LORREVEX.Framework.Tools.Logger.LastError;
        }

        public void ClearLastError()
        {
            LORREVEX.Framework.Tools.Logger.ClearLastError();
        }

        /// <summary>
        ///     Keeps the message as the last error and throws it.
        /// </summary>
        protected Exception SetLastError(Exception ex)
        {
            // Logs at Error level under the form's Name and returns ex, so callers write "throw
            // this.SetLastError(...)".
            LORREVEX.Framework.Tools.Logger.Log(this.Name, LORREVEX.Options.LogLevel.Error, ex.Message);
            return ex;
        }

        private void Trace(bool disableTrace, string traceInfo, string call)
        {
            if (!disableTrace)
            {
                // traceInfo prefixes the call, so "Init" with "GetValue A = 1" gives "Init:
                // GetValue A = 1"; a null or empty traceInfo gives the call alone.
                this.Trace(string.IsNullOrEmpty(traceInfo) ? call : traceInfo + ": " + call);
            }
        }

        /// <summary>
        ///     Runs call on the window's thread; what call throws reaches the caller as it is.
        /// </summary>
        public T InvokeCall<T>(Func<T> call)
        {
            // Already on the window's thread, so the call runs directly and its exceptions pass
            // through unchanged.
            if (!this.InvokeRequired)
            {
                return call();
            }
            try
            {
                // Control.Invoke wraps an exception thrown by the delegate in
                // TargetInvocationException, which the catch below unwraps.
                return (T)this.Invoke(call);
            }
            catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
            {
                // Rethrows the inner exception and keeps its original stack trace; the throw after
                // it is never reached, but it lets the catch block end in a throw.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        ///     Shows a line in the trace, from any thread.
        /// </summary>
        public void Trace(string text, System.Drawing.Color color)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the line and returns at once, so the calling thread does not
                // wait and the line appears later on the window's thread.
                this.BeginInvoke(new Action<string, System.Drawing.Color>(this.Trace), text, color);
                return;
            }
            // Raised on the window's thread; with no subscribers the line goes nowhere.
            this.Traced?.Invoke(text, color);
        }

        public void Trace(string text)
        {
            this.Trace(text, System.Drawing.Color.Black);
        }

        /// <summary>
        ///     Runs one hook call; an unknown name or a failing handler sets the last error and throws.
        /// </summary>
        private T Call<T>(string name, Func<int> hook, Func<T> result)
        {
            int count;
            try
            {
                // A hook exception is wrapped with the name as a prefix, and the original is kept
                // as its inner exception.
                count = hook();
            }
            catch (Exception ex)
            {
                throw this.SetLastError(new Exception(name + ": " + ex.Message, ex));
            }
            // Zero means no handler recognised the name; any positive count, including counts
            // above 1, is accepted the same way.
            if (count == 0)
            {
                throw this.SetLastError(new Exception("Unknown name: " + name));
            }
            // result runs after the hook, so it sees the out value that the hook closure assigned.
            return result();
        }

        #region IVirtualInterfaceDataAccessProvider

        public double GetValue(string name, bool disableTrace, string traceInfo)
        {
            double value = 0;
            // The lambda captures value and the hook fills it through its out parameter; if Call
            // throws, nothing is traced.
            this.Call(name, () => this.GetValue(name, out value, false, name.EndsWith(StoredSuffix)), () => value);
            // Invariant culture, so 1.5 is always traced as "1.5" whatever the locale.
            this.Trace(disableTrace, traceInfo, "GetValue " + name + " = " + value.ToString(CultureInfo.InvariantCulture));
            return value;
        }

        public double GetValue(string name)
        {
            return this.GetValue(name, false, "");
        }

        public double GetValue(string toolMonitor, string name)
        {
            // Forwarded to the remote interface without a local trace and without the local hooks.
            return this.Remote(toolMonitor).GetValue(name);
        }

        public string GetString(string name, bool disableTrace, string traceInfo)
        {
            string value = "";
            this.Call(name, () => this.GetValue(name, out value, false, name.EndsWith(StoredSuffix)), () => value);
            this.Trace(disableTrace, traceInfo, "GetString " + name + " = " + value);
            return value;
        }

        public string GetString(string name)
        {
            return this.GetString(name, false, "");
        }

        public string GetString(string toolMonitor, string name)
        {
            return this.Remote(toolMonitor).GetString(name);
        }

        public double[] GetStream(string name, bool disableTrace, string traceInfo)
        {
            double[] value = null;
            this.Call(name, () => this.GetStream(name, out value, false, name.EndsWith(StoredSuffix)), () => value);
            // A hook that answers with a positive count must leave a non-null array, because
            // Length is read here.
            this.Trace(disableTrace, traceInfo, "GetStream " + name + " [" + value.Length + "]");
            return value;
        }

        public double[] GetStream(string toolMonitor, string name)
        {
            return this.Remote(toolMonitor).GetValues(name);
        }

        public string[] GetStringStream(string name, bool disableTrace, string traceInfo)
        {
            string[] value = null;
            this.Call(name, () => this.GetStream(name, out value, false, name.EndsWith(StoredSuffix)), () => value);
            this.Trace(disableTrace, traceInfo, "GetStringStream " + name + " [" + value.Length + "]");
            return value;
        }

        public string[] GetStringStream(string name)
        {
            return this.GetStringStream(name, false, "");
        }

        public string[] GetStringStream(string toolMonitor, string name)
        {
            return this.Remote(toolMonitor).GetStrings(name);
        }

        public void SetEvent(string name, bool disableTrace, string traceInfo)
        {
            // Traced before the hook runs, so a write that fails still appears in the trace.
            this.Trace(disableTrace, traceInfo, "SetEvent " + name);
            this.Call(name, () => this.SetEvent(name, false, name.EndsWith(StoreSuffix)), () => 0);
        }

        public void SetEvent(string name)
        {
            this.SetEvent(name, false, "");
        }

        public void SetEvent(string toolMonitor, string name)
        {
            this.Remote(toolMonitor).SetEvent(name);
        }

        public void SetValue(string name, string value, bool disableTrace, string traceInfo)
        {
            this.Trace(disableTrace, traceInfo, "SetValue " + name + " = " + value);
            this.Call(name, () => this.SetValue(name, value, false, name.EndsWith(StoreSuffix)), () => 0);
        }

        public void SetValue(string name, string value)
        {
            this.SetValue(name, value, false, "");
        }

        public void SetValue(string name, double value)
        {
            // Formatted with the current culture, unlike the traced reads, so 1.5 is sent as "1,5"
            // under a culture that uses a comma for decimals.
            this.SetValue(name, value.ToString(CultureInfo.CurrentCulture), false, "");
        }

        /// <summary>
        ///     A stream is handed to the SetValue hooks as its values, one after the other, joined
        ///     by ';'.
        /// </summary>
        public void SetStream(string name, double[] value, bool disableTrace, string traceInfo)
        {
            // For example {1.5, 2} becomes "1.5;2" under a culture that uses a point for decimals,
            // and an empty array passes "".
            this.SetValue(name, string.Join(";", value.Select(v => v.ToString(CultureInfo.CurrentCulture))), disableTrace, traceInfo);
        }

        public void SetStream(string name, string[] value, bool disableTrace, string traceInfo)
        {
            this.SetValue(name, string.Join(";", value), disableTrace, traceInfo);
        }

        public void SetValue(string name, double[] value)
        {
            this.SetStream(name, value, false, "");
        }

        public void SetValue(string name, string[] value)
        {
            this.SetStream(name, value, false, "");
        }

        public void SetValue(string toolMonitor, string name, double value)
        {
            this.Remote(toolMonitor).SetValue(name, value);
        }

        public void SetValue(string toolMonitor, string name, string value)
        {
            this.Remote(toolMonitor).SetValue(name, value);
        }

        public void SetStream(string toolMonitor, string name, double[] value)
        {
            this.Remote(toolMonitor).SetValue(name, value);
        }

        public void SetStringStream(string toolMonitor, string name, string[] value)
        {
            this.Remote(toolMonitor).SetValue(name, value);
        }

        /// <summary>
        ///     Queues an event for the remote client (GetNextEvent).
        /// </summary>
        public void SetRemoteEvent(string value)
        {
            // Enqueue, Dequeue, Count and Clear all lock on the same queue.
            lock (this.remoteEvents)
            {
                this.remoteEvents.Enqueue(value);
            }
        }

        /// <summary>
        ///     The next queued remote event, or "" when there is none.
        /// </summary>
        public string GetNextEvent()
        {
            lock (this.remoteEvents)
            {
                // The count check and the Dequeue share one lock, so no other thread can empty the
                // queue between them.
                return this.remoteEvents.Count > 0 ? this.remoteEvents.Dequeue() : "";
            }
        }

        public bool HasEvents()
        {
            lock (this.remoteEvents)
            {
                return this.remoteEvents.Count > 0;
            }
        }

        public void ClearEvents()
        {
            lock (this.remoteEvents)
            {
                this.remoteEvents.Clear();
            }
        }

        /// <summary>
        ///     Which kinds of access a name allows, asked of the hooks with query.
        /// </summary>
        public VirtualInterfaceType GetInterfaceType(string name, bool removeStoreAndStored)
        {
            if (removeStoreAndStored)
            {
                // The name changed by the first suffix is checked again for the second:
                // "A.Store.Stored" becomes "A.Store" and then "A".
                foreach (string suffix in new[] { StoredSuffix, StoreSuffix })
                {
                    if (name.EndsWith(suffix))
                    {
                        name = name.Substring(0, name.Length - suffix.Length);
                    }
                }
            }
            double d;
            string s;
            double[] ds;
            string[] ss;
            VirtualInterfaceType type = VirtualInterfaceType.None;
            // Every hook is asked with query true and with stored and store false, so hooks only
            // report that they know the name and act on nothing.
            if (this.SetEvent(name, true, false) > 0)
            {
                type |= VirtualInterfaceType.SetEvent;
            }
            if (this.SetValue(name, "", true, false) > 0)
            {
                type |= VirtualInterfaceType.SetValue;
            }
            if (this.GetValue(name, out d, true, false) > 0)
            {
                type |= VirtualInterfaceType.GetValue;
            }
            if (this.GetValue(name, out s, true, false) > 0)
            {
                type |= VirtualInterfaceType.GetString;
            }
            if (this.GetStream(name, out ds, true, false) > 0)
            {
                type |= VirtualInterfaceType.GetStream;
            }
            if (this.GetStream(name, out ss, true, false) > 0)
            {
                type |= VirtualInterfaceType.GetStringStream;
            }
            // Invalid only when no hook answers and the name is not registered; a registered name
            // that no hook answers gives None.
            return type == VirtualInterfaceType.None && !this.registeredNames.Contains(name) ? VirtualInterfaceType.Invalid : type;
        }

        public VirtualInterfaceType GetInterfaceType(string toolMonitor, string name)
        {
            // A remote that does not derive from Interface gives Invalid, while an unknown tool
            // monitor throws inside Remote.
            LORREVEX.Framework.Interface.Interface remote = this.Remote(toolMonitor) as LORREVEX.Framework.Interface.Interface;
            return remote != null ? remote.GetInterfaceType(name) : VirtualInterfaceType.Invalid;
        }

        /// <summary>
        ///     Makes a name known to the selector and to GetInterfaceType (scripts register theirs).
        /// </summary>
        public void RegisterVirtualInterfaceName(string name)
        {
            if (!this.registeredNames.Contains(name))
            {
                this.registeredNames.Add(name);
            }
        }

        /// <summary>
        ///     The names that GetInterfaceType accepts: those the module lists and those registered.
        /// </summary>
        public List<ValidVirtualInterfaceName> GetValidVirtualInterfaceNames()
        {
            List<ValidVirtualInterfaceName> names = new List<ValidVirtualInterfaceName>();
            // Distinct drops a name that the module lists and that was also registered.
            foreach (string name in this.GetVirtualInterfaceNames().Concat(this.registeredNames).Distinct())
            {
                VirtualInterfaceType type;
                try
                {
                    // Suffixes are kept, so each name is checked exactly as listed.
                    type = this.GetInterfaceType(name, false);
                }
                catch (FormatException)
                {
                    // A hook that cannot parse the name (such as "FilterType" without a number).
                    continue;
                }
                if (type != VirtualInterfaceType.Invalid)
                {
                    names.Add(new ValidVirtualInterfaceName(name, type));
                }
            }
            return names;
        }

        /// <summary>
        ///     The valid names, with stored also the reads the hooks answer in their ".Stored" form.
        /// </summary>
        public List<ValidVirtualInterfaceName> GetAllValidVirtualInterfaceNames(bool stored = false)
        {
            List<ValidVirtualInterfaceName> names = this.GetValidVirtualInterfaceNames();
            if (stored)
            {
                // A snapshot, because the loop appends to names.
                foreach (ValidVirtualInterfaceName name in names.ToArray())
                {
                    // Hooks receive the name with ".Stored" appended, but stored stays false
                    // because GetInterfaceType always asks with false.
                    VirtualInterfaceType type = this.GetInterfaceType(name.Name + StoredSuffix, false);
                    // Only the read flags are kept, because the ".Stored" suffix applies to reads
                    // alone.
                    VirtualInterfaceType read = type & (VirtualInterfaceType.GetValue | VirtualInterfaceType.GetString | VirtualInterfaceType.GetStream | VirtualInterfaceType.GetStringStream);
                    if (type != VirtualInterfaceType.Invalid && read != VirtualInterfaceType.None)
                    {
                        names.Add(new ValidVirtualInterfaceName(name.Name + StoredSuffix, read));
                    }
                }
            }
            return names;
        }

        /// <summary>
        ///     The candidate names of the module, checked by GetValidVirtualInterfaceNames; the
        ///     framework's own.
        /// </summary>
        protected virtual IEnumerable<string> GetVirtualInterfaceNames()
        {
            // The base hooks answer both names: "LastError" as a string read and "ClearLastError"
            // as an event.
            return new[] { "LastError", "ClearLastError" };
        }

        private IVirtualInterface Remote(string toolMonitor)
        {
            // A null result means no interface is known under that name; it is logged and thrown
            // as an error.
            IVirtualInterface remote = VirtualInterface.GetVirtualInterface(toolMonitor);
            if (remote == null)
            {
                throw this.SetLastError(new Exception("Can't open toolmonitor " + toolMonitor));
            }
            return remote;
        }

        #endregion IVirtualInterfaceDataAccessProvider
    }
}
