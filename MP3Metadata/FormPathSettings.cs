/*
 * Dialog for editing two folder paths, the data input path and the export output path, which live
 * in static fields on FormMP3Metadata and as key=value lines in a config text file. On load the
 * boxes are filled from those static fields, and on Save both paths are checked, copied back into
 * the static fields and written to the file before the dialog closes. A caller can read
 * SettingsSaved after the dialog closes to learn whether new paths were stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MP3Metadata
{
	// Token: 0x02000010 RID: 16
	public class FormPathSettings : Form
	{
		// Token: 0x0600004C RID: 76 RVA: 0x00004E72 File Offset: 0x00003072
		public FormPathSettings()
		{
			this.InitializeComponent();
		}

		// Token: 0x1700000A RID: 10
		// (get) Token: 0x0600004D RID: 77 RVA: 0x00004E80 File Offset: 0x00003080
		// (set) Token: 0x0600004E RID: 78 RVA: 0x00004E88 File Offset: 0x00003088
		public bool SettingsSaved { get; private set; } = false;

		// Token: 0x0600004F RID: 79 RVA: 0x00004E94 File Offset: 0x00003094
		private void FormSettings_Load(object sender, EventArgs e)
		{
			// The boxes are filled only when the config file exists; otherwise they stay empty.
			if (File.Exists(this.gsConfigPath))
			{
				this.TextBoxDataInputPath.Text = FormMP3Metadata.gsSettingsDataInputPath;
				this.TextBoxExportOutputPath.Text = FormMP3Metadata.gsSettingsExportOutputPath;
			}
		}

		// Token: 0x06000050 RID: 80 RVA: 0x00004ED0 File Offset: 0x000030D0
		private void UpdateConfigValue(string key, string newValue)
		{
			// The whole file is read and rewritten, and only the first matching line is replaced;
			// if no line matches, the file is written back unchanged and the key is not added.
			string[] lines = File.ReadAllLines(this.gsConfigPath);
			for (int i = 0; i < lines.Length; i++)
			{
				// Adding "=" to the key keeps "DataInputPath" from matching a longer key such as
				// "DataInputPathOld=...".
				if (lines[i].StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
				{
					lines[i] = key + "=" + newValue;
					break;
				}
			}
			File.WriteAllLines(this.gsConfigPath, lines);
		}

		// Token: 0x06000051 RID: 81 RVA: 0x00004F38 File Offset: 0x00003138
		private void ButtonSave_Click(object sender, EventArgs e)
		{
			// An empty box fails Directory.Exists, so both folders must already exist before
			// anything is stored.
			if (!Directory.Exists(this.TextBoxDataInputPath.Text) || !Directory.Exists(this.TextBoxExportOutputPath.Text))
			{
				MessageBox.Show("Please enter valid folder paths.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// The static fields are set before the file is written, so the main form sees the
				// new paths even if a later write throws.
				FormMP3Metadata.gsSettingsDataInputPath = this.TextBoxDataInputPath.Text;
				FormMP3Metadata.gsSettingsExportOutputPath = this.TextBoxExportOutputPath.Text;
				this.UpdateConfigValue("DataInputPath", FormMP3Metadata.gsSettingsDataInputPath);
				this.UpdateConfigValue("ExportOutputPath", FormMP3Metadata.gsSettingsExportOutputPath);
				MessageBox.Show("Settings saved.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// This is the only place that sets SettingsSaved, so Cancel or closing the window
				// leaves it false.
				this.SettingsSaved = true;
				base.Close();
			}
		}

		// Token: 0x06000052 RID: 82 RVA: 0x00004FE7 File Offset: 0x000031E7
		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		// Token: 0x06000053 RID: 83 RVA: 0x00004FF4 File Offset: 0x000031F4
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Token: 0x06000054 RID: 84 RVA: 0x00005024 File Offset: 0x00003224
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPathSettings));
			this.LabelDataInputPath = new System.Windows.Forms.Label();
			this.LabelExportOutputPath = new System.Windows.Forms.Label();
			this.TextBoxDataInputPath = new System.Windows.Forms.TextBox();
			this.TextBoxExportOutputPath = new System.Windows.Forms.TextBox();
			this.ButtonSave = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.LabelDataInputPath.AutoSize = true;
			this.LabelDataInputPath.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LabelDataInputPath.ForeColor = Color.FromArgb(44, 82, 114);
			this.LabelDataInputPath.Location = new Point(29, 40);
			this.LabelDataInputPath.Name = "LabelDataInputPath";
			this.LabelDataInputPath.Size = new Size(140, 20);
			this.LabelDataInputPath.TabIndex = 0;
			this.LabelDataInputPath.Text = "Data Input Path";
			this.LabelExportOutputPath.AutoSize = true;
			this.LabelExportOutputPath.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.LabelExportOutputPath.ForeColor = Color.FromArgb(44, 82, 114);
			this.LabelExportOutputPath.Location = new Point(29, 112);
			this.LabelExportOutputPath.Name = "LabelExportOutputPath";
			this.LabelExportOutputPath.Size = new Size(169, 20);
			this.LabelExportOutputPath.TabIndex = 1;
			this.LabelExportOutputPath.Text = "Export Output Path";
			this.TextBoxDataInputPath.BorderStyle = BorderStyle.FixedSingle;
			this.TextBoxDataInputPath.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TextBoxDataInputPath.ForeColor = Color.FromArgb(44, 82, 114);
			this.TextBoxDataInputPath.Location = new Point(33, 66);
			this.TextBoxDataInputPath.Name = "TextBoxDataInputPath";
			this.TextBoxDataInputPath.Size = new Size(453, 30);
			this.TextBoxDataInputPath.TabIndex = 2;
			this.TextBoxExportOutputPath.BorderStyle = BorderStyle.FixedSingle;
			this.TextBoxExportOutputPath.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.TextBoxExportOutputPath.ForeColor = Color.FromArgb(44, 82, 114);
			this.TextBoxExportOutputPath.Location = new Point(33, 139);
			this.TextBoxExportOutputPath.Name = "TextBoxExportOutputPath";
			this.TextBoxExportOutputPath.Size = new Size(453, 30);
			this.TextBoxExportOutputPath.TabIndex = 3;
			this.ButtonSave.BackColor = Color.White;
			this.ButtonSave.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ButtonSave.ForeColor = Color.FromArgb(44, 82, 114);
			this.ButtonSave.Location = new Point(34, 204);
			this.ButtonSave.Name = "ButtonSave";
			this.ButtonSave.Size = new Size(135, 44);
			this.ButtonSave.TabIndex = 4;
			this.ButtonSave.Text = "Save";
			this.ButtonSave.UseVisualStyleBackColor = false;
			this.ButtonSave.Click += new EventHandler(this.ButtonSave_Click);
			this.ButtonCancel.BackColor = Color.White;
			this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ButtonCancel.ForeColor = Color.FromArgb(44, 82, 114);
			this.ButtonCancel.Location = new Point(351, 204);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new Size(135, 44);
			this.ButtonCancel.TabIndex = 5;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = false;
			this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(525, 300);
			base.Controls.Add(this.ButtonCancel);
			base.Controls.Add(this.ButtonSave);
			base.Controls.Add(this.TextBoxExportOutputPath);
			base.Controls.Add(this.TextBoxDataInputPath);
			base.Controls.Add(this.LabelExportOutputPath);
			base.Controls.Add(this.LabelDataInputPath);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "FormPathSettings";
			base.Text = "Path Settings";
			base.Load += new EventHandler(this.FormSettings_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		// Token: 0x0400006F RID: 111
		private Label LabelDataInputPath;

		// Token: 0x04000070 RID: 112
		private Label LabelExportOutputPath;

		// Token: 0x04000071 RID: 113
		private TextBox TextBoxDataInputPath;

		// Token: 0x04000072 RID: 114
		private TextBox TextBoxExportOutputPath;

		// Token: 0x04000073 RID: 115
		private Button ButtonSave;

		// Token: 0x04000074 RID: 116
		private Button ButtonCancel;

		// Token: 0x04000075 RID: 117
		private readonly string gsConfigPath = "c:\\MP3Suite\\MP3Metadata\\config.txt";

		// Token: 0x04000076 RID: 118
		private IContainer components = null;
	}
}
