/*
 * Stand-in for the lookup of hidden strings that CRClientDBObject's log lines call. The class that
 * holds those strings is not among these files; this one decodes nothing and gives back the
 * string's number as text.
 */
namespace CRClntLogic
{
    internal static class i
    {
        internal static string cl(int i_id)
        {
            return i_id.ToString();
        }
    }
}
