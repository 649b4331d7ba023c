// Stand-in for the Windows shell's Folder: lists a folder's entries and answers the property columns
// that MP3Metadata reads, as the Windows shell shows them, from the file system and TagLibSharp.
using System;
using System.IO;
using System.Linq;

namespace Shell32
{
	public class ShellFolder : Folder
	{
		private readonly string path;

		public ShellFolder(string path)
		{
			this.path = path;
		}

		public string Title
		{
			get
			{
				return Path.GetFileName(this.path);
			}
		}

		public FolderItems Items()
		{
			return new ShellFolderItems(Directory.GetDirectories(this.path).OrderBy(p => p, StringComparer.OrdinalIgnoreCase)
				.Concat(Directory.GetFiles(this.path).OrderBy(p => p, StringComparer.OrdinalIgnoreCase))
				.Select(p => new ShellFolderItem(p)));
		}

		public string GetDetailsOf(object vItem, int iColumn)
		{
			// A null vItem makes this stub throw a NullReferenceException at item.Path, unlike the
			// Windows shell, which returns the column's header name when no item is given.
			ShellFolderItem item = (ShellFolderItem)vItem;
			if (iColumn == 0)
			{
				return Path.GetFileNameWithoutExtension(item.Path);
			}
			if (iColumn == 4)
			{
				return File.GetCreationTime(item.Path).ToString("g");
			}
			if (iColumn == 11)
			{
				return item.Kind;
			}
			if (iColumn == 164)
			{
				return Path.GetExtension(item.Path);
			}
			TagLib.File file = item.Media;
			if (file == null)
			{
				return string.Empty;
			}
			TagLib.Tag tag = file.Tag;
			switch (iColumn)
			{
			case 13:
				return string.Join("; ", tag.Performers);
			case 14:
				return tag.Album ?? string.Empty;
			case 15:
				return Number(tag.Year);
			case 16:
				return string.Join("; ", tag.Genres);
			case 21:
				return tag.Title ?? string.Empty;
			case 24:
				return tag.Comment ?? string.Empty;
			case 26:
				return Number(tag.Track);
			case 27:
				return file.Properties.Duration.ToString("hh\\:mm\\:ss");
			case 28:
				return "\u200E" + file.Properties.AudioBitrate + "kbps";
			case 237:
				return string.Join("; ", tag.AlbumArtists);
			case 249:
				return tag.Disc == 0 ? string.Empty : tag.DiscCount == 0 ? Number(tag.Disc) : tag.Disc + "/" + tag.DiscCount;
			default:
				return string.Empty;
			}
		}

		private static string Number(uint value)
		{
			return value == 0 ? string.Empty : value.ToString();
		}
	}
}
