using System;
using System.Windows.Forms;
namespace PDF_Splitter_and_Protector
{
	static class Program
	{
		/// <summary>
		/// Runs MainForm when the program is registered. Otherwise shows the registration window
		/// with Try It Now; its MainForm, when opened, runs until the user closes it.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			if (PrerequisiteClass.CheckforRegistered())
			{
				Application.Run(new MainForm());
				return;
			}
			Trial trial = new Trial();
			trial.btn_eval.Visible = true;
			trial.btn_eval.Enabled = true;
			trial.ShowDialog();
			trial.Dispose();
			if (Application.OpenForms.Count > 0)
				Application.Run(Application.OpenForms[0]);
		}
	}
}
