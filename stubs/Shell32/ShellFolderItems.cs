// Stand-in for the Windows shell's FolderItems: the entries of a folder.
using System.Collections;
using System.Collections.Generic;

namespace Shell32
{
	public class ShellFolderItems : FolderItems
	{
		private readonly IEnumerable<ShellFolderItem> items;

		public ShellFolderItems(IEnumerable<ShellFolderItem> items)
		{
			this.items = items;
		}

		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}
	}
}
