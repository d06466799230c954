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
		/// thread, until <paramref name="expected"/> have shown. Returns them as "caption: text".
		/// </summary>
		internal static List<string> ReadMessages(Action action, int expected = 1)
		{
			var shown = new List<string>();
			var closed = new HashSet<Form>();
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && closed.Add(f)).ToList())
				{
					// Mono draws the message box's text itself and keeps it in this field.
					object text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					lock (shown) shown.Add(box.Text + ": " + text);
					box.BeginInvoke(new Action(box.Close));
				}
			};
			timer.Start();
			action();
			for (DateTime until = DateTime.Now.AddSeconds(30); shown.Count < expected && DateTime.Now < until; Thread.Sleep(20))
				Application.DoEvents();
			timer.Dispose();
			return shown;
		}
	}
}
