using System.Collections.Generic;

namespace CRUtils
{
    // Types that cross the CR server's contract (CRServerClientLib.CRServerServiceReference.ICRServerService).
    public class CRNameValueList : List<KeyValuePair<string, string>>
    {
    }

    public class UrlList : List<string>
    {
    }

    // An action on one form element: the element's name and the value it gets.
    public class FormElementAction
    {
        public string m_name;
        public string m_value;
    }

    // The steps of a recipe's task, each an element name and what to do with it.
    public class RecipeTask : CRNameValueList
    {
    }

    // Each enum holds the one member it needs to cross the contract.
    public enum eSearchEngine
    {
        SE_Default = 0
    }

    public enum eTaskType
    {
        TT_Default = 0
    }
}
