-- The client-data template that CRRepository.CreateNewProject copies for each project.
CREATE TABLE WebSites (
    WebSiteID INTEGER PRIMARY KEY,
    Category INT,
    Url NVARCHAR(500),
    otherUrl NVARCHAR(500),
    Title NVARCHAR(500),
    Kind NVARCHAR(100),
    TimeStamp DATETIME,
    linksOKContent NVARCHAR(5),
    linksOKSignature NVARCHAR(5),
    PR INT
);

CREATE TABLE Profiles (
    ProfileID INTEGER PRIMARY KEY,
    FirstName NVARCHAR(100),
    LastName NVARCHAR(100),
    UserName NVARCHAR(100),
    Password NVARCHAR(100),
    EmailAddress NVARCHAR(200),
    EmailPassword NVARCHAR(100),
    POP3Server NVARCHAR(200),
    Gender NVARCHAR(10),
    BirthDay INT,
    BirthMonth INT,
    BirthYear INT,
    Street NVARCHAR(200),
    City NVARCHAR(100),
    State NVARCHAR(100),
    ZipCode NVARCHAR(20),
    Country NVARCHAR(100),
    Phone NVARCHAR(50)
);
