/*
 * Plain record for one keyword row, tied to a page through PageID.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace CRRepository
{
    public class DB_Keyword
    {
        public int KeywordID;
        public string Keyword;
        public int PageID;
    }
}
