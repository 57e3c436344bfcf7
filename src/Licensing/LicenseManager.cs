/*
 * Ties a program's activation to the volume it runs from. CheckLicense reads that volume's serial
 * number through the Win32 GetVolumeInformation call, derives the expected key with GenerateKey,
 * and compares it with the key stored in an INI-format license file. When the stored key does not
 * match and an application setting allows it, a dialog shows a machine ID and takes a typed key,
 * which is saved if it matches.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace Licensing
{
    public static class LicenseManager
    {
        #region Lic
        /// <summary>
        /// Bit flags that GetVolumeInformation reports for the file system; CheckLicense receives
        /// them but does not read them.
        /// </summary>
        public enum FileSystemFeature : uint
        {
            CaseSensitiveSearch = 0x00000001,
            CasePreservedNames = 0x00000002,
            UnicodeOnDisk = 0x00000004,
            PersistentAcls = 0x00000008,
            FileCompression = 0x00000010,
            VolumeQuotas = 0x00000020,
            SupportsSparseFiles = 0x00000040,
            SupportsReparsePoints = 0x00000080,
            VolumeIsCompressed = 0x00008000,
            SupportsObjectIds = 0x00010000,
            SupportsEncryption = 0x00020000,
            NamedStreams = 0x00040000,
            ReadOnlyVolume = 0x00080000,
            SequentialWriteOnce = 0x00100000,
            SupportsTransactions = 0x00200000
        }
        /// <summary>
        /// Resolved once, from the working directory when the class initialises, not from the
        /// executable's folder; the two can differ.
        /// </summary>
        public static string LicenseFilePath = Environment.CurrentDirectory + "\\Lic.spflic";

        [DllImport("Kernel32.dll", EntryPoint = "GetVolumeInformation", CharSet = CharSet.Auto, SetLastError = true)]
        static private extern bool GetVolumeInformation(string RootPathName,
        StringBuilder VolumeNameBuffer,
        int VolumeNameSize,
        out UInt32 VolumeSerialNumber,
        out UInt32 MaximumComponentLength,
        out FileSystemFeature FileSystemFlags,
        StringBuilder FileSystemNameBuffer,
        int nFileSystemNameSize);

        /// <summary>
        /// Returns default_value when the volume cannot be queried, true when the stored or entered
        /// key matches, and false otherwise.
        /// </summary>
        public static bool CheckLicense( UInt32 program_id, bool default_value )
        {
            StringBuilder volumeName = new StringBuilder(1024);
            StringBuilder fileSystemName = new StringBuilder(1024);
            UInt32 serialNumber, max_component_length;
            FileSystemFeature flags;

            var startupInfo = new FileInfo(Application.StartupPath);
            // Root.Name gives the drive root with its trailing backslash, as in C:\, the form
            // GetVolumeInformation expects.
            string rootPath = startupInfo.Directory.Root.Name;

            // get the serial number of the application's drive
            if ( !GetVolumeInformation(rootPath,
                     volumeName, volumeName.Capacity,
                     out serialNumber,
                     out max_component_length,
                     out flags,
                     fileSystemName, fileSystemName.Capacity))
            {
                return default_value;
            }

            // generate the key
            UInt32 expectedKey = GenerateKey(program_id, serialNumber);

            // A missing key entry falls back to 0000, which parses to 0, so it matches only if the
            // expected key is 0.
            if (UInt32.Parse(SPRuntime.IO.IniFileHelper.ReadValue("ProductKey", "Key", LicenseFilePath, "0000").ToString()) == expectedKey)
                return true;
            else
            {
                // The prompt is offered only when the RT setting in the application file is 1;
                // otherwise the error box follows straight away.
                if (SPRuntime.IO.IniFileHelper.ReadValue("Application", "RT", DictionaryApp.Tools.AppPaths.ApplicationFile, "0") == "1")
                {
                    SPRuntime.IO.IniFileHelper.WriteValue("Application", "ID", "W7S" + serialNumber.ToString(), DictionaryApp.Tools.AppPaths.ApplicationFile);

                    vallalin.torvorio_36.torvorio_214 km = new vallalin.torvorio_36.torvorio_214();
                    km.metroTextBoxMachineID.Text = "W7S" + serialNumber.ToString();

                    if (km.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        return false;

                    UInt32 key = 0;

                    try
                    {
                        // Text that is not a valid unsigned number leaves key at 0, which fails
                        // the comparison unless the expected key is 0.
                        key = UInt32.Parse(km.metroTextBoxYourLicKey.Text);
                    }
                    catch { }

                    if (key == expectedKey)
                    {
                        // Persisting the key lets later calls pass at the stored-key check without
                        // prompting.
                        SPRuntime.IO.IniFileHelper.WriteValue("ProductKey", "Key", key.ToString(), LicenseFilePath);
                        return true;
                    }

                }

                // Reached both when prompting is off and when the entered key is wrong; a
                // cancelled dialog returns earlier without this message.
                System.Windows.Forms.MessageBox.Show("Incorrect product key.", "Invalid Key", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Seeding Random with the program ID makes the mask repeatable for that ID, so the key
        /// depends only on the ID and the serial; program IDs above int.MaxValue wrap to negative
        /// seeds in the cast.
        /// </summary>
        static private UInt32 GenerateKey(UInt32 seed, UInt32 value)
        {
            Random prng = new Random( (int) seed);
            // NextDouble lies in [0,1), so the mask falls in 0..4294967294. For example, a draw of
            // 0.5 gives 2147483647, and a serial of 1 then yields key 2147483646.
            return (UInt32)(value ^ (UInt32)((double)UInt32.MaxValue * prng.NextDouble()));
        }
        #endregion
    }
}
