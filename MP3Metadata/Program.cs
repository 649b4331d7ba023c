using System;
using System.Windows.Forms;

namespace MP3Metadata
{
	// Token: 0x02000019 RID: 25
	internal static class Program
	{
		// Token: 0x06000067 RID: 103 RVA: 0x000076FB File Offset: 0x000058FB
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before any window exists, or this call throws InvalidOperationException.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMP3Metadata());
		}
	}
}
