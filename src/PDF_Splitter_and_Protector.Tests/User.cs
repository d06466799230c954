using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDF_Splitter_and_Protector.Tests
{
	/// <summary>
	/// Acts as the user in front of the windows, so that no test waits for a click.
	/// </summary>
	static class User
	{
		/// <summary>
		/// Creates Software\Microsoft, which every Windows has and a fresh Mono lacks.
		/// </summary>
		internal static void PrepareRegistry()
		{
			Registry.LocalMachine.CreateSubKey(@"Software\Microsoft").Close();
			Registry.CurrentUser.CreateSubKey(@"Software\Microsoft").Close();
		}

		/// <summary>
		/// Runs the action and reads and closes each message box that shows meanwhile, on any
		/// thread, until <paramref name="expected"/> have shown and all are gone. Returns them
		/// as "caption: text".
		/// </summary>
		internal static List<string> ReadMessages(Action action, int expected = 1)
		{
			var shown = new List<string>();
			var seen = new HashSet<Form>();
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form box in OpenMessageBoxes())
				{
					// Mono draws the message box's text itself and keeps it in this field.
					if (seen.Add(box))
						shown.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					// A close that comes before the box's thread runs it is lost: it is asked for again until the box is gone.
					try { box.BeginInvoke(new Action(box.Close)); }
					catch (InvalidOperationException) { }
				}
			};
			timer.Start();
			action();
			for (DateTime until = DateTime.Now.AddSeconds(30); (shown.Count < expected || OpenMessageBoxes().Count > 0) && DateTime.Now < until; Thread.Sleep(20))
				Application.DoEvents();
			timer.Dispose();
			return shown;
		}

		static List<Form> OpenMessageBoxes()
		{
			while (true)
			{
				// Another thread may open or close a window while the list is read: then it is read again.
				try { return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList(); }
				catch (InvalidOperationException) { }
			}
		}
	}
}
