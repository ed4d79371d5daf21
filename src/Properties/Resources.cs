using System.Drawing;
using System.Resources;

namespace GalroNix.WeRARExtractor.Startup.Properties
{
	/// <summary>
	/// The application's resources, from Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static readonly ResourceManager resourceManager = new ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);

		/// <summary>
		/// The application icon.
		/// </summary>
		internal static Icon app
		{
			get { return (Icon)resourceManager.GetObject("app"); }
		}
	}
}
