/*
 * A user screen saves and restores persisted options, exchanges its content as a string, and
 * reports flags for setup, the tools menu and main-form status.
 */
namespace LORREVEX.Framework.Forms
{
  using System.Windows.Forms;

  public interface IUserScreen
  {
    void BackupPersistValues();
    string GetContent();
    string GetDefaultNewContent();
    bool GetShowInSetup();
    bool GetShowModalFromToolsMenu();
    bool IsMainForm();
    void RefreshContent();
    void RestorePersistOptions();
    void SetContent(string value);
  }
}
