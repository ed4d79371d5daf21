using System.Windows.Forms;

namespace Presentation
{
	/// <summary>
	/// The application base: sets up Windows Forms and runs the message loop on the main form.
	/// </summary>
	public abstract class WinFormsAppBase
	{
		/// <summary>
		/// The running main form.
		/// </summary>
		protected Form activeForm;

		/// <summary>
		/// Sets up Windows Forms before any window exists. When trapExceptions is false, an exception
		/// of the message loop leaves Run instead of being trapped by Windows Forms.
		/// </summary>
		protected void Initialize(bool trapExceptions)
		{
			Application.EnableVisualStyles();
			Application.SetUnhandledExceptionMode(trapExceptions ? UnhandledExceptionMode.CatchException : UnhandledExceptionMode.ThrowException);
		}

		/// <summary>
		/// Creates the main form.
		/// </summary>
		protected abstract Form CreateMainForm();

		/// <summary>
		/// Runs the message loop on the main form until it closes.
		/// </summary>
		public void Run(string[] args)
		{
			Application.Run(CreateMainForm());
		}
	}
}
