/*
 * Plain record for a user profile ID with minimum and maximum bounds for zip code, phone number,
 * house number, year, month and day.
 */
namespace CRRepository
{
    public class CR_ConfProfile
    {
        public int UserProfileID;
        public int MinZipCode;
        public int MaxZipCode;
        public int MinPhoneNumber;
        public int MaxPhoneNumber;
        public int MinHouseNumber;
        public int MaxHouseNumber;
        public int MinYear;
        public int MaxYear;
        public int MinMonth;
        public int MaxMonth;
        public int MinDay;
        public int MaxDay;
    }
}
