/*
 * Creates Windows System Restore points through srclient.dll. StartRestore sends a begin-change
 * request, then an end-change request that carries the sequence number Windows returned, which
 * completes the point. RestoreAvailable is a separate check on the OS version and the DisableSR
 * registry value.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CreateRestorePointCs
{
    //Points de restauration Windows (srclient.dll)
    public class RestorePoint
    {
        public enum RestoreType
        {
            Checkpoint = 7
        }

        private const int BEGIN_SYSTEM_CHANGE = 100;
        private const int END_SYSTEM_CHANGE = 101;

        /// <summary>
        /// Pack = 1 and the fixed 256-character Unicode buffer give the layout SRSetRestorePointW
        /// reads, so changing field order or sizes breaks the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
        private struct RESTOREPOINTINFO
        {
            public int dwEventType;
            public int dwRestorePtType;
            public long llSequenceNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string szDescription;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct STATEMGRSTATUS
        {
            public int nStatus;
            public long llSequenceNumber;
        }

        [DllImport("srclient.dll")]
        private static extern bool SRSetRestorePointW(ref RESTOREPOINTINFO pRestorePtSpec, out STATEMGRSTATUS pSMgrStatus);

        //Demande à Windows de créer un point de restauration
        public bool StartRestore(string description, RestoreType type)
        {
            RESTOREPOINTINFO info = new RESTOREPOINTINFO();
            info.dwEventType = BEGIN_SYSTEM_CHANGE;
            info.dwRestorePtType = (int)type;
            // A longer description is cut to fit the fixed buffer when it is marshalled.
            info.szDescription = description;
            STATEMGRSTATUS statut;
            // A false return skips the end request, and statut.nStatus is not examined.
            if (!SRSetRestorePointW(ref info, out statut))
            {
                return false;
            }
            info.dwEventType = END_SYSTEM_CHANGE;
            // Without the sequence number from the begin call, Windows cannot tell which restore
            // point to close.
            info.llSequenceNumber = statut.llSequenceNumber;
            return SRSetRestorePointW(ref info, out statut);
        }

        //La restauration du système est-elle utilisable sur ce poste ?
        public bool RestoreAvailable()
        {
            OperatingSystem os = Environment.OSVersion;
            // Version 5.1 is Windows XP, the first NT release with System Restore, so older NT
            // systems and non-NT platforms return false.
            if (os.Platform != PlatformID.Win32NT || os.Version < new Version(5, 1))
            {
                return false;
            }
            using (RegistryKey cle = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\SystemRestore"))
            {
                // A missing key counts as unavailable. A missing DisableSR value defaults to 0,
                // which is read as enabled.
                return cle != null && Convert.ToInt32(cle.GetValue("DisableSR", 0)) == 0;
            }
        }
    }
}
