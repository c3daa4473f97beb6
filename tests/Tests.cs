/*
 * With no config file, loading throws. Choosing German in the dialog loads its table and records
 * the file name, which is saved, cleared, reloaded and used to build the main window.
 */
using System.IO;
using CoreLib.Configuration;
using CoreLib.Core;
using Spiritus.Forms;
using Xunit;

public class Tests
{
    [Fact]
    public void JobsRunAsProgramJoinsThem()
    {
        File.Delete("Spiritus.cfg");
        Assert.Throws<FileNotFoundException>(() => ConfigHandler.LoadConfiguration());
        new Language(new SelectLanguage { SelectedLanguage = "German" }.SelectedLanguage);
        ConfigHandler.SaveConfiguration();
        AppConfig.LastLangFile = "";
        ConfigHandler.LoadConfiguration();
        Assert.Equal("Spiritus - Hauptfenster", new MainFrame(new Language("Languages\\" + AppConfig.LastLangFile)).Text);
        // An empty table has no caption key, so the default caption is used.
        Assert.Equal("Spiritus", new MainFrame(new Language()).Text);
    }
}
