using System;
using System.Runtime.InteropServices;

namespace ExtendedWebBrowser2
{
    /// <summary>
    /// The native SECURITY_ATTRIBUTES that BINDINFO holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SECURITY_ATTRIBUTES
    {
        public uint nLength;
        public IntPtr lpSecurityDescriptor;
        public int bInheritHandle;
    }
}
