using System.Collections;
using System.Collections.Generic;

namespace CRUtils
{
    // Keeps the strings it is given in order, each with the entries added under it.
    public class SortTree
    {
        private readonly SortedDictionary<string, Hashtable> m_tree = new SortedDictionary<string, Hashtable>();

        // Stores the string and returns all entries held under it: one on its first add.
        public Hashtable Add(ref string i_key)
        {
            lock (m_tree)
            {
                Hashtable entries;
                if (!m_tree.TryGetValue(i_key, out entries))
                {
                    entries = new Hashtable();
                    m_tree.Add(i_key, entries);
                }
                entries.Add(entries.Count, i_key);
                return entries;
            }
        }
    }

    public class WebPageInfo
    {
        public bool m_IsHomePage;
        public string m_url;
        public string m_title;
    }
}
