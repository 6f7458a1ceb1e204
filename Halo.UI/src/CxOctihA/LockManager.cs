namespace CxOctihA
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    internal class LockManager
    {
        private static bool messageShown = false;
        private static bool protectionStarted = false;
        private static bool modulesVerified = false;

        [DllImport("Halo.UI_nat.dll", EntryPoint="GINFree", CallingConvention=CallingConvention.Cdecl)]
        public static extern bool TryLockModuleFallback(string p0, int p1);
        [DllImport("Halo.UI_32.dll", EntryPoint="GINFree", CallingConvention=CallingConvention.Cdecl)]
        public static extern bool TryLockModule(string p0, int p1);
        [DllImport("Halo.UI_32.dll", EntryPoint="GINInit", CallingConvention=CallingConvention.Cdecl)]
        public static extern void ProtectAssembly(string p0);

        /// <summary>
        /// Runs the native protection step at most once per process. The flag is set before the
        /// call, so a failing or throwing native call is not retried later.
        /// </summary>
        internal static void EnsureProtected()
        {
            if (!protectionStarted)
            {
                protectionStarted = true;
                ProtectAssembly(typeof(LockManager).Assembly.Location);
            }
        }

        internal static void OnLockStateChanged(bool e)
        {
        }

        /// <summary>
        /// Maps each character c to 255 minus its low byte. For example 'A' (0x41) becomes 0xBE.
        /// Characters above 0xFF lose their high byte, so applying this twice restores only
        /// characters in the 0 to 0xFF range. A null argument throws.
        /// </summary>
        internal static string InvertChars(string e)
        {
            string text1 = "";
            for (int num1 = 0; num1 < e.Length; num1++)
            {
                text1 = text1 + ((char) (0xff - (byte) e[num1]));
            }
            return text1;
        }

        /// <summary>
        /// Expects Base64 text holding UTF-16 little-endian bytes. Invalid Base64 throws
        /// FormatException, and an odd byte count leaves a replacement character at the end.
        /// </summary>
        internal static string DecodeBase64Unicode(string e)
        {
            byte[] buffer1 = Convert.FromBase64String(e);
            return Encoding.Unicode.GetString(buffer1, 0, buffer1.Length);
        }

        /// <summary>
        /// The message is shown at most once per process. Any exception from MessageBox is
        /// swallowed so the caller keeps running.
        /// </summary>
        internal static void ShowLockMessage()
        {
            if (!messageShown)
            {
                messageShown = true;
                try
                {
                    MessageBox.Show("", "Lock System");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Finds this assembly among the loaded modules of the current process and passes its path
        /// and base address to the native lock. The flag is set first, so the scan happens once
        /// even if it ends early or throws.
        /// </summary>
        internal static void VerifyLoadedModules()
        {
            if (!modulesVerified)
            {
                modulesVerified = true;
                string text1 = typeof(LockManager).Assembly.Location.ToString();
                int num1 = 0;
                Process process1 = Process.GetCurrentProcess();
                for (int num2 = 0; num2 < process1.Modules.Count; num2++)
                {
                    try
                    {
                        if (process1.Modules[num2].FileName.ToString() == text1.ToString())
                        {
                            // ToInt32 keeps the address as a 32-bit value. On a 64-bit process an
                            // address above the 32-bit range throws OverflowException here, and
                            // the catch blocks below do not handle that exception.
                            num1 = process1.Modules[num2].BaseAddress.ToInt32();
                            try
                            {
                                // A missing Halo.UI_32.dll surfaces as DllNotFoundException, which
                                // moves on to Halo.UI_nat.dll. The boolean results of both calls
                                // are ignored.
                                if (TryLockModule(text1, num1))
                                {
                                }
                            }
                            catch (DllNotFoundException exception2)
                            {
                                try
                                {
                                    if (TryLockModuleFallback(text1, num1))
                                    {
                                    }
                                }
                                catch (DllNotFoundException exception1)
                                {
                                    try
                                    {
                                        // This is reached only when neither native library can be
                                        // loaded. Application.Exit asks the message loops to
                                        // close. DoEvents lets pending messages run before control
                                        // returns to the caller.
                                        MessageBox.Show("Can't find native library!  Please install the " + " native library to your local directory or to your system(32) directory.", "'Halo.UI_nat.dll' not found!");
                                        Application.Exit();
                                        Application.DoEvents();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // Only the first module whose file name matches is handled. The scan
                            // stops here whatever the native call returned.
                            return;
                        }
                        continue;
                    }
                    catch (DllNotFoundException exception3)
                    {
                        // An earlier DllNotFoundException escaping this iteration skips to the
                        // next module instead of ending the scan.
                        continue;
                    }
                }
            }
        }
    }
}
