/*
 * Plain record for one configured last name and its row ID.
 */
namespace CRRepository
{
    public class CR_ConfLastName
    {
        public int LastNameID;
        public string LastName;
    }
}
