using System.Diagnostics;

namespace CRUtils
{
    public delegate bool delegateBoolNoParams();
    public delegate void delegateVoidIntStringParams(int i_num, string i_str);

    public static class MyExtensions
    {
        // Writes one debug line to the trace listeners, naming the caller's type.
        public static void logDebugFormat(this object i_caller, string i_format, params object[] i_args)
        {
            string text = i_args.Length == 0 ? i_format : string.Format(i_format, i_args);
            Trace.WriteLine(i_caller.GetType().Name + ": " + text);
        }
    }
}
