-- Stand-in for SQL Server used to run IxreZa here: schema of DiversityCollection_IxreZa and of its
-- test copy DiversityCollection_IxreZaTest (SQLite dialect; declared types drive the TDS column types).
--
-- Logins (kept in master.db, table logins; each is a database user of the same name):
--   admin  / Admin2026   role Administrator
--   editor / Editor2026  role Editor
--
-- Sample data (collection-sample.sql; the test database is a copy whose project names end in " (Test)"):
--   Projects: 1 'Pflanzenatlas Musterland' (admin and editor, both writable),
--             2 'Altdaten Herbar' (admin writable, editor read-only).
--   Taxa (P = 'http://tnt.diversityworkbench.de/TaxonNames_Plants/'): P1000 Pulsatilla (genus),
--     P1001 Pulsatilla vulgaris (parent P1000), P1002 Pulsatilla vulgaris subsp. grandis (parent P1001),
--     P1003 Pulsatilla pratensis (parent P1000), P1004 Anemone pratensis (synonym of P1003),
--     P2000 Primula veris.
--   Eight finds; event, specimen and unit IDs 1..8 are equal per find (TK25 sheet/quadrant, last name, status):
--     1 project 1, 6432/1, Pulsatilla pratensis then Pulsatilla vulgaris, statuses '2' = D, '3' = +
--     2 project 1, 6432/3, Pulsatilla vulgaris, '2' = + (tied to its part), a literature reference
--       (RefID 1), an event property, a toponym, a collection (Herbarium Musterland) through its
--       specimen part, every copied table has rows for it
--     3 project 1, 6533/2, Pulsatilla vulgaris, no status, first collector Schneider then Albrecht
--     4 project 1, 6533 without quadrant, Pulsatilla vulgaris subsp. grandis, '2' = D
--     5 project 1, 6432/1, Pulsatilla pratensis, '2' = +
--     6 project 1, 6434/4, Anemone pratensis, '2' = 2
--     7 project 1, 6434/4, Primula veris, '2' = +
--     8 project 2, 6434/2, Pulsatilla vulgaris, '2' = +
--   Statuses are IdentificationUnitAnalysis rows with AnalysisID 2; AnalysisResult lists their codes.
-- IdentificationUnit.LastIdentificationCache follows the identification with the highest sequence (trigger).

CREATE TABLE CollectionEvent (
    CollectionEventID integer PRIMARY KEY,
    CollectorsEventNumber nvarchar(50) COLLATE NOCASE,
    CollectionDate datetime,
    CollectionDay tinyint,
    CollectionMonth tinyint,
    CollectionYear smallint,
    CollectionDateSupplement nvarchar(100) COLLATE NOCASE,
    CollectionEndDay tinyint,
    CollectionEndMonth tinyint,
    CollectionEndYear smallint,
    CollectionDateCategory nvarchar(50) COLLATE NOCASE,
    CollectionTime nvarchar(50) COLLATE NOCASE,
    CollectionTimeSpan nvarchar(50) COLLATE NOCASE,
    LocalityDescription nvarchar(4000) COLLATE NOCASE,
    HabitatDescription nvarchar(4000) COLLATE NOCASE,
    ReferenceTitle nvarchar(255) COLLATE NOCASE,
    ReferenceURI varchar(255) COLLATE NOCASE,
    CollectingMethod nvarchar(4000) COLLATE NOCASE,
    Notes nvarchar(4000) COLLATE NOCASE,
    CountryCache nvarchar(50) COLLATE NOCASE,
    DataWithholdingReason nvarchar(255) COLLATE NOCASE,
    DataWithholdingReasonDate nvarchar(255) COLLATE NOCASE
);

CREATE TABLE CollectionEventLocalisation (
    CollectionEventID int NOT NULL,
    LocalisationSystemID int NOT NULL,
    Location1 nvarchar(255) COLLATE NOCASE,
    Location2 nvarchar(255) COLLATE NOCASE,
    LocationAccuracy nvarchar(50) COLLATE NOCASE,
    LocationNotes nvarchar(4000) COLLATE NOCASE,
    DeterminationDate datetime,
    DistanceToLocation varchar(50) COLLATE NOCASE,
    DirectionToLocation varchar(50) COLLATE NOCASE,
    ResponsibleName nvarchar(255) COLLATE NOCASE,
    ResponsibleAgentURI varchar(255) COLLATE NOCASE,
    AverageAltitudeCache float,
    AverageLatitudeCache float,
    AverageLongitudeCache float,
    Geography nvarchar(4000) COLLATE NOCASE,
    PRIMARY KEY (CollectionEventID, LocalisationSystemID)
);

CREATE TABLE CollectionEventProperty (
    CollectionEventID int NOT NULL,
    PropertyID int NOT NULL,
    DisplayText nvarchar(255) COLLATE NOCASE,
    PropertyURI varchar(255) COLLATE NOCASE,
    PropertyHierarchyCache nvarchar(4000) COLLATE NOCASE,
    PropertyValue nvarchar(255) COLLATE NOCASE,
    ResponsibleName nvarchar(255) COLLATE NOCASE,
    ResponsibleAgentURI varchar(255) COLLATE NOCASE,
    Notes nvarchar(4000) COLLATE NOCASE,
    AverageValueCache float,
    PRIMARY KEY (CollectionEventID, PropertyID)
);

