using System.Management;

namespace PDF_Splitter_and_Protector
{
    /// <summary>
    /// Serial numbers of this machine, read through WMI. An empty string stands for a value
    /// the machine does not give, as the callers trim the result.
    /// </summary>
    class SystemInfo
    {
        internal class HardDrive
        {
            internal static string SerialNumber
            {
                get { return Query("Win32_PhysicalMedia", "SerialNumber"); }
            }
        }

        internal class Processor
        {
            internal static string SerialNumber
            {
                get { return Query("Win32_Processor", "ProcessorId"); }
            }
        }

        static string Query(string wmiClass, string property)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass);
            foreach (ManagementObject item in searcher.Get())
            {
                string value = (item[property] ?? "").ToString();
                if (value.Trim() != "")
                    return value;
            }
            return "";
        }
    }
}
