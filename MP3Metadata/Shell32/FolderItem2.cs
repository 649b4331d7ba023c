using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Shell32
{
	// Token: 0x0200001F RID: 31
	[Guid("EDC817AA-92B8-11D1-B075-00C04FC33AA5")]
	[DefaultMember("Name")]
	[ComImport]
	[TypeIdentifier]
	public interface FolderItem2 : FolderItem
	{
		// Token: 0x1700001F RID: 31
		// (get) Token: 0x060000A2 RID: 162
		// (set) Token: 0x060000A3 RID: 163
		[DispId(0)]
		new string Name
		{
			// Redeclared with new because COM import does not lay out inherited members in the
			// derived vtable.
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter keeps DispId 0, matching the base declaration.
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
