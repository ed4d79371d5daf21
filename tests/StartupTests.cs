using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bootstrap;
using GalroNix.WeRARExtractor.Startup.Properties;
using Strings;
using Xunit;

namespace Extractor.Tests
{
	/// <summary>
	/// Starts the program as Program.Main does and closes each window it shows.
	/// </summary>
	public class StartupTests
	{
		/// <summary>
		/// Runs Program.Main; each window it shows is recorded as its title and its message (of a
		/// message box, read from Mono's private field msgbox_text) or its icon, then closed.
		/// </summary>
		private static string[][] RunMain()
		{
			var shown = new List<Form>();
			var records = new List<string[]>();
			EventHandler closeShown = (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !shown.Contains(f)).ToArray())
				{
					shown.Add(form);
					FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					records.Add(new[] { form.Text, message != null ? (string)message.GetValue(form) : IconText(form.Icon) });
					form.Close();
				}
			};
			Application.Idle += closeShown;
			try
			{
				typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
			}
			finally
			{
				Application.Idle -= closeShown;
			}
			return records.ToArray();
		}

		private static string IconText(Icon icon)
		{
			var stream = new MemoryStream();
			icon.Save(stream);
			return Convert.ToBase64String(stream.ToArray());
		}

		[Fact]
		public void StartShowsMainWindowUntilItIsClosed()
		{
			string[] window = Assert.Single(RunMain());
			Assert.Equal(new[] { StringTable.GetString0(), IconText(Resources.app) }, window);
		}

		/// <summary>
		/// Runs the program in a domain whose folder lacks System.Resources.Extensions.dll.
		/// </summary>
		[Fact]
		public void FailedStartShowsCriticalErrorDialog()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => Path.GetFileName(f) != "System.Resources.Extensions.dll"))
			{
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
			}
			AppDomain domain = AppDomain.CreateDomain("failed start", null, new AppDomainSetup { ApplicationBase = folder });
			try
			{
				domain.DoCallBack(RunFailingStart);
				string[] dialog = Assert.Single((string[][])domain.GetData("windows"));
				Assert.Equal(new[] { StartupResources.CriticalError, (string)domain.GetData("expected") }, dialog);
			}
			finally
			{
				AppDomain.Unload(domain);
				Directory.Delete(folder, true);
			}
		}

		private static void RunFailingStart()
		{
			AppDomain.CurrentDomain.SetData("windows", RunMain());
			try
			{
				Icon icon = Resources.app;
			}
			catch (Exception ex)
			{
				AppDomain.CurrentDomain.SetData("expected", string.Format(StartupResources.CriticalErrorMessage, ex.Message));
			}
		}

		/// <summary>
		/// Program.Main's fallback, for when the resource text cannot be had, takes both messages
		/// into its single placeholder.
		/// </summary>
		[Fact]
		public void FallbackTextKeepsBothMessages()
		{
			string messages = "startup" + StringTable.GetString10() + "resources";
			Assert.Contains(messages, string.Format(StringTable.GetString9(), messages));
		}
	}
}
