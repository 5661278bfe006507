using System;
using System.IO;
using System.Windows.Forms;
using Annotations;
using Localization;
using Xunit;

// Localizer's language is shared by the whole process, and the window tests change it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObvoVel.Tests
{
    public sealed class InstallerFormTests : IDisposable
    {
        private readonly string originalLanguage = Localizer.CurrentLanguage;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string file = Path.GetTempFileName();
        private readonly InstallerForm form = new InstallerForm();

        public InstallerFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Localizer.SetLanguage(originalLanguage);
            File.Delete(file);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void ChoosingAnotherLanguageChangesTheTitleLabelsAndButton()
        {
            form.languageList.SelectedIndex = Array.IndexOf(Localizer.SupportedLanguages, StringTable.GetString36());
            Assert.Equal(
                new[] { StringTable.GetString93(), StringTable.GetString97(), StringTable.GetString101(), StringTable.GetString105() },
                new[] { form.Text, form.fileLabel.Text, form.folderLabel.Text, form.installButton.Text });
        }

        [Fact]
        public void InstallWithAnEmptyFileFieldSaysSoAndCopiesNothing()
        {
            form.folderBox.Text = folder;
            form.installButton.PerformClick();
            Assert.Equal(Localizer.Translate(StringTable.GetString29()), form.statusLabel.Text);
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void UnsignedFileIsCopiedIntoANewFolderWhenThePromptIsAnsweredYes()
        {
            string copy = InstallAnswering(DialogResult.Yes);
            Assert.True(File.Exists(copy));
            Assert.Equal(Localizer.FormatText(StringTable.GetString41(), copy), form.statusLabel.Text);
        }

        [Fact]
        public void UnsignedFileIsNotCopiedWhenThePromptIsAnsweredNo()
        {
            InstallAnswering(DialogResult.No);
            Assert.False(Directory.Exists(folder));
            Assert.Equal(Localizer.Translate(StringTable.GetString32()), form.statusLabel.Text);
        }

        // Presses Install and answers the warning prompt from a timer, so that no test waits on the dialog.
        private string InstallAnswering(DialogResult answer)
        {
            form.fileBox.Text = file;
            form.folderBox.Text = folder;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form)
                        {
                            timer.Stop();
                            open.DialogResult = answer;
                            break;
                        }
                    }
                };
                timer.Start();
                form.installButton.PerformClick();
            }
            return Path.Combine(folder, Path.GetFileName(file));
        }
    }
}