CREATE TABLE CollectionExternalDatasource (
    ExternalDatasourceID integer PRIMARY KEY,
    ExternalDatasourceName nvarchar(255) COLLATE NOCASE
);

CREATE TABLE Collection (
    CollectionID integer PRIMARY KEY,
    CollectionName nvarchar(255) COLLATE NOCASE
);

CREATE TABLE CollectionSpecimen (
    CollectionSpecimenID integer PRIMARY KEY,
    CollectionEventID int,
    CollectionID int,
    AccessionDate datetime,
    AccessionDay tinyint,
    AccessionMonth tinyint,
    AccessionYear smallint,
    AccessionDateSupplement nvarchar(255) COLLATE NOCASE,
    AccessionDateCategory nvarchar(50) COLLATE NOCASE,
    DepositorsName nvarchar(255) COLLATE NOCASE,
    DepositorsAgentURI varchar(255) COLLATE NOCASE,
    DepositorsAccessionNumber nvarchar(50) COLLATE NOCASE,
    LabelTitle nvarchar(255) COLLATE NOCASE,
    LabelType nvarchar(50) COLLATE NOCASE,
    LabelTranscriptionState nvarchar(50) COLLATE NOCASE,
    LabelTranscriptionNotes nvarchar(255) COLLATE NOCASE,
    ExsiccataURI varchar(255) COLLATE NOCASE,
    ExsiccataAbbreviation nvarchar(255) COLLATE NOCASE,
    OriginalNotes nvarchar(4000) COLLATE NOCASE,
    AdditionalNotes nvarchar(4000) COLLATE NOCASE,
    InternalNotes nvarchar(4000) COLLATE NOCASE,
    Problems nvarchar(255) COLLATE NOCASE,
    DataWithholdingReason nvarchar(255) COLLATE NOCASE,
    ExternalDatasourceID int,
    ReferenceTitle nvarchar(255) COLLATE NOCASE
);

CREATE TABLE ProjectProxy (
    ProjectID integer PRIMARY KEY,
    Project nvarchar(255) COLLATE NOCASE NOT NULL
);

CREATE TABLE ProjectUser (
    LoginName nvarchar(255) COLLATE NOCASE NOT NULL,
    ProjectID int NOT NULL,
    ReadOnly bit NOT NULL DEFAULT 0,
    PRIMARY KEY (LoginName, ProjectID)
);

CREATE TABLE CollectionProject (
    CollectionSpecimenID int NOT NULL,
    ProjectID int NOT NULL,
    PRIMARY KEY (CollectionSpecimenID, ProjectID)
);

CREATE TABLE CollectionAgent (
    CollectionSpecimenID int NOT NULL,
    CollectorsName nvarchar(255) COLLATE NOCASE NOT NULL,
    CollectorsAgentURI varchar(255) COLLATE NOCASE,
    CollectorsSequence int,
    CollectorsNumber nvarchar(50) COLLATE NOCASE,
    Notes nvarchar(4000) COLLATE NOCASE,
    DataWithholdingReason nvarchar(255) COLLATE NOCASE,
    PRIMARY KEY (CollectionSpecimenID, CollectorsName)
);

CREATE TABLE IdentificationUnit (
    IdentificationUnitID integer PRIMARY KEY,
    CollectionSpecimenID int NOT NULL,
    LastIdentificationCache nvarchar(255) COLLATE NOCASE,
    FamilyCache nvarchar(255) COLLATE NOCASE,
    OrderCache nvarchar(255) COLLATE NOCASE,
    HierarchyCache nvarchar(500) COLLATE NOCASE,
    TaxonomicGroup nvarchar(50) COLLATE NOCASE,
    OnlyObserved bit,
    RelationType nvarchar(50) COLLATE NOCASE,
    ColonisedSubstratePart nvarchar(255) COLLATE NOCASE,
    LifeStage nvarchar(255) COLLATE NOCASE,
    Gender nvarchar(50) COLLATE NOCASE,
    NumberOfUnits smallint,
    ExsiccataNumber nvarchar(50) COLLATE NOCASE,
    ExsiccataIdentification smallint,
    UnitIdentifier nvarchar(50) COLLATE NOCASE,
    Circumstances nvarchar(50) COLLATE NOCASE,
    DisplayOrder smallint,
    Notes nvarchar(4000) COLLATE NOCASE
);

