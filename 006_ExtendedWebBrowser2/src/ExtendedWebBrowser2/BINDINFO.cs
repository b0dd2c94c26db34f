/*
 * Managed mirror of the Windows URL-moniker BINDINFO structure, passed between managed and native
 * code during binding. Sequential layout and the MarshalAs attribute on each field fix the native
 * size and order of the fields, so they must not be reordered or retyped.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace ExtendedWebBrowser2
{
    [StructLayout(LayoutKind.Sequential)]
    [CLSCompliant(false)]
    public struct BINDINFO
    {
        /// <summary>
        /// Native callers read this as the structure's size, which can be taken from
        /// Marshal.SizeOf.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)] public uint cbSize;
        [MarshalAs(UnmanagedType.LPWStr)] public string szExtraInfo;
        [MarshalAs(UnmanagedType.Struct)] public STGMEDIUM stgmedData;
        [MarshalAs(UnmanagedType.U4)] public uint grfBindInfoF;
        [MarshalAs(UnmanagedType.U4)] public uint dwBindVerb;
        [MarshalAs(UnmanagedType.LPWStr)] public string szCustomVerb;
        [MarshalAs(UnmanagedType.U4)] public uint cbstgmedData;
        [MarshalAs(UnmanagedType.U4)] public uint dwOptions;
        [MarshalAs(UnmanagedType.U4)] public uint dwOptionsFlags;
        [MarshalAs(UnmanagedType.U4)] public uint dwCodePage;
        [MarshalAs(UnmanagedType.Struct)] public SECURITY_ATTRIBUTES securityAttributes;
        public Guid iid;
        [MarshalAs(UnmanagedType.IUnknown)] public Object punk;
        [MarshalAs(UnmanagedType.U4)] public uint dwReserved;
    }
}
