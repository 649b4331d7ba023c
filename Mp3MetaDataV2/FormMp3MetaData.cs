/*
 * Extracts metadata from music files under a chosen folder tree and writes it to a pipe-delimited
 * text file, with one header line and one row per file. Load reads config.txt for the default
 * paths and the per-column switches, then fills glIndices. The Extract click calls
 * ExtractMetaData, which opens the shared StreamWriter, counts *.mp3 files, writes the header and
 * starts RecurseFolders, which passes each music item to ProcessingFile. Everything runs on the UI
 * thread. Application.DoEvents inside the walk is what lets Pause, Resume, Cancel and Exit act
 * mid-run, through gbIsPaused, the cancellation token and gbIsClosing.
 */
using Shell32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Mp3MetaData
{
    public partial class FormMp3MetaData : Form
    {
        #region Variables

        /// <summary>
        /// Column switches read by both the header builder and the row builder. Each starts true,
        /// so a column stays in the output unless config.txt sets its key to something other than
        /// "true".
        /// </summary>
        private bool gbUseNameTag = true;
        private bool gbUseTrackTag = true;
        private bool gbUseTracksTag = true;
        private bool gbUseDiscTag = true;
        private bool gbUseDiscsTag = true;
        private bool gbUseTitleTag = true;
        private bool gbUseArtistTag = true;
        private bool gbUseAlbumArtistTag = true;
        private bool gbUseSongArtistTag = true;
        private bool gbUseSortArtistTag = true;
        private bool gbUseAlbumTag = true;
        private bool gbUseSortAlbumTag = true;
        private bool gbUseBitRateTag = true;
        private bool gbUseGenreTag = true;
        private bool gbUseYearTag = true;
        private bool gbUseCommentsTag = true;
        private bool gbUseExtensionTag = true;
        private bool gbUseFileTypeTag = true;
        private bool gbUseLengthTag = true;
        private bool gbUseDateCreatedTag = true;
        /// <summary>
        /// One stopwatch is shared by the run, the Pause and Resume buttons and the help dialogs.
        /// It is stopped and reset when each run ends.
        /// </summary>
        public static System.Diagnostics.Stopwatch gsWatch = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// giFileCount holds the recursive *.mp3 count taken before the walk and serves as the
        /// progress bar maximum. giFileNumber counts the rows written and is reset before each run.
        /// </summary>
        public static int giFileCount = 0;
        public static int giFileNumber = 0;
        public static string gsExportFileName = string.Empty;
        public static string gsDataInputPath = string.Empty;
        public static string gsExportOutputPath = string.Empty;
        public static string gsFileMetaData = string.Empty;
        public static string gsDataFileInputName = string.Empty;
        /// <summary>
        /// Detail-column indices passed to Folder.GetDetailsOf. ProcessingFile addresses them by
        /// list position, so their order must stay as SetIndices lays it out.
        /// </summary>
        public System.Collections.Generic.List<Int16> glIndices;
        /// <summary>
        /// Shared output writer. ExtractMetaData creates it, SetMetaDataHeaders and ProcessingFile
        /// write to it, and ExtractMetaData's finally block closes it and sets it to null, so it is
        /// null whenever no run is active.
        /// </summary>
        public static System.IO.StreamWriter gswStreamWriterMetadata;
        public static string gsHeader = string.Empty;
        public static string gsHours = string.Empty;
        public static string gsMinutes = string.Empty;
        public static string gsSeconds = string.Empty;
        /// <summary>
        /// Set by ExtractMetaData when the output or the input folder is missing. The Extract click
        /// handler reads it after the run to restore the controls and stop the clock.
        /// </summary>
        public static bool gbDirectoryNotFoundException = false;
        /// <summary>
        /// Set only by the Exit button, so that RecurseFolders returns at its next entry.
        /// </summary>
        private bool gbIsClosing = false;
        /// <summary>
        /// Created fresh by every ExtractMetaData call. Cancel and Exit cancel it, and
        /// RecurseFolders, ProcessingFile and the pause loop poll its token.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Disc values are static and carry over from one file to the next. A file overwrites
        /// gsDisc and gsDiscs only when a disc column is enabled.
        /// </summary>
        private static string gsDisc = string.Empty;
        private static string gsDiscs = string.Empty;
        private static string[] gsaPartOfSet;
        private static bool gbExtractDiscsFailed = false;
        private bool gbUseQualifier = false;
        /// <summary>
        /// Marked volatile so the pause loop reads the latest value written by the Pause, Resume
        /// and Cancel handlers between its polls.
        /// </summary>
        private volatile bool gbIsPaused = false;

        #endregion Variables

        #region Form Constructor

        public FormMp3MetaData()
        {
	        // This must run first so that the controls configured below exist.
	        InitializeComponent();

            // Static fields outlive a form instance, so the counter and export name are cleared
            // here as well as before each run.
            FormMp3MetaData.giFileNumber = 0;
            FormMp3MetaData.gsExportFileName = string.Empty;
            ButtonCreateOutputFolder.Visible = false;

            // The flat style with a zero border lets the custom back colors show. The hover and
            // press colors come from FlatAppearance.
            ButtonBrowseInputFolder.FlatStyle = FlatStyle.Flat;
            ButtonBrowseInputFolder.FlatAppearance.BorderSize = 0;
            ButtonBrowseInputFolder.BackColor = Color.FromArgb(240, 240, 240); // Normal background color
            ButtonBrowseInputFolder.ForeColor = Color.Black; // Normal text color
            ButtonBrowseInputFolder.FlatAppearance.MouseOverBackColor = Color.FromArgb(173, 216, 230); // Light blue for hover color button up
            ButtonBrowseInputFolder.FlatAppearance.MouseDownBackColor = Color.FromArgb(70, 130, 180); // Darker blue for click color

            // Press and release swap the text color, so the text stays readable on the darker
            // press color.
            ButtonBrowseInputFolder.MouseDown += (s, e) => ButtonBrowseInputFolder.ForeColor = Color.White; // Text turns white
            ButtonBrowseInputFolder.MouseUp += (s, e) => ButtonBrowseInputFolder.ForeColor = Color.Black; // Text reverts on release
        }

        /// <summary>
        /// Disposes the form and tells the garbage collector to skip the finalizer afterwards. The
        /// Exit menu item and the finalizer both call it.
        /// </summary>
        public void AppDispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
	    ///  Form destructor 
	    /// </summary>
        ~FormMp3MetaData()
        {
            // The finalizer goes through the same Dispose(true) path as AppDispose.
            this.AppDispose();
        }

        #endregion Form Constructor

        #region Form Events

        /// <summary>
        /// Adds the class style bit named CP_NOCLOSE_BUTTON to the window class, which disables the
        /// title bar close button. The form is then closed through the Exit button or File &gt;
        /// Exit.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int CP_NOCLOSE_BUTTON = 0x200;
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        /// <summary>
        /// Flushes, closes and disposes the shared writer if one is open. The null-conditional
        /// calls do nothing between runs, when the writer is null.
        /// </summary>
        private void FormMp3MetaData_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormMp3MetaData.gswStreamWriterMetadata?.Flush();
            FormMp3MetaData.gswStreamWriterMetadata?.Close();
            FormMp3MetaData.gswStreamWriterMetadata?.Dispose();
            this.Close();
            return;
        }

        /// <summary>
        /// Returns the buttons to the idle state, reads the paths and column flags from config.txt,
        /// then fills the path boxes and the index list. SetIndices must run before any extraction,
        /// because RecurseFolders and ProcessingFile index glIndices.
        /// </summary>
        private void FormMp3MetaData_Load(object sender, EventArgs e)
        {
            ButtonCancel.Enabled = false; 
            ButtonPauseRun.Enabled = false;
            ButtonExtractNow.Enabled = true;
            LabelProcessingStatus.Visible = false;
            ToolStripMenuItemOpenOutput.Enabled = true;
            CheckBoxCreateOutputFolder.Checked = false;
            CheckBoxUserQualifier.Checked = false;
            ButtonCreateOutputFolder.Visible = false;
            ButtonBrowseOutputFolder.Visible = true;            

            SetGlobalPathValues();

            LoadTagConfig();

            // Builds a yyyymmdd stamp by zero-padding the month and day, so month 3 becomes "03"
            // while day 12 stays "12".
            string loDateString;
            System.DateTime loDateTime = System.DateTime.Now;
            loDateString = loDateTime.Year.ToString();
            if (loDateTime.Month.ToString().Length == 1)
            {
                loDateString = loDateString + "0" + loDateTime.Month.ToString();
            }
            else
            {
                loDateString = loDateString + loDateTime.Month.ToString();
            }
            if (loDateTime.Day.ToString().Length == 1)
            {
                loDateString = loDateString + "0" + loDateTime.Day.ToString();
            }
            else
            {
                loDateString = loDateString + loDateTime.Day.ToString();
            }

            this.TextBoxInputFolderPath.Text = FormMp3MetaData.gsDataInputPath;
            // The output box gets the configured export folder, then the dated stamp, then a
            // trailing backslash. When the key is present, SetGlobalPathValues has already made
            // the export path end in a backslash, so the pieces join cleanly.
            this.TextBoxOutputFolderPath.Text = FormMp3MetaData.gsExportOutputPath + loDateString + "\\";

            this.LabelProcessingStatus.Visible = false;
            this.SetIndices();

            return;
        }

        #endregion Form Events

        /// <summary>
        /// Parses config.txt lines of the form key=value. A line counts only when '=' comes after
        /// its first character. The flag becomes true only when the trimmed, lower-cased value is
        /// exactly "true", so "True" counts but "yes" or "1" set it false.
        /// </summary>
        internal void LoadTagConfig()
        {            
            // The relative file name resolves against the process working directory. ReadAllLines
            // throws when the file is absent, and Load does not catch that.
            string[] foLines = File.ReadAllLines("config.txt");

            foreach (var line in foLines)
            {
                int equalsIndex = line.IndexOf('=');

                if (equalsIndex > 0)
                {
                    string key = line.Substring(0, equalsIndex).Trim();
                    bool value = line.Substring(equalsIndex + 1).Trim().ToLower() == "true";

                    // Unlisted keys, including the path keys in the same file, fall to default and
                    // change nothing. Note the exact spellings: "UseAlbumArtist", "UseFileType"
                    // and "UseLength" have no Tag suffix.
                    switch (key)
                    {
                        case "UseNameTag":
                            gbUseNameTag = value;
                            break;
                        case "UseTrackTag":
                            gbUseTrackTag = value;
                            break;
                        case "UseTracksTag":
                            gbUseTracksTag = value;
                            break;
                        case "UseDiscTag":
                            gbUseDiscTag = value;
                            break;
                        case "UseDiscsTag":
                            gbUseDiscsTag = value;
                            break;
                        case "UseTitleTag":
                            gbUseTitleTag = value;
                            break;
                        case "UseArtistTag":
                            gbUseArtistTag = value;
                            break;
                        case "UseSortArtistTag":
                            gbUseSortArtistTag = value;
                            break;
                        case "UseSongArtistTag":
                            gbUseSongArtistTag = value;
                            break;
                        case "UseAlbumTag":
                            gbUseAlbumTag = value;
                            break;
                        case "UseSortAlbumTag":
                            gbUseSortAlbumTag = value;
                            break;
                        case "UseAlbumArtist":
                            gbUseAlbumArtistTag = value;
                            break;
                        case "UseBitRateTag":
                            gbUseBitRateTag = value;
                            break;
                        case "UseGenreTag":
                            gbUseGenreTag = value;
                            break;
                        case "UseYearTag":
                            gbUseYearTag = value;
                            break;
                        case "UseCommentsTag":
                            gbUseCommentsTag = value;
                            break;
                        case "UseExtensionTag":
                            gbUseExtensionTag = value;
                            break;
                        case "UseFileType":
                            gbUseFileTypeTag = value;
                            break;
                        case "UseLength":
                            gbUseLengthTag = value;
                            break;
                        case "UseDateCreatedTag":
                            gbUseDateCreatedTag = value;
                            break;
                        default:
                            break;
                    }
                }
            }            
        }

       /// <summary>
       /// Reads DataInputPath and ExportOutputPath from config.txt into the static fields, adding a
       /// trailing backslash when it is missing, so "D:\Music" becomes "D:\Music\".
       /// </summary>
       internal void SetGlobalPathValues()
       {
            // Key and value are declared outside the loop. A line with no usable '=' therefore
            // keeps the previous line's pair and repeats that assignment.
            string lsConfigKey = string.Empty;
            string lsConfigValue = string.Empty;
            string[] loLines = File.ReadAllLines("config.txt");

            foreach (var line in loLines)
            {
                int indexOfEquals = line.IndexOf('=');

                if (indexOfEquals > 0)
                {
                    lsConfigKey = line.Substring(0, indexOfEquals).Trim();
                    lsConfigValue = line.Substring(indexOfEquals + 1).Trim();
                }

                if (lsConfigKey == "DataInputPath")
                {
                    FormMp3MetaData.gsDataInputPath = lsConfigValue;
                    if (FormMp3MetaData.gsDataInputPath.EndsWith("\\") == false)
                    {
                        FormMp3MetaData.gsDataInputPath = FormMp3MetaData.gsDataInputPath + "\\";
                    }
                }
                else if (lsConfigKey == "ExportOutputPath")
                {
                    FormMp3MetaData.gsExportOutputPath = lsConfigValue;
                    if (FormMp3MetaData.gsExportOutputPath.EndsWith("\\") == false)
                    {
                        FormMp3MetaData.gsExportOutputPath = FormMp3MetaData.gsExportOutputPath + "\\";
                    }
                }
            }
        }

        /// <summary>
        /// Hours 0 to 11 give "AM" and hours 12 to 23 give "PM". The result is used only for the
        /// start time label.
        /// </summary>
        internal string GetPartOfDay()
        {
            string lsPartOfDay;
            System.DateTime currentTime = System.DateTime.Now;
            int liHour = currentTime.TimeOfDay.Hours;

            if ((liHour >= 0) && (liHour < 12))
            {
                lsPartOfDay = "AM";
            }
            else
            {
                lsPartOfDay = "PM";
            }

            return lsPartOfDay;
        }
        /// <summary>
        /// Depth-first walk: the files of this folder come first, then each subfolder recursively.
        /// gbIsClosing and the token are checked on entry, so after Cancel or Exit the remaining
        /// subfolders return at once.
        /// </summary>
        internal void RecurseFolders(string CurrentFolder, CancellationToken token)
        {
            if (gbIsClosing == true)
                return;
            if (token.IsCancellationRequested)
                return;

            Logger.Log("Processing: " + CurrentFolder);

            // DoEvents lets queued clicks such as Pause, Cancel and Exit run. This is needed
            // because the whole extraction runs on the UI thread inside the Extract click handler.
            Application.DoEvents();
            // Creates a Shell COM object from its CLSID, casts it to IShellDispatch4, and asks
            // NameSpace for a Folder over this path. GetDetailsOf on that Folder supplies every
            // metadata value.
            Folder objFolder = ((Shell32.IShellDispatch4)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")))).NameSpace(CurrentFolder);
            FolderItems items = objFolder.Items();

            Console.WriteLine("objFolder is null for folder: " + CurrentFolder);

            foreach (FolderItem2 item in items)
            {
                // Block execution while going through each file until global is no longer true
                while (gbIsPaused == true && token.IsCancellationRequested == false)
                {
                    // While paused, this loop keeps pumping messages every 100 ms so that Resume
                    // or Cancel can be clicked. Cancellation also ends the wait, and
                    // ProcessingFile then returns at once.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                // Only items whose detail at list position 12 reads "Music" become rows.
                // Subfolders are walked separately below.
                if (objFolder.GetDetailsOf(item, glIndices[12]) == "Music")
                {
                    Logger.Log("Starting metadata extraction for file: " + objFolder.GetDetailsOf(item, glIndices[0]));
                    ProcessingFile(item, objFolder, CurrentFolder, token);                    
                }
            }
            // GetDirectories lists only the immediate children; the recursion covers deeper
            // levels.
            string[] subfolders = Directory.GetDirectories(CurrentFolder);
            foreach (var currentSubFolder in subfolders)
            {
                RecurseFolders(currentSubFolder, token);
            }

            // The processing-time label is refreshed as each folder finishes, after its
            // subfolders.
            TimeSpan elapsed = gsWatch.Elapsed;
            int Seconds = -1;
            if (elapsed.Seconds != Seconds)
            {
                Seconds = elapsed.Seconds;
                UpdateStopwatchDisplay();
            }
            return;
        }

        /// <summary>
        /// Formats the elapsed time as hh:mm:ss with two digits each, so 65 seconds shows
        /// "00:01:05". Refresh repaints at once because the UI thread is busy walking folders.
        /// </summary>
        private void UpdateStopwatchDisplay()
        {
            // Update the stopwatch label with the elapsed time
            TimeSpan ts = gsWatch.Elapsed;
            LabelStopwatch.Text = string.Format("Processing Time: {0:D2}:{1:D2}:{2:D2}",
                                            ts.Hours, ts.Minutes, ts.Seconds);
            LabelStopwatch.Refresh(); // Force the UI to refresh
        }

        /// <summary>
        /// Builds one output row by appending each enabled column in a fixed order, wrapped in the
        /// optional quote and followed by "|". It then writes the row and updates the progress
        /// controls. The column order must match SetMetaDataHeaders.
        /// </summary>
        private string ProcessingFile(Shell32.FolderItem2 item, Shell32.Folder objFolder, string folder, CancellationToken token)
        {
            if (token.IsCancellationRequested)
                return string.Empty;

            // Column flags are reread from config.txt for every file, so each row uses whatever
            // the file holds at that moment.
            LoadTagConfig();      
            var loResult = new StringBuilder();
            string lsDelimiter = "|";
            string lsPrefix = string.Empty;
            string lsTitle = string.Empty;
            string lsArtist = string.Empty;
            string lsSongArtist = string.Empty;
            string lsAlbum = string.Empty;
            string lsBitRate = string.Empty;

            // The static input path is overwritten with the folder being walked. The Tracks count
            // and the progress label below rely on that value.
            FormMp3MetaData.gsDataInputPath = folder.ToString();
            string lsTracks;
            char lcDiscDelimiter = '/';

            // With the qualifier on, each value is wrapped in double quotes, as in "Title"|"07".
            // The header is never quoted.
            if (gbUseQualifier == false)
            {
                lsPrefix = string.Empty;
            }
            else
            {
                lsPrefix = "\"";
            }

            FormMp3MetaData.gsDataFileInputName = objFolder.GetDetailsOf(item, glIndices[0]);
            // Tracks counts the *.mp3 files directly in the current folder, not its subfolders, so
            // every file in one folder gets the same value.
            lsTracks = Directory.GetFiles(FormMp3MetaData.gsDataInputPath, "*.mp3").GetLength(0).ToString();
            FormMp3MetaData.gsFileMetaData = string.Empty;

            if (gbUseNameTag == true)
            {
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[0]) + lsPrefix + lsDelimiter;
            }
            if (gbUseTrackTag == true)
            {
                // Track is zero-padded so that text sorting works: "7" becomes "07", while "12"
                // and "" stay as they are.
                string loTrack = objFolder.GetDetailsOf(item, glIndices[1]); 
                if (loTrack.Length == 1)
                {
                    loTrack = "0" + loTrack; 
                }

                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + loTrack + lsPrefix + lsDelimiter; // Track 
            }
            if (gbUseTracksTag == true)
            {
                // The same padding applies to Tracks: a count of 9 becomes "09" and 10 stays "10".
                if (lsTracks.Length == 1)
                {
                    lsTracks = ("0" + lsTracks);
                }

                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsTracks + lsPrefix + lsDelimiter; // Tracks
            }

            // If the 'Part of set' data is invalid, the disc and discs tags are set to 'Unknown'.
            if (gbUseDiscTag == true || gbUseDiscsTag == true)
            {
                try
                {
                    // Part of set text such as "1/2" splits on '/' into "1" and "2"; the first
                    // piece is the disc number.
                    gsaPartOfSet = objFolder.GetDetailsOf(item, glIndices[2]).ToString().Split(lcDiscDelimiter); 
                    gsDisc = gsaPartOfSet[0]; 
                }
                catch (IndexOutOfRangeException e)
                {
                    Logger.Log("Exception: The file " +
                        objFolder.GetDetailsOf(item, glIndices[0]) +
                        "does not have valid 'Part of set' data.");
                    MessageBox.Show("The file " +
                                    objFolder.GetDetailsOf(item, glIndices[0]) +
                                    " does not contain 'Part of set' data or does not have the correct format." +
                                    Environment.NewLine +
                                    "Example: '1/1', '1/2', '2/2', etc..." +
                                    Environment.NewLine +
                                    "Info: '1/2' means disc 1 of 2 discs. The 1 and 2 are used and the '/' character is discarded." +
                                    Environment.NewLine +
                                    "This will mean the output has 'Unknown' for Disc and Discs columns." +
                                    Environment.NewLine +
                                     e.ToString(),
                                     "Alert",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                    // On this path the disc becomes "Unknown" and the failure flag is set, which
                    // also forces Discs to "Unknown" below.
                    gsDisc = "Unknown"; // Set a default value to avoid crashing
                    gbExtractDiscsFailed = true;
                }
                catch (Exception e)
                {
                    // Any other error is logged and shown. gsDisc then keeps the value from the
                    // previous file.
                    Logger.Log("Exception: An unexpected error has occurred " + e.ToString());
                    MessageBox.Show("Unexpected Error: " + Environment.NewLine +
                                     e.ToString(),
                                     "Alert",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                }                
            }
            if (gbUseDiscsTag == true)
            {
                // Discs is the piece after '/'. Text with no '/' splits into one piece, so "1"
                // yields Disc "01" and Discs "Unknown".
                if (gbExtractDiscsFailed == true || gsaPartOfSet.Length < 2)
                {
                    gsDiscs = "Unknown";
                }
                else
                {
                    gsDiscs = gsaPartOfSet[1]; // Number of discs - this should be an integer
                                               // Doing this to get that integer param from the string
                }
            }
            if (gbUseDiscTag ==true)
            {
                // Padding disc value with 0 for consistent formatting when sorting                    
                if (gsDisc.Length == 1)
                {
                    gsDisc = "0" + gsDisc;
                }

                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + gsDisc + lsPrefix + lsDelimiter; // Disc
            }
            if (gbUseDiscsTag == true)
            {
                // Padding discs value with 0 for consistent formatting when sorting 
                if (gsDiscs.Length == 1)
                {
                    gsDiscs = "0" + gsDiscs; 
                }

                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + gsDiscs + lsPrefix + lsDelimiter; // Discs
            }
            if (gbUseTitleTag == true)
            {
                lsTitle = objFolder.GetDetailsOf(item, glIndices[3]);
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsTitle + lsPrefix + lsDelimiter; // Title
            }
            if (gbUseAlbumArtistTag == true)
            {
                // The header labels this column "Artist". It is switched by gbUseAlbumArtistTag,
                // whose config key is "UseAlbumArtist".
                lsArtist = objFolder.GetDetailsOf(item, glIndices[6]);
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[6]) + lsPrefix + lsDelimiter; // Album Artist
            }
            if (gbUseSongArtistTag == true)
            {
                lsSongArtist = objFolder.GetDetailsOf(item, glIndices[4]);
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsSongArtist + lsPrefix + lsDelimiter; // Song Artist
            }
            // Sort Artist is derived from the Song Artist value read above, so it is empty when
            // Song Artist is disabled. A leading "A " or "The " moves to the end: "The Beatles"
            // becomes "Beatles, The". A leading dot moves too: ".38 Special" becomes "38 Special,
            // .".
            if (gbUseSortArtistTag == true)
            {
                string lsSongArtistSortFirst = lsSongArtist;
                // The length checks keep Substring from throwing on short names. The tests are
                // case sensitive, so "the Band" is left unchanged.
                if (lsSongArtistSortFirst.Length >= 2 && lsSongArtistSortFirst.Substring(0, 2) == "A ")
                {
                    lsSongArtistSortFirst = lsSongArtistSortFirst.Substring(2, lsSongArtistSortFirst.Length - 2);
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsSongArtistSortFirst + ", A" + lsPrefix + lsDelimiter; // Sort Artist
                }
                else if (lsSongArtistSortFirst.Length >= 4 && lsSongArtistSortFirst.Substring(0, 4) == "The ")
                {
                    lsSongArtistSortFirst = lsSongArtistSortFirst.Substring(4, lsSongArtistSortFirst.Length - 4);
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsSongArtistSortFirst + ", The" + lsPrefix + lsDelimiter; // Sort Artist
                }
                else if (lsSongArtistSortFirst.Length >= 2 && lsSongArtistSortFirst.Substring(0, 1) == ".")
                {
                    lsSongArtistSortFirst = lsSongArtistSortFirst.Substring(1, lsSongArtistSortFirst.Length - 1);
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsSongArtistSortFirst + ", ." + lsPrefix + lsDelimiter; // Sort Artist
                }
                else
                {
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsSongArtistSortFirst + lsPrefix + lsDelimiter; // Sort Artist
                }
            }
            if (gbUseAlbumTag == true)
            {
                lsAlbum = objFolder.GetDetailsOf(item, glIndices[5]);
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsAlbum + lsPrefix + lsDelimiter; // Album Title
            }
            if (gbUseSortAlbumTag == true)
            {
                // The same rule is applied to the album value read above, which is empty when the
                // Album column is disabled.
                string lsAlbumSortFirst = lsAlbum;
                if (lsAlbumSortFirst.Length >= 2 && lsAlbumSortFirst.Substring(0, 2) == "A ")
                {
                    lsAlbumSortFirst = lsAlbumSortFirst.Substring(2, lsAlbumSortFirst.Length - 2);
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsAlbumSortFirst + ", A" + lsPrefix + lsDelimiter; // Sort Album
                }
                else if (lsAlbumSortFirst.Length >= 4 && lsAlbumSortFirst.Substring(0, 4) == "The ")
                {
                    lsAlbumSortFirst = lsAlbumSortFirst.Substring(4, lsAlbumSortFirst.Length - 4);
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsAlbumSortFirst + ", The" + lsPrefix + lsDelimiter; // Sort Album
                }
                else if (lsAlbumSortFirst.Length >= 2 && lsAlbumSortFirst.Substring(0, 1) == ".")
                {
                    lsAlbumSortFirst = lsAlbumSortFirst.Substring(1, lsAlbumSortFirst.Length - 1);
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsAlbumSortFirst + ", ." + lsPrefix + lsDelimiter; // Sort Album
                }
                else
                {
                    FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsAlbumSortFirst + lsPrefix + lsDelimiter; // Sort Album
                }
            }
            if (gbUseBitRateTag == true)
            {
                // The trimmed bit rate text loses its first character; empty text stays empty.
                lsBitRate = objFolder.GetDetailsOf(item, glIndices[7]).Trim();
                if (lsBitRate.Length > 0)
                {
                    lsBitRate = lsBitRate.Substring(1, lsBitRate.Length - 1);
                }
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsBitRate + lsPrefix + lsDelimiter; // Bit Rate
            }
            if (gbUseGenreTag == true)
            {
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[8]) + lsPrefix + lsDelimiter; // Genre
            }
            if (gbUseYearTag == true)
            {
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[9]) + lsPrefix + lsDelimiter; // Year
            }
            if (gbUseCommentsTag == true)
            {
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[10]) + lsPrefix + lsDelimiter; // Comments
            }
            if (gbUseExtensionTag == true)
            {
                // Replacing ".mp3" with "mp3" drops the leading dot from the extension text.
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[11]).Replace(".mp3", "mp3") + lsPrefix + lsDelimiter; // File Extension
            }
            if (gbUseFileTypeTag == true)
            {
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + objFolder.GetDetailsOf(item, glIndices[12]) + lsPrefix + lsDelimiter; // File Type
            }
            if (gbUseLengthTag == true)
            {
                string lsLength = objFolder.GetDetailsOf(item, glIndices[13]);
                if (lsLength.Length > 0)
                {
                    // Leading zero hours and minutes are dropped. "00:03:45" fails the first two
                    // tests, matches "00:0" and becomes "3:45". "00:12:30" matches "00" and
                    // becomes "12:30". "01:02:03" becomes "1:02:03", and "00:00:05" becomes
                    // "0:05".
                    if (lsLength.Substring(0, 7) == "00:00:0")
                    {
                        lsLength = lsLength.Substring(4, 4);
                    }
                    else if (lsLength.Substring(0, 5) == "00:00")
                    {
                        lsLength = lsLength.Substring(4, 4);
                    }
                    else if (lsLength.Substring(0, 4) == "00:0")
                    {
                        lsLength = lsLength.Substring(4, 4);
                    }
                    else if (lsLength.Substring(0, 2) == "00")
                    {
                        lsLength = lsLength.Substring(3, 5);
                    }
                    else if (lsLength.Substring(0, 1) == "0")
                    {
                        lsLength = lsLength.Substring(1, 7);
                    }
                }

                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsLength + lsPrefix + lsDelimiter; // Length
            }
            if (gbUseDateCreatedTag == true)
            {
                string lsDate = objFolder.GetDetailsOf(item, glIndices[14]);
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData + lsPrefix + lsDate + lsPrefix + lsDelimiter; // Date Created
            }

            Logger.Log("Retrieved metadata fields");
            // Trim the trailing '|' 
            if (FormMp3MetaData.gsFileMetaData.EndsWith(lsDelimiter))
            {
                // Removes the final delimiter, so a row ending in |07| ends in |07.
                FormMp3MetaData.gsFileMetaData = FormMp3MetaData.gsFileMetaData.Remove(FormMp3MetaData.gsFileMetaData.Length - lsDelimiter.Length);
            }
            // The counter advances once per row built, so the label shows rows written so far
            // against the pre-counted total.
            FormMp3MetaData.giFileNumber++;

            this.LabelFileNowProcessing.Text = "File Now Processing " + FormMp3MetaData.giFileNumber.ToString() + " of " + FormMp3MetaData.giFileCount.ToString() + ":";
            this.LabelFileNowProcessing.Refresh();
            // Each file moves the bar one step. Maximum is reassigned to the total count on every
            // call.
            this.ProgressBarProgress.Step = 1;
            this.ProgressBarProgress.PerformStep();
            this.ProgressBarProgress.Maximum = FormMp3MetaData.giFileCount;
            string loTrackBox = objFolder.GetDetailsOf(item, glIndices[1]);

            if (loTrackBox.Length == 1)
            {
                loTrackBox = "0" + loTrackBox;
            }

            // The label is built from folder, padded track, title and ".mp3" taken from the tags,
            // not from the real file name, so it can differ from the name on disk.
            string lsLabelFileNowProcessing = $"{FormMp3MetaData.gsDataInputPath}\\{loTrackBox} {objFolder.GetDetailsOf(item, glIndices[3])}.mp3";
            this.LabelFileProcessing.Text = lsLabelFileNowProcessing;
            this.LabelFileProcessing.Refresh();
            
            // Flushing after each row keeps the output complete up to the last processed file if
            // the run is canceled or the app exits.
            FormMp3MetaData.gswStreamWriterMetadata.WriteLine(FormMp3MetaData.gsFileMetaData);
            FormMp3MetaData.gswStreamWriterMetadata.Flush();

            Logger.Log("Finished processing " + FormMp3MetaData.gsDataFileInputName);
            return loResult.ToString();
        }

        /// <summary>
        /// Positions as ProcessingFile uses them: 0 name, 1 track, 2 part of set, 3 title, 4 song
        /// artist, 5 album, 6 album artist, 7 bit rate, 8 genre, 9 year, 10 comments, 11 extension,
        /// 12 type, 13 length, 14 date created.
        /// </summary>
        private void SetIndices()
        {
            glIndices = new System.Collections.Generic.List<Int16>() { 0, 26, 249, 21, 13, 14, 237, 28, 16, 15, 24, 164, 11, 27, 4 };
            return;
        }

        private void ExtractMetaData()
        {
            string lsDataPath = string.Empty;
            // A new source is made for every run, so a cancel from an earlier run does not carry
            // into this one.
            _cancellationTokenSource = new CancellationTokenSource();
            CancellationToken cancellationToken = _cancellationTokenSource.Token;
            FormMp3MetaData.gbDirectoryNotFoundException = false;

            FormMp3MetaData.gsDataInputPath = this.TextBoxInputFolderPath.Text;
            if((FormMp3MetaData.gsDataInputPath.EndsWith("\\")) == false)
            {
                FormMp3MetaData.gsDataInputPath = FormMp3MetaData.gsDataInputPath + "\\";
            }
            // The TimeSpan format "hhmmss" gives six digits; for example, 14:30:05 gives "143005".
            string loDatetime = System.DateTime.Now.TimeOfDay.ToString("hhmmss");
            // For input C:\Music\ at that time, the name is "C_Music_143005.txt": colons are
            // removed, then each backslash becomes '_'.
            FormMp3MetaData.gsExportFileName = (FormMp3MetaData.gsDataInputPath + loDatetime).Replace(":", "").Replace("\\", "_") + ".txt";
            lsDataPath = this.TextBoxOutputFolderPath.Text;

            try
            {
                // A trailing backslash is cut first, so both branches build folder + "\" + name
                // without doubling the separator. Passing false to the writer overwrites any
                // existing file with the same name.
                if (lsDataPath.Substring(lsDataPath.Length - 1) == @"\")
                {
                    lsDataPath = lsDataPath.Substring(0, lsDataPath.LastIndexOf('\\'));
                    FormMp3MetaData.gswStreamWriterMetadata = new StreamWriter(lsDataPath + "\\" + FormMp3MetaData.gsExportFileName, false);
                }
                else
                {
                    FormMp3MetaData.gswStreamWriterMetadata = new StreamWriter(lsDataPath + "\\" + FormMp3MetaData.gsExportFileName, false);
                }
            }
            catch (DirectoryNotFoundException)
            {
                Logger.Log("Exception: The output folder does not exist " + lsDataPath);
                MessageBox.Show("The output folder does not exist. Check the Create checkbox and then click the Create button.");
                // The writer stays null and the flag ends the run before counting or the folder
                // walk.
                FormMp3MetaData.gswStreamWriterMetadata = null;
                FormMp3MetaData.gbDirectoryNotFoundException = true;                
            }
            if (gbDirectoryNotFoundException == true)
            {
                Logger.Log("Exception: DirectoryNotFoundException Directory:" + lsDataPath);
                return;
            }
            
            FormMp3MetaData.giFileCount = 0;
            try
            {
                if (FormMp3MetaData.giFileCount == 0)
                {
                    // Counts *.mp3 files across the whole tree. A missing input folder throws
                    // DirectoryNotFoundException here, which is caught below.
                    FormMp3MetaData.giFileCount = System.IO.Directory
                                                    .EnumerateFiles(FormMp3MetaData.gsDataInputPath,
                                                                     "*.mp3", 
                                                                     System.IO.SearchOption.AllDirectories)
                                                    .Select(file => file)
                                                    .Count();
                }

                // The header is written before the walk so that it is the first line of the file.
                SetMetaDataHeaders();

                FormMp3MetaData.gswStreamWriterMetadata.Flush();
                this.RecurseFolders(FormMp3MetaData.gsDataInputPath, cancellationToken);
            }
            catch (DirectoryNotFoundException)
            {
                // The output file already exists at this point, so a missing input folder leaves
                // an empty file behind.
                Logger.Log("Exception: The input folder does not exist " + FormMp3MetaData.gsDataInputPath);
                MessageBox.Show("The input folder does not exist.");
                FormMp3MetaData.gbDirectoryNotFoundException = true;
            }
            finally
            {
                // Runs after success, cancel and a missing input folder alike. It leaves the
                // static writer null for the next run and for the Closing handler.
                FormMp3MetaData.gswStreamWriterMetadata.Close();
                FormMp3MetaData.gswStreamWriterMetadata.Dispose();
                FormMp3MetaData.gswStreamWriterMetadata = null;
            }

            return;
        }

        /// <summary>
        /// Writes the header line using the same flags and column order as ProcessingFile's rows.
        /// With only Name, Track and Title enabled, it writes FileName|Track|Title.
        /// </summary>
        internal void SetMetaDataHeaders()
        {
            string lsDelimiter = "|";
            string quote = "";

            FormMp3MetaData.gsHeader = string.Empty;

            // Flags are reread here, so the header reflects config.txt as it stands at the start
            // of the run.
            LoadTagConfig();

            if (gbUseNameTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "FileName" + quote + lsDelimiter; // File Name
            }
            if (gbUseTrackTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Track" + quote + lsDelimiter; // Track
            }
            if (gbUseTracksTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Tracks" + quote + lsDelimiter; // Tracks
            }
            if (gbUseDiscTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Disc" + quote + lsDelimiter; // Disc
            }
            if (gbUseDiscsTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Discs" + quote + lsDelimiter; // Discs
            }
            if (gbUseTitleTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Title" + quote + lsDelimiter; // Title
            }
            if (gbUseAlbumArtistTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Artist" + quote + lsDelimiter; // Album Artist
            }
            if (gbUseSongArtistTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "SongArtist" + quote + lsDelimiter; // Song Artist
            }
            if (gbUseSortArtistTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "SortArtist" + quote + lsDelimiter; // Sort Artist
            }
            if (gbUseAlbumTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Album" + quote + lsDelimiter; // Album
            }
            if (gbUseSortAlbumTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "SortAlbum" + quote + lsDelimiter; // Sort Album
            }
            if (gbUseBitRateTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "BitRate" + quote + lsDelimiter; // Bit Rate
            }
            if (gbUseGenreTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Genre" + quote + lsDelimiter; // Genre
            }
            if (gbUseYearTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Year" + quote + lsDelimiter; // Year
            }
            if (gbUseCommentsTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Comments" + quote + lsDelimiter; // Comments
            }
            if (gbUseExtensionTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "FileExtension" + quote + lsDelimiter; // File Extension
            }
            if (gbUseFileTypeTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "FileType" + quote + lsDelimiter; // File Type
            }
            if (gbUseLengthTag == true)
            {
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "Length" + quote + lsDelimiter; // Length
            }

            if (gbUseDateCreatedTag == true)
            {
                // The last column adds no delimiter. TrimEnd removes the trailing '|' left when
                // Date Created is off.
                FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader + quote + "DateCreated" + quote; // Date Created
            }
            FormMp3MetaData.gsHeader = FormMp3MetaData.gsHeader.TrimEnd('|');
            FormMp3MetaData.gswStreamWriterMetadata.Flush();
            FormMp3MetaData.gswStreamWriterMetadata.WriteLine(FormMp3MetaData.gsHeader);
        }

        /// <summary>
        /// Runs a whole extraction synchronously. It disables the controls that would conflict with
        /// a run, starts the stopwatch, shows the start time, calls ExtractMetaData, then restores
        /// the controls. Pause, Cancel and Exit respond only through the DoEvents calls inside the
        /// walk.
        /// </summary>
        private void ButtonExtractNow_Click(object sender, EventArgs e)
        {
            ButtonCancel.Enabled = true;
            ButtonPauseRun.Enabled = true;
            ButtonExtractNow.Enabled = false;
            ButtonBrowseInputFolder.Enabled = false;
            ButtonBrowseOutputFolder.Enabled = false;
            this.ProgressBarProgress.Value = (0); 
            FormMp3MetaData.giFileNumber = 0;
            this.LabelProcessingStatus.Visible = false;
            ToolStripMenuItemExit.Enabled = false;
            CheckBoxCreateOutputFolder.Enabled = false;
            CheckBoxUserQualifier.Enabled = false;
            ToolStripMenuItemOpenOutput.Enabled = false;
            gsWatch.Start();

            int reportedHour = DateTime.Now.TimeOfDay.Hours;
            string labelHoursMinutes = string.Empty;
            string reportedMinutes = DateTime.Now.TimeOfDay.Minutes.ToString();
            string reportedSeconds = DateTime.Now.TimeOfDay.Seconds.ToString();

            // Converts to a 12-hour clock: hour 0 shows "12", hours 1 to 12 show as is, and hours
            // 13 to 23 subtract 12, so 15 shows "3". GetPartOfDay adds AM or PM.
            if ((reportedHour.ToString().Length == 1) || (reportedHour <= 12))
            {
                labelHoursMinutes = reportedHour == 0 ? "12" : reportedHour.ToString();
            }
            else if (reportedHour > 12)
            {
                labelHoursMinutes = (reportedHour - 12).ToString();
            }
            // Minutes and seconds are zero-padded, so 5 becomes "05".
            if (reportedMinutes.Length == 1)
            {
                reportedMinutes = "0" + reportedMinutes;
            }
            if (reportedSeconds.Length == 1) 
            {
                reportedSeconds = "0" + reportedSeconds;
            }

            LabelStartTime.Text = "Start Time: " + labelHoursMinutes + ":" + reportedMinutes + ":" + reportedSeconds + " " + GetPartOfDay();

            this.ExtractMetaData();

            // A missing folder restores the idle controls and clears the clock; the status label
            // stays hidden.
            if (gbDirectoryNotFoundException == true)
            {
                CheckBoxCreateOutputFolder.Enabled = true;
                CheckBoxUserQualifier.Enabled = true;
                this.LabelProcessingStatus.Visible = false;
                ButtonPauseRun.Enabled = false;
                ButtonCancel.Enabled = false;
                ButtonExtractNow.Enabled = true;
                ToolStripMenuItemExit.Enabled = true;
                ButtonBrowseInputFolder.Enabled = true;
                ButtonBrowseOutputFolder.Enabled = true;
                ToolStripMenuItemOpenOutput.Enabled = true;
                this.LabelProcessingStatus.Text = "Processing Failed";
                Logger.Log("Processing Failed");
                gsWatch.Stop();
                gsWatch.Reset();
                return;
            }
            gsWatch.Stop();
            gsWatch.Reset();
            this.LabelProcessingStatus.Visible = true;
            // After a cancel, the label keeps the "Processing Canceled." text set by the Cancel
            // handler. The beep and the Complete text are only for runs that finished.
            if (_cancellationTokenSource.IsCancellationRequested == false)
            {
                this.LabelProcessingStatus.Text = "Processing Complete!";
                Console.Beep();
            }
            ButtonCancel.Enabled = false;
            ButtonPauseRun.Enabled = false;
            ButtonExtractNow.Enabled = true;
            ToolStripMenuItemExit.Enabled = true;
            ButtonBrowseInputFolder.Enabled = true;
            ButtonBrowseOutputFolder.Enabled = true;
            CheckBoxCreateOutputFolder.Enabled = true;
            CheckBoxUserQualifier.Enabled = true;
            ToolStripMenuItemOpenOutput.Enabled = true;
        }
        // Use boolean flag mechanism to pause - this will use the flag within the forms code to control the while loop in the (RecurseFolders method) 
        private void ButtonPauseRun_Click(object sender, EventArgs e)
        {
            // Stops the clock and sets the flag polled by the loop in RecurseFolders. The current
            // file finishes, and the wait begins before the next item.
            gsWatch.Stop();
            gbIsPaused = true;
            ButtonResumeRun.Visible = true;
            ButtonPauseRun.Visible = false;
        }
        private void ButtonResumeRun_Click(object sender, EventArgs e)
        {
            // Restarts the clock and clears the flag. Pause and Resume share one position and swap
            // visibility.
            gsWatch.Start();
            gbIsPaused = false;
            ButtonPauseRun.Visible = true;
            ButtonResumeRun.Visible = false;

        }
        private void CheckBoxCreateOutputFolder_CheckedChanged(object sender, EventArgs e)
        {
            // The Create and Browse buttons share one position and replace each other.
            if (this.CheckBoxCreateOutputFolder.Checked == true)
            {
                ButtonCreateOutputFolder.Visible = true;
                ButtonBrowseOutputFolder.Visible = false;
            }
            else
            {
                ButtonBrowseOutputFolder.Visible = true;
                ButtonCreateOutputFolder.Visible = false;
            }
        }
        private void ButtonCreateOutputFolder_Click(object sender, EventArgs e)
        {            
            // An empty box creates nothing. CreateDirectory also creates any missing parent
            // folders.
            if (this.TextBoxOutputFolderPath.Text != string.Empty)
            {
                string lspath = this.TextBoxOutputFolderPath.Text;
                if (Directory.Exists(lspath) == false)
                {
                    Directory.CreateDirectory(lspath);
                }
                else
                {
                    MessageBox.Show("Folder already exists.");
                }
            }
            ButtonBrowseOutputFolder.Show();
            ButtonCreateOutputFolder.Hide();
            // Clearing the box also fires CheckedChanged, which applies the same Browse and Create
            // visibility again.
            this.CheckBoxCreateOutputFolder.Checked = false;
        }

        private void ButtonBrowseInputFolder_Click(object sender, EventArgs e)
        {
            // The dialog starts at My Computer when the box is empty and at the typed path
            // otherwise. New folders cannot be created from it.
            this.FolderBrowserDialogInput.ShowNewFolderButton = false;

            if (this.TextBoxInputFolderPath.Text == string.Empty)
            {
                this.FolderBrowserDialogInput.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            else
            {
                this.FolderBrowserDialogInput.SelectedPath = this.TextBoxInputFolderPath.Text;
            }

            if (this.FolderBrowserDialogInput.ShowDialog() == DialogResult.OK)
            {
                this.TextBoxInputFolderPath.Text = this.FolderBrowserDialogInput.SelectedPath;
            }
        }

        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Closes and disposes the form, then runs AppDispose to skip finalization.
            this.Close();
            this.Dispose();
            this.AppDispose();
        }

        private void ToolStripMenuItemInformation_Click(object sender, EventArgs e)
        {
            MessageBoxButtons btn = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Asterisk;
            // The stopwatch is paused while the modal box is open, so reading it does not count as
            // processing time.
            gsWatch.Stop();
            string lsMessageText = "The Mp3MetaData application extracts data from" +
                                   "\r\n" +
                                   "mp3 files and writes that data to a text file." +
                                   "\r\n" +
                                   "\r\n" +
                                   "This data text file can be used as a reference to track" +
                                   "\r\n" +
                                   "your mp3 collection. Or it can be used to compare one" +
                                   "\r\n" +
                                   "set of metadata text to another set of metadata text." +
                                   "\r\n" +
                                   "\r\n" +
                                   "One example of the advantage of this data when comparing" +
                                   "\r\n" +
                                   "two datasets is knowing whether all of the files are" +
                                   "\r\n" +
                                   "backed up.";
            MessageBox.Show(lsMessageText, "Information", btn, icon);
            gsWatch.Start();
        }

        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            MessageBoxButtons btn = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Asterisk;
            // The stopwatch is paused while the modal box is open, as in the Information handler.
            gsWatch.Stop();
            string lsMessageText = "Mp3MetaData is developed by Dalverel Digital Music" +
                                   "\r\n" +
                                   "in Visual Studio 2022 Community Edition" +
                                   "\r\n" +
                                   "@2016-©2025";

            MessageBox.Show(lsMessageText, "About", btn, icon);
            gsWatch.Start();
        }

        private void ButtonBrowseOutputFolder_Click(object sender, EventArgs e)
        {
            this.FolderBrowserDialogOutput.ShowNewFolderButton = false;

            if (this.TextBoxOutputFolderPath.Text == string.Empty)
            {
                this.FolderBrowserDialogOutput.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            else
            {
                this.FolderBrowserDialogOutput.SelectedPath = this.TextBoxOutputFolderPath.Text;
            }

            if (this.FolderBrowserDialogOutput.ShowDialog() == DialogResult.OK)
            {
                this.TextBoxOutputFolderPath.Text = this.FolderBrowserDialogOutput.SelectedPath;
            }
        }

        private void ButtonOpenOutputFile_Click(object sender, EventArgs e)
        {
            
        }

        private void ButtonExit_Click(object sender, EventArgs e)
        {
            // Sets gbIsClosing and cancels any run so the walk unwinds, then closes the form.
            gbIsClosing = true;
            _cancellationTokenSource?.Cancel();
            this.Close();
        }

        private void ToolStripMenuItemSetPaths_Click(object sender, EventArgs e)
        {
            // Opens the path settings modally. When it reports SettingsSaved, the boxes are
            // refilled from the static fields rather than from config.txt.
            FormPathSettings frmSettings = new FormPathSettings();
            frmSettings.ShowDialog();

            if (frmSettings.SettingsSaved)
            {
                this.TextBoxInputFolderPath.Text = gsDataFileInputName;
                this.TextBoxOutputFolderPath.Text = gsExportOutputPath;
            }
        }

        private void ToolStripMenuItemGetPaths_Click(object sender, EventArgs e)
        {
            // Reads config.txt next to the executable, while SetGlobalPathValues uses the working
            // directory. Only lines with exactly one '=' count, and the values are shown as
            // written, with no backslash added.
            string configFilePath = Path.Combine(Application.StartupPath, "config.txt");

            if (!File.Exists(configFilePath))
            {
                MessageBox.Show("Configuration file not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                string[] lines = File.ReadAllLines(configFilePath);
                foreach (string line in lines)
                {
                    string[] parts = line.Split('=');
                    if (parts.Length == 2)
                    {
                        string key = parts[0].Trim();
                        string value = parts[1].Trim();

                        if (key == "DataInputPath")
                        {
                            TextBoxInputFolderPath.Text = value;
                        }
                        else if (key == "ExportOutputPath")
                        {
                            TextBoxOutputFolderPath.Text = value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Exception: Error reading configuration file in " + configFilePath);
                MessageBox.Show("Error reading configuration: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Requests cancellation. The pause loop and the next RecurseFolders or ProcessingFile
            // entry see it, and ButtonExtractNow_Click then restores the remaining controls.
            _cancellationTokenSource?.Cancel();
            this.LabelProcessingStatus.Visible = true;
            this.LabelProcessingStatus.Text = "Processing Canceled.";
            gsWatch.Stop();
            ButtonCancel.Enabled = false;
            gbIsPaused = false; // Cancel also ends a pause, so the next run starts unpaused
            ButtonPauseRun.Visible = true;
            ButtonResumeRun.Visible = false;
        }

        private void ToolStripMenuItemOpenOutput_Click(object sender, EventArgs e)
        {
            // Lists text files, starting in the folder from the output box, and opens the chosen
            // file with notepad.exe. The using blocks dispose the dialog and the stream.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                ofd.InitialDirectory = TextBoxOutputFolderPath.Text.Trim();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    using (Stream s = ofd.OpenFile())
                    {
                        Process.Start("notepad.exe", ofd.FileName);
                    }
                }
            }

        }

        private void CheckBoxUserQualifier_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the flag that ProcessingFile reads for quoting. The box is disabled during a
            // run, so a run keeps one setting throughout.
            if (CheckBoxUserQualifier.Checked == true)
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
            // Setting Tags
            MP3MetaData.FormTagSettings tagsSettings = new MP3MetaData.FormTagSettings();
            // Opens the tag settings modally. Column flags are reread from config.txt when the
            // next header and each row are built.
            tagsSettings.ShowDialog();
        }
    }
}
