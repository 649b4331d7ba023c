using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MP3Metadata
{
	public class FormTagSettings : Form
	{
		public FormTagSettings()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns the trimmed text before the first '=', or null when there is no '=' or it is the
		/// first character, so such lines never match a tag key. Example: " UseYearTag = false"
		/// gives "UseYearTag".
		/// </summary>
		private static string KeyOf(string line)
		{
			int delimiter = line.IndexOf('=');
			return (delimiter > 0) ? line.Substring(0, delimiter).Trim() : null;
		}

		private void FormTagSettings_Load(object sender, EventArgs e)
		{
			string[] lines = File.ReadAllLines(this.gsConfigPath);
			foreach (CheckBox checkBox in this.CheckBoxTags)
			{
				// The last matching line wins. A key that is absent from the file leaves its box
				// checked, so missing keys count as enabled.
				string line = lines.LastOrDefault((string l) => FormTagSettings.KeyOf(l) == (string)checkBox.Tag);
				// Only "true" in any letter case checks the box. Any other value unchecks it.
				checkBox.Checked = line == null || line.Substring(line.IndexOf('=') + 1).Trim().ToLower() == "true";
			}
		}

		private void ButtonSave_Click(object sender, EventArgs e)
		{
			List<string> lines = File.ReadAllLines(this.gsConfigPath).ToList();
			foreach (CheckBox checkBox in this.CheckBoxTags)
			{
				string line = (string)checkBox.Tag + "=" + (checkBox.Checked ? "true" : "false");
				// The last matching line is replaced, so the value read back on load is the one
				// written here. Keys not yet in the file are appended, and all other lines are
				// kept.
				int index = lines.FindLastIndex((string l) => FormTagSettings.KeyOf(l) == (string)checkBox.Tag);
				if (index < 0)
				{
					lines.Add(line);
				}
				else
				{
					lines[index] = line;
				}
			}
			File.WriteAllLines(this.gsConfigPath, lines);
			base.Close();
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The check boxes are laid out in columns of ten. Index i goes to x = 33 + (i / 10) * 240
		/// and y = 30 + (i % 10) * 30, so i = 13 lands at (273, 120).
		/// </summary>
		private void InitializeComponent()
		{
			this.ButtonSave = new Button();
			this.ButtonCancel = new Button();
			this.SuspendLayout();
			for (int i = 0; i < this.CheckBoxTags.Length; i++)
			{
				CheckBox checkBox = new CheckBox();
				checkBox.AutoSize = true;
				checkBox.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
				checkBox.ForeColor = Color.FromArgb(44, 82, 114);
				checkBox.Location = new Point(33 + i / 10 * 240, 30 + i % 10 * 30);
				checkBox.Name = "CheckBox" + this.gsaTagKeys[i];
				checkBox.TabIndex = i;
				checkBox.Tag = this.gsaTagKeys[i];
				checkBox.Text = this.gsaTagKeys[i];
				this.CheckBoxTags[i] = checkBox;
				base.Controls.Add(checkBox);
			}
			this.ButtonSave.BackColor = Color.White;
			this.ButtonSave.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ButtonSave.ForeColor = Color.FromArgb(44, 82, 114);
			this.ButtonSave.Location = new Point(34, 334);
			this.ButtonSave.Name = "ButtonSave";
			this.ButtonSave.Size = new Size(135, 44);
			this.ButtonSave.TabIndex = 20;
			this.ButtonSave.Text = "Save";
			this.ButtonSave.UseVisualStyleBackColor = false;
			this.ButtonSave.Click += new EventHandler(this.ButtonSave_Click);
			this.ButtonCancel.BackColor = Color.White;
			this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ButtonCancel.ForeColor = Color.FromArgb(44, 82, 114);
			this.ButtonCancel.Location = new Point(351, 334);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new Size(135, 44);
			this.ButtonCancel.TabIndex = 21;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = false;
			this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(525, 400);
			base.Controls.Add(this.ButtonCancel);
			base.Controls.Add(this.ButtonSave);
			base.Name = "FormTagSettings";
			base.Text = "Tag Settings";
			base.Load += new EventHandler(this.FormTagSettings_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		// The keys that FormMP3Metadata.LoadTagConfig reads, one check box each.
		private readonly string[] gsaTagKeys = new string[]
		{
			"UseNameTag", "UseTrackTag", "UseTracksTag", "UseDiscTag", "UseDiscsTag", "UseTitleTag", "UseArtistTag",
			"UseSortArtistTag", "UseSongArtistTag", "UseAlbumTag", "UseSortAlbumTag", "UseAlbumArtist", "UseBitRateTag",
			"UseGenreTag", "UseYearTag", "UseCommentsTag", "UseExtensionTag", "UseFileType", "UseLength", "UseDateCreatedTag"
		};

		/// <summary>
		/// The length must equal the number of entries in gsaTagKeys. InitializeComponent loops
		/// over this array and indexes gsaTagKeys by the same position; field initializers run
		/// before the constructor body, so both arrays exist by then.
		/// </summary>
		private readonly CheckBox[] CheckBoxTags = new CheckBox[20];

		private Button ButtonSave;

		private Button ButtonCancel;

		private readonly string gsConfigPath = "c:\\MP3Suite\\MP3Metadata\\config.txt";
	}
}
