using System.Windows.Forms;
using Xunit;

namespace MP3Metadata.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsThePathsFromTheConfig()
        {
            using (var w = new Workplace())
            {
                Assert.Equal(w.Input, w.Control<TextBox>("TextBoxInputFolderPath").Text);
                Assert.Equal(w.Output, w.Control<TextBox>("TextBoxOutputFolderPath").Text);
            }
        }

        [Fact]
        public void AnEmptyPathInTheConfigLeavesItsBoxEmpty()
        {
            using (var w = new Workplace("DataInputPath=\n"))
            {
                Assert.Equal("", w.Control<TextBox>("TextBoxInputFolderPath").Text);
            }
        }
    }
}
