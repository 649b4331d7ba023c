using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Shell32
{
	[Guid("D8F015C0-C278-11CE-A49E-444553540000")]
	[CoClass(typeof(ShellClass))]
	[ComImport]
	public interface Shell
	{
		/// <summary>
		/// The DispId and interface Guid must stay as declared, because COM interop dispatches
		/// NameSpace through them.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Folder NameSpace([In] [MarshalAs(UnmanagedType.Struct)] object vDir);
	}
}
