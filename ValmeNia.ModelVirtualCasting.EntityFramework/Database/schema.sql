-- SQLite schema of the Code-First mapping in ModelVirtualCastingEntities.cs
-- (EF's SQLite provider cannot create a database). Dates are ISO 8601 text.
CREATE TABLE Countries (
    CountryID INTEGER PRIMARY KEY AUTOINCREMENT,
    CountryName NVARCHAR(50) NOT NULL,
    IsoCode NCHAR(2) NOT NULL
);

CREATE TABLE JobLevels (
    JobLevelID INTEGER PRIMARY KEY AUTOINCREMENT,
    JobLevelName NVARCHAR(50) NOT NULL,
    Priority INTEGER NOT NULL
);

CREATE TABLE JobTypes (
    JobTypeID INTEGER PRIMARY KEY AUTOINCREMENT,
    JobTypeName NVARCHAR(50) NOT NULL,
    Priority INTEGER NOT NULL
);

CREATE TABLE Languages (
    LanguageID INTEGER PRIMARY KEY AUTOINCREMENT,
    LanguageName NVARCHAR(50) NOT NULL,
    IsoCode NCHAR(2) NOT NULL,
    Priority INTEGER NOT NULL
);

-- Candidates (Type 'C') and models (Type 'M'); PhysicalProfile and its Measurement are flattened here.
CREATE TABLE People (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type NVARCHAR(128) NOT NULL,
    NickName NVARCHAR(50) NOT NULL,
    FirstName NVARCHAR(50) NOT NULL,
    LastName NVARCHAR(50) NOT NULL,
    BirthDate DATETIME NOT NULL,
    Gender NCHAR(1) NULL,
    EmailAddress NVARCHAR(100) NOT NULL,
    PhoneNumber NVARCHAR(25) NULL,
    CanBeNaked BIT NOT NULL DEFAULT 0,
    Availability NCHAR(1) NOT NULL,
    InsertionDate DATETIME NOT NULL,
    ResidenceCity NVARCHAR(100) NULL,
    BodyHeight INTEGER NOT NULL DEFAULT 0,
    BodySize INTEGER NOT NULL DEFAULT 0,
    ShoesSize INTEGER NOT NULL DEFAULT 0,
    eyescolor NVARCHAR(50) NOT NULL,
    HairColor NVARCHAR NULL,
    ChestMeasurement INTEGER NOT NULL DEFAULT 0,
    WaistMeasurement INTEGER NOT NULL DEFAULT 0,
    HipMeasurement INTEGER NOT NULL DEFAULT 0,
    NationalityCountryID INTEGER NOT NULL REFERENCES Countries (CountryID),
    ResidenceCountryID INTEGER NOT NULL REFERENCES Countries (CountryID),
    JobLevelID INTEGER NOT NULL REFERENCES JobLevels (JobLevelID),
    PrimaryLanguageID INTEGER NOT NULL REFERENCES Languages (LanguageID),
    SecondaryLanguageID INTEGER NULL REFERENCES Languages (LanguageID),
    FiscalCode NCHAR(16) NULL,
    VatCode NCHAR(11) NULL
);

-- Images (MultimediaType 'I') and videos ('V') of a person.
CREATE TABLE Multimedias (
    MultimediaID INTEGER PRIMARY KEY AUTOINCREMENT,
    MultimediaType NVARCHAR(128) NOT NULL,
    PersonID INTEGER NOT NULL REFERENCES People (ID) ON DELETE CASCADE,
    FileName NVARCHAR(50) NOT NULL,
    FileMimeType NVARCHAR(25) NOT NULL
);

CREATE TABLE News (
    NewsID INTEGER PRIMARY KEY AUTOINCREMENT,
    NewsTitle NVARCHAR(100) NOT NULL,
    NewsText NVARCHAR NULL,
    IsPublished BIT NOT NULL,
    NewsDate DATETIME NOT NULL,
    PublicationDate DATETIME NULL
);

-- A customer's request for a model.
CREATE TABLE Requests (
    RequestID INTEGER PRIMARY KEY AUTOINCREMENT,
    PersonID INTEGER NOT NULL REFERENCES People (ID) ON DELETE CASCADE,
    RequestDate DATETIME NOT NULL,
    ContactFirstName NVARCHAR(50) NULL,
    ContactLastName NVARCHAR(50) NULL,
    ContactCompanyName NVARCHAR(100) NULL,
    ContactEmailAddress NVARCHAR(100) NOT NULL,
    ContactPhoneNumber NVARCHAR(25) NULL
);

CREATE TABLE Users (
    UserID INTEGER PRIMARY KEY AUTOINCREMENT,
    Username NVARCHAR(50) NOT NULL,
    Password NVARCHAR(50) NOT NULL,
    Email NVARCHAR(50) NOT NULL
);

CREATE TABLE Roles (
    UserRoleID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleName NVARCHAR(50) NOT NULL
);

CREATE TABLE UsersInRoles (
    UserID INTEGER NOT NULL REFERENCES Users (UserID) ON DELETE CASCADE,
    RoleID INTEGER NOT NULL REFERENCES Roles (UserRoleID) ON DELETE CASCADE,
    PRIMARY KEY (UserID, RoleID)
);
