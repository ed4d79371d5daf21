using System.Windows.Forms;
using Strings;

namespace Presentation
{
	public class ExtractorApplication : WinFormsAppBase
	{
		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtractorApplication"/> class.
		/// </summary>
		public ExtractorApplication()
		{
			// Base setup runs first so that the context values assigned below apply to an
			// initialized application.
			base.Initialize(false);
			// The key and separator are set before the company info and runtime initialization,
			// because those steps may build names or paths from them.
			WindowsAppContext.ApplicationKey = StringTable.GetString0();
			WindowsAppContext.KeySeparator = StringTable.GetString1();
			WindowsAppContext.SetCompanyInfo(StringTable.GetString2(), StringTable.GetString3(), false);
			AppRuntime.Default.Initialize();
		}

		#endregion Constructors 

		#region Overrides of WinFormsAppBase

		/// <summary>
		/// The create main form.
		/// </summary>
		/// <returns>
		/// The <see cref="Form"/>.
		/// </returns>
		protected override Form CreateMainForm()
		{
			((WindowsAppContext)GalroNix.AppFramework.AppContextCommonGeneric<ExtractorContext>.Default).SetDefaultApplicationIcon(GalroNix.WeRARExtractor.Startup.Properties.Resources.app);
			// The form is kept in activeForm as well as returned, so the base class can reach the
			// running form.
			activeForm = new MainForm();
			return activeForm;
		}

		#endregion
	}
}
