/*
 * Holds process-wide state in static fields and a few helpers for web access. GlobalData carries
 * run flags plus the hardware-derived and activation strings that PrerequisiteClass fills in and
 * writes to the registry. GlobalMethod fetches a text file over HTTP and opens URLs on a
 * background thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace PDF_Splitter_and_Protector
{
    class GlobalData
    {
        internal static bool IsBusy = false;
        internal static bool FilterApply = false;
        internal static bool StopRequested = false;
        internal static bool isRenameApply = false;
        internal static bool isPreviewed = false;
        internal static bool FinallyApply = false;
        /// <summary>
        /// Name of the subkey that PrerequisiteClass creates and reads under Software\Microsoft in
        /// both HKEY_LOCAL_MACHINE and HKEY_CURRENT_USER.
        /// </summary>
        internal static string RegistryKeyName = "BatchPDFPrtSptMrg";
        internal static string ProductCode = "PDFPRSPMG";
        internal static bool IsRegister = false;
        internal static bool evaluateOn = false;
        /// <summary>
        /// These four start empty and are overwritten by PrerequisiteClass: GetRegistration sets
        /// main, submain and consumercode, and CheckRegistry sets activatemain before writing the
        /// values to the registry.
        /// </summary>
        internal static string main = "";
        internal static string submain = "";
        internal static string activatemain = "";
        internal static string consumercode = "";
    }

    class GlobalMethod
    {
        internal static string helpUrl = "http://vendor.example/pdf-protecter-merger-splitter-help.html";
        internal static string buyUrl = "http://www.vendor.example/pdf-protecter-splitter-merger-buy.html";
        internal static string feedbackurl = "http://vendor.example/feedback.html";
        internal static string gotdurl = "http://vendor.example/gotd/gotdactive.txt";

        internal static string GetGOTDstring()
        {
            // This is a synchronous GET, and network or HTTP errors are not caught here, so they
            // reach the caller as exceptions.
            WebRequest request = WebRequest.Create(gotdurl);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        internal static void StartURL(string url)
        {
            // A separate thread keeps the caller from waiting on the shell launch. A failure is
            // reported from that thread in its own message box.
            Thread urlThread = new Thread(() =>
            {
                try
                {
                    Process.Start(url);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Could Not Open", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            });
            urlThread.Start();
        }
    }
}
