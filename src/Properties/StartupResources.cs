using System.Resources;

namespace GalroNix.WeRARExtractor.Startup.Properties
{
	/// <summary>
	/// The startup texts, from StartupResources.resx.
	/// </summary>
	internal class StartupResources
	{
		private static readonly ResourceManager resourceManager = new ResourceManager(typeof(StartupResources).FullName, typeof(StartupResources).Assembly);

		/// <summary>
		/// The title of the critical-error dialog.
		/// </summary>
		internal static string CriticalError
		{
			get { return resourceManager.GetString("CriticalError"); }
		}

		/// <summary>
		/// The text of the critical-error dialog; {0} receives the exception's message.
		/// </summary>
		internal static string CriticalErrorMessage
		{
			get { return resourceManager.GetString("CriticalErrorMessage"); }
		}
	}
}
