// Stand-in for the Windows shell's FolderItem2: one file or folder, with its tags read once by TagLibSharp.
using System.IO;

namespace Shell32
{
	public class ShellFolderItem : FolderItem2
	{
		private TagLib.File media;

		private string kind;

		public ShellFolderItem(string path)
		{
			this.Path = path;
		}

		public string Path { get; private set; }

		public string Name
		{
			get
			{
				return System.IO.Path.GetFileName(this.Path);
			}
			set
			{
				throw new System.NotSupportedException();
			}
		}

		// "File folder" for a folder, "Music" for an audio file, else the kind of media TagLibSharp finds, or "Document".
		public string Kind
		{
			get
			{
				if (this.kind == null)
				{
					TagLib.File file = this.Media;
					if (Directory.Exists(this.Path))
					{
						this.kind = "File folder";
					}
					else if (file == null)
					{
						this.kind = "Document";
					}
					else if ((file.Properties.MediaTypes & TagLib.MediaTypes.Video) != 0)
					{
						this.kind = "Video";
					}
					else
					{
						this.kind = (file.Properties.MediaTypes & TagLib.MediaTypes.Audio) != 0 ? "Music" : "Picture";
					}
				}
				return this.kind;
			}
		}

		public TagLib.File Media
		{
			get
			{
				if (this.media == null && File.Exists(this.Path))
				{
					try
					{
						this.media = TagLib.File.Create(this.Path);
					}
					catch (TagLib.UnsupportedFormatException)
					{
					}
					catch (TagLib.CorruptFileException)
					{
					}
				}
				return this.media;
			}
		}
	}
}
