/*
 * Checks how the licence state is kept in the registry. With no key in either hive, the program is
 * a trial and stores its trial type and customer code under both LocalMachine and CurrentUser.
 * After a wrong activation code it stays a trial.
 */
using Microsoft.Win32;
using Xunit;

namespace PDF_Splitter_and_Protector.Tests
{
	public class LicenceTests
	{
		const string Key = @"Software\Microsoft\BatchPDFPrtSptMrg";

		[Fact]
		public void FreshRegistryIsTrialAndAStoredWrongCodeFallsBackToTrial()
		{
			User.PrepareRegistry();
			// The false argument lets a missing key pass without an exception, so the test also
			// runs where the key was never made.
			Registry.LocalMachine.DeleteSubKeyTree(Key, false);
			Registry.CurrentUser.DeleteSubKeyTree(Key, false);

			Assert.False(PrerequisiteClass.CheckforRegistered());
			Assert.False(PrerequisiteClass.CheckforRegistered());
			string consumercode = PrerequisiteClass.GetRegistration();
			Assert.NotEqual("Some Error Found", consumercode);
			foreach (RegistryKey hive in new[] { Registry.LocalMachine, Registry.CurrentUser })
			{
				using (RegistryKey key = hive.OpenSubKey(Key))
				{
					Assert.Equal(GetRegType.trialType.ToString(), key.GetValue("apptype").ToString());
					Assert.Equal(consumercode, key.GetValue("consumercode"));
				}
			}

			Assert.True(PrerequisiteClass.ActivateNow("not-a-key"));
			Assert.False(PrerequisiteClass.CheckforRegistered());
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key))
			{
				Assert.Equal("", key.GetValue("activatemain"));
				Assert.Equal(GetRegType.trialType.ToString(), key.GetValue("apptype").ToString());
			}
		}
	}
}
