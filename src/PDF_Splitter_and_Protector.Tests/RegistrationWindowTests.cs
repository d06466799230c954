/*
 * Drives the Trial registration window by clicking its buttons and reading each message box
 * through User.ReadMessages. Key requests are caught with a local netDumbster SMTP server. The
 * tests cover refused activation keys, a request that reaches the server, a blank address, a
 * failed send and a Buy that cannot open its page.
 */
using System.Linq;
using netDumbster.smtp;
using Xunit;

namespace PDF_Splitter_and_Protector.Tests
{
	public class RegistrationWindowTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts after this registry
		/// setup and licence check.
		/// </summary>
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

				// Only the caption before the first colon is compared, since ReadMessages returns
				// each box as "caption: text". The first message comes from the empty text box and
				// the second from the wrong key.
				Assert.Equal(new[] { "Empty ActivationKey", "Invalid ActivationKey" }, shown.Select(m => m.Split(':')[0]));
				Assert.False(PrerequisiteClass.CheckforRegistered());
			}
		}

		static Trial OpenRequestPanel()
		{
			Trial trial = new Trial();
			trial.Show();
			trial.btn_alreadypaid.PerformClick();
			trial.btn_getactivationkey.PerformClick();
			return trial;
		}

		static bool WaitPanelVisible(Trial trial)
		{
			// Searches all nested controls by name; the index throws if no control has that name.
			return trial.Controls.Find("gbSendingMail", true)[0].Visible;
		}

		[Fact]
		public void RequestReachesTheMailServerFromTheConfig()
		{
			// The mail is caught only if the application sends it to port 2526 on this machine.
			using (SimpleSmtpServer server = SimpleSmtpServer.Start(2526))
			using (Trial trial = OpenRequestPanel())
			{
				trial.txt_requestkeyemail.Text = " buyer@example.com ";
				var shown = User.ReadMessages(trial.btn_requestkey.PerformClick);

				SmtpMessage mail = server.ReceivedEmail.Single();
				Assert.Equal("ActivationKey Request", mail.Subject);
				// The address was typed with spaces around it, so this shows it is trimmed before
				// it goes into the body.
				Assert.Contains("My Email : buyer@example.com\n", mail.MessageParts[0].BodyData);
				Assert.Contains("Customer ID : " + GlobalData.consumercode + "- (PDFPRSPMG)", mail.MessageParts[0].BodyData);
				Assert.StartsWith("Activation Key Request: Thank You", shown.Single());
				Assert.False(WaitPanelVisible(trial));
			}
		}

		[Fact]
		public void WhitespaceEmailSendsNothing()
		{
			using (SimpleSmtpServer server = SimpleSmtpServer.Start(2526))
			using (Trial trial = OpenRequestPanel())
			{
				trial.txt_requestkeyemail.Text = "   ";
				var shown = User.ReadMessages(trial.btn_requestkey.PerformClick);

				Assert.StartsWith("Correct Email Address:", shown.Single());
				Assert.Equal(0, server.ReceivedEmailCount);
			}
		}

		[Fact]
		public void RequestWithoutMailServerShowsTheProblem()
		{
			using (Trial trial = OpenRequestPanel())
			{
				trial.txt_requestkeyemail.Text = "buyer@example.com";
				var shown = User.ReadMessages(trial.btn_requestkey.PerformClick);

				Assert.Contains("There is problem while sending ActivationKey Request", shown.Single());
				Assert.False(WaitPanelVisible(trial));
			}
		}

		[Fact]
		public void BuyThatCannotOpenThePageShowsWhyAndKeepsTheWindow()
		{
			using (Trial trial = new Trial())
			{
				trial.Show();
				var shown = User.ReadMessages(trial.btn_buy.PerformClick);

				Assert.StartsWith("Could Not Open:", shown.Single());
				Assert.True(trial.Visible);
			}
		}
	}
}
