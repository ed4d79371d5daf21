using GalroNix.AppFramework;

namespace Presentation
{
	/// <summary>
	/// The program's runtime: creates the application context.
	/// </summary>
	public class AppRuntime
	{
		/// <summary>
		/// The runtime of the running program.
		/// </summary>
		public static readonly AppRuntime Default = new AppRuntime();

		/// <summary>
		/// Creates the Windows application context and makes it the running one.
		/// </summary>
		public void Initialize()
		{
			AppContextCommonGeneric<ExtractorContext>.Default = new WindowsAppContext();
		}
	}
}
