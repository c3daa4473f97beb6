/*
 * A main window whose caption is the table's "MainFrame" entry, or "Spiritus" when that key is
 * absent.
 */
using System.Windows.Forms;
using CoreLib.Core;

namespace Spiritus.Forms
{
    public class MainFrame : Form
    {
        public MainFrame(Language language)
        {
            Text = language.TryGetValue("MainFrame", out string caption) ? caption : "Spiritus";
        }
    }
}
