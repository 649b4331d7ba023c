using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;
using MP3Suite.Common.Logging;

namespace MP3Metadata
{
    /// <summary>
    /// Main window. It walks an input folder tree through the Windows shell and writes one
    /// delimited metadata line per music file to a text file in the output folder.
    /// </summary>
    public class FormMP3Metadata : Form
    {
        public static int giFileCount;
        public static int giFileNumber;
        public static string gsExportFileName;
        public static string gsDataInputPath;
        public static string gsExportOutputPath;
        public static string gsSettingsDataInputPath;
        public static string gsSettingsExportOutputPath;
        public static string gsFileMetadata;
        public static string gsDataFileInputName;
        public static string gsHeader;
        public static string gsHours;
        public static string gsMinutes;
        public static string gsSeconds;
        public static StreamWriter gswStreamWriterMetadata;
        /// <summary>
        /// Filled by SetIndices during Load. It must be set before RecurseFolders or ProcessingFile
        /// read from it.
        /// </summary>
        public List<short> glIndices;
        public static bool gbDirectoryNotFoundException;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// These hold the last parsed "Part of set" values, and as statics they keep their values
        /// from one file to the next.
        /// </summary>
        private static string gsDisc;
        private static string gsDiscs;
        private static string[] gsaPartOfSet;

        /// <summary>
        /// Shared by the Extract, Pause, Resume and Cancel handlers, so all of them start and stop
        /// the same timer.
        /// </summary>
        public static Stopwatch gsWatch = new Stopwatch();
        private static bool gbExtractDiscsFailed = false;

        private MenuStrip MenuStripMain;
        private ToolStripMenuItem ToolStripMenuItemFile;
        private ToolStripMenuItem ToolStripMenuItemExit;
        private ToolStripMenuItem ToolStripMenuItemHelp;
        private ToolStripMenuItem ToolStripMenuItemDocumentation;
        private ToolStripMenuItem ToolStripMenuItemAbout;
        private Label LabelInputFolderPath;
        private TextBox TextBoxInputFolderPath;
        private Button ButtonBrowseInputFolder;
        private Label LabelOutputFolderPath;
        private TextBox TextBoxOutputFolderPath;
        private CheckBox CheckBoxCreateOutputFolder;
        private Button ButtonCreateOutputFolder;
        private Button ButtonBrowseOutputFolder;
        private Label LabelProgress;
        private ProgressBar ProgressBarProgress;
        private Label LabelFileNowProcessing;
        private Label LabelFileProcessing;
        private Label LabelProcessingStatus;
        private Button ButtonPause;
        private Label LabelAppName;
        private FolderBrowserDialog FolderBrowserDialogOutput;
        private FolderBrowserDialog FolderBrowserDialogInput;
        private OpenFileDialog OpenOutputFileDialog;
        private Label LabelStopwatch;
        private Label LabelStartTime;
        private Button ButtonExit;
        private Button ButtonExtract;
        private ToolStripMenuItem ToolStripMenuItemConfiguration;
        private ToolStripMenuItem ToolStripMenuItemSetPaths;
        private ToolStripMenuItem ToolStripMenuItemGetPaths;
        private Button ButtonCancel;
        private ToolStripMenuItem ToolStripMenuItemOpenOutput;
        private CheckBox CheckBoxUserQualifier;
        private ToolStripMenuItem ToolStripMenuItemSetTags;
        private Button ButtonResumeRun;
        private ToolStripMenuItem ToolStripMenuItemopenLog;
        private ToolStripMenuItem openPDFToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemOpenLogFolder;

        // Track if the form is closing to prevent race conditions
        private bool gbIsClosing = false;

        // Toggle Qualifier setting
        private bool gbUseQualifier = false;

        // Track setting
        private bool gbUseNameTag = true;

        // Track setting
        private bool gbUseTrackTag = true;

        // Track setting
        private bool gbUseTracksTag = true;

        // Track setting
        private bool gbUseDiscTag = true;

        // Track setting
        private bool gbUseDiscsTag = true;

        // Track setting
        private bool gbUseTitleTag = true;

        // Track setting
        private bool gbUseArtistTag = true;

        // Track setting
        private bool gbUseAlbumArtistTag = true;

        // Track setting
        private bool gbUseSongArtistTag = true;

        // Track setting
        private bool gbUseSortArtistTag = true;

        // Track setting
        private bool gbUseAlbumTag = true;

        // Track setting
        private bool gbUseSortAlbumTag = true;

        // Track setting
        private bool gbUseBitRateTag = true;

        // Track setting
        private bool gbUseGenreTag = true;

        // Track setting
        private bool gbUseYearTag = true;

        // Track setting
        private bool gbUseCommentsTag = true;

        // Track setting
        private bool gbUseExtensionTag = true;

        // Track setting
        private bool gbUseFileTypeTag = true;

        // Track setting
        private bool gbUseLengthTag = true;

        // Track setting
        private bool gbUseDateCreatedTag = true;


        // Add Pause/Resume
        private volatile bool gbIsPaused = false;

        // Configuration file path
        private readonly string gsConfigPath = @"c:\MP3Suite\MP3Metadata\config.txt";

        private System.ComponentModel.IContainer components = null;

        public FormMP3Metadata()
        {
            InitializeComponent();

            giFileNumber = 0;
            gsExportFileName = string.Empty;
        }


        public void AppDispose()
        {
            // Clean up the form's components
            Dispose(true);

            // Suppress finalization since we've already cleaned up
            GC.SuppressFinalize(this);
        }

        ~FormMP3Metadata()
        {
            // Call the AppDispose() method for any required cleanup, e.g. external references
            AppDispose();
        }

        /// /// <summary>
        /// Handles the form closing event by cleaning up resources and closing the form.
        /// </summary>
        /// <remarks>This method ensures that any buffered data in the <see cref="gswStreamWriterMetadata"
        /// /> is flushed, the stream is closed and disposed, and the form is closed properly. It is typically called
        /// automatically when the form is being closed.</remarks>
        /// <param name="sender">The source of the event, typically the form being closed.</param>
        /// <param name="e">A <see cref="System.ComponentModel.CancelEventArgs"/> that contains the event data.</param>
        private void FormMP3Metadata_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clean up the StreamWriter
            gswStreamWriterMetadata.Flush();
            gswStreamWriterMetadata.Close();
            gswStreamWriterMetadata.Dispose();

            this.Close();
        }

        /// <summary>
        /// Handles the <see cref="Form.Load"/> event of the <see cref="FormMP3Metadata"/> form, initializing the form's
        /// state and configuration.
        /// </summary>
        /// <remarks>This method is called when the form is loaded into memory. It performs the
        /// following actions: Disables certain buttons to prevent user interaction during initialization. Sets
        /// global path values. Loads tag configuration. Updates input and output folder paths in the UI. Sets the
        /// column indices for processing.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void FormMP3Metadata_Load(object sender, System.EventArgs e)
        {
            this.ButtonCancel.Enabled = false;
            this.ButtonPause.Enabled = false;
            this.ButtonExtract.Enabled = true;
            this.LabelProcessingStatus.Visible = false;
            this.ToolStripMenuItemOpenOutput.Enabled = true;
            CheckBoxCreateOutputFolder.Checked = false;
            this.CheckBoxUserQualifier.Checked = false;
            this.ButtonCreateOutputFolder.Visible = false;
            this.ButtonBrowseOutputFolder.Visible = true;

            // Set global path values
            SetGlobalPathValues();

            // Load Tag configuration
            LoadTagConfig();

            // Shows the paths read by SetGlobalPathValues, so SetGlobalPathValues must run first.
            this.TextBoxInputFolderPath.Text = gsDataInputPath;
            this.TextBoxOutputFolderPath.Text = gsExportOutputPath;

            // Set the shell32 file info column indices
            this.SetIndices();
        }

