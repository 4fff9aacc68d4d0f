-- Sample data for a new database: run after schema.sql.
INSERT INTO Countries (CountryID, CountryName, IsoCode) VALUES
    (1, 'Italia', 'IT'), (2, 'Francia', 'FR'), (3, 'Regno Unito', 'GB'), (4, 'Stati Uniti d''America', 'US');

INSERT INTO JobLevels (JobLevelID, JobLevelName, Priority) VALUES
    (1, 'Principiante', 1), (2, 'Esperto', 2), (3, 'Professionista', 3);

INSERT INTO JobTypes (JobTypeID, JobTypeName, Priority) VALUES
    (1, 'Sfilata', 1), (2, 'Fotografia', 2), (3, 'Spot televisivo', 3);

INSERT INTO Languages (LanguageID, LanguageName, IsoCode, Priority) VALUES
    (1, 'Italiano', 'it', 1), (2, 'Inglese', 'en', 2), (3, 'Francese', 'fr', 3);

INSERT INTO People (ID, Type, NickName, FirstName, LastName, BirthDate, Gender, EmailAddress, CanBeNaked, Availability,
    InsertionDate, ResidenceCity, BodyHeight, BodySize, ShoesSize, eyescolor, HairColor, ChestMeasurement, WaistMeasurement,
    HipMeasurement, NationalityCountryID, ResidenceCountryID, JobLevelID, PrimaryLanguageID, SecondaryLanguageID) VALUES
    (1, 'C', 'Lucky', 'Luca', 'Bianchi', '1971-10-21 00:00:00', 'M', 'luca@casting.example', 0, 'N',
        '2011-05-01 10:00:00', 'Milano', 182, 48, 43, 'Castani', 'Castani', 106, 79, 84, 1, 1, 1, 1, 2),
    (2, 'C', 'Gizmo', 'Paolo', 'Ferri', '1977-07-10 00:00:00', 'M', 'paolo@casting.example', 0, 'N',
        '2011-05-02 10:00:00', 'Londra', 178, 52, 42, 'Verdi', 'Castani', 60, 90, 90, 1, 3, 2, 1, NULL),
    (3, 'C', 'Jessica', 'Jessica', 'Antoni', '1983-02-05 00:00:00', 'F', 'jessica@casting.example', 0, 'N',
        '2011-05-03 10:00:00', 'Roma', 170, 40, 38, 'Azzurri', 'Biondi', 88, 60, 90, 1, 1, 1, 1, NULL),
    (4, 'M', 'Patricia', 'Patricia', 'Moore', '1985-01-01 00:00:00', 'F', 'patricia@casting.example', 0, 'Y',
        '2011-04-01 10:00:00', 'New York', 178, 40, 39, 'Azzurri', 'Biondi', 86, 60, 88, 4, 4, 3, 2, 1),
    (5, 'M', 'Carla', 'Carla', 'Fresi', '1984-01-01 00:00:00', 'F', 'carla@casting.example', 0, 'Y',
        '2011-04-02 10:00:00', 'Milano', 175, 42, 38, 'Castani', 'Neri', 88, 61, 89, 1, 1, 3, 1, 2),
    (6, 'M', 'Monika', 'Monika', 'Ivanova', '1982-01-01 00:00:00', 'F', 'monika@casting.example', 0, 'Y',
        '2011-04-03 10:00:00', 'Parigi', 180, 40, 40, 'Verdi', 'Rossi', 85, 59, 87, 2, 2, 2, 3, 2),
    (7, 'M', 'Claire', 'Claire', 'Dubois', '1988-01-01 00:00:00', 'F', 'claire@casting.example', 0, 'Y',
        '2011-04-04 10:00:00', 'Parigi', 176, 40, 38, 'Grigi', 'Castani', 84, 58, 86, 2, 2, 2, 3, NULL),
    (8, 'M', 'Marco', 'Mario', 'Rinaldi', '1980-03-15 00:00:00', 'M', 'mario@casting.example', 0, 'Y',
        '2011-04-05 10:00:00', 'Torino', 185, 50, 44, 'Castani', 'Neri', 100, 80, 90, 1, 1, 2, 1, 2);

UPDATE People SET FiscalCode = 'MRRPRC85A41Z404X', VatCode = '01234567890' WHERE ID = 4;

INSERT INTO Multimedias (MultimediaType, PersonID, FileName, FileMimeType) VALUES
    ('I', 1, '12345.jpg', 'image/jpeg'), ('I', 1, '67890.jpg', 'image/jpeg'), ('V', 1, 'qwerty.avi', 'video/avi'),
    ('I', 2, '12330.jpg', 'image/jpeg'), ('V', 2, 'SomeMovie.avi', 'video/avi'),
    ('I', 4, 'patricia.jpg', 'image/jpeg'), ('V', 4, 'patricia.avi', 'video/avi'),
    ('I', 5, 'carla.jpg', 'image/jpeg'), ('I', 6, 'monika.jpg', 'image/jpeg'), ('I', 7, 'claire.jpg', 'image/jpeg');

INSERT INTO News (NewsTitle, NewsText, IsPublished, NewsDate, PublicationDate) VALUES
    ('Aperti i casting per la sfilata di primavera', 'Le iscrizioni restano aperte fino alla fine del mese.', 1, '2011-05-01 09:00:00', '2011-05-01 09:00:00'),
    ('Nuovi volti in agenzia', 'Tre nuovi modelli si sono uniti alla nostra agenzia.', 1, '2011-05-05 09:00:00', '2011-05-05 09:00:00'),
    ('Servizio fotografico a Parigi', 'Claire e Monika protagoniste del nuovo catalogo.', 1, '2011-05-10 09:00:00', '2011-05-10 09:00:00'),
    ('Hacking news! <script type=''text/javascript''>alert(''Hacked!!'')</script>', 'Un titolo con del markup.', 1, '2011-05-12 09:00:00', '2011-05-12 09:00:00');

INSERT INTO Requests (PersonID, RequestDate, ContactFirstName, ContactLastName, ContactCompanyName, ContactEmailAddress) VALUES
    (4, '2011-05-06 12:00:00', 'Anna', 'Verdi', 'Moda Srl', 'anna@moda.example');

INSERT INTO Users (UserID, Username, Password, Email) VALUES (1, 'admin', 'admin', 'admin@casting.example');
INSERT INTO Roles (UserRoleID, RoleName) VALUES (1, 'Administrators'), (2, 'Editors');
INSERT INTO UsersInRoles (UserID, RoleID) VALUES (1, 1);
