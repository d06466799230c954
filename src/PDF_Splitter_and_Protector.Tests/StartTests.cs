/*
 * Runs the program's Main with a timer acting as the user. The timer clicks Try It Now, checks
 * that the main window is in evaluation, opens registration from it and then closes both windows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDF_Splitter_and_Protector.Tests
{
	public class StartTests
	{
		[Fact]
		public void TryItNowOpensMainFormInEvaluationWhoseRegisterOpensRegistration()
		{
			User.PrepareRegistry();
			int step = 0, ticks = 0;
			string title = null;
			bool registrationOffersTry = true;
			var timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Trial trial = Application.OpenForms.OfType<Trial>().FirstOrDefault(f => f.Visible);
				MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
				// Each tick does at most one step, and a step waits until the window it needs is
				// open; step 1 also waits for the registration window to be gone.
				if (step == 0 && trial != null && trial.btn_eval.Visible)
				{
					step++;
					trial.BeginInvoke(new Action(trial.btn_eval.PerformClick));
				}
				else if (step == 1 && main != null && trial == null)
				{
					step++;
					title = main.Text;
					main.BeginInvoke(new Action(main.btn_register.PerformClick));
				}
				else if (step == 2 && trial != null)
				{
					step++;
					registrationOffersTry = trial.btn_eval.Visible;
					trial.Close();
				}
				else if (step == 3 && Application.OpenForms.Count == 1)
				{
					step++;
					main.Close();
				}
				else if (++ticks > 300)
				{
					// A window that did not come in 30 s: close all, so that the test fails instead of waiting.
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
						form.Close();
				}
			};
			timer.Start();
			// Main runs on this thread and returns only after its message loops end, so the
			// timer's ticks are handled inside it.
			typeof(Trial).Assembly.EntryPoint.Invoke(null, null);
			timer.Dispose();

			Assert.Equal(4, step);
			Assert.Contains("Evaluation", title);
			Assert.False(registrationOffersTry);
		}
	}
}
