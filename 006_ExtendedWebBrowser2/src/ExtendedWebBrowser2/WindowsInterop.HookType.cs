namespace ExtendedWebBrowser2
{
    public static partial class WindowsInterop
    {
        /// <summary>
        /// The hook kinds that SetWindowsHookEx takes.
        /// </summary>
        private enum HookType
        {
            WH_CALLWNDPROCRET = 12
        }
    }
}
