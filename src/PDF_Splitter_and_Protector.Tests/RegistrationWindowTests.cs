using System.Linq;
using Xunit;

namespace PDF_Splitter_and_Protector.Tests
{
	public class RegistrationWindowTests
	{
		public RegistrationWindowTests()
		{
			User.PrepareRegistry();
			PrerequisiteClass.CheckforRegistered();
		}

		[Fact]
		public void EmptyAndWrongActivationKeysAreRefused()
		{
			using (Trial trial = new Trial())
			{
				trial.Show();
				trial.btn_alreadypaid.PerformClick();
				trial.btn_haveactivationkey.PerformClick();
				var shown = User.ReadMessages(trial.btn_activatekey.PerformClick);
				trial.txt_activatekey.Text = "not-a-key";
				shown.AddRange(User.ReadMessages(trial.btn_activatekey.PerformClick));

				Assert.Equal(new[] { "Empty ActivationKey", "Invalid ActivationKey" }, shown.Select(m => m.Split(':')[0]));
				Assert.False(PrerequisiteClass.CheckforRegistered());
			}
		}
	}
}
