using System.Windows.Forms;
using GalroNix.AppFramework;

namespace Presentation
{
	/// <summary>
	/// The main window, titled with the application key and showing the application icon.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MainForm"/> class.
		/// </summary>
		public MainForm()
		{
			Text = WindowsAppContext.ApplicationKey;
			Icon = ((WindowsAppContext)AppContextCommonGeneric<ExtractorContext>.Default).DefaultApplicationIcon;
		}
	}
}
