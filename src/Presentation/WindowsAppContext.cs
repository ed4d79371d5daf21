using System.Drawing;
using GalroNix.AppFramework;

namespace Presentation
{
	/// <summary>
	/// The Windows application context: the application key, the company information and the
	/// default application icon.
	/// </summary>
	public class WindowsAppContext : AppContextCommonGeneric<ExtractorContext>
	{
		/// <summary>
		/// The application key, which also titles the main window.
		/// </summary>
		public static string ApplicationKey;

		/// <summary>
		/// The separator placed between the parts of a key.
		/// </summary>
		public static string KeySeparator;

		private static string companyKey;
		private static string companyName;
		private static bool companyShared;

		/// <summary>
		/// The icon that the program's windows show.
		/// </summary>
		public Icon DefaultApplicationIcon { get; private set; }

		/// <summary>
		/// Keeps the company information.
		/// </summary>
		public static void SetCompanyInfo(string key, string name, bool shared)
		{
			companyKey = key;
			companyName = name;
			companyShared = shared;
		}

		/// <summary>
		/// Keeps the icon that the program's windows show.
		/// </summary>
		public void SetDefaultApplicationIcon(Icon icon)
		{
			DefaultApplicationIcon = icon;
		}
	}
}
