namespace GalroNix.AppFramework
{
	/// <summary>
	/// The running application's context, one for each context data type.
	/// </summary>
	public abstract class AppContextCommonGeneric<T>
	{
		/// <summary>
		/// The context of the running application, set by its runtime initialization.
		/// </summary>
		public static AppContextCommonGeneric<T> Default { get; set; }
	}
}
