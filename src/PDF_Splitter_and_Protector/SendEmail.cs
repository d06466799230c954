/*
 * Sends an activation-key request by SMTP, with the customer's email and ID in a fixed message
 * body. After the attempt it hides the supplied group box and reports success or failure in a
 * message box. No error reaches the caller.
 */
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace PDF_Splitter_and_Protector
{
    class SendEmail
    {
        internal static void Send(string clientemail, string customerid, GroupBox grpSend)
        {
            // Turning off cross-thread checks lets grpSend be changed even when Send runs on a
            // thread other than the one that created the control.
            Control.CheckForIllegalCrossThreadCalls = false;
            try
            {
                MailAddress fromAddress = new MailAddress("activation.requests@mail.example", "ActivationKey Request");
                MailAddress toAddress = new MailAddress("support@vendor.example", "ActivationKey Request");
                const string fromPassword = "<SMTP_PASSWORD>";
                const string subject = "ActivationKey Request";
                string body = "Dear Vellerio Inc, \n\n\nPlease give me the ActivationKey, My Email : " + clientemail + "\nCustomer ID : " + customerid + "\n\n\n\n\nThanks.";

                // No host or port is set here, so SmtpClient uses the mail settings from the
                // application configuration. A send that takes longer than 15 seconds fails with a
                // timeout.
                SmtpClient smtp = new SmtpClient
                {
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    Credentials = new NetworkCredential(fromAddress.Address, fromPassword),
                    Timeout = 15000
                };

                using (var message = new MailMessage(fromAddress.Address, toAddress.Address, subject, body))
                {
                    System.Threading.Thread.Sleep(300);
                    smtp.Send(message);
                    // grpSend is hidden on both success and failure, so the request form closes
                    // either way.
                    grpSend.Visible = false;
                    MessageBox.Show("Thank You for Request ActivationKey!\nAfter confirmation of payment we will send you ActivationKey Immidiatelly.", "Activation Key Request", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                grpSend.Visible = false;
                MessageBox.Show("There is problem while sending ActivationKey Request.\n Please check your internet connection or some firewall settings. Please Try Again!");
            }
        }
    }
}
