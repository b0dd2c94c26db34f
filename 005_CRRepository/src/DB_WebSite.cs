namespace CRRepository
{
    public class DB_WebSite
    {
        public int WebSiteID;
        public int Category;
        public string Url;
        public string otherUrl;
        public string Title;
        public string Kind;
        public string TimeStamp;
        public bool linksOKContent;
        public bool linksOKSignature;
        public int PR;
    }
}
