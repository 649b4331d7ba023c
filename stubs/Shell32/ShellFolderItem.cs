// Stand-in for the Windows shell's FolderItem2: one file or folder, with its tags read once by TagLibSharp.
using System.IO;

namespace Shell32
{
	public class ShellFolderItem : FolderItem2
	{
		private TagLib.File media;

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
				TagLib.File file = this.Media;
				if (Directory.Exists(this.Path))
				{
					return "File folder";
				}
				if (file == null)
				{
					return "Document";
				}
				if ((file.Properties.MediaTypes & TagLib.MediaTypes.Video) != 0)
				{
					return "Video";
				}
				return (file.Properties.MediaTypes & TagLib.MediaTypes.Audio) != 0 ? "Music" : "Picture";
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
