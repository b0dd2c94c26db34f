/*
 * Installs a hook on one thread that sees each window message after its window procedure returns,
 * and uses it to close script dialogs automatically. Hook must run on the thread that owns the
 * browser windows. After that, HookCallback receives each message on that thread. When a dialog
 * initializes and its title contains "script", the callback walks the dialog's child windows and
 * clicks the first one whose text contains "stop". Unhook removes the hook. The Add and Remove
 * methods update two multicast delegate fields with lock-free compare-and-swap loops.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ExtendedWebBrowser2
{
    /// <summary>
    /// Provides interoperability with Windows API-s.
    /// </summary>
    public static partial class WindowsInterop
    {
        /// <summary>
        /// Sent to a dialog before it is shown; the callback reacts only to this message.
        /// </summary>
        private const uint WM_INITDIALOG = 0x0110;
        /// <summary>
        /// Sent to the dialog to simulate a button press: wParam carries the control ID in its low
        /// word and a zero notification code in its high word.
        /// </summary>
        private const uint WM_COMMAND = 0x0111;

        private delegate int HookProcedure(int code, IntPtr wParam, IntPtr lParam);
        private delegate bool ChildWindowCallback(IntPtr handleWindow, IntPtr lParam);
        /// <summary>
        /// Handle of the installed hook, or IntPtr.Zero while none is installed; Hook and Unhook
        /// test it so that repeated calls do nothing.
        /// </summary>
        private static IntPtr hook = IntPtr.Zero;
        /// <summary>
        /// Held in a static field so the delegate given to native code stays reachable; if it were
        /// collected, the hook would call into freed memory.
        /// </summary>
        private static HookProcedure hookCallback = HookCallback;
        /// <summary>
        /// Multicast delegate fields that change only through the Add and Remove methods below.
        /// </summary>
        private static Mapper<bool, bool> IsAlertVisible;
        private static RefPairPredicate<string, string, bool> ShowAlert;

        /// <summary>
        /// Matches the native CWPRETSTRUCT layout that a WH_CALLWNDPROCRET hook receives through
        /// lParam, so the field order must stay as it is.
        /// </summary>
        private struct HookMessage
        {
            public IntPtr Result;
            public IntPtr LParam;
            public IntPtr WParam;
            public uint Message;
            public IntPtr WindowHandle;
        }

        /// <summary>
        /// Appends a handler without a lock: it builds the combined delegate from a snapshot and
        /// retries if another thread replaced IsAlertVisible in the meantime, so no concurrent
        /// update is lost.
        /// </summary>
        internal static void AddFlagHandler(Mapper<bool, bool> method)
        {
            Mapper<bool, bool> oldHandler;
            Mapper<bool, bool> currentHandler = IsAlertVisible;
            do
            {
                oldHandler = currentHandler;
                Mapper<bool, bool> newHandler = (Mapper<bool, bool>)Delegate.Combine(oldHandler, method);
                // CompareExchange returns the value it found; if that differs from the snapshot,
                // the swap did not happen and the loop retries with the newer value.
                currentHandler = Interlocked.CompareExchange(ref IsAlertVisible, newHandler, oldHandler);
            } while (currentHandler != oldHandler);
        }

        /// <summary>
        /// Same retry loop as AddFlagHandler; Delegate.Remove drops the last matching entry and
        /// leaves the list unchanged if the handler is absent.
        /// </summary>
        internal static void RemoveFlagHandler(Mapper<bool, bool> method)
        {
            Mapper<bool, bool> oldHandler;
            Mapper<bool, bool> currentHandler = IsAlertVisible;
            do
            {
                oldHandler = currentHandler;
                Mapper<bool, bool> newHandler = (Mapper<bool, bool>)Delegate.Remove(oldHandler, method);
                currentHandler = Interlocked.CompareExchange(ref IsAlertVisible, newHandler, oldHandler);
            } while (currentHandler != oldHandler);
        }

        /// <summary>
        /// Same lock-free pattern as AddFlagHandler, applied to ShowAlert.
        /// </summary>
        internal static void AddPairHandler(RefPairPredicate<string, string, bool> method)
        {
            RefPairPredicate<string, string, bool> oldHandler;
            RefPairPredicate<string, string, bool> currentHandler = ShowAlert;
            do
            {
                oldHandler = currentHandler;
                RefPairPredicate<string, string, bool> newHandler = (RefPairPredicate<string, string, bool>)Delegate.Combine(oldHandler, method);
                currentHandler = Interlocked.CompareExchange(ref ShowAlert, newHandler, oldHandler);
            } while (currentHandler != oldHandler);
        }

        internal static void RemovePairHandler(RefPairPredicate<string, string, bool> method)
        {
            RefPairPredicate<string, string, bool> oldHandler;
            RefPairPredicate<string, string, bool> currentHandler = ShowAlert;
            do
            {
                oldHandler = currentHandler;
                RefPairPredicate<string, string, bool> newHandler = (RefPairPredicate<string, string, bool>)Delegate.Remove(oldHandler, method);
                currentHandler = Interlocked.CompareExchange(ref ShowAlert, newHandler, oldHandler);
            } while (currentHandler != oldHandler);
        }

        // Activates windows hook.
        public static void Hook()
        {
            // Installing only when no handle is stored keeps repeated calls from stacking several
            // hooks.
            if (hook == IntPtr.Zero)
            {
                // The hook is tied to the calling thread, so only windows on this thread are
                // observed; a zero module handle is accepted for a hook on a thread of the same
                // process.
                uint threadId = (uint)AppDomain.GetCurrentThreadId();
                hook = SetWindowsHookEx(HookType.WH_CALLWNDPROCRET, hookCallback, IntPtr.Zero, threadId);
            }
        }

        // Deactivates windows hook.
        internal static void Unhook()
        {
            if (hook != IntPtr.Zero)
            {
                // Clearing the handle afterwards lets a later call to Hook install a fresh hook.
                UnhookWindowsHookEx(hook);
                hook = IntPtr.Zero;
            }
        }

        // Callback method. It's called when an event is captured.
        private static int HookCallback(int code, IntPtr wParam, IntPtr lParam)
        {
            // Negative codes must go straight to the next hook without reading lParam.
            if (code < 0)
            {
                return CallNextHookEx(hook, code, wParam, lParam);
            }

            // Copies the CWPRETSTRUCT that lParam points to.
            HookMessage msg = (HookMessage)Marshal.PtrToStructure(lParam, typeof(HookMessage));
            if (msg.Message == WM_INITDIALOG)
            {
                int length = GetWindowTextLength(msg.WindowHandle);
                // One extra character leaves room for the terminating null that GetWindowText
                // writes.
                StringBuilder windowName = new StringBuilder(length + 1);
                GetWindowText(msg.WindowHandle, windowName, windowName.Capacity);
                IntPtr handleButton = IntPtr.Zero;
                // Matches the dialog title with case, unlike the button test below.
                if (windowName.ToString().Contains("script"))
                {
                    List<IntPtr> childWindows = GetChildWindows(msg.WindowHandle);
                    foreach (IntPtr handleWindow in childWindows)
                    {
                        length = GetWindowTextLength(handleWindow);
                        if (length > 0)
                        {
                            StringBuilder buttonName = new StringBuilder(length + 1);
                            GetWindowText(handleWindow, buttonName, buttonName.Capacity);
                            string title = buttonName.ToString();
                            // Lower-casing makes this match ignore case: a button labelled "&Stop"
                            // becomes "&stop" and matches, and the first matching child wins.
                            if (title.ToLower().Contains("stop"))
                            {
                                handleButton = handleWindow;
                                int idControl = GetDlgCtrlID(handleButton);
                                // WM_COMMAND carrying the control ID and the button handle makes
                                // the dialog act as if that button was clicked while the dialog is
                                // still initializing.
                                SendMessage(msg.WindowHandle, WM_COMMAND, new IntPtr(idControl), handleButton);
                                // Returning here skips CallNextHookEx, so later hooks never see
                                // this message.
                                return 1;
                            }
                        }
                    }
                }
            }

            return CallNextHookEx(hook, code, wParam, lParam);
        }

        // Returns all the child windows.
        private static List<IntPtr> GetChildWindows(IntPtr hWndParent)
        {
            List<IntPtr> lResult = new List<IntPtr>();
            // The list is wrapped in a GCHandle so its reference can pass through the native
            // lParam to AddWindow.
            GCHandle lList = GCHandle.Alloc(lResult);
            try
            {
                // EnumChildWindows is synchronous and visits all descendants, so the list is
                // complete when the call returns, and the inline callback delegate only needs to
                // live for this call.
                EnumChildWindows(hWndParent, new ChildWindowCallback(AddWindow), GCHandle.ToIntPtr(lList));
            }
            finally
            {
                // Freeing in finally releases the handle even if AddWindow throws.
                if (lList.IsAllocated)
                {
                    lList.Free();
                }
            }
            return lResult;
        }

        // Adds new enumerated window to a list.
        private static bool AddWindow(IntPtr hwnd, IntPtr lParam)
        {
            // Recovers the list from the handle that GetChildWindows passed in.
            GCHandle list = GCHandle.FromIntPtr(lParam);
            List<IntPtr> handleList = list.Target as List<IntPtr>;
            if (handleList == null)
            {
                throw new InvalidCastException("GCHandle Target could not be cast as List<IntPtr>");
            }
            else
            {
                handleList.Add(hwnd);
                // Returning true keeps the enumeration going.
                return true;
            }
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(HookType hookType, HookProcedure lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll")]
        private static extern IntPtr UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll")]
        private static extern bool SetWindowText(IntPtr hwnd, String lpString);

        [DllImport("user32.dll")]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll")]
        private static extern bool EnumChildWindows(IntPtr hwndParent, ChildWindowCallback lpEnumFunc, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern int GetDlgCtrlID(IntPtr hwndCtl);
    }
}
