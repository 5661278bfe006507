using System;
using System.IO;
using System.Windows.Forms;
using Localization;

namespace Annotations
{
    internal sealed class InstallerForm : Form
    {
        public InstallerForm()
        {
            languageList.Items.AddRange(Localizer.LanguageNames);
            languageList.SelectedIndex = Array.IndexOf(Localizer.SupportedLanguages, Localizer.CurrentLanguage);
            languageList.SelectedIndexChanged += (sender, e) =>
            {
                Localizer.SetLanguage(Localizer.SupportedLanguages[languageList.SelectedIndex]);
                ApplyTexts();
            };
            installButton.Click += (sender, e) => Install();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(8) };
            panel.Controls.AddRange(new Control[] { languageList, fileLabel, fileBox, folderLabel, folderBox, installButton, statusLabel });
            Controls.Add(panel);
            ClientSize = new System.Drawing.Size(400, 240);
            ApplyTexts();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            NativeMethods.SetDarkTitleBar(Handle);
        }

        private void ApplyTexts()
        {
            Text = Localizer.Translate(StringTable.GetString27());
            fileLabel.Text = Localizer.Translate(StringTable.GetString54());
            folderLabel.Text = Localizer.Translate(StringTable.GetString55());
            installButton.Text = Localizer.Translate(StringTable.GetString28());
            statusLabel.Text = statusKey == null ? string.Empty : Localizer.FormatText(statusKey, statusArgs);
        }

        private void ShowStatus(string key, params object[] args)
        {
            statusKey = key;
            statusArgs = args;
            ApplyTexts();
        }

        private void Install()
        {
            string file = fileBox.Text;
            string folder = folderBox.Text;
            if (!File.Exists(file))
            {
                ShowStatus(StringTable.GetString29());
                return;
            }
            if (string.IsNullOrWhiteSpace(folder))
            {
                ShowStatus(StringTable.GetString30());
                return;
            }
            if (!NativeMethods.VerifyFileTrust(file)
                && MessageBox.Show(this, Localizer.FormatText(StringTable.GetString31(), file), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                ShowStatus(StringTable.GetString32());
                return;
            }
            try
            {
                Directory.CreateDirectory(folder);
                string copy = Path.GetFullPath(Path.Combine(folder, Path.GetFileName(file)));
                File.Copy(file, copy, true);
                ShowStatus(StringTable.GetString41(), copy);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                ShowStatus(StringTable.GetString33(), ex.Message);
            }
        }

        private string statusKey;

        private object[] statusArgs;

        internal readonly ComboBox languageList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };

        internal readonly Label fileLabel = new Label { AutoSize = true };

        internal readonly TextBox fileBox = new TextBox { Width = 380 };

        internal readonly Label folderLabel = new Label { AutoSize = true };

        internal readonly TextBox folderBox = new TextBox { Width = 380 };

        internal readonly Button installButton = new Button { AutoSize = true };

        internal readonly Label statusLabel = new Label { AutoSize = true };
    }
}
