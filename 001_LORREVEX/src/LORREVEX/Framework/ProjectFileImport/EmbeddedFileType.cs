/*
 * Kinds of embedded file; CommonType is zero and so the default.
 */
namespace LORREVEX.Framework.ProjectFileImport
{
  public enum EmbeddedFileType
  {
    CommonType,
    Script,
    LogicDesigner,
    UserScreen
  }
}
