using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FileMany
{
    /// <summary>
    /// Shares of a server
    /// </summary>
    static class NetShare
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHARE_INFO_1
        {
            public string shi1_netname;
            public uint shi1_type;
            public string shi1_remark;

            public override string ToString()
            {
                return shi1_netname;
            }
        }

        const int NERR_Success = 0;
        const uint MAX_PREFERRED_LENGTH = 0xFFFFFFFF;

        [DllImport("Netapi32.dll")]
        static extern int NetShareEnum([MarshalAs(UnmanagedType.LPWStr)] string serverName, int level, ref IntPtr bufPtr,
            uint prefMaxLen, ref int entriesRead, ref int totalEntries, ref int resumeHandle);

        [DllImport("Netapi32.dll")]
        static extern int NetApiBufferFree(IntPtr buffer);

        /// <summary>
        /// Shares of "\\server"; none when they cannot be listed
        /// </summary>
        public static SHARE_INFO_1[] GetNetShares(string server)
        {
            List<SHARE_INFO_1> shares = new List<SHARE_INFO_1>();
            IntPtr buffer = IntPtr.Zero;
            int entriesRead = 0;
            int totalEntries = 0;
            int resumeHandle = 0;
            if (NetShareEnum(server, 1, ref buffer, MAX_PREFERRED_LENGTH, ref entriesRead, ref totalEntries, ref resumeHandle) == NERR_Success)
            {
                int size = Marshal.SizeOf(typeof(SHARE_INFO_1));
                for (int i = 0; i < entriesRead; i++)
                {
                    shares.Add((SHARE_INFO_1)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(SHARE_INFO_1)));
                }
            }
            if (buffer != IntPtr.Zero) { NetApiBufferFree(buffer); }
            return shares.ToArray();
        }
    }
}
