namespace Mp3MetaData
{
    partial class FormMp3MetaData
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMp3MetaData));
            this.ButtonExtractNow = new System.Windows.Forms.Button();
            this.ButtonPauseRun = new System.Windows.Forms.Button();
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
            this.ToolStripMenuItemInformation = new System.Windows.Forms.ToolStripMenuItem();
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
            // ButtonExtractNow
            // 
            this.ButtonExtractNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonExtractNow.Location = new System.Drawing.Point(32, 384);
            this.ButtonExtractNow.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonExtractNow.Name = "ButtonExtractNow";
            this.ButtonExtractNow.Size = new System.Drawing.Size(156, 41);
            this.ButtonExtractNow.TabIndex = 6;
            this.ButtonExtractNow.Text = "Extract Now";
            this.ButtonExtractNow.UseVisualStyleBackColor = true;
            this.ButtonExtractNow.Click += new System.EventHandler(this.ButtonExtractNow_Click);
            // 
            // ButtonPauseRun
            // 
            this.ButtonPauseRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonPauseRun.Location = new System.Drawing.Point(197, 384);
            this.ButtonPauseRun.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonPauseRun.Name = "ButtonPauseRun";
            this.ButtonPauseRun.Size = new System.Drawing.Size(156, 41);
            this.ButtonPauseRun.TabIndex = 7;
            this.ButtonPauseRun.Text = "Pause";
            this.ButtonPauseRun.UseVisualStyleBackColor = true;
            this.ButtonPauseRun.Click += new System.EventHandler(this.ButtonPauseRun_Click);
            // 
            // LabelStartTime
            // 
            this.LabelStartTime.AutoSize = true;
            this.LabelStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelStartTime.Location = new System.Drawing.Point(29, 354);
            this.LabelStartTime.Name = "LabelStartTime";
            this.LabelStartTime.Size = new System.Drawing.Size(110, 24);
            this.LabelStartTime.TabIndex = 0;
            this.LabelStartTime.Text = "Start Time:";
            // 
            // LabelStopwatch
            // 
            this.LabelStopwatch.AutoSize = true;
            this.LabelStopwatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelStopwatch.Location = new System.Drawing.Point(233, 354);
            this.LabelStopwatch.Name = "LabelStopwatch";
            this.LabelStopwatch.Size = new System.Drawing.Size(173, 24);
            this.LabelStopwatch.TabIndex = 0;
            this.LabelStopwatch.Text = "Processing Time:";
            // 
            // LabelProgress
            // 
            this.LabelProgress.AutoSize = true;
            this.LabelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelProgress.Location = new System.Drawing.Point(29, 211);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new System.Drawing.Size(91, 20);
            this.LabelProgress.TabIndex = 0;
            this.LabelProgress.Text = "Progress:";
            // 
            // LabelFileProcessing
            // 
            this.LabelFileProcessing.AutoSize = true;
            this.LabelFileProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point);
            this.LabelFileProcessing.Location = new System.Drawing.Point(29, 295);
            this.LabelFileProcessing.MaximumSize = new System.Drawing.Size(632, 0);
            this.LabelFileProcessing.Name = "LabelFileProcessing";
            this.LabelFileProcessing.Size = new System.Drawing.Size(60, 20);
            this.LabelFileProcessing.TabIndex = 0;
            this.LabelFileProcessing.Text = "File....";
            this.LabelFileProcessing.UseMnemonic = false;
            // 
            // LabelFileNowProcessing
            // 
            this.LabelFileNowProcessing.AutoSize = true;
            this.LabelFileNowProcessing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelFileNowProcessing.Location = new System.Drawing.Point(29, 269);
            this.LabelFileNowProcessing.Name = "LabelFileNowProcessing";
            this.LabelFileNowProcessing.Size = new System.Drawing.Size(242, 20);
            this.LabelFileNowProcessing.TabIndex = 0;
            this.LabelFileNowProcessing.Text = "File Now Processing 1 of n:";
            // 
            // LabelInputFolderPath
            // 
            this.LabelInputFolderPath.AutoSize = true;
            this.LabelInputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelInputFolderPath.Location = new System.Drawing.Point(29, 97);
            this.LabelInputFolderPath.Name = "LabelInputFolderPath";
            this.LabelInputFolderPath.Size = new System.Drawing.Size(159, 20);
            this.LabelInputFolderPath.TabIndex = 0;
            this.LabelInputFolderPath.Text = "Input Folder Path:";
            // 
            // TextBoxInputFolderPath
            // 
            this.TextBoxInputFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxInputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TextBoxInputFolderPath.Location = new System.Drawing.Point(32, 117);
            this.TextBoxInputFolderPath.Name = "TextBoxInputFolderPath";
            this.TextBoxInputFolderPath.Size = new System.Drawing.Size(536, 30);
            this.TextBoxInputFolderPath.TabIndex = 1;
            // 
            // LabelOutputFolderPath
            // 
            this.LabelOutputFolderPath.AutoSize = true;
            this.LabelOutputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelOutputFolderPath.Location = new System.Drawing.Point(29, 154);
            this.LabelOutputFolderPath.Name = "LabelOutputFolderPath";
            this.LabelOutputFolderPath.Size = new System.Drawing.Size(174, 20);
            this.LabelOutputFolderPath.TabIndex = 0;
            this.LabelOutputFolderPath.Text = "Output Folder Path:";
            // 
            // TextBoxOutputFolderPath
            // 
            this.TextBoxOutputFolderPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxOutputFolderPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TextBoxOutputFolderPath.Location = new System.Drawing.Point(32, 174);
            this.TextBoxOutputFolderPath.Name = "TextBoxOutputFolderPath";
            this.TextBoxOutputFolderPath.Size = new System.Drawing.Size(536, 30);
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
            this.ButtonCreateOutputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonCreateOutputFolder.Location = new System.Drawing.Point(586, 174);
            this.ButtonCreateOutputFolder.Margin = new System.Windows.Forms.Padding(4, 4, 18, 4);
            this.ButtonCreateOutputFolder.Name = "ButtonCreateOutputFolder";
            this.ButtonCreateOutputFolder.Size = new System.Drawing.Size(97, 30);
            this.ButtonCreateOutputFolder.TabIndex = 29;
            this.ButtonCreateOutputFolder.Text = "Create";
            this.ButtonCreateOutputFolder.UseVisualStyleBackColor = true;
            this.ButtonCreateOutputFolder.Click += new System.EventHandler(this.ButtonCreateOutputFolder_Click);
            // 
            // CheckBoxCreateOutputFolder
            // 
            this.CheckBoxCreateOutputFolder.AutoSize = true;
            this.CheckBoxCreateOutputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CheckBoxCreateOutputFolder.Location = new System.Drawing.Point(210, 156);
            this.CheckBoxCreateOutputFolder.Margin = new System.Windows.Forms.Padding(2);
            this.CheckBoxCreateOutputFolder.Name = "CheckBoxCreateOutputFolder";
            this.CheckBoxCreateOutputFolder.Size = new System.Drawing.Size(69, 20);
            this.CheckBoxCreateOutputFolder.TabIndex = 5;
            this.CheckBoxCreateOutputFolder.Text = "Create";
            this.CheckBoxCreateOutputFolder.UseVisualStyleBackColor = true;
            this.CheckBoxCreateOutputFolder.CheckedChanged += new System.EventHandler(this.CheckBoxCreateOutputFolder_CheckedChanged);
            // 
            // LabelProcessingStatus
            // 
            this.LabelProcessingStatus.AutoSize = true;
            this.LabelProcessingStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelProcessingStatus.Location = new System.Drawing.Point(459, 269);
            this.LabelProcessingStatus.Name = "LabelProcessingStatus";
            this.LabelProcessingStatus.Size = new System.Drawing.Size(0, 25);
            this.LabelProcessingStatus.TabIndex = 0;
            // 
            // LabelAppName
            // 
            this.LabelAppName.AutoSize = true;
            this.LabelAppName.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LabelAppName.ForeColor = System.Drawing.Color.Navy;
            this.LabelAppName.Location = new System.Drawing.Point(243, 48);
            this.LabelAppName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAppName.Name = "LabelAppName";
            this.LabelAppName.Size = new System.Drawing.Size(222, 41);
            this.LabelAppName.TabIndex = 0;
            this.LabelAppName.Text = "Mp3MetaData";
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
            this.MenuStripMain.Size = new System.Drawing.Size(717, 36);
            this.MenuStripMain.Stretch = false;
            this.MenuStripMain.TabIndex = 32;
            this.MenuStripMain.Text = "MenuStripMain";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemOpenOutput,
            this.ToolStripMenuItemExit});
            this.ToolStripMenuItemFile.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(56, 32);
            this.ToolStripMenuItemFile.Text = "&File";
            // 
            // ToolStripMenuItemOpenOutput
            // 
            this.ToolStripMenuItemOpenOutput.Name = "ToolStripMenuItemOpenOutput";
            this.ToolStripMenuItemOpenOutput.Size = new System.Drawing.Size(214, 32);
            this.ToolStripMenuItemOpenOutput.Text = "&Open Output";
            this.ToolStripMenuItemOpenOutput.Click += new System.EventHandler(this.ToolStripMenuItemOpenOutput_Click);
            // 
            // ToolStripMenuItemExit
            // 
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Size = new System.Drawing.Size(214, 32);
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
            this.ToolStripMenuItemConfiguration.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ToolStripMenuItemConfiguration.Name = "ToolStripMenuItemConfiguration";
            this.ToolStripMenuItemConfiguration.Size = new System.Drawing.Size(147, 32);
            this.ToolStripMenuItemConfiguration.Text = "&Configuration";
            // 
            // ToolStripMenuItemGetPaths
            // 
            this.ToolStripMenuItemGetPaths.Name = "ToolStripMenuItemGetPaths";
            this.ToolStripMenuItemGetPaths.Size = new System.Drawing.Size(180, 32);
            this.ToolStripMenuItemGetPaths.Text = "&Get Paths";
            this.ToolStripMenuItemGetPaths.Click += new System.EventHandler(this.ToolStripMenuItemGetPaths_Click);
            // 
            // ToolStripMenuItemSetPaths
            // 
            this.ToolStripMenuItemSetPaths.Name = "ToolStripMenuItemSetPaths";
            this.ToolStripMenuItemSetPaths.Size = new System.Drawing.Size(180, 32);
            this.ToolStripMenuItemSetPaths.Text = "&Set Paths";
            this.ToolStripMenuItemSetPaths.Click += new System.EventHandler(this.ToolStripMenuItemSetPaths_Click);
            // 
            // ToolStripMenuItemSetTags
            // 
            this.ToolStripMenuItemSetTags.Name = "ToolStripMenuItemSetTags";
            this.ToolStripMenuItemSetTags.Size = new System.Drawing.Size(180, 32);
            this.ToolStripMenuItemSetTags.Text = "S&et Tags";
            this.ToolStripMenuItemSetTags.Click += new System.EventHandler(this.ToolStripMenuItemSetTags_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ToolStripMenuItemHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemInformation,
            this.ToolStripMenuItemAbout});
            this.ToolStripMenuItemHelp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(67, 32);
            this.ToolStripMenuItemHelp.Text = "&Help";
            // 
            // ToolStripMenuItemInformation
            // 
            this.ToolStripMenuItemInformation.Name = "ToolStripMenuItemInformation";
            this.ToolStripMenuItemInformation.Size = new System.Drawing.Size(201, 32);
            this.ToolStripMenuItemInformation.Text = "&Information";
            this.ToolStripMenuItemInformation.Click += new System.EventHandler(this.ToolStripMenuItemInformation_Click);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(201, 32);
            this.ToolStripMenuItemAbout.Text = "&About";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // ButtonBrowseInputFolder
            // 
            this.ButtonBrowseInputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonBrowseInputFolder.Location = new System.Drawing.Point(586, 117);
            this.ButtonBrowseInputFolder.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonBrowseInputFolder.Name = "ButtonBrowseInputFolder";
            this.ButtonBrowseInputFolder.Size = new System.Drawing.Size(97, 30);
            this.ButtonBrowseInputFolder.TabIndex = 2;
            this.ButtonBrowseInputFolder.Text = "Browse";
            this.ButtonBrowseInputFolder.Click += new System.EventHandler(this.ButtonBrowseInputFolder_Click);
            // 
            // ButtonBrowseOutputFolder
            // 
            this.ButtonBrowseOutputFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonBrowseOutputFolder.Location = new System.Drawing.Point(586, 174);
            this.ButtonBrowseOutputFolder.Margin = new System.Windows.Forms.Padding(4, 4, 18, 4);
            this.ButtonBrowseOutputFolder.Name = "ButtonBrowseOutputFolder";
            this.ButtonBrowseOutputFolder.Size = new System.Drawing.Size(97, 30);
            this.ButtonBrowseOutputFolder.TabIndex = 4;
            this.ButtonBrowseOutputFolder.Text = "Browse";
            this.ButtonBrowseOutputFolder.UseVisualStyleBackColor = true;
            this.ButtonBrowseOutputFolder.Click += new System.EventHandler(this.ButtonBrowseOutputFolder_Click);
            // 
            // OpenOutputFileDialog
            // 
            this.OpenOutputFileDialog.FileName = "openFileDialog1";
            // 
            // ButtonExit
            // 
            this.ButtonExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonExit.Location = new System.Drawing.Point(527, 384);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(156, 41);
            this.ButtonExit.TabIndex = 9;
            this.ButtonExit.Text = "Exit";
            this.ButtonExit.UseVisualStyleBackColor = true;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonCancel.Location = new System.Drawing.Point(362, 384);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(156, 41);
            this.ButtonCancel.TabIndex = 33;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // CheckBoxUserQualifier
            // 
            this.CheckBoxUserQualifier.AutoSize = true;
            this.CheckBoxUserQualifier.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CheckBoxUserQualifier.Location = new System.Drawing.Point(295, 156);
            this.CheckBoxUserQualifier.Margin = new System.Windows.Forms.Padding(2);
            this.CheckBoxUserQualifier.Name = "CheckBoxUserQualifier";
            this.CheckBoxUserQualifier.Size = new System.Drawing.Size(106, 20);
            this.CheckBoxUserQualifier.TabIndex = 34;
            this.CheckBoxUserQualifier.Text = "Use Qualifier";
            this.CheckBoxUserQualifier.UseVisualStyleBackColor = true;
            this.CheckBoxUserQualifier.CheckedChanged += new System.EventHandler(this.CheckBoxUserQualifier_CheckedChanged);
            // 
            // ButtonResumeRun
            // 
            this.ButtonResumeRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ButtonResumeRun.Location = new System.Drawing.Point(197, 384);
            this.ButtonResumeRun.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonResumeRun.Name = "ButtonResumeRun";
            this.ButtonResumeRun.Size = new System.Drawing.Size(156, 41);
            this.ButtonResumeRun.TabIndex = 35;
            this.ButtonResumeRun.Text = "Resume";
            this.ButtonResumeRun.UseVisualStyleBackColor = true;
            this.ButtonResumeRun.Click += new System.EventHandler(this.ButtonResumeRun_Click);
            // 
            // FormMp3MetaData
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
            this.Controls.Add(this.ButtonExtractNow);
            this.Controls.Add(this.ButtonPauseRun);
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
            this.Controls.Add(this.ButtonBrowseOutputFolder);
            this.Controls.Add(this.ButtonCreateOutputFolder);
            this.Controls.Add(this.ButtonResumeRun);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMp3MetaData";
            this.Text = "Mp3MetaData";
            this.Load += new System.EventHandler(this.FormMp3MetaData_Load);
            this.MenuStripMain.ResumeLayout(false);
            this.MenuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemInformation;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAbout;
        private System.Windows.Forms.Label LabelInputFolderPath;
        private System.Windows.Forms.TextBox TextBoxInputFolderPath;
        private System.Windows.Forms.Button ButtonBrowseInputFolder;
        private System.Windows.Forms.Label LabelOutputFolderPath;
        private System.Windows.Forms.TextBox TextBoxOutputFolderPath;
        private System.Windows.Forms.CheckBox CheckBoxCreateOutputFolder;
        private System.Windows.Forms.Button ButtonCreateOutputFolder;
        private System.Windows.Forms.Button ButtonBrowseOutputFolder;
        private System.Windows.Forms.Label LabelProgress;
        private System.Windows.Forms.ProgressBar ProgressBarProgress;
        private System.Windows.Forms.Label LabelFileNowProcessing;
        private System.Windows.Forms.Label LabelFileProcessing;
        private System.Windows.Forms.Label LabelProcessingStatus;
        private System.Windows.Forms.Button ButtonPauseRun;
        private System.Windows.Forms.Label LabelAppName;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogOutput;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogInput;
        private System.Windows.Forms.OpenFileDialog OpenOutputFileDialog;
        private System.Windows.Forms.Label LabelStopwatch;
        private System.Windows.Forms.Label LabelStartTime;
        private System.Windows.Forms.Button ButtonExit;
        private System.Windows.Forms.Button ButtonExtractNow;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemConfiguration;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSetPaths;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGetPaths;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOpenOutput;
        private System.Windows.Forms.CheckBox CheckBoxUserQualifier;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSetTags;
        private System.Windows.Forms.Button ButtonResumeRun;
    }
}
