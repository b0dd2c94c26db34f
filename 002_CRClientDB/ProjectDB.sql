-- The project database's tables, one for each entity set of CRClientDBDataModel.
-- Pass this script to CRClientDatabase.CreateNewDB.

CREATE TABLE Keywords (
    KW_ID INTEGER PRIMARY KEY,
    KW_keyword TEXT,
    KW_PageID INT
);

CREATE TABLE Messages (
    MSG_ID INTEGER PRIMARY KEY,
    MSG_Subject TEXT,
    MSG_Signature TEXT,
    MSG_Category TEXT,
    MSG_Tags TEXT,
    MSG_TargetKind INT,
    MSG_MessageKind INT,
    MSG_Content TEXT,
    MSG_Summary TEXT
);

CREATE TABLE PageKeywordConnections (
    PGKW_ID INTEGER PRIMARY KEY,
    PGKW_KWID INTEGER REFERENCES Keywords(KW_ID),
    PGKW_PGID INTEGER REFERENCES ProjectPages(PP_ID)
);

CREATE TABLE PostWebPages (
    PWP_ID INTEGER PRIMARY KEY,
    PWP_URL TEXT,
    PWP_MsgID INTEGER REFERENCES Messages(MSG_ID),
    PWP_LinkWebSiteID INTEGER REFERENCES WebSites(WS_ID),
    PWP_Keywords TEXT,
    PWP_Subject TEXT
);

CREATE TABLE ProjectPages (
    PP_ID INTEGER PRIMARY KEY,
    PP_URL TEXT,
    PP_Title TEXT,
    PP_IsHomePage BIT
);

CREATE TABLE Proxies (
    PRX_ID INTEGER PRIMARY KEY,
    PRX_Address TEXT
);

CREATE TABLE StatusProfileWebsites (
    SPW_ID INTEGER PRIMARY KEY,
    SPW_ProfileID INTEGER,
    SPW_WebSiteID INTEGER REFERENCES WebSites(WS_ID),
    SPW_Status TEXT
);

CREATE TABLE UserProfiles (
    UP_ID INTEGER PRIMARY KEY,
    UP_FirstName TEXT,
    UP_LastName TEXT,
    UP_UserName TEXT,
    UP_Password TEXT,
    UP_EmailAddress TEXT,
    UP_EmailPassword TEXT,
    UP_POP3Server TEXT,
    UP_Gender TEXT,
    UP_BirthDay INT,
    UP_BirthMonth INT,
    UP_BirthYear INT,
    UP_Street TEXT,
    UP_City TEXT,
    UP_State TEXT,
    UP_ZipCode TEXT,
    UP_Country TEXT,
    UP_Phone TEXT
);

CREATE TABLE WebSites (
    WS_ID INTEGER PRIMARY KEY,
    WS_Category INT,
    WS_Url TEXT,
    WS_OtherUrl TEXT,
    WS_Title TEXT,
    WS_Kind TEXT,
    WS_TimeStamp DATETIME,
    WS_LinksOKContent BIT,
    WS_LinksOKSignature BIT,
    WS_PR INT
);
