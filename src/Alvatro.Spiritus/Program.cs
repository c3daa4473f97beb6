/*
 * Starts the WinForms app: it loads saved settings, picks the interface language either from those
 * settings or through a selection dialog, runs the main window with that language, and saves
 * settings once that window closes. Cancelling the dialog ends the program without opening the
 * main window or saving anything.
 */
using System;
using System.Windows.Forms;
using System.IO;
using CoreLib.Configuration;
using CoreLib.Core;
using Spiritus.Forms;

namespace Spiritus
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool runApplication = true;
            var currentLang = new Language();

            try
            {
                ConfigHandler.LoadConfiguration();
            }
            catch (FileNotFoundException)
            {
                // With no settings file, the language settings are reset so the dialog below is
                // shown.
                AppConfig.LastLangFile = "";
                AppConfig.AskNotForLang = false;
                AppConfig.CommonLang = false;
            }

            SelectLanguage selectLang = new SelectLanguage();
            // A saved file plus "don't ask" loads that file from the Languages folder without
            // showing the dialog.
            if (AppConfig.AskNotForLang && AppConfig.LastLangFile.Length > 0)
            {
                currentLang = new Language("Languages\\" + AppConfig.LastLangFile);
            }
            else if (AppConfig.CommonLang && AppConfig.AskNotForLang)
            {
                currentLang = new Language();
                AppConfig.CommonLang = true;
            }
            else
            {
                if (AppConfig.LastLangFile.Length > 0)
                {
                    // Preselects the previous choice by its file name without extension.
                    selectLang.SelectedLanguage = Path.GetFileNameWithoutExtension(AppConfig.LastLangFile);
                }
                if (selectLang.ShowDialog() == DialogResult.OK)
                {
                    // OK with nothing selected leaves settings unchanged and keeps the default
                    // Language.
                    if (selectLang.SelectedLanguage != null)
                    {
                        // "English" keeps the default Language and clears the saved file, while
                        // any other name is passed to Language unchanged.
                        if (selectLang.SelectedLanguage == "English")
                        {
                            AppConfig.CommonLang = true;
                            AppConfig.LastLangFile = "";
                        }
                        else
                        {
                            currentLang = new Language(selectLang.SelectedLanguage);
                        }
                        AppConfig.AskNotForLang = selectLang.CheckedAskNotForLang;
                    }
                }
                else
                {
                    runApplication = false;
                }
            }

            if (runApplication)
            {
                Application.Run(new MainFrame(currentLang));
                // Runs only after the main window closes, so choices made in the dialog are stored
                // only when the app actually ran.
                ConfigHandler.SaveConfiguration();
            }

            selectLang.Close();
        }
    }
}
