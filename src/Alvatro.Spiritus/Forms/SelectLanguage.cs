/*
 * A dialog that offers English plus the base name of each .lng file in the Languages folder, with
 * a checkbox for not asking again.
 */
using System.IO;
using System.Windows.Forms;

namespace Spiritus.Forms
{
    public class SelectLanguage : Form
    {
        private readonly ListBox languages = new ListBox { Dock = DockStyle.Fill };
        private readonly CheckBox askNot = new CheckBox { Text = "Do not ask again", Dock = DockStyle.Bottom };

        public SelectLanguage()
        {
            Text = "Select language";
            languages.Items.Add("English");
            // Directory.GetFiles throws DirectoryNotFoundException when the Languages folder is
            // missing.
            foreach (string file in Directory.GetFiles("Languages", "*.lng"))
            {
                languages.Items.Add(Path.GetFileNameWithoutExtension(file));
            }
            // Setting DialogResult on the button makes a click close a ShowDialog call with OK,
            // without a click handler.
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { languages, askNot, ok });
        }

        public string SelectedLanguage
        {
            // This is null while no item is selected.
            get => (string)languages.SelectedItem;
            set => languages.SelectedItem = value;
        }

        public bool CheckedAskNotForLang => askNot.Checked;
    }
}
