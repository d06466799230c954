/*
 * Derives a machine identifier from drive and processor serial numbers, computes the matching
 * activation code, and keeps the license state in a registry subkey under Software\Microsoft in
 * both HKLM and HKCU. CheckRegistry is the central step. It fills GlobalData from GetRegistration
 * and GetActivation, makes the two hives agree, and sets apptype to the registered or trial value.
 * CheckforRegistered runs it and then reads that flag. ActivateNow stores a code that the next
 * CheckRegistry verifies. The static Machine and User fields are reused by several methods and
 * closed in each one's finally block.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace PDF_Splitter_and_Protector
{
    class PrerequisiteClass
    {
    #region "Variables Declaration"
        static RegistryKey Machine = null;
        static RegistryKey User = null;
        static string SystemID="";
        /// <summary>
        /// Alphabet used three ways: as a filter for serial-number characters, as a lookup for
        /// character positions, and as the base-31 digit set used when the activation code is
        /// emitted.
        /// </summary>
        static char[] ReplaceChars = { 'G', 'B', '5', 'T', 'R', 'W', '3', 'Q', 'M', '9', 'A', 'Z', 'F', '4', 'X', 'C', '2', 'V', 'J', 'S', '6', 'N', 'Y', 'U', 'D', '7', 'H', 'L', 'P', 'E', 'O', 'I', 'K', '1', '8' };
    #endregion

    #region "Registry Functions"
        internal static bool CheckRegistry()
        {
            // Both codes are computed before any registry access, so GlobalData holds them even if
            // the registry work below fails.
            GlobalData.consumercode = GetRegistration();
            GlobalData.activatemain = GetActivation(GlobalData.consumercode, GlobalData.ProductCode);

            RegistryKey regMachine = null;
            RegistryKey regUser = null;
            try
            {
                // Machine and User are moved from the hive roots to their writable
                // Software\Microsoft keys. That is the parent in which the product subkey is
                // looked up, created and copied.
                Machine = Registry.LocalMachine;
                regMachine = Machine.OpenSubKey(@"Software\Microsoft", true);
                Machine = regMachine;

                User = Registry.CurrentUser;
                regUser = User.OpenSubKey(@"Software\Microsoft", true);
                User = regUser;

                regMachine = Machine.OpenSubKey(GlobalData.RegistryKeyName, true);
                regUser = User.OpenSubKey(GlobalData.RegistryKeyName, true);

                // If only one hive has the product subkey, its values are copied into the other
                // hive first, so the checks below see the same data in both.
                if (regMachine == null && regUser != null)
                {
                    CopyRegistry(regUser, ref regMachine, Machine);
                }

                if (regMachine != null && regUser == null)
                {
                    CopyRegistry(regMachine, ref regUser, User);
                }

                // With neither subkey present, CreateNewRegistry writes fresh trial entries into
                // both hives. The comparison branch below is skipped, and the user key is
                // overwritten from the machine key at the end.
                if (regMachine == null && regUser == null)
                {
                    regMachine = Machine;
                    regUser = User;

                    CreateNewRegistry(ref regMachine, ref regUser);
                }
                else
                {

                    // The hardware-derived values are rewritten on every start, so the stored
                    // consumercode always reflects the current machine.
                    regMachine.SetValue("main", GlobalData.main);
                    regMachine.SetValue("submain", GlobalData.submain);
                    regMachine.SetValue("consumercode", GlobalData.consumercode);
                    regMachine.Flush();

                    // A missing machine activatemain is seeded from the user hive if one is there
                    // there. Otherwise it is reset to empty with a trial apptype.
                    if (regMachine.GetValue("activatemain") == null)
                    {
                        if (regUser.GetValue("activatemain") == null)
                        {
                            regMachine.SetValue("activatemain", "");
                            regMachine.SetValue("apptype", GetRegType.trialType);
                        }
                        else if (regUser.GetValue("activatemain") != null)
                        {
                            regMachine.SetValue("activatemain", regUser.GetValue("activatemain"));
                        }
                        regMachine.Flush();
                    }
                    // GetActivation gives an empty code when it fails: that never registers the program.
                    if (GlobalData.activatemain == "" || regMachine.GetValue("activatemain", "").ToString() != GlobalData.activatemain)
                    {
                        regMachine.SetValue("activatemain", "");
                        regMachine.SetValue("apptype", GetRegType.trialType);
                    }
                    else if (regMachine.GetValue("activatemain", "").ToString() == GlobalData.activatemain)
                    {
                        regMachine.SetValue("apptype", GetRegType.registerType);
                    }
                    regMachine.Flush();
                }
                // The machine key is the source of truth: all of its values are copied over the
                // user key after every check.
                CopyRegistry(regMachine, ref regUser, User);
            }
            catch (Exception)
            {
                // Any exception in the steps above, such as a refused write to HKLM, ends up here.
                // The method then returns false without reaching the final copy.
                MessageBox.Show("Administrator Permission Required for Update Information Of The Software! \nPlease Restart Software as Administrator", "Admin Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            finally
            {
                if (regMachine != null)
                    regMachine.Close();
                if (Machine != null)
                    Machine.Close();
                if (regUser != null)
                    regUser.Close();
                if (User != null)
                    User.Close();
            }
            return true;
        }

        /// <summary>
        /// When destination is null, the subkey is created under destinationBasekey. Otherwise the
        /// same subkey is reopened writable, and the reference passed in is replaced. Values that
        /// exist only in the destination are kept, because only the source's values are written.
        /// </summary>
        static void CopyRegistry(RegistryKey source, ref RegistryKey destination, RegistryKey destinationBasekey)
        {
            string[] regValues = source.GetValueNames();
            if (destination == null)
                destination = destinationBasekey.CreateSubKey(GlobalData.RegistryKeyName);
            else
                destination = destinationBasekey.OpenSubKey(GlobalData.RegistryKeyName, true);
            foreach (string sValName in regValues)
                destination.SetValue(sValName, source.GetValue(sValName));
            destination.Flush();
            regValues = null;
        }

        /// <summary>
        /// Both references enter as the Software\Microsoft parents and leave pointing at the newly
        /// created product subkeys. That is why CheckRegistry can then pass them to CopyRegistry
        /// and close them.
        /// </summary>
        static void CreateNewRegistry(ref RegistryKey Machine_temp, ref RegistryKey User_temp)
        {
            try
            {
                Machine_temp = Machine_temp.CreateSubKey(GlobalData.RegistryKeyName);
                Machine_temp.SetValue("main", GlobalData.main);
                Machine_temp.SetValue("submain", GlobalData.submain);
                Machine_temp.SetValue("activatemain", "");
                Machine_temp.SetValue("consumercode", GlobalData.consumercode);
                Machine_temp.SetValue("apptype", GetRegType.trialType);

                User_temp = User_temp.CreateSubKey(GlobalData.RegistryKeyName);
                User_temp.SetValue("main", GlobalData.main);
                User_temp.SetValue("submain", GlobalData.submain);
                User_temp.SetValue("activatemain", "");
                User_temp.SetValue("consumercode", GlobalData.consumercode);
                User_temp.SetValue("apptype", GetRegType.trialType);
            }
            finally
            {
                Machine_temp.Flush();
                User_temp.Flush();
            }
        }

        internal static bool CheckforRegistered()
        {
            // Running CheckRegistry first refreshes apptype against the current hardware. If it
            // fails, the program is treated as unregistered.
            if (!CheckRegistry()) return false;

            try
            {
                Machine = Registry.LocalMachine;
                Machine = Machine.OpenSubKey(@"Software\Microsoft\" + GlobalData.RegistryKeyName, true);
                // The stored value comes back as an object and is compared in string form. A
                // missing value reads as an empty string, which counts as unregistered.
                if (Machine.GetValue("apptype", "").ToString() == GetRegType.registerType.ToString())
                    return true;
                else
                    return false;
            }
            finally
            {
                if (Machine != null)
                    Machine.Close();
            }
        }

        /// <summary>
        /// actCode is stored as given in both hives. The next CheckRegistry compares it with the
        /// computed activation code and sets apptype back to trial if the two differ.
        /// </summary>
        internal static bool ActivateNow(string actCode)
        {
            try
            {
                Machine = Registry.LocalMachine;
                Machine = Machine.OpenSubKey(@"Software\Microsoft", true);
                Machine = Machine.OpenSubKey(GlobalData.RegistryKeyName, true);
                Machine.SetValue("activatemain", actCode);
                Machine.SetValue("apptype", GetRegType.registerType);

                User = Registry.CurrentUser;
                User = User.OpenSubKey(@"Software\Microsoft", true);
                User = User.OpenSubKey(GlobalData.RegistryKeyName, true);
                User.SetValue("activatemain", actCode);
                User.SetValue("apptype", GetRegType.registerType);
                GlobalData.IsRegister = true;
            }
            catch (Exception)
            {
                MessageBox.Show("The Software could not be Activated.\nAdministrator Permission Required for Update Information Of The Software!", "Admin Permission Denied", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            finally
            {
                if (Machine != null)
                    Machine.Close();
                if (User != null)
                    User.Close();
            }
            return true;
        }
        #endregion

    #region "License Section"
        /// <summary>
        /// Keeps only the serial characters that appear in ReplaceChars. It prefers the drive
        /// result and falls back to the processor result, then scrambles it with ReverseString.
        /// Example: a drive serial that filters to "ABCDEF" returns "41F43D45B". If both filtered
        /// serials are empty, a fixed error text is returned instead.
        /// </summary>
        internal static string GetRegistration()
        {
            GlobalData.main = SystemInfo.HardDrive.SerialNumber.Trim().ToUpper();
            GlobalData.submain = SystemInfo.Processor.SerialNumber.Trim().ToUpper();
            SystemID = GlobalData.main;
            string replacedChars = new string(ReplaceChars);
            string newSysID = "";
            // Both loops drop any character that is not in the alphabet, such as lowercase letters
            // (already uppercased), digits missing from the table, or punctuation. The filtered
            // strings replace GlobalData.main and submain.
            for (int i = 0; i < SystemID.Length; i++)
            {
                if (replacedChars.IndexOf(SystemID.Substring(i, 1)) < 0) continue;
                newSysID += SystemID.Substring(i, 1);
            }
            GlobalData.main = newSysID;
            SystemID = GlobalData.submain;
            newSysID = "";
            for (int i = 0; i < SystemID.Length; i++)
            {
                if (replacedChars.IndexOf(SystemID.Substring(i, 1)) < 0) continue;
                newSysID += SystemID.Substring(i, 1);
            }
            GlobalData.submain = newSysID;

            SystemID = GlobalData.main;
            if (SystemID == "")
                SystemID = GlobalData.submain;
            if (SystemID == "")
                return "Some Error Found";

            SystemID = ReverseString(SystemID);
            return SystemID;
        }

        /// <summary>
        /// Despite its name, this does not reverse the string. Even positions are written as the
        /// lowercase hex code of the character. Odd positions before the midpoint are first swapped
        /// with their mirror slot counted from the end.
        /// </summary>
        static string ReverseString(string str)
        {
            char[] charArray = str.ToCharArray();
            // Length / 2 is already integer division. For length 6, middleIndex is 3, so only i =
            // 1 swaps, with index 5.
            int middleIndex = (int)Math.Floor((decimal)(charArray.Length / 2));
            str = "";
            for (int i = 0; i < charArray.Length; i++)
            {
                // Trace for "ABCDEF": i=0 gives "41"; i=1 swaps B and F and gives "F"; i=2 gives
                // "43"; i=3 gives "D" (3 is not below 3); i=4 gives "45"; i=5 gives "B". The
                // result is "41F43D45B".
                if ((i % 2 != 0) && i < middleIndex)
                {
                    char temp = charArray[(int)i];
                    charArray[i] = charArray[charArray.Length - i];
                    charArray[charArray.Length - i] = temp;
                }

                if (i % 2 == 0)
                    str += Convert.ToInt32(charArray[i]).ToString("x");
                else
                    str += charArray[i];
            }
            return str;
        }

        const int MaxValue = 31;

        /// <summary>
        /// Builds a decimal digit string from alphabet positions, taking the system id and the
        /// product code in turn. It cuts that string into chunks of at most seven digits and writes
        /// each chunk in base 31 using ReplaceChars as digits, least significant first. An empty
        /// product code after spaces are removed gives an empty result.
        /// </summary>
        internal static string GetActivation(string systemid, string productCode)
        {
            productCode = productCode.Replace(" ", "");
            if (productCode == "")
                return "";
            var str = new System.Text.StringBuilder();
            var replacedChars = new string(ReplaceChars);
            // Product-code characters not in the alphabet are dropped before they are interleaved.
            for (var i = 0; i < productCode.Length; i++)
            {
                if (replacedChars.IndexOf(productCode.Substring(i, 1)) < 0) continue;
                str = str.Append(productCode.Substring(i, 1));
            }
            productCode = str.ToString();

            str = new System.Text.StringBuilder();
            var j = 0;
            // The two strings are interleaved position by position while both have characters
            // left. The loops after this append the remaining tail of whichever one is longer.
            for (j = 0; j < systemid.Length && j < productCode.Length; j++)
            {
                str = str.Append(replacedChars.IndexOf(systemid.Substring(j, 1).ToString()));
                str = str.Append(replacedChars.IndexOf(productCode.Substring(j, 1).ToString()));
            }
            var i1 = j;
            for (var i = i1; i < systemid.Length; i++)
            {
                str = str.Append(replacedChars.IndexOf(systemid.Substring(i, 1).ToString()));
            }
            var i2 = j;
            for (var i = i2; i < productCode.Length; i++)
            {
                str = str.Append(replacedChars.IndexOf(productCode.Substring(i, 1).ToString()));
            }
            j = 0;
            var number = str.ToString();
            str = null;
            var convNumber = 0;
            var final = "";
            try
            {
                while (number != "")
                {
                    // Seven decimal digits at most reach 9,999,999, which fits in an Int32. A
                    // 16-digit string is converted as 7, 7 and then 2 digits.
                    if (number.Length > 7)
                    {
                        convNumber = Convert.ToInt32(number.Substring(0, 7));
                        number = number.Substring(7);
                    }
                    else
                    {
                        convNumber = Convert.ToInt32(number);
                        number = "";
                    }
                    // Example: the chunk 100 emits ReplaceChars[100 % 31 = 7] and then
                    // ReplaceChars[3 % 31 = 3], and stops when 3 / 31 = 0. A chunk equal to 0
                    // emits nothing.
                    for (; convNumber > 0; convNumber = (int)Math.Floor((decimal)(convNumber / MaxValue)))
                    {
                        final += ReplaceChars[convNumber % MaxValue];
                    }
                }
            }
            catch
            {
            }
            // If a conversion throws, the empty catch lets the characters produced so far be
            // returned.
            return final;
        }


    #endregion
        /// <summary>
        /// Shows the Trial form modally with btn_eval hidden, and disposes of it once the dialog
        /// closes.
        /// </summary>
        internal static void ShowRegistration()
        {
            Trial newfrm = new Trial();
            newfrm.btn_eval.Visible = false;
            newfrm.ShowInTaskbar = false;
            newfrm.ShowDialog();
            newfrm.Dispose();
        }
    }
}
