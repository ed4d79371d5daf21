namespace System.Configuration
{
	/// <summary>
	/// Shadows the framework type so that settings classes in this namespace derive from the common
	/// base.
	/// </summary>
	internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
	{
		public ApplicationSettingsBase() { }
	}
}
