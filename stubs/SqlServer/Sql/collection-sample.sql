-- Stand-in for SQL Server used to run IxreZa here: sample data of DiversityCollection_IxreZa
-- (see the comment block at the top of collection-schema.sql).

INSERT INTO sys_database_principals (principal_id, name, type) VALUES
 (1, 'dbo', 'S'), (5, 'admin', 'S'), (6, 'editor', 'S'),
 (16384, 'db_owner', 'R'), (16400, 'Administrator', 'R'), (16401, 'Editor', 'R');
INSERT INTO sys_database_role_members (role_principal_id, member_principal_id) VALUES
 (16384, 1), (16400, 5), (16401, 6);

INSERT INTO ProjectProxy (ProjectID, Project) VALUES (1, 'Pflanzenatlas Musterland'), (2, 'Altdaten Herbar');
INSERT INTO ProjectUser (LoginName, ProjectID, ReadOnly) VALUES
 ('admin', 1, 0), ('editor', 1, 0), ('admin', 2, 0), ('editor', 2, 1);

INSERT INTO TaxonName (NameURI, TaxonName, AcceptedNameURI, ParentNameURI) VALUES
 ('http://tnt.diversityworkbench.de/TaxonNames_Plants/1000', 'Pulsatilla', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1000', NULL),
 ('http://tnt.diversityworkbench.de/TaxonNames_Plants/1001', 'Pulsatilla vulgaris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1001', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1000'),
 ('http://tnt.diversityworkbench.de/TaxonNames_Plants/1002', 'Pulsatilla vulgaris subsp. grandis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1002', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1001'),
 ('http://tnt.diversityworkbench.de/TaxonNames_Plants/1003', 'Pulsatilla pratensis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1003', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1000'),
 ('http://tnt.diversityworkbench.de/TaxonNames_Plants/1004', 'Anemone pratensis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1003', NULL),
 ('http://tnt.diversityworkbench.de/TaxonNames_Plants/2000', 'Primula veris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/2000', NULL);

INSERT INTO AnalysisResult (AnalysisID, AnalysisResult, DisplayText) VALUES
 (2, '-', '-'), (2, '+', '+'), (2, '2', '2'), (2, '3', '3'), (2, '4', '4'), (2, '5', '5'), (2, '6', '6'),
 (2, '7', '7'), (2, '8', '8'), (2, '9', '9'), (2, '99', '99'), (2, 'D', 'D'), (2, 'E', 'E'), (2, 'I', 'I'),
 (2, 'K', 'K'), (2, 'U', 'U'), (2, 'Z', 'Z');

INSERT INTO CollectionExternalDatasource (ExternalDatasourceID, ExternalDatasourceName) VALUES (1, 'Kartierung Musterland');
INSERT INTO Collection (CollectionID, CollectionName) VALUES (1, 'Herbarium Musterland');

INSERT INTO CollectionEvent (CollectionEventID, CollectorsEventNumber, CollectionDate, CollectionDay, CollectionMonth, CollectionYear,
  CollectionEndDay, CollectionEndMonth, CollectionEndYear, LocalityDescription, HabitatDescription, CountryCache) VALUES
 (1, 'MK-1985-017', '1985-04-21 00:00:00', 21, 4, 1985, NULL, NULL, NULL, 'Hühnerberg nördlich Musterstadt', 'Kalkmagerrasen, südexponiert', 'Germany'),
 (2, 'MK-1992-004', '1992-04-10 00:00:00', 10, 4, 1992, 2, 5, 1994, 'Steinbruch am Eichkopf', 'Halbtrockenrasen an der Abbaukante', 'Germany'),
 (3, 'MK-1998-112', NULL, NULL, 5, 1998, NULL, NULL, NULL, 'Schafweide bei Lindenau', 'Beweideter Magerrasen', 'Germany'),
 (4, 'MK-2003-031', '2003-04-02 00:00:00', 2, 4, 2003, NULL, NULL, NULL, 'Wacholderheide am Kalkberg', 'Wacholderheide, lückig', 'Germany'),
 (5, 'MK-2007-058', NULL, NULL, NULL, 2007, NULL, NULL, NULL, 'Hühnerberg, Westhang', 'Kiefernsaum über Kalk', 'Germany'),
 (6, 'MK-2011-009', '2011-04-15 00:00:00', 15, 4, 2011, NULL, NULL, NULL, 'Sandgrube bei Birkenfeld', 'Sandtrockenrasen', 'Germany'),
 (7, 'MK-2018-140', '2018-04-28 00:00:00', 28, 4, 2018, NULL, NULL, NULL, 'Wiesental bei Birkenfeld', 'Frische Glatthaferwiese', 'Germany'),
 (8, 'HB-1987-201', NULL, NULL, 6, 1987, NULL, NULL, NULL, 'Alter Herbarbeleg vom Kalkberg', 'Magerrasen', 'Germany');

INSERT INTO CollectionEventLocalisation (CollectionEventID, LocalisationSystemID, Location1, Location2, LocationAccuracy, ResponsibleName) VALUES
 (1, 3, '6432', '1', 'Quadrant', 'Berger, Anna'),
 (2, 3, '6432', '3', 'Quadrant', 'Hoffmann, Klaus'),
 (3, 3, '6533', '2', 'Quadrant', 'Schneider, Maria'),
 (4, 3, '6533', '', 'Messtischblatt', 'Berger, Anna'),
 (5, 3, '6432', '1', 'Quadrant', 'Wagner, Peter'),
 (6, 3, '6434', '4', 'Quadrant', 'Schneider, Maria'),
 (7, 3, '6434', '4', 'Quadrant', 'Berger, Anna'),
 (8, 3, '6434', '2', 'Quadrant', 'Krüger, Otto'),
 (1, 19, 'Hühnerberg', NULL, NULL, 'Berger, Anna'),
 (2, 19, 'Eichkopf', NULL, NULL, 'Hoffmann, Klaus'),
 (6, 19, 'Birkenfelder Sandgrube', NULL, NULL, 'Schneider, Maria');

INSERT INTO CollectionEventProperty (CollectionEventID, PropertyID, DisplayText, PropertyValue, ResponsibleName) VALUES
 (2, 1, 'Höhe über NN', '290 m', 'Hoffmann, Klaus');

INSERT INTO CollectionSpecimen (CollectionSpecimenID, CollectionEventID, CollectionID, AccessionYear, LabelTitle, ExternalDatasourceID) VALUES
 (1, 1, NULL, 1985, NULL, 1), (2, 2, 1, 1994, 'Pulsatilla vulgaris, Eichkopf', 1), (3, 3, NULL, 1998, NULL, 1),
 (4, 4, NULL, 2003, NULL, 1), (5, 5, NULL, 2007, NULL, 1), (6, 6, NULL, 2011, NULL, 1), (7, 7, NULL, 2018, NULL, 1),
 (8, 8, 1, 1987, 'Pulsatilla vulgaris, Kalkberg', NULL);

INSERT INTO CollectionSpecimenPart (CollectionSpecimenID, SpecimenPartID, CollectionID) VALUES (2, 1, 1), (8, 2, 1);
INSERT INTO IdentificationUnitInPart (CollectionSpecimenID, IdentificationUnitID, SpecimenPartID) VALUES (2, 2, 1), (8, 8, 2);

INSERT INTO CollectionProject (CollectionSpecimenID, ProjectID) VALUES (1, 1), (2, 1), (3, 1), (4, 1), (5, 1), (6, 1), (7, 1), (8, 2);

INSERT INTO CollectionAgent (CollectionSpecimenID, CollectorsName, CollectorsSequence) VALUES
 (1, 'Berger, Anna', 1), (1, 'Hoffmann, Klaus', 2), (2, 'Hoffmann, Klaus', 1), (3, 'Schneider, Maria', 1), (3, 'Albrecht, Eva', 2),
 (4, 'Berger, Anna', 1), (4, 'Wagner, Peter', 2), (5, 'Wagner, Peter', 1), (6, 'Schneider, Maria', 1),
 (7, 'Berger, Anna', 1), (8, 'Krüger, Otto', 1);

INSERT INTO IdentificationUnit (IdentificationUnitID, CollectionSpecimenID, TaxonomicGroup, OnlyObserved, DisplayOrder, Notes) VALUES
 (1, 1, 'plant', 1, 1, 'Bestand ca. 40 Exemplare'), (2, 2, 'plant', 0, 1, NULL), (3, 3, 'plant', 1, 1, NULL),
 (4, 4, 'plant', 1, 1, 'nur wenige blühende Pflanzen'), (5, 5, 'plant', 1, 1, NULL), (6, 6, 'plant', 1, 1, NULL),
 (7, 7, 'plant', 1, 1, NULL), (8, 8, 'plant', 0, 1, 'Herbarbeleg');

INSERT INTO Identification (CollectionSpecimenID, IdentificationUnitID, IdentificationSequence, IdentificationDate,
  IdentificationDay, IdentificationMonth, IdentificationYear, TaxonomicName, NameURI, IdentificationCategory, ResponsibleName) VALUES
 (1, 1, 1, '1985-04-21 00:00:00', 21, 4, 1985, 'Pulsatilla pratensis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1003', 'determination', 'Berger, Anna'),
 (1, 1, 2, '2010-02-11 00:00:00', 11, 2, 2010, 'Pulsatilla vulgaris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1001', 'confirmation', 'Hoffmann, Klaus'),
 (2, 2, 1, '1992-04-10 00:00:00', 10, 4, 1992, 'Pulsatilla vulgaris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1001', 'determination', 'Hoffmann, Klaus'),
 (3, 3, 1, NULL, NULL, 5, 1998, 'Pulsatilla vulgaris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1001', 'determination', 'Schneider, Maria'),
 (4, 4, 1, '2003-04-02 00:00:00', 2, 4, 2003, 'Pulsatilla vulgaris subsp. grandis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1002', 'determination', 'Berger, Anna'),
 (5, 5, 1, NULL, NULL, NULL, 2007, 'Pulsatilla pratensis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1003', 'determination', 'Wagner, Peter'),
 (6, 6, 1, '2011-04-15 00:00:00', 15, 4, 2011, 'Anemone pratensis', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1004', 'determination', 'Schneider, Maria'),
 (7, 7, 1, '2018-04-28 00:00:00', 28, 4, 2018, 'Primula veris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/2000', 'determination', 'Berger, Anna'),
 (8, 8, 1, NULL, NULL, 6, 1987, 'Pulsatilla vulgaris', 'http://tnt.diversityworkbench.de/TaxonNames_Plants/1001', 'determination', 'Krüger, Otto');

INSERT INTO IdentificationUnitAnalysis (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, ResponsibleName, AnalysisDate, Notes) VALUES
 (1, 1, 2, '2', 'D', 'Berger, Anna', '2009-11-03', 'Erstbewertung'),
 (1, 1, 2, '3', '+', 'Hoffmann, Klaus', '2010-02-11', 'nach Nachbestimmung bestätigt'),
 (4, 4, 2, '2', 'D', 'Berger, Anna', '2009-11-03', NULL),
 (5, 5, 2, '2', '+', 'Wagner, Peter', '2009-11-03', NULL),
 (6, 6, 2, '2', '2', 'Schneider, Maria', '2012-01-20', NULL),
 (7, 7, 2, '2', '+', 'Berger, Anna', '2019-01-15', NULL),
 (8, 8, 2, '2', '+', 'Krüger, Otto', '2009-11-03', NULL);
INSERT INTO IdentificationUnitAnalysis (CollectionSpecimenID, IdentificationUnitID, AnalysisID, AnalysisNumber, AnalysisResult, ResponsibleName, AnalysisDate, SpecimenPartID) VALUES
 (2, 2, 2, '2', '+', 'Hoffmann, Klaus', '2009-11-03', 1);

INSERT INTO CollectionSpecimenReference (ReferenceID, CollectionSpecimenID, ReferenceTitle, ReferenceURI, IdentificationUnitID, ReferenceDetails, ResponsibleName) VALUES
 (1, 2, 'Zur Verbreitung der Küchenschellen (Pulsatilla) in den Kalkmagerrasen des Musterlandes',
  'http://references.ixreza.example/DiversityReferences_IxreZa/1', NULL, 'S. 51', 'Hoffmann, Klaus');
