namespace LORREVEX.Framework.SPIControls
{
  using LORREVEX.Framework.Controls;
  using LORREVEX.Framework.Options;
  using System.Windows.Forms;

  /// <summary>
  /// TraceLevel resolves from the imported LORREVEX namespaces; System.Diagnostics is not imported
  /// here.
  /// </summary>
  public interface ISpi
  {
    string Line { get; set; }
    string Name { get; set; }
    Control Parent { get; set; }
    string SpiComment { get; set; }
    int SpiReadTimeout { get; set; }
    TraceLevel TraceLevel { get; set; }
  }
}
