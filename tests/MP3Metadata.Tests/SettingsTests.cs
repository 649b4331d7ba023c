using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MP3Metadata.Tests
{
    public class SettingsTests
    {
        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SetTagsSavesAnUncheckedTagAndTheNextExtractLeavesItsColumnOut()
        {
            using (var w = new Workplace("UseGenreTag=true\n"))
            {
                w.AddMp3("", "Song", 5, t => t.Genres = new[] { "Rock" });

                w.Click("ToolStripMenuItemSetTags", dialog =>
                {
                    Assert.True(Find<CheckBox>(dialog, "CheckBoxUseYearTag").Checked);
                    Find<CheckBox>(dialog, "CheckBoxUseGenreTag").Checked = false;
                    Find<Button>(dialog, "ButtonSave").PerformClick();
                });
                w.Click("ButtonExtract");

                Assert.Contains("UseGenreTag=false", w.Config());
                Assert.Contains("UseYearTag=true", w.Config());
                Assert.Contains("DataInputPath=" + w.Input, w.Config());
                Assert.DoesNotContain("Genre", w.OutputLines()[0]);
                Assert.DoesNotContain("Rock", w.Row("Song"));
            }
        }

        [Fact]
        public void SetTagsCancelLeavesTheConfigAsItWas()
        {
            using (var w = new Workplace("UseGenreTag=true\n"))
            {
                string config = w.Config();

                w.Click("ToolStripMenuItemSetTags", dialog =>
                {
                    Find<CheckBox>(dialog, "CheckBoxUseGenreTag").Checked = false;
                    Find<Button>(dialog, "ButtonCancel").PerformClick();
                });

                Assert.Equal(config, w.Config());
            }
        }

        [Fact]
        public void SetPathsSavesTheNewFoldersThatGetPathsThenReads()
        {
            using (var w = new Workplace())
            {
                string input = Directory.CreateDirectory(Path.Combine(w.Root, "music")).FullName;
                string output = Directory.CreateDirectory(Path.Combine(w.Root, "lists")).FullName;

                w.Click("ToolStripMenuItemSetPaths", dialog =>
                {
                    if (dialog is FormPathSettings)
                    {
                        Find<TextBox>(dialog, "TextBoxDataInputPath").Text = input;
                        Find<TextBox>(dialog, "TextBoxExportOutputPath").Text = output;
                        Find<Button>(dialog, "ButtonSave").PerformClick();
                    }
                    else
                    {
                        dialog.Close();
                    }
                });
                w.Control<TextBox>("TextBoxInputFolderPath").Text = "";
                w.Control<TextBox>("TextBoxOutputFolderPath").Text = "";
                w.Click("ToolStripMenuItemGetPaths");

                Assert.Equal(new[] { "Path Settings", "Success" }, w.Dialogs);
                Assert.Equal(input, w.Control<TextBox>("TextBoxInputFolderPath").Text);
                Assert.Equal(output, w.Control<TextBox>("TextBoxOutputFolderPath").Text);
            }
        }

        [Fact]
        public void SetPathsRefusesAFolderThatDoesNotExist()
        {
            using (var w = new Workplace())
            {
                string config = w.Config();

                w.Click("ToolStripMenuItemSetPaths", dialog =>
                {
                    if (dialog is FormPathSettings)
                    {
                        Find<TextBox>(dialog, "TextBoxDataInputPath").Text = Path.Combine(w.Root, "missing");
                        Find<Button>(dialog, "ButtonSave").PerformClick();
                        Find<Button>(dialog, "ButtonCancel").PerformClick();
                    }
                    else
                    {
                        dialog.Close();
                    }
                });

                Assert.Equal(new[] { "Path Settings", "Validation Error" }, w.Dialogs);
                Assert.Equal(config, w.Config());
            }
        }
    }
}
