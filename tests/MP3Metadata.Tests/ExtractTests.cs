using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MP3Metadata.Tests
{
    public class ExtractTests
    {
        private const string Header = "\"FileName\"|\"Track\"|\"Tracks\"|\"Disc\"|\"Discs\"|\"Title\"|\"Artist\"|\"SongArtist\"|\"SortArtist\"|\"Album\"|\"SortAlbum\"|\"BitRate\"|\"Genre\"|\"Year\"|\"Comments\"|\"FileExtension\"|\"FileType\"|\"Length\"|\"DateCreated\"";

        private static void Tag(TagLib.Tag t, string artist, string album, uint track = 1)
        {
            t.Title = "Song " + track;
            t.Track = track;
            t.Disc = 1;
            t.DiscCount = 2;
            t.AlbumArtists = new[] { artist };
            t.Performers = new[] { artist };
            t.Album = album;
            t.Genres = new[] { "Rock" };
            t.Year = 1999;
            t.Comment = "Live";
        }

        [Fact]
        public void ExtractWritesTheHeaderAndARowPerMusicFileOfTheTree()
        {
            using (var w = new Workplace())
            {
                string intro = w.AddMp3("", "Intro", 65, t => { Tag(t, "Band", "Album", 1); t.Performers = new[] { "The Singer" }; });
                w.AddMp3("Disc 2", "Second", 5, t => Tag(t, "Band", "Album", 2));
                w.AddMp3("Disc 2", "Third", 5, t => Tag(t, "Band", "Album", 3));
                File.WriteAllText(Path.Combine(w.Input, "notes.txt"), "not music");

                w.Click("ButtonExtract");

                Assert.Empty(w.Dialogs);
                string[] lines = w.OutputLines();
                Assert.Equal(Header, lines[0]);
                Assert.Equal(4, lines.Length);
                string created = File.GetCreationTime(intro).ToString("g");
                Assert.Equal("Intro|01|01|01|02|Song 1|Band|The Singer|Singer, The|Album|Album|8kbps|Rock|1999|Live|mp3|Music|1:05|" + created, string.Join("|", w.Row("Intro")));
                Assert.Equal("02", w.Row("Third")[2]);
                Assert.Equal("File Now Processing 3 of 3:", w.Control<Label>("LabelFileNowProcessing").Text);
                Assert.Equal(3, w.Control<ProgressBar>("ProgressBarProgress").Value);
                Assert.Equal("Processing Complete!", w.Control<Label>("LabelProcessingStatus").Text);
            }
        }

        [Fact]
        public void SortArtistAndSortAlbumMoveALeadingArticleToTheEnd()
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "1", 5, t => Tag(t, "The Band", "The Album"));
                w.AddMp3("", "2", 5, t => Tag(t, "A Band", "A Album"));
                w.AddMp3("", "3", 5, t => Tag(t, ".Band", ".Album"));
                w.AddMp3("", "4", 5, t => Tag(t, "Theband", "Another"));

                w.Click("ButtonExtract");

                Assert.Equal(new[] { "Band, The", "Band, A", "Band, .", "Theband" }, new[] { "1", "2", "3", "4" }.Select(n => w.Row(n)[8]));
                Assert.Equal(new[] { "Album, The", "Album, A", "Album, .", "Another" }, new[] { "1", "2", "3", "4" }.Select(n => w.Row(n)[10]));
            }
        }

        [Theory]
        [InlineData(5, "0:05")]
        [InlineData(45, "0:45")]
        [InlineData(205, "3:25")]
        [InlineData(750, "12:30")]
        [InlineData(3723, "1:02:03")]
        public void LengthDropsTheLeadingZeros(int seconds, string length)
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "Song", seconds, t => Tag(t, "Band", "Album"));

                w.Click("ButtonExtract");

                Assert.Equal(length, w.Row("Song")[17]);
            }
        }

        [Fact]
        public void AFileWithoutPartOfSetHasAnUnknownDisc()
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "First", 5, t => Tag(t, "Band", "Album"));
                w.AddMp3("Other", "Song", 5, t => t.Title = "Song");

                w.Click("ButtonExtract");

                Assert.Equal(new[] { "Unknown", "Unknown" }, w.Row("Song").Skip(3).Take(2));
            }
        }

        [Fact]
        public void UseQualifierQuotesEveryField()
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "Song", 5, t => Tag(t, "Band", "Album"));
                w.Control<CheckBox>("CheckBoxUserQualifier").Checked = true;

                w.Click("ButtonExtract");

                Assert.All(w.Row("Song"), field => Assert.Matches("^\".*\"$", field));
            }
        }

        [Theory]
        [InlineData("UseGenreTag", "Genre", "Rock")]
        [InlineData("UseAlbumArtist", "Artist", "Band")]
        public void AColumnSwitchedOffInTheConfigIsLeftOut(string key, string column, string value)
        {
            using (var w = new Workplace(key + "=false\n"))
            {
                w.AddMp3("", "Song", 5, t => { Tag(t, "Band", "Album"); t.Performers = new[] { "Singer" }; });

                w.Click("ButtonExtract");

                Assert.Equal(Header.Replace("|\"" + column + "\"", ""), w.OutputLines()[0]);
                Assert.DoesNotContain(value, w.Row("Song"));
                Assert.Equal(18, w.Row("Song").Length);
            }
        }

        [Fact]
        public void AMissingOutputFolderFailsUntilCreateMakesIt()
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "Song", 5, t => Tag(t, "Band", "Album"));
                Directory.Delete(w.Output);

                w.Click("ButtonExtract");

                Assert.Single(w.Dialogs);
                Assert.Equal("Processing Failed", w.Control<Label>("LabelProcessingStatus").Text);
                Assert.True(w.Control<Label>("LabelProcessingStatus").Visible);
                Assert.False(Directory.Exists(w.Output));

                w.Control<CheckBox>("CheckBoxCreateOutputFolder").Checked = true;
                w.Click("ButtonCreateOutputFolder");
                w.Click("ButtonExtract");

                Assert.Equal(2, w.OutputLines().Length);
            }
        }

        [Fact]
        public void AMissingInputFolderFails()
        {
            using (var w = new Workplace())
            {
                w.Control<TextBox>("TextBoxInputFolderPath").Text = Path.Combine(w.Root, "missing");

                w.Click("ButtonExtract");

                Assert.Single(w.Dialogs);
                Assert.Equal("Processing Failed", w.Control<Label>("LabelProcessingStatus").Text);
                Assert.True(w.Control<Button>("ButtonExtract").Enabled);
            }
        }

        [Fact]
        public void CancelDuringARunStopsIt()
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "Song", 5, t => Tag(t, "Band", "Album"));
                using (var timer = new Timer { Interval = 1 })
                {
                    timer.Tick += (s, e) => { timer.Stop(); w.Click("ButtonCancel"); };
                    timer.Start();
                    System.Threading.Thread.Sleep(50);
                    w.Click("ButtonExtract");
                }

                Assert.Equal(new[] { Header }, w.OutputLines());
            }
        }

        [Theory]
        [InlineData("ButtonCancel")]
        [InlineData("ButtonExit")]
        public void CancelOrExitWhilePausedEndsTheRun(string button)
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "Song", 5, t => Tag(t, "Band", "Album"));
                int ticks = 0;
                bool held = false;
                using (var timer = new Timer { Interval = 1 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (++ticks == 1)
                        {
                            w.Click("ButtonPause");
                        }
                        else if (ticks == 2)
                        {
                            w.Click(button);
                        }
                        else if (ticks == 20)
                        {
                            // Still paused after the click: note it, and let the run go on so that the test ends.
                            held = true;
                            typeof(FormMP3Metadata).GetField("gbIsPaused", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w.Form, false);
                        }
                    };
                    timer.Start();
                    System.Threading.Thread.Sleep(50);
                    w.Click("ButtonExtract");
                }

                Assert.False(held);
            }
        }

        [Fact]
        public void PauseHoldsTheRunUntilResume()
        {
            using (var w = new Workplace())
            {
                w.AddMp3("", "Song", 5, t => Tag(t, "Band", "Album"));
                int ticks = 0;
                string heldAt = null;
                using (var timer = new Timer { Interval = 1 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (++ticks == 1)
                        {
                            w.Click("ButtonPause");
                        }
                        else if (ticks == 5)
                        {
                            heldAt = w.Control<Label>("LabelFileNowProcessing").Text;
                            w.Click("ButtonResumeRun");
                        }
                    };
                    timer.Start();
                    System.Threading.Thread.Sleep(50);
                    w.Click("ButtonExtract");
                }

                Assert.Equal("File Now Processing 1 of n:", heldAt);
                Assert.Equal(2, w.OutputLines().Length);
            }
        }
    }
}
