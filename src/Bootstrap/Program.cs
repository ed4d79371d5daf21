using System;
using System.Windows.Forms;
using System.Security.Permissions;
using GalroNix.WeRARExtractor.Startup.Properties;
using Presentation;
using Strings;

namespace Bootstrap
{
	internal static class Program
	{
		#region Methods (3)

		// Private Methods (3) 

		/// <summary>
		///     Главная точка входа для приложения.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Any exception from startup or the message loop lands here and is shown as a dialog,
			// so the process does not end with an unhandled exception.
			try
			{
				Run(args);
			}
			catch (Exception ex)
			{
				string errorMessage, errorTitle;
				// Building the resource-based message can itself throw, for example when resources
				// fail to load.
				try
				{
					GetCriticalErrorMessage(ex, out errorMessage, out errorTitle);
				}
				catch (Exception ex2)
				{
					// The fallback text comes from StringTable, which does not depend on
					// resources. It is used as a format string whose single placeholder receives
					// both messages joined together.
					errorMessage = string.Format(StringTable.GetString9(), ex.Message + StringTable.GetString10() + ex2.Message);
					errorTitle = StringTable.GetString11();
				}
				System.Windows.Forms.MessageBox.Show(errorMessage, errorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// The run.
		/// </summary>
		/// <param name="args">
		/// The args.
		/// </param>
		private static void Run(string[] args)
		{
			new ExtractorApplication().Run(args);
		}
		/// <summary>
		/// The get critical error message.
		/// </summary>
		/// <param name="ex">
		/// The ex.
		/// </param>
		/// <param name="errorMessage">
		/// The error message.
		/// </param>
		/// <param name="errorTitle">
		/// The error title.
		/// </param>
		private static void GetCriticalErrorMessage(Exception ex, out string errorMessage, out string errorTitle)
		{
			// The resource text is a format string, so it must keep a {0} placeholder for the
			// exception message.
			errorMessage = string.Format(StartupResources.CriticalErrorMessage, ex.Message);
			errorTitle = StartupResources.CriticalError;
		}
		#endregion Other Methods 

	}

}
