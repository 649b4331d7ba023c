using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Shell32
{
	// Token: 0x02000020 RID: 32
	[Guid("FAC32C80-CBE4-11CE-8350-444553540000")]
	[DefaultMember("Name")]
	[ComImport]
	[TypeIdentifier]
	public interface FolderItem
	{
		// Token: 0x1700001E RID: 30
		// (get) Token: 0x060000A0 RID: 160
		// (set) Token: 0x060000A1 RID: 161
		[DispId(0)]
		string Name
		{
			// DispId 0 makes Name the default member, matching DefaultMember("Name").
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter shares DispId 0 and passes the new name in as a BSTR.
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
