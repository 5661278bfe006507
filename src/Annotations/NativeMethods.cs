using System;
using System.Runtime.InteropServices;

namespace Annotations
{
    internal static class NativeMethods
    {
        private static readonly Guid GenericVerifyAction = new Guid(Localization.StringTable.GetString82());

        [DllImport("wintrust.dll", EntryPoint = "WinVerifyTrust", CharSet = CharSet.Unicode)]
        private static extern int WinVerifyTrust(IntPtr p0, [MarshalAs(UnmanagedType.LPStruct)] Guid p1, IntPtr p2);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WintrustFileInfo
        {
            public uint CbStruct;
            [MarshalAs(UnmanagedType.LPWStr)] public string FilePath;
            public IntPtr FileHandle;
            public IntPtr KnownSubject;
        }

        private struct WintrustData
        {
            public uint CbStruct;
            public IntPtr PolicyCallbackData;
            public IntPtr SipClientData;
            public uint UiChoice;
            public uint RevocationChecks;
            public uint UnionChoice;
            public IntPtr FileInfo;
            public uint StateAction;
            public IntPtr StateData;
            public IntPtr UrlReference;
            public uint ProvFlags;
            public uint UiContext;
            public IntPtr SignatureSettings;
        }

        public static bool VerifyFileTrust(string @as)
        {
            var fileInfo = new WintrustFileInfo
            {
                CbStruct = (uint)Marshal.SizeOf(typeof(WintrustFileInfo)),
                FilePath = @as
            };
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(fileInfo));
            IntPtr intPtr2 = IntPtr.Zero;
            bool result;
            try
            {
                Marshal.StructureToPtr(fileInfo, intPtr, false);
                var trustData = new WintrustData
                {
                    CbStruct = (uint)Marshal.SizeOf(typeof(WintrustData)),
                    UiChoice = 2u,
                    RevocationChecks = 0u,
                    UnionChoice = 1u,
                    FileInfo = intPtr,
                    StateAction = 0u,
                    ProvFlags = 4096u
                };
                intPtr2 = Marshal.AllocHGlobal(Marshal.SizeOf(trustData));
                Marshal.StructureToPtr(trustData, intPtr2, false);
                result = WinVerifyTrust(IntPtr.Zero, GenericVerifyAction, intPtr2) == 0;
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (intPtr2 != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(intPtr2);
                }
                Marshal.FreeHGlobal(intPtr);
            }
            return result;
        }

        public static void SetDarkTitleBar(IntPtr @as)
        {
            try
            {
                int value = 1;
                if (DwmSetWindowAttribute(@as, 20, ref value, 4) != 0)
                {
                    DwmSetWindowAttribute(@as, 19, ref value, 4);
                }
            }
            catch { }
        }

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr p0, int p1, ref int p2, int p3);
    }
}
