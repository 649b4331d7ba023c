/*
 * COM interop view of a Shell folder: Title is its default member, Items() returns its contents as
 * an enumerable FolderItems, and GetDetailsOf returns the display text of detail column iColumn
 * for one of those items.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Shell32
{
	// Token: 0x0200001C RID: 28
	[DefaultMember("Title")]
	[Guid("BBCBDE60-C3FF-11CE-8350-444553540000")]
	[ComImport]
	[TypeIdentifier]
	public interface Folder
	{
		// Token: 0x17000012 RID: 18
		// (get) Token: 0x0600006E RID: 110
		[DispId(0)]
		string Title
		{
			// DispId 0 marks Title as the default dispatch member, matching the DefaultMember
			// attribute on the interface.
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// Token: 0x0600006F RID: 111
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		FolderItems Items();

		// Token: 0x06000070 RID: 112
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDetailsOf([In] [MarshalAs(UnmanagedType.Struct)] object vItem, [In] int iColumn);
	}
}