        /// <summary>
        /// Loads tag configuration settings from a text file located at a predefined path.
        /// </summary>
        /// <remarks>The method reads the configuration file line by line, expecting each line to be in
        /// the format <c>key = value</c>. Boolean values in the file (<c>true</c> or <c>false</c>, case-insensitive)
        /// determine whether specific tags are enabled or disabled. The configuration file path is fixed and cannot be
        /// changed at runtime. Unrecognized keys in the file are ignored.</remarks>
        internal void LoadTagConfig()
        {
            // ReadAllLines throws if the config file is missing; this method has no catch, so the
            // exception reaches the caller.
            string[] lines = File.ReadAllLines(gsConfigPath);

            foreach (string line in lines)
            {
                int delimiter = line.IndexOf('=');
                // Lines with no '=' or with '=' as the first character are skipped. Keys not
                // listed below leave the flag at its current value, which starts as true.
                if (delimiter > 0)
                {
                    string key = line.Substring(0, delimiter).Trim();
                    // Lower-cased before comparing, so "True" and "TRUE" enable a tag. Any other
                    // value, including an empty one, disables it.
                    string value = line.Substring(delimiter + 1).Trim().ToLower();
                    bool isEnabled = value == "true";

                    switch (key)
                    {
                        case "UseNameTag": gbUseNameTag = isEnabled; break;
                        case "UseTrackTag": gbUseTrackTag = isEnabled; break;
                        case "UseTracksTag": gbUseTracksTag = isEnabled; break;
                        case "UseDiscTag": gbUseDiscTag = isEnabled; break;
                        case "UseDiscsTag": gbUseDiscsTag = isEnabled; break;
                        case "UseTitleTag": gbUseTitleTag = isEnabled; break;
                        case "UseArtistTag": gbUseArtistTag = isEnabled; break;
                        case "UseSortArtistTag": gbUseSortArtistTag = isEnabled; break;
                        case "UseSongArtistTag": gbUseSongArtistTag = isEnabled; break;
                        case "UseAlbumTag": gbUseAlbumTag = isEnabled; break;
                        case "UseSortAlbumTag": gbUseSortAlbumTag = isEnabled; break;
                        // Three keys have no "Tag" suffix: UseAlbumArtist, UseFileType and
                        // UseLength. The config file must use these exact spellings.
                        case "UseAlbumArtist": gbUseAlbumArtistTag = isEnabled; break;
                        case "UseBitRateTag": gbUseBitRateTag = isEnabled; break;
                        case "UseGenreTag": gbUseGenreTag = isEnabled; break;
                        case "UseYearTag": gbUseYearTag = isEnabled; break;
                        case "UseCommentsTag": gbUseCommentsTag = isEnabled; break;
                        case "UseExtensionTag": gbUseExtensionTag = isEnabled; break;
                        case "UseFileType": gbUseFileTypeTag = isEnabled; break;
                        case "UseLength": gbUseLengthTag = isEnabled; break;
                        case "UseDateCreatedTag": gbUseDateCreatedTag = isEnabled; break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets global path values for input and output directories by reading configuration values from a predefined
        /// config file.
        /// </summary>
        /// <remarks>This method reads the configuration file specified by the internal <c>gsConfigPath</c> 
        /// and extracts values for <c>DataInputPath</c> and <c>ExportOutputPath</c>.  If the path values in the config
        /// file end with a trailing backslash ("\"), the backslash is removed.</remarks>
        internal void SetGlobalPathValues()
        {
            string sTag = string.Empty;
            string sTagValue = string.Empty;

            string[] lines = File.ReadAllLines(gsConfigPath);
            foreach (string line in lines)
            {
                // sTag and sTagValue keep the last pair parsed, so a line with no '=' repeats the
                // previous assignment with the same value.
                int delimiter = line.IndexOf('=');
                if (delimiter > 0)
                {
                    sTag = line.Substring(0, delimiter).Trim();
                    sTagValue = line.Substring(delimiter + 1).Trim();
                }
                if (sTag == "DataInputPath")
                {
                    gsDataInputPath = sTagValue;
                    if (gsDataInputPath.EndsWith("\\"))
                    {
                        // TrimEnd removes every trailing backslash, for example "C:\Music\\"
                        // becomes "C:\Music".
                        gsDataInputPath = gsDataInputPath.TrimEnd(new Char[] { '\\' });
                    }
                }
                else if (sTag == "ExportOutputPath")
                {
                    gsExportOutputPath = sTagValue;
                    if (gsExportOutputPath.EndsWith("\\"))
                    {
                        gsExportOutputPath = gsExportOutputPath.TrimEnd(new Char[] { '\\' });
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the current time of day is before noon (AM) or after noon (PM).
        /// </summary>
        /// <remarks>This method uses the system's current time to determine whether it is before noon.
        /// If the current hour is between 0 and 11 (inclusive), the method returns "AM". Otherwise, it returns
        /// "PM".</remarks>
        /// <returns>A string representing the time of day: "AM" if the current time is before noon, or "PM" if it is noon or
        /// later.</returns>
        internal string GetPartOfDay()
        {
            string sAMPM;

            int hour = DateTime.Now.TimeOfDay.Hours;

            // Hours 0 to 11 give "AM", and 12 to 23 give "PM".
            if ((hour >= 0) && (hour < 12))
            {
                sAMPM = "AM";
            }
            else
            {
                sAMPM = "PM";
            }
            return sAMPM;
        }

        /// <summary>
        /// Recursively processes all files and subdirectories within the specified folder, updating the UI and handling
        /// file-specific logic as needed.
        /// </summary>
        /// <remarks>This method performs the following actions for each item in the specified folder:  
        /// - If the shell reports the item's type as "Music", it calls <see cref="ProcessingFile"/> to handle the file.
        /// - Every item is logged.  Afterwards each subdirectory is processed recursively.  The method also updates the
        /// UI to display the current processing status and allows for cancellation and pausing during execution.</remarks>
        /// <param name="CurrentFolder">The path of the current folder to process.</param>
        /// <param name="token">A <see cref="CancellationToken"/> that allows the operation to be canceled.</param>
        internal void RecurseFolders(string CurrentFolder, CancellationToken token)
        {
            // Set by the Exit button. It stops each recursion level before it touches the shell,
            // so a close during a run unwinds quickly.
            if (gbIsClosing)
                return;

            // Check for cancellation
            if (token.IsCancellationRequested)
                return;

            Logger.Log("MP3Metadata", "Processing: " + CurrentFolder, LogSeverity.Info);
            // Lets queued UI events, including Pause, Cancel and Exit, run between folders,
            // because this method blocks the UI thread.
            Application.DoEvents();

            // A new Shell object is created for each folder level, and NameSpace gives the Folder
            // used for GetDetailsOf on its items.
            Shell32.Shell objShell = new Shell32.Shell();
            Shell32.Folder objFolder = objShell.NameSpace(CurrentFolder);

            foreach (Shell32.FolderItem2 item in objFolder.Items())
            {
                // The whole run executes on the UI thread. DoEvents lets the Resume, Cancel and
                // Exit clicks run while paused. The loop ends when any of them clears the pause,
                // cancels the token or sets gbIsClosing.
                while (gbIsPaused && !token.IsCancellationRequested && !gbIsClosing) // Pause support, until Cancel or Exit
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }

                // GetDetailsOf returns the shell's display text, so only items whose type column
                // reads exactly "Music" are processed. Folders and other items are still logged.
                string sType = objFolder.GetDetailsOf(item, glIndices[12]);

                if (sType == "Music")
                {
                    ProcessingFile(item, objFolder, CurrentFolder, token);
                }

                Logger.Log("MP3Metadata", "Processing: " + CurrentFolder + "\\" + item.Name, LogSeverity.Info);
            }

            // Files in a folder are written before any of its subfolders are visited, so the
            // output is grouped folder by folder, depth first.
            string[] subFolders = Directory.GetDirectories(CurrentFolder);
            foreach (string folder in subFolders)
            {
                RecurseFolders(folder, token);
            }

            // Update stopwatch display
            int lastSeconds = -1;
            if (gsWatch.Elapsed.Seconds != lastSeconds)
            {
                lastSeconds = gsWatch.Elapsed.Seconds;
                UpdateStopwatchDisplay();
            }
        }

        private void UpdateStopwatchDisplay()
        {
            TimeSpan ts = gsWatch.Elapsed;
            LabelStopwatch.Text = $"Processing Time: {ts.Hours:D2}:{ts.Minutes:D2}:{ts.Seconds:D2}";
            LabelStopwatch.Refresh();
        }

        private bool IsMusicFile(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            return ext == ".mp3" || ext == ".flac" || ext == ".wav" || ext == ".wma";
        }

        /// <summary>
        /// Processes a music file by extracting metadata and writing it as one line to the metadata output file.
        /// </summary>
        /// <remarks>This method extracts metadata such as the file name, title, artist, album, and other properties
        /// based on the tag configuration settings. The fields are joined with the delimiter, optionally wrapped in
        /// the qualifier, and written to <see cref="gswStreamWriterMetadata"/>.  The method also reloads the tag
        /// configuration, logs processing details, and updates the UI to reflect the current file being processed.
        /// If cancellation has been requested, the file is skipped.</remarks>
        /// <param name="item">The <see cref="Shell32.FolderItem2"/> representing the music file to process.</param>
        /// <param name="objFolder">The <see cref="Shell32.Folder"/> containing the music file.</param>
        /// <param name="folder">The folder path where the music file is located.</param>
        /// <param name="token">A <see cref="CancellationToken"/> that is checked before the file is processed.</param>
        /// <returns>An empty string.</returns>
        private string ProcessingFile(Shell32.FolderItem2 item, Shell32.Folder objFolder, string folder, CancellationToken token)
        {
            if (token.IsCancellationRequested)
                return string.Empty;

            // Load tag configuration
            LoadTagConfig();

            StringBuilder sbBuilder = new StringBuilder();

            // Set Delimiter
            string sDelimiter = "|";

            // Set Qualifier
            string sQualifier;
            string sCurrentFolder = folder;
            string sTracks;
            char[] cDelimiter = { '/' };
            if (gbUseQualifier == false)
            {
                sQualifier = string.Empty;
            }
            else
            {
                // Code point 34 is the double quote; fields are wrapped in it only when the Use
                // Qualifier box is checked.
                sQualifier = Char.ConvertFromUtf32(34);  // Quote
            }

            string sArtist;
            string sSongArtist;
            string sSongTitle;
            string sAlbum;
            sArtist = string.Empty;
            sSongArtist = string.Empty;
            sSongTitle = string.Empty;
            sAlbum = string.Empty;
            string sSongSortArtist;
            string sBitRate = string.Empty;
            string sLength = string.Empty;
            string sDate = string.Empty;

            gsDataFileInputName = objFolder.GetDetailsOf(item, glIndices[0]);

            // Count the music files in the current folder
            string[] allfiles = Directory.GetFiles(sCurrentFolder).Where(IsMusicFile).ToArray();
            sTracks = allfiles.GetLength(0).ToString();

            // Start building metadata fields
            gsFileMetadata = string.Empty;
            // FileName
            if (gbUseNameTag == true)
            {
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[0]) + sQualifier + sDelimiter;
            }

            // Track
            if (gbUseTrackTag == true)
            {
                string sFileTrackNumber = objFolder.GetDetailsOf(item, glIndices[1]);
                // Single-digit track numbers get a leading zero so they sort as text: "7" becomes
                // "07", while "12" and an empty value are unchanged.
                if (sFileTrackNumber.Length == 1)
                {
                    sFileTrackNumber = "0" + sFileTrackNumber;
                }
                gsFileMetadata = gsFileMetadata + sQualifier + sFileTrackNumber + sQualifier + sDelimiter;
            }

            // Tracks
            if (gbUseTracksTag == true)
            {
                if (sTracks.Length == 1)
                {
                    sTracks = "0" + sTracks;
                }
                gsFileMetadata = gsFileMetadata + sQualifier + sTracks + sQualifier + sDelimiter;
            }

            // Disc or Discs
            // Problem: Files that don't have Disc or Discs data cause the program to crash  the 'GetDetailsOf item' fdouble
            //          couldn't initially be hanlded with a Try/Catch element
            // Fix:     Going to handle this with a Boolean variable           
            if (gbUseDiscTag == true || gbUseDiscsTag == true)
            {
                try
                {
                    // "Part of set" is expected in the form "n/m", for example "1/2", which gives
                    // Disc "1" and Discs "2". Split always returns at least one element, so gsDisc
                    // is always set. A value with no slash, such as "1", throws on the second
                    // index after gsDisc is already "1"; an empty value gives Disc "" and also
                    // throws.
                    string sDiscSet = objFolder.GetDetailsOf(item, glIndices[2]).ToString();
                    gsaPartOfSet = sDiscSet.Split(cDelimiter);
                    gsDisc = gsaPartOfSet[0];
                    gsDiscs = gsaPartOfSet[1];
                }
                catch (IndexOutOfRangeException ioEx)
                {
                    Logger.Log("MP3Metadata", "Exception: The file '" + objFolder.GetDetailsOf(item, glIndices[0]) + "' does not have valid 'Part of set' data. " + ioEx.Message, LogSeverity.Warning);
                    gbExtractDiscsFailed = true;
                    gsDiscs = String.Empty;
                }
                catch (Exception ex)
                {
                    Logger.Log("FlacMetadata", "File processing failed unexpectedly", LogSeverity.Error);
                    MessageBox.Show("Unexpected Error: " + Environment.NewLine + ex.ToString(),
                        "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Handling for Discs and Disc if Disc or Discs extraction failed
            if (gbUseDiscsTag == true || gbUseDiscTag == true)
            {
                // After a failed split, any Disc or Discs that is still empty is written as
                // "Unknown" instead of a blank column. For example, "1" gives Disc "01" and Discs
                // "Unknown", and an empty value gives "Unknown" for both.
                if (gbExtractDiscsFailed == true && (gsDiscs == null || gsDiscs == String.Empty))
                {
                    gsDiscs = "Unknown";
                }
                if (gbExtractDiscsFailed == true && (gsDisc == null || gsDisc == String.Empty))
                {
                    gsDisc = "Unknown";
                }
            }

            // Disc
            if (gbUseDiscTag == true)
            {
                // Same padding rule as Track: "1" becomes "01", and "Unknown" is unchanged.
                if (gsDisc.Length == 1)
                {
                    gsDisc = "0" + gsDisc;
                }
                gsFileMetadata = gsFileMetadata + sQualifier + gsDisc + sQualifier + sDelimiter;
            }

            // Discs
            if (gbUseDiscsTag == true)
            {
                if (gsDiscs.Length == 1)
                {
                    gsDiscs = "0" + gsDiscs;
                }
                gsFileMetadata = gsFileMetadata + sQualifier + gsDiscs + sQualifier + sDelimiter;
            }

            // Title
            if (gbUseTitleTag == true)
            {
                sSongTitle = objFolder.GetDetailsOf(item, glIndices[3]);
                gsFileMetadata = gsFileMetadata + sQualifier + sSongTitle + sQualifier + sDelimiter;
            }

            // Album Artist
            if (gbUseAlbumArtistTag == true)
            {
                sArtist = objFolder.GetDetailsOf(item, glIndices[6]);
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[6]) + sQualifier + sDelimiter;
            }

            // Song Artist
            if (gbUseSongArtistTag == true)
            {
                sSongArtist = objFolder.GetDetailsOf(item, glIndices[4]);
                gsFileMetadata = gsFileMetadata + sQualifier + sSongArtist + sQualifier + sDelimiter;
            }

            // Sort Artist
            if (gbUseSortArtistTag == true)
            {
                // Built from sSongArtist, which is only filled when the SongArtist column is on;
                // with that column off, this column is empty. The match is case-sensitive: "The
                // Beatles" becomes "Beatles, The", "A Flock" becomes "Flock, A", ".38 Special"
                // becomes "38 Special, .", and "the band" is left unchanged.
                sSongSortArtist = sSongArtist;
                int Length = sSongSortArtist.Length;
                if (Length >= 2 && sSongSortArtist.Substring(0, 2) == "A ")
                {
                    sSongSortArtist = sSongSortArtist.Substring(2, sSongSortArtist.Length - 2);
                    gsFileMetadata = gsFileMetadata + sQualifier + sSongSortArtist + ", A" + sQualifier + sDelimiter;
                }
                else if (Length >= 4 && sSongSortArtist.Substring(0, 4) == "The ")
                {
                    sSongSortArtist = sSongSortArtist.Substring(4, sSongSortArtist.Length - 4);
                    gsFileMetadata = gsFileMetadata + sQualifier + sSongSortArtist + ", The" + sQualifier + sDelimiter;
                }
                else if (Length >= 2 && sSongSortArtist.Substring(0, 1) == ".")
                {
                    sSongSortArtist = sSongSortArtist.Substring(1, sSongSortArtist.Length - 1);
                    gsFileMetadata = gsFileMetadata + sQualifier + sSongSortArtist + ", ." + sQualifier + sDelimiter;
                }
                else
                {
                    gsFileMetadata = gsFileMetadata + sQualifier + sSongSortArtist + sQualifier + sDelimiter;
                }
            }

            // Album
            if (gbUseAlbumTag == true)
            {
                sAlbum = objFolder.GetDetailsOf(item, glIndices[5]);
                gsFileMetadata = gsFileMetadata + sQualifier + sAlbum + sQualifier + sDelimiter;
            }

            // Sort Album
            if (gbUseSortAlbumTag == true)
            {
                // Built from sAlbum, which is only filled when the Album column is on. It uses the
                // same article rule as Sort Artist, for example "The Wall" becomes "Wall, The".
                string sOut;
                sOut = sAlbum;
                int Length = sOut.Length;
                if (Length >= 2 && sOut.Substring(0, 2) == "A ")
                {
                    sOut = sOut.Substring(2, sOut.Length - 2);
                    gsFileMetadata = gsFileMetadata + sQualifier + sOut + ", A" + sQualifier + sDelimiter;
                }
                else if (Length >= 4 && sOut.Substring(0, 4) == "The ")
                {
                    sOut = sOut.Substring(4, sOut.Length - 4);
                    gsFileMetadata = gsFileMetadata + sQualifier + sOut + ", The" + sQualifier + sDelimiter;
                }
                else if (Length >= 2 && sOut.Substring(0, 1) == ".")
                {
                    sOut = sOut.Substring(1, sOut.Length - 1);
                    gsFileMetadata = gsFileMetadata + sQualifier + sOut + ", ." + sQualifier + sDelimiter;
                }
                else
                {
                    gsFileMetadata = gsFileMetadata + sQualifier + sOut + sQualifier + sDelimiter;
                }
            }

            // Bitrate
            // Remove the leading character from the bit rate string
            if (gbUseBitRateTag == true)
            {
                // Trims the value, then always drops its first character. An empty value stays
                // empty, so Substring is never called on an empty string.
                sBitRate = objFolder.GetDetailsOf(item, glIndices[7]).Trim();
                if (sBitRate.Length > 0)
                {
                    sBitRate = sBitRate.Substring(1, sBitRate.Length - 1);
                }
                gsFileMetadata = gsFileMetadata + sQualifier + sBitRate + sQualifier + sDelimiter;
            }

            // Genre
            if (gbUseGenreTag == true)
            {
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[8]) + sQualifier + sDelimiter;
            }

            // Year
            if (gbUseYearTag == true)
            {
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[9]) + sQualifier + sDelimiter;
            }

            // Comments
            if (gbUseCommentsTag == true)
            {
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[10]) + sQualifier + sDelimiter;
            }

            // Extension
            if (gbUseExtensionTag == true)
            {
                // Only a lower-case ".mp3" loses its dot, so ".mp3" is written as "mp3"; other
                // extensions, and ".MP3", keep the dot.
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[11]).Replace(".mp3", "mp3") + sQualifier + sDelimiter;
            }

            // File Type
            if (gbUseFileTypeTag == true)
            {
                gsFileMetadata = gsFileMetadata + sQualifier + objFolder.GetDetailsOf(item, glIndices[12]) + sQualifier + sDelimiter;
            }

            // Length
            if (gbUseLengthTag == true)
            {
                sLength = objFolder.GetDetailsOf(item, glIndices[13]);
                if (sLength.Length > 0)
                {
                    // Assumes the shell gives Length as hh:mm:ss (8 characters); each branch
                    // strips leading zeros for display. Worked examples: "00:00:07" becomes
                    // "0:07", "00:00:42" becomes "0:42", "00:03:45" becomes "3:45", "00:12:30"
                    // becomes "12:30", "01:02:03" becomes "1:02:03", and "12:00:00" is left as is.
                    // The branches are tested in this order, so the most specific prefix has to
                    // come first.
                    if (sLength.Substring(0, 7) == "00:00:0")
                    {
                        sLength = sLength.Substring(4, 4);
                    }
                    else if (sLength.Substring(0, 5) == "00:00")
                    {
                        sLength = sLength.Substring(4, 4);
                    }
                    else if (sLength.Substring(0, 4) == "00:0")
                    {
                        sLength = sLength.Substring(4, 4);
                    }
                    else if (sLength.Substring(0, 2) == "00")
                    {
                        sLength = sLength.Substring(3, 5);
                    }
                    else if (sLength.Substring(0, 1) == "0")
                    {
                        sLength = sLength.Substring(1, 7);
                    }
                }
                gsFileMetadata = gsFileMetadata + sQualifier + sLength + sQualifier + sDelimiter;
            }

            // Date Created
            if (gbUseDateCreatedTag == true)
            {
                sDate = objFolder.GetDetailsOf(item, glIndices[14]);
                gsFileMetadata = gsFileMetadata + sQualifier + sDate + sQualifier + sDelimiter;
            }

            Logger.Log("MP3Metadata", "Retrieved metadata fields", LogSeverity.Info);

            // Removes the single trailing "|" left by the last enabled field. With every flag off,
            // gsFileMetadata is empty and an empty line is written.
            if (gsFileMetadata.EndsWith(sDelimiter))
            {
                gsFileMetadata = gsFileMetadata.Remove(gsFileMetadata.Length - sDelimiter.Length);
            }

            // Update Progress
            giFileNumber++;
            // giFileNumber was just incremented, so the label is 1-based, for example "File Now
            // Processing 1 of 40:".
            LabelFileNowProcessing.Text = "File Now Processing " + giFileNumber.ToString() + " of " + giFileCount.ToString() + ":";
            LabelFileNowProcessing.Refresh();
            ProgressBarProgress.Step = 1;
            ProgressBarProgress.PerformStep();
            ProgressBarProgress.Maximum = giFileCount;

            // Re-read and padded here only for the progress label, so the label shows a padded
            // track even when the Track column is off.
            string sTrack = objFolder.GetDetailsOf(item, glIndices[1]);
            if (sTrack.Length == 1)
            {
                sTrack = "0" + sTrack;
            }

            LabelFileProcessing.Text = sCurrentFolder + "\\" + sTrack + " " + objFolder.GetDetailsOf(item, glIndices[3]) + objFolder.GetDetailsOf(item, glIndices[11]);
            LabelFileProcessing.Refresh();

            // Flushed after every row, so rows written before a cancel, exit or failure are
            // already on disk.
            gswStreamWriterMetadata.WriteLine(gsFileMetadata);
            gswStreamWriterMetadata.Flush();

            Logger.Log("MP3Metadata", "Finished processing " + gsDataFileInputName, LogSeverity.Info);

            return sbBuilder.ToString();
        }


        private void SetIndices()
        {
            // Each position is the shell column read for one field: 0 name, 1 track, 2 part of
            // set, 3 title, 4 song artist, 5 album, 6 album artist, 7 bit rate, 8 genre, 9 year,
            // 10 comments, 11 extension, 12 type, 13 length, 14 date created. ProcessingFile and
            // RecurseFolders index by position, so the order must not change.
            glIndices = new List<short>() { 0, 26, 249, 21, 13, 14, 237, 28, 16, 15, 24, 164, 11, 27, 4 };
        }

        /// /// <summary>
        /// Extracts metadata from MP3 files in a specified input directory and writes the data to a text file in an
        /// output directory.
        /// </summary>
        /// <remarks>This method processes MP3 files in the input directory specified by  <c>gsDataInputPath</c> and
        /// writes the extracted metadata to a text file in the output directory specified by  <c>TextBoxOutputFolderPath</c>. The
        /// processing can be canceled via a <see cref="CancellationToken"/>. If the output directory does not exist, the user
        /// is told to create it with the Create checkbox and button, and no file is processed; if the input directory does
        /// not exist, the user is told so.  The output file is closed however processing ends.  Progress is logged,
        /// including any error encountered while opening the output file.</remarks>
        private void ExtractMetadata()
        {
            string folderPath = string.Empty;
            _cancellationTokenSource = new CancellationTokenSource();
            CancellationToken token = _cancellationTokenSource.Token;

            // Cleared at the start of each run because the click handler reads it after
            // ExtractMetadata returns to decide between the failure path and the success path.
            gbDirectoryNotFoundException = false;

            gsDataInputPath = TextBoxInputFolderPath.Text;
            // The trailing separator is needed so the file name built below ends the folder part
            // with '_'. It also gives RecurseFolders a path that ends in a separator.
            if (!gsDataInputPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                gsDataInputPath += Path.DirectorySeparatorChar;

            // The format uses a 12-hour clock with an AM/PM designator, so runs at the same clock
            // time in the morning and the afternoon still get different names.
            string timestamp = System.DateTime.Now.ToString("yyyyMMdd_hhmmsstt");
            // The file name is built from the input path plus a timestamp, with ':' removed and
            // separators turned into '_'. For example, "C:\Music\" becomes "C_Music_" followed by
            // the timestamp and ".txt".
            gsExportFileName = (gsDataInputPath + timestamp).Replace(":", "").Replace(Path.DirectorySeparatorChar, '_') + ".txt";

            folderPath = TextBoxOutputFolderPath.Text;

            try
            {
                if (folderPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    // Removes a single trailing separator before combining the output folder and
                    // file name.
                    folderPath = folderPath.Substring(0, folderPath.LastIndexOf(Path.DirectorySeparatorChar));
                    gswStreamWriterMetadata = new StreamWriter(Path.Combine(folderPath, gsExportFileName), false);
                }
                else
                {
                    gswStreamWriterMetadata = new StreamWriter(Path.Combine(folderPath, gsExportFileName), false);
                }
            }
            catch (DirectoryNotFoundException)
            {
                Logger.Log("MP3Metadata", "Exception: The output folder does not exist " + folderPath, LogSeverity.Warning);
                MessageBox.Show("The output folder does not exist. Check the Create checkbox and then click the Create button.");
                gswStreamWriterMetadata = null;
                gbDirectoryNotFoundException = true;
            }

            if (gbDirectoryNotFoundException == true)
            {
                Logger.Log("MP3Metadata", "Exception: DirectoryNotFoundException Directory:" + folderPath, LogSeverity.Warning);
            }
            else
            {
                giFileCount = 0;

                try
                {
                    // Count music files in the input folder and its subfolders
                    if (giFileCount == 0)
                    {
                        // Counts by extension over the whole tree, and this total is shown as "of
                        // n" in the progress label. EnumerateFiles throws
                        // DirectoryNotFoundException here when the input folder is missing, before
                        // anything but the header step runs.
                        giFileCount = Directory.EnumerateFiles(gsDataInputPath, "*", SearchOption.AllDirectories).Count(IsMusicFile);
                    }

                    SetMetadataHeaders();
                    gswStreamWriterMetadata.Flush();

                    // Process all files
                    RecurseFolders(gsDataInputPath, token);
                }
                catch (DirectoryNotFoundException)
                {
                    Logger.Log("MP3Metadata", "Exception: The input folder does not exist " + gsDataInputPath, LogSeverity.Warning);
                    MessageBox.Show("The input folder does not exist.");
                    gbDirectoryNotFoundException = true;
                }
                finally
                {
                    // Reached only when the writer was opened. It closes the file on success, on
                    // cancel, and after a missing input folder, so the next run can create a new
                    // file.
                    gswStreamWriterMetadata.Close();
                    gswStreamWriterMetadata.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets the metadata headers for the output stream based on the current configuration settings.
        /// </summary>
        /// <remarks>This method dynamically constructs the metadata headers by including or excluding
        /// specific fields based on the tag configuration. The resulting header line is written to the output
        /// stream.</remarks>
        internal void SetMetadataHeaders()
        {
            string delimiter = "|";
            string qualifier = "\"";
            gsHeader = string.Empty;

            // Load tag configuration
            LoadTagConfig();

            // The flags were just reloaded, so the header reflects the config file at the moment
            // the run starts.
            if (gbUseNameTag) gsHeader = gsHeader + qualifier + "FileName" + qualifier + delimiter;
            if (gbUseTrackTag) gsHeader = gsHeader + qualifier + "Track" + qualifier + delimiter;
            if (gbUseTracksTag) gsHeader = gsHeader + qualifier + "Tracks" + qualifier + delimiter;
            if (gbUseDiscTag) gsHeader = gsHeader + qualifier + "Disc" + qualifier + delimiter;
            if (gbUseDiscsTag) gsHeader = gsHeader + qualifier + "Discs" + qualifier + delimiter;
            if (gbUseTitleTag) gsHeader = gsHeader + qualifier + "Title" + qualifier + delimiter;
            if (gbUseAlbumArtistTag) gsHeader = gsHeader + qualifier + "Artist" + qualifier + delimiter;
            if (gbUseSongArtistTag) gsHeader = gsHeader + qualifier + "SongArtist" + qualifier + delimiter;
            if (gbUseSortArtistTag) gsHeader = gsHeader + qualifier + "SortArtist" + qualifier + delimiter;
            if (gbUseAlbumTag) gsHeader = gsHeader + qualifier + "Album" + qualifier + delimiter;
            if (gbUseSortAlbumTag) gsHeader = gsHeader + qualifier + "SortAlbum" + qualifier + delimiter;
            if (gbUseBitRateTag) gsHeader = gsHeader + qualifier + "BitRate" + qualifier + delimiter;
            if (gbUseGenreTag) gsHeader = gsHeader + qualifier + "Genre" + qualifier + delimiter;
            if (gbUseYearTag) gsHeader = gsHeader + qualifier + "Year" + qualifier + delimiter;
            if (gbUseCommentsTag) gsHeader = gsHeader + qualifier + "Comments" + qualifier + delimiter;
            if (gbUseExtensionTag) gsHeader = gsHeader + qualifier + "FileExtension" + qualifier + delimiter;
            if (gbUseFileTypeTag) gsHeader = gsHeader + qualifier + "FileType" + qualifier + delimiter;
            if (gbUseLengthTag) gsHeader = gsHeader + qualifier + "Length" + qualifier + delimiter;
            // The columns here must be in the same order and under the same flags as the fields
            // built in ProcessingFile, or the header will not line up with the data rows.
            // DateCreated is the last column, so no delimiter is added after it.
            if (gbUseDateCreatedTag) gsHeader = gsHeader + qualifier + "DateCreated" + qualifier;

            // Removes the trailing delimiter that is left when DateCreated is off. The header
            // always uses the quote qualifier, whether or not the Use Qualifier box is checked.
            gsHeader = gsHeader.TrimEnd(new Char[] { '|' });

            gswStreamWriterMetadata.Flush();
            gswStreamWriterMetadata.WriteLine(gsHeader);
        }

        /// <summary>
        /// Initiates the metadata extraction process with visual and auditory feedback.
        /// </summary>
        /// <remarks>This method performs the following actions: Updates the user interface to reflect the
        /// processing state, including disabling certain buttons and updating labels. Starts the timer to track
        /// processing duration. Computes and displays the start time of the operation.  Invokes the <see
        /// cref="ExtractMetadata"/> method to perform the metadata extraction.  Updates the UI and beeps upon
        /// completion unless canceled, or restores the controls and reports failure when the input or output folder is
        /// missing.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void ButtonExtractNow_Click(object sender, EventArgs e)
        {
            this.ButtonCancel.Enabled = true;
            this.ButtonPause.Enabled = true;
            this.ButtonExtract.Enabled = false;
            this.ButtonBrowseInputFolder.Enabled = false;
            this.ButtonBrowseOutputFolder.Enabled = false;
            this.ProgressBarProgress.Value = 0;
            giFileNumber = 0;
            this.LabelProcessingStatus.Visible = false;
            this.ToolStripMenuItemExit.Enabled = false;
            this.CheckBoxCreateOutputFolder.Enabled = false;
            this.CheckBoxUserQualifier.Enabled = false;
            this.ToolStripMenuItemOpenOutput.Enabled = false;

            // Start the timer
            gsWatch.Start();

            // Time formatting and padding
            int hour = System.DateTime.Now.TimeOfDay.Hours;
            string hours = string.Empty;
            string minutes = System.DateTime.Now.TimeOfDay.Minutes.ToString();
            string seconds = System.DateTime.Now.TimeOfDay.Seconds.ToString();
            // Converts the 24-hour clock to a 12-hour display. For example, 0 becomes "12", 9
            // stays "9", 12 stays "12", and 15 becomes "3". Together with GetPartOfDay, 15:07:05
            // is shown as "3:07:05 PM".
            if (hour.ToString().Length == 1 || hour <= 12)
            {
                hours = hour == 0 ? "12" : hour.ToString();
            }
            else if (hour > 12)
            {
                hours = (hour - 12).ToString();
            }
            if (minutes.Length == 1)
            {
                minutes = "0" + minutes;
            }
            if (seconds.Length == 1)
            {
                seconds = "0" + seconds;
            }
            string ampm = GetPartOfDay();

            this.LabelStartTime.Text = "Start Time: " + hours + ":" + minutes + ":" + seconds + " " + ampm;

            // Perform metadata extraction
            ExtractMetadata();

            // Set by ExtractMetadata when either the input or the output folder is missing. The
            // controls are restored and the stopwatch is reset with no beep.
            if (gbDirectoryNotFoundException)
            {
                this.CheckBoxCreateOutputFolder.Enabled = true;
                this.CheckBoxUserQualifier.Enabled = true;
                this.ButtonPause.Enabled = false;
                this.ButtonCancel.Enabled = false;
                this.ButtonExtract.Enabled = true;
                this.ToolStripMenuItemExit.Enabled = true;
                this.ButtonBrowseInputFolder.Enabled = true;
                this.ButtonBrowseOutputFolder.Enabled = true;
                this.ToolStripMenuItemOpenOutput.Enabled = true;
                this.LabelProcessingStatus.Visible = true;
                this.LabelProcessingStatus.Text = "Processing Failed";
                Logger.Log("MP3Metadata", "Processing Failed", LogSeverity.Error);
                gsWatch.Stop();
                gsWatch.Reset();
                // Just leave — no beep
                return;
            }
            else
            {
                // Stop the timer and reset it
                gsWatch.Stop();
                // Reset so the next run's processing time starts from zero.
                gsWatch.Reset();

                // Make the Processing Status label visible
                this.LabelProcessingStatus.Visible = true;
                // A cancelled run still resets the controls, but the "Processing Canceled." text
                // set by the Cancel button is kept and there is no beep.
                if (!_cancellationTokenSource.IsCancellationRequested)
                {
                    this.LabelProcessingStatus.Text = "Processing Complete!";

                    // Beep when processing is complete
                    Console.Beep();
                }

                // Reset UI state
                this.ButtonCancel.Enabled = false;
                this.ButtonPause.Enabled = false;
                this.ButtonExtract.Enabled = true;
                this.ToolStripMenuItemExit.Enabled = true;
                this.ButtonBrowseInputFolder.Enabled = true;
                this.ButtonBrowseOutputFolder.Enabled = true;
                this.CheckBoxCreateOutputFolder.Enabled = true;
                this.CheckBoxUserQualifier.Enabled = true;
                this.ToolStripMenuItemOpenOutput.Enabled = true;
            }
        }

        // Pause button toggle
        private void ButtonPauseRun_Click(object sender, EventArgs e)
        {
            // Stopping the stopwatch keeps paused time out of the displayed processing time.
            gsWatch.Stop();
            gbIsPaused = true;
            ButtonResumeRun.Visible = true;
            ButtonPause.Visible = false;
        }

        // Resume button handler
        private void ButtonResumeRun_Click(object sender, EventArgs e)
        {
            // Restarts the stopwatch from where Pause stopped it. It does not reset.
            gsWatch.Start();
            gbIsPaused = false;
            ButtonPause.Visible = true;
            ButtonResumeRun.Visible = false;
        }

        /// /// <summary>
        /// Handles the state of the output folder controls when the "Create Output Folder" checkbox is checked or
        /// unchecked.
        /// </summary>
        /// <remarks>When the checkbox is checked, the "Create Output Folder" button is made visible, and 
        /// the "Browse Output Folder" button is hidden. When the checkbox is unchecked, the opposite state is applied.
        /// </remarks>
        /// <param name="sender">The source of the event, typically the checkbox that triggered the event.</param>
        /// <param name="e">The event data associated with the checkbox state change.</param>
        private void CheckBoxCreateOutputFolder_CheckedChanged(object sender, EventArgs e)
        {
            // Only one of the Create and Browse buttons is visible at a time; they share the same
            // location.
            if (this.CheckBoxCreateOutputFolder.Checked)
            {
                this.ButtonCreateOutputFolder.Visible = true;
                this.ButtonBrowseOutputFolder.Visible = false;
            }
            else
            {
                this.ButtonBrowseOutputFolder.Visible = true;
                this.ButtonCreateOutputFolder.Visible = false;
            }
        }

        /// <summary>
        /// Handles the creation of an output folder based on the path specified in the text box.
        /// </summary>
        /// <remarks>This method checks if the folder specified in the text box already exists. If the
        /// folder does not exist, it creates a new folder at the specified path. After the folder creation process, the
        /// UI is updated to show the browse button and hide the create button. Additionally, the checkbox for creating
        /// the folder is unchecked.</remarks>
        /// <param name="sender">The source of the event, typically the button control that was clicked.</param>
        /// <param name="e">The event data associated with the button click event.</param>
        private void ButtonCreateOutputFolder_Click(object sender, EventArgs e)
        {
            // With an empty path nothing is created, but the buttons and checkbox are still reset
            // below.
            if (this.TextBoxOutputFolderPath.Text != "")
            {
                string sFolderPath;
                sFolderPath = this.TextBoxOutputFolderPath.Text;
                bool bExists = System.IO.Directory.Exists(sFolderPath);
                if (!bExists)
                {
                    System.IO.Directory.CreateDirectory(sFolderPath);
                }
                else
                {
                    MessageBox.Show("Folder already exists.");
                }
            }

            this.ButtonBrowseOutputFolder.Show();
            this.ButtonCreateOutputFolder.Hide();
            CheckBoxCreateOutputFolder.Checked = false;
        }

        /// <summary>
        /// Handles the click event for the "Browse Input Folder" button, allowing the user to select an input folder.
        /// </summary>
        /// <remarks>This method opens a folder browser dialog that does not include the "New Folder"
        /// button. The initial folder displayed depends on the current text in the input folder path text box: - If the
        /// text box is empty, the dialog starts at the root system folder (e.g., "My Computer"). - If the text box
        /// contains a valid folder path, the dialog starts at that folder.  If the user selects a folder and clicks
        /// "OK," the selected folder path is displayed in the input folder path text box.</remarks>
        /// <param name="sender">The source of the event, typically the button control that was clicked.</param>
        /// <param name="e">The event data associated with the click action.</param>
        private void ButtonBrowseInputFolder_Click(object sender, EventArgs e)
        {
            this.FolderBrowserDialogInput.ShowNewFolderButton = false;
            // An empty path opens the dialog at My Computer; otherwise it opens at the current
            // path.
            if (this.TextBoxInputFolderPath.Text == string.Empty)
            {
                this.FolderBrowserDialogInput.RootFolder = System.Environment.SpecialFolder.MyComputer;
            }
            else
            {
                this.FolderBrowserDialogInput.SelectedPath = this.TextBoxInputFolderPath.Text;
            }
            DialogResult dialogResult = this.FolderBrowserDialogInput.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.TextBoxInputFolderPath.Text = this.FolderBrowserDialogInput.SelectedPath;
            }
        }

        /// <summary>
        /// Handles the click event for the Exit menu item, closing the application and releasing resources.
        /// </summary>
        /// <remarks>This method is typically called when the user selects the Exit option from the
        /// application's menu.  It performs the following actions: - Closes the form or application.  - Releases
        /// resources associated with the form by calling <see cref="Dispose()"/>.  - Invokes the <see
        /// cref="AppDispose"/> method for any additional cleanup or finalization.</remarks>
        /// <param name="sender">The source of the event, typically the Exit menu item.</param>
        /// <param name="e">The event data associated with the click event.</param>
        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Handle exit menu click
            Close();                                        // Close the form or application
            Dispose();                                      // Release the form or application resources
            AppDispose();                                   // Invoke AppDispose method
        }

        /// <summary>
        /// Displays an "About" message box containing information about the application, including its name, build
        /// version, developer, and a brief description of its functionality.
        /// </summary>
        /// <param name="sender">The source of the event, typically the UI element that triggered the event.</param>
        /// <param name="e">The event data associated with the "About" menu item click.</param>
        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            // Get the current executing assembly information
            Assembly assemblyInfo = Assembly.GetExecutingAssembly();
            string build = assemblyInfo.GetName().Version.ToString();
            string appName = "MP3Suite/MP3Metadata";


            // Set the About message text
            {
                var msg = appName + " (Build " + build + ")\r\n" +
                    "Developed by Dalverel Music Software\r\n" +
                    "©2016–2025\r\n" +
                    "\r\n" +
                    "Outputs metadata for better management and edits\r\n" +
                    "MP3 metadata tags for better organization.";

                MessageBox.Show(msg, "About " + appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens a folder browser dialog to allow the user to select an output folder and updates the text box with the
        /// selected path.
        /// </summary>
        /// <remarks>This method initializes the folder browser dialog to disable the "New Folder" button
        /// and displays the text box's current value as the initial folder path.  If the text box is empty, the dialog
        /// starts at the root folder (My Computer). If the user selects a folder and  confirms, the text box is updated
        /// with the selected folder's path.</remarks>
        /// <param name="sender">The source of the event, typically the button that triggered this method.</param>
        /// <param name="e">The event data associated with the button click.</param>
        private void ButtonBrowseOutputFolder_Click(object sender, EventArgs e)
        {
            this.FolderBrowserDialogOutput.ShowNewFolderButton = false;
            // Same starting rule as the input browse: My Computer when the path is empty,
            // otherwise the current path.
            if (this.TextBoxOutputFolderPath.Text == string.Empty)
            {
                this.FolderBrowserDialogOutput.RootFolder = System.Environment.SpecialFolder.MyComputer;
            }
            else
            {
                this.FolderBrowserDialogOutput.SelectedPath = this.TextBoxOutputFolderPath.Text;
            }
            DialogResult dialogResult = this.FolderBrowserDialogOutput.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.TextBoxOutputFolderPath.Text = this.FolderBrowserDialogOutput.SelectedPath;
            }
        }

        private void ButtonOpenOutputFile_Click(object sender, EventArgs e)
        {
            // Moved to File/Open Output menu selection
        }

        /// <summary>
        /// Handles the click event for the "Exit" button, closing the application.
        /// </summary>
        /// <remarks>This method is typically called when the user chooses to exit the application. It
        /// marks the form as closing so that folder processing stops, and closes the current form.</remarks>
        /// <param name="sender">The source of the event, typically the "Exit" button.</param>
        /// <param name="e">The event data associated with the click event.</param>
        private void ButtonExit_Click(object sender, EventArgs e)
        {
            // Must be set before Close so RecurseFolders and its pause loop stop at their next
            // check.
            gbIsClosing = true;
            Close();                                        // Close the form or application
        }

        private void ToolStripMenuItemSetPaths_Click(object sender, EventArgs e)
        {
            // Seeds the settings statics from the text boxes before the dialog opens. The paths
            // applied afterwards are read back from the same statics, and they are applied only
            // when SettingsSaved is true.
            gsSettingsDataInputPath = TextBoxInputFolderPath.Text;
            gsSettingsExportOutputPath = TextBoxOutputFolderPath.Text;

            FormPathSettings frmSettings = new FormPathSettings();
            frmSettings.ShowDialog();

            if (frmSettings.SettingsSaved)
            {
                // Update global variables upon save
                gsDataInputPath = gsSettingsDataInputPath;
                gsExportOutputPath = gsSettingsExportOutputPath;
                TextBoxInputFolderPath.Text = gsDataInputPath;
                TextBoxOutputFolderPath.Text = gsExportOutputPath;
            }
            frmSettings.Dispose();
        }

        private void ToolStripMenuItemGetPaths_Click(object sender, EventArgs e)
        {
            if (!File.Exists(gsConfigPath))
            {
                MessageBox.Show("Configuration file not found.",
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                try
                {
                    string[] lines = File.ReadAllLines(gsConfigPath);
                    foreach (string line in lines)
                    {
                        // Only lines with exactly one '=' are used, so a value containing '=' is
                        // ignored. Unlike SetGlobalPathValues, this fills only the text boxes,
                        // keeps trailing backslashes, and does not change the global paths.
                        string[] parts = line.Split('=');
                        if (parts.Length == 2)
                        {
                            string key = parts[0].Trim();
                            string value = parts[1].Trim();

                            switch (key)
                            {
                                case "DataInputPath":
                                    TextBoxInputFolderPath.Text = value;
                                    break;
                                case "ExportOutputPath":
                                    TextBoxOutputFolderPath.Text = value;
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log("MP3Metadata", "Exception: Error reading configuration file in " + gsConfigPath, LogSeverity.Warning);
                    MessageBox.Show("Error reading configuration: " + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Null until the first Extract click creates the token source, hence the
            // null-conditional call.
            _cancellationTokenSource?.Cancel();
            this.LabelProcessingStatus.Visible = true;
            this.LabelProcessingStatus.Text = "Processing Canceled.";
            gsWatch.Stop();
            this.ButtonCancel.Enabled = false;
            // Without clearing the pause, the next Extract would start inside the pause loop.
            gbIsPaused = false; // Cancel also ends a pause, so the next run starts unpaused
            ButtonPause.Visible = true;
            ButtonResumeRun.Visible = false;
        }

        /// <summary>
        /// Lets the user pick a text file, starting in the output folder, and opens it in Notepad.
        /// </summary>
        private void ToolStripMenuItemOpenOutput_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog.InitialDirectory = TextBoxOutputFolderPath.Text.Trim();

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (openFileDialog.OpenFile())
                    {
                        Process.Start("notepad.exe", openFileDialog.FileName);
                    }
                }
            }
        }

        private void CheckBoxUserQualifier_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBoxUserQualifier.Checked)
            {
                gbUseQualifier = true;
            }
            else
            {
                gbUseQualifier = false;
            }
        }

        private void ToolStripMenuItemSetTags_Click(object sender, EventArgs e)
        {
            FormTagSettings formTagSettings = new FormTagSettings();
            formTagSettings.ShowDialog();
        }

        private void ToolStripMenuItemDocumentation_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the click event for the 'Open Log' menu item and opens the most recent log file.
        /// </summary>
        /// <remarks>The method attempts to locate the most recent log file in the log directory and open
        /// it using the default application associated with log files. If no log directory or files
        /// are found, it displays an informational message. If an error occurs while attempting to open the log file,
        /// an error dialog is shown with details of the exception.</remarks>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void ToolStripMenuItemOpenLog_Click(object sender, EventArgs e)
        {
            try
            {
                string logsPath = @"C:\MP3Suite\MP3Metadata\logs";

                if (!System.IO.Directory.Exists(logsPath))
                {
                    MessageBox.Show("No log directory found.",
                        "MP3Metadata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var logFiles = System.IO.Directory.GetFiles(logsPath, "MP3Metadata_Log_*.txt");

                if (logFiles.Length == 0)
                {
                    MessageBox.Show("No log files found.",
                        "MP3Metadata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Picks the log file most recently written, not the one with the latest name.
                var latestFile = logFiles.OrderByDescending(f => System.IO.File.GetLastWriteTime(f)).First();

                // UseShellExecute opens the file or folder with the application Windows associates
                // with it.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = latestFile,
                    UseShellExecute = true
                });

                Logger.Log("MP3Metadata", "Opened log file: " + latestFile, MP3Suite.Common.Logging.LogSeverity.Info);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening log: " + ex.Message,
                    "MP3Metadata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Logger.Log("MP3Metadata", "Error opening log: " + ex.Message, MP3Suite.Common.Logging.LogSeverity.Error);
            }
        }

        /// <summary>
        /// Opens the folder where log files are stored for the MP3Metadata application.
        /// </summary>
        /// <remarks>This method attempts to locate and open the folder containing log files. If the
        /// folder does not exist, an informational message is displayed to the user. If an error occurs while
        /// attempting to open the folder, an error message is displayed, and the error is logged.</remarks>
        /// <param name="sender">The source of the event, typically the menu item that was clicked.</param>
        /// <param name="e">The event data associated with the menu item click.</param>
        private void ToolStripMenuItemOpenLogFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string logDir = @"C:\MP3Suite\MP3Metadata\logs";

                if (!System.IO.Directory.Exists(logDir))
                {
                    MessageBox.Show("No log directory found.",
                        "MP3Metadata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = logDir,
                    UseShellExecute = true
                });

                Logger.Log("MP3Metadata", "Opened log folder.", MP3Suite.Common.Logging.LogSeverity.Info);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening log folder: " + ex.Message,
                    "MP3Metadata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Logger.Log("MP3Metadata", "Error opening log folder: " + ex.Message, MP3Suite.Common.Logging.LogSeverity.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMP3Metadata));
            this.ButtonExtract = new System.Windows.Forms.Button();
            this.ButtonPause = new System.Windows.Forms.Button();
            this.LabelStartTime = new System.Windows.Forms.Label();
            this.LabelStopwatch = new System.Windows.Forms.Label();
            this.LabelProgress = new System.Windows.Forms.Label();
            this.LabelFileProcessing = new System.Windows.Forms.Label();
            this.LabelFileNowProcessing = new System.Windows.Forms.Label();
            this.LabelInputFolderPath = new System.Windows.Forms.Label();
            this.TextBoxInputFolderPath = new System.Windows.Forms.TextBox();
            this.LabelOutputFolderPath = new System.Windows.Forms.Label();
            this.TextBoxOutputFolderPath = new System.Windows.Forms.TextBox();
            this.ProgressBarProgress = new System.Windows.Forms.ProgressBar();
            this.ButtonCreateOutputFolder = new System.Windows.Forms.Button();
            this.CheckBoxCreateOutputFolder = new System.Windows.Forms.CheckBox();
            this.LabelProcessingStatus = new System.Windows.Forms.Label();
            this.LabelAppName = new System.Windows.Forms.Label();
            this.MenuStripMain = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOpenOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGetPaths = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSetPaths = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSetTags = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDocumentation = new System.Windows.Forms.ToolStripMenuItem();
            this.openPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemopenLog = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOpenLogFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonBrowseInputFolder = new System.Windows.Forms.Button();
            this.ButtonBrowseOutputFolder = new System.Windows.Forms.Button();
            this.FolderBrowserDialogOutput = new System.Windows.Forms.FolderBrowserDialog();
            this.FolderBrowserDialogInput = new System.Windows.Forms.FolderBrowserDialog();
            this.OpenOutputFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ButtonExit = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.CheckBoxUserQualifier = new System.Windows.Forms.CheckBox();
            this.ButtonResumeRun = new System.Windows.Forms.Button();
            this.MenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonExtract
            // 
            this.ButtonExtract.BackColor = System.Drawing.Color.White;
            this.ButtonExtract.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExtract.FlatAppearance.BorderSize = 0;
            this.ButtonExtract.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExtract.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExtract.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonExtract.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExtract.Location = new System.Drawing.Point(32, 384);
            this.ButtonExtract.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonExtract.Name = "ButtonExtract";
            this.ButtonExtract.Size = new System.Drawing.Size(156, 41);
            this.ButtonExtract.TabIndex = 6;
            this.ButtonExtract.Text = "Extract";
            this.ButtonExtract.UseVisualStyleBackColor = false;
            this.ButtonExtract.Click += new System.EventHandler(this.ButtonExtractNow_Click);
            // 
            // ButtonPause
            // 
            this.ButtonPause.BackColor = System.Drawing.Color.White;
            this.ButtonPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPause.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonPause.Location = new System.Drawing.Point(197, 384);
            this.ButtonPause.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonPause.Name = "ButtonPause";
            this.ButtonPause.Size = new System.Drawing.Size(156, 41);
            this.ButtonPause.TabIndex = 7;
            this.ButtonPause.Text = "Pause";
            this.ButtonPause.UseVisualStyleBackColor = false;
            this.ButtonPause.Click += new System.EventHandler(this.ButtonPauseRun_Click);
            // 
            // LabelStartTime
            // 
            this.LabelStartTime.AutoSize = true;
            this.LabelStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStartTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelStartTime.Location = new System.Drawing.Point(29, 354);
            this.LabelStartTime.Name = "LabelStartTime";
            this.LabelStartTime.Size = new System.Drawing.Size(91, 18);
            this.LabelStartTime.TabIndex = 0;
            this.LabelStartTime.Text = "Start Time:";
            // 
            // LabelStopwatch
            // 
            this.LabelStopwatch.AutoSize = true;
            this.LabelStopwatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopwatch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelStopwatch.Location = new System.Drawing.Point(233, 354);
            this.LabelStopwatch.Name = "LabelStopwatch";
            this.LabelStopwatch.Size = new System.Drawing.Size(140, 18);
            this.LabelStopwatch.TabIndex = 0;
            this.LabelStopwatch.Text = "Processing Time:";
            // 
            // LabelProgress
            // 
            this.LabelProgress.AutoSize = true;
            this.LabelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelProgress.Location = new System.Drawing.Point(29, 211);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new System.Drawing.Size(78, 17);
            this.LabelProgress.TabIndex = 0;
            this.LabelProgress.Text = "Progress:";
            // 
            // LabelFileProcessing
            // 
            this.LabelFileProcessing.AutoSize = true;
            this.LabelFileProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFileProcessing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelFileProcessing.Location = new System.Drawing.Point(29, 295);
            this.LabelFileProcessing.MaximumSize = new System.Drawing.Size(632, 0);
            this.LabelFileProcessing.Name = "LabelFileProcessing";
            this.LabelFileProcessing.Size = new System.Drawing.Size(54, 17);
            this.LabelFileProcessing.TabIndex = 0;
            this.LabelFileProcessing.Text = "File....";
            this.LabelFileProcessing.UseMnemonic = false;
            // 
            // LabelFileNowProcessing
            // 
            this.LabelFileNowProcessing.AutoSize = true;
            this.LabelFileNowProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFileNowProcessing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelFileNowProcessing.Location = new System.Drawing.Point(29, 269);
            this.LabelFileNowProcessing.Name = "LabelFileNowProcessing";
            this.LabelFileNowProcessing.Size = new System.Drawing.Size(206, 17);
            this.LabelFileNowProcessing.TabIndex = 0;
            this.LabelFileNowProcessing.Text = "File Now Processing 1 of n:";
            // 
            // LabelInputFolderPath
            // 
            this.LabelInputFolderPath.AutoSize = true;
            this.LabelInputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInputFolderPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelInputFolderPath.Location = new System.Drawing.Point(29, 97);
            this.LabelInputFolderPath.Name = "LabelInputFolderPath";
            this.LabelInputFolderPath.Size = new System.Drawing.Size(138, 17);
            this.LabelInputFolderPath.TabIndex = 0;
            this.LabelInputFolderPath.Text = "Input Folder Path:";
            // 
            // TextBoxInputFolderPath
            // 
            this.TextBoxInputFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxInputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxInputFolderPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.TextBoxInputFolderPath.Location = new System.Drawing.Point(32, 117);
            this.TextBoxInputFolderPath.Name = "TextBoxInputFolderPath";
            this.TextBoxInputFolderPath.Size = new System.Drawing.Size(536, 26);
            this.TextBoxInputFolderPath.TabIndex = 1;
            // 
            // LabelOutputFolderPath
            // 
            this.LabelOutputFolderPath.AutoSize = true;
            this.LabelOutputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOutputFolderPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelOutputFolderPath.Location = new System.Drawing.Point(29, 154);
            this.LabelOutputFolderPath.Name = "LabelOutputFolderPath";
            this.LabelOutputFolderPath.Size = new System.Drawing.Size(151, 17);
            this.LabelOutputFolderPath.TabIndex = 0;
            this.LabelOutputFolderPath.Text = "Output Folder Path:";
            // 
            // TextBoxOutputFolderPath
            // 
            this.TextBoxOutputFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxOutputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxOutputFolderPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.TextBoxOutputFolderPath.Location = new System.Drawing.Point(32, 174);
            this.TextBoxOutputFolderPath.Name = "TextBoxOutputFolderPath";
            this.TextBoxOutputFolderPath.Size = new System.Drawing.Size(536, 26);
            this.TextBoxOutputFolderPath.TabIndex = 3;
            // 
            // ProgressBarProgress
            // 
            this.ProgressBarProgress.Location = new System.Drawing.Point(32, 232);
            this.ProgressBarProgress.Margin = new System.Windows.Forms.Padding(2);
            this.ProgressBarProgress.Name = "ProgressBarProgress";
            this.ProgressBarProgress.Size = new System.Drawing.Size(651, 19);
            this.ProgressBarProgress.TabIndex = 28;
            // 
            // ButtonCreateOutputFolder
            // 
            this.ButtonCreateOutputFolder.BackColor = System.Drawing.Color.White;
            this.ButtonCreateOutputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCreateOutputFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonCreateOutputFolder.Location = new System.Drawing.Point(586, 174);
            this.ButtonCreateOutputFolder.Margin = new System.Windows.Forms.Padding(4, 4, 18, 4);
            this.ButtonCreateOutputFolder.Name = "ButtonCreateOutputFolder";
            this.ButtonCreateOutputFolder.Size = new System.Drawing.Size(97, 30);
            this.ButtonCreateOutputFolder.TabIndex = 29;
            this.ButtonCreateOutputFolder.Text = "Create";
            this.ButtonCreateOutputFolder.UseVisualStyleBackColor = false;
            this.ButtonCreateOutputFolder.Click += new System.EventHandler(this.ButtonCreateOutputFolder_Click);
            // 
            // CheckBoxCreateOutputFolder
            // 
            this.CheckBoxCreateOutputFolder.AutoSize = true;
            this.CheckBoxCreateOutputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxCreateOutputFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.CheckBoxCreateOutputFolder.Location = new System.Drawing.Point(210, 156);
            this.CheckBoxCreateOutputFolder.Margin = new System.Windows.Forms.Padding(2);
            this.CheckBoxCreateOutputFolder.Name = "CheckBoxCreateOutputFolder";
            this.CheckBoxCreateOutputFolder.Size = new System.Drawing.Size(63, 17);
            this.CheckBoxCreateOutputFolder.TabIndex = 5;
            this.CheckBoxCreateOutputFolder.Text = "Create";
            this.CheckBoxCreateOutputFolder.UseVisualStyleBackColor = true;
            this.CheckBoxCreateOutputFolder.CheckedChanged += new System.EventHandler(this.CheckBoxCreateOutputFolder_CheckedChanged);
            // 
            // LabelProcessingStatus
            // 
            this.LabelProcessingStatus.AutoSize = true;
            this.LabelProcessingStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelProcessingStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelProcessingStatus.Location = new System.Drawing.Point(459, 269);
            this.LabelProcessingStatus.Name = "LabelProcessingStatus";
            this.LabelProcessingStatus.Size = new System.Drawing.Size(130, 20);
            this.LabelProcessingStatus.TabIndex = 0;
            this.LabelProcessingStatus.Text = "Not Processing";
            // 
            // LabelAppName
            // 
            this.LabelAppName.AutoSize = true;
            this.LabelAppName.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAppName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelAppName.Location = new System.Drawing.Point(243, 48);
            this.LabelAppName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAppName.Name = "LabelAppName";
            this.LabelAppName.Size = new System.Drawing.Size(173, 35);
            this.LabelAppName.TabIndex = 0;
            this.LabelAppName.Text = "MP3Metadata";
            // 
            // MenuStripMain
            // 
            this.MenuStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.MenuStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemConfiguration,
            this.ToolStripMenuItemHelp});
            this.MenuStripMain.Location = new System.Drawing.Point(0, 0);
            this.MenuStripMain.Name = "MenuStripMain";
            this.MenuStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuStripMain.Size = new System.Drawing.Size(717, 29);
            this.MenuStripMain.Stretch = false;
            this.MenuStripMain.TabIndex = 32;
            this.MenuStripMain.Text = "MenuStripMain";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOpenOutput,
            this.ToolStripMenuItemExit});
            this.ToolStripMenuItemFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripMenuItemFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(46, 25);
            this.ToolStripMenuItemFile.Text = "&File";
            // 
            // ToolStripMenuItemOpenOutput
            // 
            this.ToolStripMenuItemOpenOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemOpenOutput.Name = "ToolStripMenuItemOpenOutput";
            this.ToolStripMenuItemOpenOutput.Size = new System.Drawing.Size(171, 26);
            this.ToolStripMenuItemOpenOutput.Text = "&Open Output";
            this.ToolStripMenuItemOpenOutput.Click += new System.EventHandler(this.ToolStripMenuItemOpenOutput_Click);
            // 
            // ToolStripMenuItemExit
            // 
            this.ToolStripMenuItemExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Size = new System.Drawing.Size(171, 26);
            this.ToolStripMenuItemExit.Text = "&Exit";
            this.ToolStripMenuItemExit.Click += new System.EventHandler(this.ToolStripMenuItemExit_Click);
            // 
            // ToolStripMenuItemConfiguration
            // 
            this.ToolStripMenuItemConfiguration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripMenuItemConfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemGetPaths,
            this.ToolStripMenuItemSetPaths,
            this.ToolStripMenuItemSetTags});
            this.ToolStripMenuItemConfiguration.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripMenuItemConfiguration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemConfiguration.Name = "ToolStripMenuItemConfiguration";
            this.ToolStripMenuItemConfiguration.Size = new System.Drawing.Size(118, 25);
            this.ToolStripMenuItemConfiguration.Text = "&Configuration";
            // 
            // ToolStripMenuItemGetPaths
            // 
            this.ToolStripMenuItemGetPaths.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemGetPaths.Name = "ToolStripMenuItemGetPaths";
            this.ToolStripMenuItemGetPaths.Size = new System.Drawing.Size(145, 26);
            this.ToolStripMenuItemGetPaths.Text = "&Get Paths";
            this.ToolStripMenuItemGetPaths.Click += new System.EventHandler(this.ToolStripMenuItemGetPaths_Click);
            // 
            // ToolStripMenuItemSetPaths
            // 
            this.ToolStripMenuItemSetPaths.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemSetPaths.Name = "ToolStripMenuItemSetPaths";
            this.ToolStripMenuItemSetPaths.Size = new System.Drawing.Size(145, 26);
            this.ToolStripMenuItemSetPaths.Text = "&Set Paths";
            this.ToolStripMenuItemSetPaths.Click += new System.EventHandler(this.ToolStripMenuItemSetPaths_Click);
            // 
            // ToolStripMenuItemSetTags
            // 
            this.ToolStripMenuItemSetTags.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemSetTags.Name = "ToolStripMenuItemSetTags";
            this.ToolStripMenuItemSetTags.Size = new System.Drawing.Size(145, 26);
            this.ToolStripMenuItemSetTags.Text = "S&et Tags";
            this.ToolStripMenuItemSetTags.Click += new System.EventHandler(this.ToolStripMenuItemSetTags_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ToolStripMenuItemHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDocumentation,
            this.ToolStripMenuItemopenLog,
            this.ToolStripMenuItemOpenLogFolder,
            this.ToolStripMenuItemAbout});
            this.ToolStripMenuItemHelp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripMenuItemHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(54, 25);
            this.ToolStripMenuItemHelp.Text = "&Help";
            // 
            // ToolStripMenuItemDocumentation
            // 
            this.ToolStripMenuItemDocumentation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPDFToolStripMenuItem});
            this.ToolStripMenuItemDocumentation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemDocumentation.Name = "ToolStripMenuItemDocumentation";
            this.ToolStripMenuItemDocumentation.Size = new System.Drawing.Size(196, 26);
            this.ToolStripMenuItemDocumentation.Text = "&Documentation";
            this.ToolStripMenuItemDocumentation.Click += new System.EventHandler(this.ToolStripMenuItemDocumentation_Click);
            // 
            // openPDFToolStripMenuItem
            // 
            this.openPDFToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.openPDFToolStripMenuItem.Name = "openPDFToolStripMenuItem";
            this.openPDFToolStripMenuItem.Size = new System.Drawing.Size(150, 26);
            this.openPDFToolStripMenuItem.Text = "Open PDF";
            // 
            // ToolStripMenuItemopenLog
            // 
            this.ToolStripMenuItemopenLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemopenLog.Name = "ToolStripMenuItemopenLog";
            this.ToolStripMenuItemopenLog.Size = new System.Drawing.Size(196, 26);
            this.ToolStripMenuItemopenLog.Text = "Open &Log";
            this.ToolStripMenuItemopenLog.Click += new System.EventHandler(this.ToolStripMenuItemOpenLog_Click);
            // 
            // ToolStripMenuItemOpenLogFolder
            // 
            this.ToolStripMenuItemOpenLogFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemOpenLogFolder.Name = "ToolStripMenuItemOpenLogFolder";
            this.ToolStripMenuItemOpenLogFolder.Size = new System.Drawing.Size(196, 26);
            this.ToolStripMenuItemOpenLogFolder.Text = "Open Log Folder";
            this.ToolStripMenuItemOpenLogFolder.Click += new System.EventHandler(this.ToolStripMenuItemOpenLogFolder_Click);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(196, 26);
            this.ToolStripMenuItemAbout.Text = "&About";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // ButtonBrowseInputFolder
            // 
            this.ButtonBrowseInputFolder.BackColor = System.Drawing.Color.White;
            this.ButtonBrowseInputFolder.CausesValidation = false;
            this.ButtonBrowseInputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseInputFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonBrowseInputFolder.Location = new System.Drawing.Point(586, 117);
            this.ButtonBrowseInputFolder.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonBrowseInputFolder.Name = "ButtonBrowseInputFolder";
            this.ButtonBrowseInputFolder.Size = new System.Drawing.Size(97, 30);
            this.ButtonBrowseInputFolder.TabIndex = 2;
            this.ButtonBrowseInputFolder.Text = "Browse";
            this.ButtonBrowseInputFolder.UseVisualStyleBackColor = false;
            this.ButtonBrowseInputFolder.Click += new System.EventHandler(this.ButtonBrowseInputFolder_Click);
            // 
            // ButtonBrowseOutputFolder
            // 
            this.ButtonBrowseOutputFolder.BackColor = System.Drawing.Color.White;
            this.ButtonBrowseOutputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseOutputFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonBrowseOutputFolder.Location = new System.Drawing.Point(586, 174);
            this.ButtonBrowseOutputFolder.Margin = new System.Windows.Forms.Padding(4, 4, 18, 4);
            this.ButtonBrowseOutputFolder.Name = "ButtonBrowseOutputFolder";
            this.ButtonBrowseOutputFolder.Size = new System.Drawing.Size(97, 30);
            this.ButtonBrowseOutputFolder.TabIndex = 4;
            this.ButtonBrowseOutputFolder.Text = "Browse";
            this.ButtonBrowseOutputFolder.UseVisualStyleBackColor = false;
            this.ButtonBrowseOutputFolder.Click += new System.EventHandler(this.ButtonBrowseOutputFolder_Click);
            // 
            // OpenOutputFileDialog
            // 
            this.OpenOutputFileDialog.FileName = "openFileDialog1";
            // 
            // ButtonExit
            // 
            this.ButtonExit.BackColor = System.Drawing.Color.White;
            this.ButtonExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExit.FlatAppearance.BorderSize = 0;
            this.ButtonExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonExit.Location = new System.Drawing.Point(527, 384);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(156, 41);
            this.ButtonExit.TabIndex = 9;
            this.ButtonExit.Text = "Exit";
            this.ButtonExit.UseVisualStyleBackColor = false;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.BackColor = System.Drawing.Color.White;
            this.ButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonCancel.Location = new System.Drawing.Point(362, 384);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(156, 41);
            this.ButtonCancel.TabIndex = 33;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // CheckBoxUserQualifier
            // 
            this.CheckBoxUserQualifier.AutoSize = true;
            this.CheckBoxUserQualifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxUserQualifier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.CheckBoxUserQualifier.Location = new System.Drawing.Point(295, 156);
            this.CheckBoxUserQualifier.Margin = new System.Windows.Forms.Padding(2);
            this.CheckBoxUserQualifier.Name = "CheckBoxUserQualifier";
            this.CheckBoxUserQualifier.Size = new System.Drawing.Size(99, 17);
            this.CheckBoxUserQualifier.TabIndex = 34;
            this.CheckBoxUserQualifier.Text = "Use Qualifier";
            this.CheckBoxUserQualifier.UseVisualStyleBackColor = true;
            this.CheckBoxUserQualifier.CheckedChanged += new System.EventHandler(this.CheckBoxUserQualifier_CheckedChanged);
            // 
            // ButtonResumeRun
            // 
            this.ButtonResumeRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonResumeRun.Location = new System.Drawing.Point(197, 384);
            this.ButtonResumeRun.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonResumeRun.Name = "ButtonResumeRun";
            this.ButtonResumeRun.Size = new System.Drawing.Size(156, 41);
            this.ButtonResumeRun.TabIndex = 35;
            this.ButtonResumeRun.Text = "Resume";
            this.ButtonResumeRun.UseVisualStyleBackColor = true;
            this.ButtonResumeRun.Click += new System.EventHandler(this.ButtonResumeRun_Click);
            // 
            // FormMP3Metadata
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(717, 446);
            this.Controls.Add(this.CheckBoxUserQualifier);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonExit);
            this.Controls.Add(this.ButtonBrowseInputFolder);
            this.Controls.Add(this.MenuStripMain);
            this.Controls.Add(this.LabelAppName);
            this.Controls.Add(this.LabelProcessingStatus);
            this.Controls.Add(this.ButtonExtract);
            this.Controls.Add(this.ButtonPause);
            this.Controls.Add(this.LabelProgress);
            this.Controls.Add(this.ProgressBarProgress);
            this.Controls.Add(this.LabelFileNowProcessing);
            this.Controls.Add(this.LabelFileProcessing);
            this.Controls.Add(this.CheckBoxCreateOutputFolder);
            this.Controls.Add(this.LabelStopwatch);
            this.Controls.Add(this.TextBoxOutputFolderPath);
            this.Controls.Add(this.LabelStartTime);
            this.Controls.Add(this.LabelOutputFolderPath);
            this.Controls.Add(this.TextBoxInputFolderPath);
            this.Controls.Add(this.LabelInputFolderPath);
            this.Controls.Add(this.ButtonResumeRun);
            this.Controls.Add(this.ButtonBrowseOutputFolder);
            this.Controls.Add(this.ButtonCreateOutputFolder);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMP3Metadata";
            this.Text = "MP3Metadata";
            this.Load += new System.EventHandler(this.FormMP3Metadata_Load);
            this.MenuStripMain.ResumeLayout(false);
            this.MenuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
