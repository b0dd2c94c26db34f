/*
 * Plain record for one message row: its text parts, category and tags, plus two integer kind
 * codes.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace CRRepository
{
    public class DB_Message
    {
        public int MessageID;
        public string Subject;
        public string Summary;
        public string Content;
        public string Signature;
        public string Category;
        public string Tags;
        public int TargetKind;
        public int MessageKind;
    }
}
