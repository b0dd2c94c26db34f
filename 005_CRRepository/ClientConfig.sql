-- The client configuration (the conf tables), whose names CRUtils.CRConstants holds.
CREATE TABLE ConfFirstNames (
    FirstNameID INTEGER PRIMARY KEY,
    FirstName NVARCHAR(100)
);

CREATE TABLE ConfLastNames (
    LastNameID INTEGER PRIMARY KEY,
    LastName NVARCHAR(100)
);

-- The ranges from which a user profile's numbers are drawn.
CREATE TABLE ConfProfiles (
    UserProfileID INTEGER PRIMARY KEY,
    MinZipCode INT, MaxZipCode INT,
    MinPhoneNumber INT, MaxPhoneNumber INT,
    MinHouseNumber INT, MaxHouseNumber INT,
    MinYear INT, MaxYear INT,
    MinMonth INT, MaxMonth INT,
    MinDay INT, MaxDay INT
);

INSERT INTO ConfProfiles VALUES (1, 10000, 99999, 2000000, 9999999, 1, 999, 1950, 1990, 1, 12, 1, 28);
