/*
 * Lets the user pick an input folder and an export folder, persisting them to a key=value text
 * file and pushing them into static path fields on FormMp3MetaData. On load, existing values are
 * read through ConfigManager.LoadConfig to prefill the boxes. Save checks that both folders exist,
 * then writes the file, updates the shared fields, sets SettingsSaved and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Mp3MetaData
{
    public class FormPathSettings : Form
    {
        private IContainer components;
        private Label LabelDataInputPath;
        private Label LabelExportOutputPath;
        private TextBox TextBoxDataInputPath;
        private TextBox TextBoxExportOutputPath;
        private Button ButtonSave;
        private Button ButtonCancel;
        /// <summary>
        /// The path is relative, so it resolves against the process's current working directory.
        /// </summary>
        private string configPath = "config.txt";
        /// <summary>
        /// Stays false after Cancel or a window close, so a caller can test it once the form has
        /// closed to see whether paths changed.
        /// </summary>
        public bool SettingsSaved { get; private set; }

        public FormPathSettings()
        {
            InitializeComponent();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            // Without the file both boxes stay empty, and a missing key leaves its box empty.
            if (!File.Exists(configPath)) return;
            var config = ConfigManager.LoadConfig();
            if (config.TryGetValue("DataInputPath", out var input)) TextBoxDataInputPath.Text = input;
            if (config.TryGetValue("ExportOutputPath", out var output)) TextBoxExportOutputPath.Text = output;
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            var lines = new List<string>
            {
                $"DataInputPath={TextBoxDataInputPath.Text}",
                $"ExportOutputPath={TextBoxExportOutputPath.Text}"
            };
            // An empty box fails Directory.Exists, so nothing is written and the form stays open
            // for correction.
            if (!Directory.Exists(TextBoxDataInputPath.Text) || !Directory.Exists(TextBoxExportOutputPath.Text))
            {
                MessageBox.Show("Please enter valid folder paths.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The write comes before the static fields and SettingsSaved are set, so if it throws,
            // none of them change.
            File.WriteAllLines(configPath, lines);
            MessageBox.Show("Settings saved.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            FormMp3MetaData.gsDataFileInputName = TextBoxDataInputPath.Text;
            FormMp3MetaData.gsExportOutputPath = TextBoxExportOutputPath.Text;
            SettingsSaved = true;
            Close();
        }


        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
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
            this.LabelDataInputPath = new Label();
            this.LabelExportOutputPath = new Label();
            this.TextBoxDataInputPath = new TextBox();
            this.TextBoxExportOutputPath = new TextBox();
            this.ButtonSave = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();

            this.LabelDataInputPath.AutoSize = true;
            this.LabelDataInputPath.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelDataInputPath.Location = new Point(29, 40);
            this.LabelDataInputPath.Name = "LabelDataInputPath";
            this.LabelDataInputPath.Size = new Size(140, 20);
            this.LabelDataInputPath.TabIndex = 0;
            this.LabelDataInputPath.Text = "Data Input Path";

            this.LabelExportOutputPath.AutoSize = true;
            this.LabelExportOutputPath.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelExportOutputPath.Location = new Point(29, 112);
            this.LabelExportOutputPath.Name = "LabelExportOutputPath";
            this.LabelExportOutputPath.Size = new Size(169, 20);
            this.LabelExportOutputPath.TabIndex = 1;
            this.LabelExportOutputPath.Text = "Export Output Path";

            this.TextBoxDataInputPath.BorderStyle = BorderStyle.FixedSingle;
            this.TextBoxDataInputPath.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBoxDataInputPath.Location = new Point(33, 66);
            this.TextBoxDataInputPath.Name = "TextBoxDataInputPath";
            this.TextBoxDataInputPath.Size = new Size(453, 30);
            this.TextBoxDataInputPath.TabIndex = 2;

            this.TextBoxExportOutputPath.BorderStyle = BorderStyle.FixedSingle;
            this.TextBoxExportOutputPath.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextBoxExportOutputPath.Location = new Point(33, 139);
            this.TextBoxExportOutputPath.Name = "TextBoxExportOutputPath";
            this.TextBoxExportOutputPath.Size = new Size(453, 30);
            this.TextBoxExportOutputPath.TabIndex = 3;

            this.ButtonSave.BackColor = SystemColors.ButtonHighlight;
            this.ButtonSave.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ButtonSave.Location = new Point(34, 204);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new Size(135, 44);
            this.ButtonSave.TabIndex = 4;
            this.ButtonSave.Text = "Save";
            this.ButtonSave.UseVisualStyleBackColor = false;
            this.ButtonSave.Click += new EventHandler(this.ButtonSave_Click);

            this.ButtonCancel.BackColor = SystemColors.ButtonHighlight;
            this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ButtonCancel.Location = new Point(351, 204);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(135, 44);
            this.ButtonCancel.TabIndex = 5;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = false;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);

            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(525, 300);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.TextBoxExportOutputPath);
            this.Controls.Add(this.TextBoxDataInputPath);
            this.Controls.Add(this.LabelExportOutputPath);
            this.Controls.Add(this.LabelDataInputPath);
            this.Name = "FormPathSettings";
            this.Text = "Path Settings";
            this.Load += new EventHandler(this.FormSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
