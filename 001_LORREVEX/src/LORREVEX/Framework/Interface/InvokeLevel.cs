namespace LORREVEX.Framework.Interface
{
    /// <summary>
    ///  How a call from another thread reaches the main window: directly, waiting for the UI
    ///  thread (Invoke) or queued without waiting (BeginInvoke).
    /// </summary>
    public enum InvokeLevel
    {
        None = 0,
        Invoke = 1,
        BeginInvoke = 2,
    }
}
