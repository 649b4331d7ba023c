using System.CodeDom.Compiler;
using System.Configuration;

namespace MP3Metadata.Properties
{
	// Token: 0x0200001E RID: 30
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		public Settings()
		{
		}

		// Token: 0x1700001A RID: 26
		// (get) Token: 0x06000095 RID: 149 RVA: 0x00007E98 File Offset: 0x00006098
		public static Settings Default
		{
			get
			{
				return Settings.defaultInstance;
			}
		}

		// Token: 0x0400009D RID: 157
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
	}
}
