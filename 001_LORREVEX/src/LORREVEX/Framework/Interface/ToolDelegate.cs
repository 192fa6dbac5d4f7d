namespace LORREVEX.Framework.Interface
{
  using LORREVEX.Framework.Forms;

  /// <summary>
  /// Returns a Tool from LORREVEX.Framework.Forms; the namespace differs from the file's folder.
  /// </summary>
  public delegate Tool ToolDelegate();
}
