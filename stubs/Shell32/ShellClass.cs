// Stand-in for the Windows shell (shell32's Shell.Application COM server), which this machine lacks.
// Shell32.Shell names it as its CoClass, so "new Shell32.Shell()" creates it.
namespace Shell32
{
	public class ShellClass : Shell
	{
		public Folder NameSpace(object vDir)
		{
			return new ShellFolder((string)vDir);
		}
	}
}
