/*
 * Plain record for one posted web page: its URL, keywords and subject, and the IDs it refers to.
 */
using System;
using System.Data.OleDb;


namespace CRRepository
{
    public class DB_PostWebPage
    {
        public int PostWebPageID;
        public String PostUrl;
        public int OrgMessageID;
        public int LinkWebPageID;
        public String Keywords;
        public String Subject;
    }
}
