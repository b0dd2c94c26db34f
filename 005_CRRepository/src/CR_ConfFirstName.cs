/*
 * Plain record for one configured first name and its row ID.
 */
namespace CRRepository
{
    public class CR_ConfFirstName
    {
        public int FirstNameID;
        public string Name;
    }
}
