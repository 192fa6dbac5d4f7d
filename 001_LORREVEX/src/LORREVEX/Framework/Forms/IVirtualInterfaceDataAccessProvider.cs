/*
 * Reads and writes named virtual-interface values, strings, number streams and string streams, and
 * raises named events. Many operations come in three overload forms: a name with a trace switch
 * and trace info, a tool monitor plus a name, or a bare name. VirtualInterfaceType is a flags enum
 * whose bits mirror these operations, so one name can combine several capabilities with bitwise
 * OR.
 */
namespace LORREVEX.Framework.Forms
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;

  public interface IVirtualInterfaceDataAccessProvider
  {
    /// <summary>
    /// The default of false for stored is compiled into each caller, so changing it here only takes
    /// effect once those callers are rebuilt.
    /// </summary>
    List<ValidVirtualInterfaceName> GetAllValidVirtualInterfaceNames(bool stored = false);
    List<ValidVirtualInterfaceName> GetValidVirtualInterfaceNames();
    VirtualInterfaceType GetInterfaceType(string name, bool removeStoreAndStored);
    VirtualInterfaceType GetInterfaceType(string toolMonitor, string name);
    double[] GetStream(string name, bool disableTrace, string traceInfo);
    double[] GetStream(string toolMonitor, string name);
    string GetString(string name, bool disableTrace, string traceInfo);
    string GetString(string toolMonitor, string name);
    string GetString(string name);
    string[] GetStringStream(string name, bool disableTrace, string traceInfo);
    string[] GetStringStream(string toolMonitor, string name);
    string[] GetStringStream(string name);
    double GetValue(string name, bool disableTrace, string traceInfo);
    double GetValue(string toolMonitor, string name);
    double GetValue(string name);
    void SetEvent(string name, bool disableTrace, string traceInfo);
    void SetEvent(string toolMonitor, string name);
    void SetEvent(string name);
    void SetRemoteEvent(string value);
    void SetStream(string name, double[] value, bool disableTrace, string traceInfo);
    /// <summary>
    /// This SetStream overload takes a string array; the tool-monitor form for string streams is
    /// the separate SetStringStream.
    /// </summary>
    void SetStream(string name, string[] value, bool disableTrace, string traceInfo);
    void SetStream(string toolMonitor, string name, double[] value);
    void SetStringStream(string toolMonitor, string name, string[] value);
    void SetValue(string name, string value, bool disableTrace, string traceInfo);
    void SetValue(string toolMonitor, string name, double value);
    void SetValue(string toolMonitor, string name, string value);
    void SetValue(string name, string value);
    void SetValue(string name, double value);
    void SetValue(string name, double[] value);
    void SetValue(string name, string[] value);
  }

  [Serializable, Flags]
  public enum VirtualInterfaceType
  {
    /// <summary>
    /// Invalid is -1, which has every bit set, so a HasFlag or bitwise-AND test against any flag
    /// returns true for it; compare Invalid by equality.
    /// </summary>
    Invalid = -1,
    /// <summary>
    /// None is zero, and HasFlag(None) returns true for every value.
    /// </summary>
    None = 0,
    SetEvent = 1,
    SetValue = 2,
    SetStream = 4,
    SetStringStream = 8,
    GetValue = 16,
    GetString = 32,
    GetStream = 64,
    GetStringStream = 128,
  }
}
