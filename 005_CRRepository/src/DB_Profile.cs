namespace CRRepository
{
    public class DB_Profile
    {
        public int ProfileID;
        public string FirstName;
        public string LastName;
        public string UserName;
        public string Password;
        public string EmailAddress;
        public string EmailPassword;
        public string POP3Server;
        public string Gender;
        public int BirthDay;
        public int BirthMonth;
        public int BirthYear;
        public string Street;
        public string City;
        public string State;
        public string ZipCode;
        public string Country;
        public string Phone;
    }
}