CREATE TABLE Identification (
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NOT NULL,
    IdentificationSequence smallint NOT NULL,
    IdentificationDate datetime,
    IdentificationDay tinyint,
    IdentificationMonth tinyint,
    IdentificationYear smallint,
    IdentificationDateSupplement nvarchar(255) COLLATE NOCASE,
    IdentificationDateCategory nvarchar(50) COLLATE NOCASE,
    VernacularTerm nvarchar(255) COLLATE NOCASE,
    TermURI varchar(255) COLLATE NOCASE,
    TaxonomicName nvarchar(255) COLLATE NOCASE,
    NameURI varchar(255) COLLATE NOCASE,
    IdentificationCategory nvarchar(50) COLLATE NOCASE,
    IdentificationQualifier nvarchar(50) COLLATE NOCASE,
    TypeStatus nvarchar(50) COLLATE NOCASE,
    TypeNotes nvarchar(4000) COLLATE NOCASE,
    Notes nvarchar(4000) COLLATE NOCASE,
    ResponsibleName nvarchar(255) COLLATE NOCASE,
    ResponsibleAgentURI varchar(255) COLLATE NOCASE,
    PRIMARY KEY (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence)
);

-- LastIdentificationCache = TaxonomicName of the unit's identification with the highest sequence
CREATE TRIGGER IdentificationInsert AFTER INSERT ON Identification BEGIN
    UPDATE IdentificationUnit SET LastIdentificationCache = (SELECT I.TaxonomicName FROM Identification I
        WHERE I.IdentificationUnitID = NEW.IdentificationUnitID ORDER BY I.IdentificationSequence DESC LIMIT 1)
    WHERE IdentificationUnitID = NEW.IdentificationUnitID;
END;
CREATE TRIGGER IdentificationUpdate AFTER UPDATE ON Identification BEGIN
    UPDATE IdentificationUnit SET LastIdentificationCache = (SELECT I.TaxonomicName FROM Identification I
        WHERE I.IdentificationUnitID = IdentificationUnit.IdentificationUnitID ORDER BY I.IdentificationSequence DESC LIMIT 1)
    WHERE IdentificationUnitID IN (OLD.IdentificationUnitID, NEW.IdentificationUnitID);
END;
CREATE TRIGGER IdentificationDelete AFTER DELETE ON Identification BEGIN
    UPDATE IdentificationUnit SET LastIdentificationCache = (SELECT I.TaxonomicName FROM Identification I
        WHERE I.IdentificationUnitID = OLD.IdentificationUnitID ORDER BY I.IdentificationSequence DESC LIMIT 1)
    WHERE IdentificationUnitID = OLD.IdentificationUnitID;
END;

CREATE TABLE AnalysisResult (
    AnalysisID int NOT NULL,
    AnalysisResult nvarchar(255) COLLATE NOCASE NOT NULL,
    DisplayText nvarchar(255) COLLATE NOCASE,
    PRIMARY KEY (AnalysisID, AnalysisResult)
);

CREATE TABLE IdentificationUnitAnalysis (
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NOT NULL,
    AnalysisID int NOT NULL,
    AnalysisNumber nvarchar(50) COLLATE NOCASE NOT NULL,
    AnalysisResult nvarchar(4000) COLLATE NOCASE,
    ExternalAnalysisURI varchar(255) COLLATE NOCASE,
    ResponsibleName nvarchar(255) COLLATE NOCASE,
    ResponsibleAgentURI varchar(255) COLLATE NOCASE,
    AnalysisDate nvarchar(50) COLLATE NOCASE,
    SpecimenPartID int,
    Notes nvarchar(4000) COLLATE NOCASE,
    PRIMARY KEY (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber)
);

CREATE TABLE CollectionSpecimenReference (
    ReferenceID integer PRIMARY KEY,
    CollectionSpecimenID int NOT NULL,
    ReferenceTitle nvarchar(4000) COLLATE NOCASE,
    ReferenceURI varchar(255) COLLATE NOCASE,
    IdentificationUnitID int,
    SpecimenPartID int,
    ReferenceDetails nvarchar(255) COLLATE NOCASE,
    Notes nvarchar(4000) COLLATE NOCASE,
    ResponsibleName nvarchar(255) COLLATE NOCASE,
    ResponsibleAgentURI varchar(255) COLLATE NOCASE,
    IdentificationSequence smallint
);

CREATE TABLE CollectionSpecimenPart (
    CollectionSpecimenID int NOT NULL,
    SpecimenPartID integer PRIMARY KEY,
    CollectionID int
);

CREATE TABLE IdentificationUnitInPart (
    CollectionSpecimenID int NOT NULL,
    IdentificationUnitID int NOT NULL,
    SpecimenPartID int NOT NULL,
    PRIMARY KEY (CollectionSpecimenID, IdentificationUnitID, SpecimenPartID)
);

CREATE TABLE TaxonName (
    NameURI varchar(255) COLLATE NOCASE PRIMARY KEY,
    TaxonName nvarchar(255) COLLATE NOCASE NOT NULL,
    AcceptedNameURI varchar(255) COLLATE NOCASE,
    ParentNameURI varchar(255) COLLATE NOCASE
);

-- database users and roles, read as sys.database_principals / sys.database_role_members
CREATE TABLE sys_database_principals (
    principal_id integer PRIMARY KEY,
    name nvarchar(128) COLLATE NOCASE NOT NULL,
    type char(1) NOT NULL
);
CREATE TABLE sys_database_role_members (
    role_principal_id int NOT NULL,
    member_principal_id int NOT NULL,
    PRIMARY KEY (role_principal_id, member_principal_id)
);
