using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace MP3Metadata.Properties
{
	// Token: 0x0200001D RID: 29
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		// Token: 0x06000076 RID: 118 RVA: 0x0000009D File Offset: 0x0000009D
		internal Resources()
		{
		}

		// Token: 0x1700000F RID: 15
		// (get) Token: 0x06000077 RID: 119 RVA: 0x000078F1 File Offset: 0x00005AF1
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					ResourceManager temp = new ResourceManager("MP3Metadata.Properties.Resources", typeof(Resources).Assembly);
					Resources.resourceMan = temp;
				}
				return Resources.resourceMan;
			}
		}

		// Token: 0x17000010 RID: 16
		// (get) Token: 0x06000078 RID: 120 RVA: 0x0000792D File Offset: 0x00005B2D
		// (set) Token: 0x06000079 RID: 121 RVA: 0x00007934 File Offset: 0x00005B34
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		// Token: 0x0400008F RID: 143
		private static ResourceManager resourceMan;

		// Token: 0x04000090 RID: 144
		private static CultureInfo resourceCulture;
	}
}
