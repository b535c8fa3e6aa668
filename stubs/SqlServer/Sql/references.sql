-- Stand-in for SQL Server used to run IxreZa here: schema and sample of DiversityReferences_IxreZa.
-- A specimen reference points here through ReferenceURI '.../DiversityReferences_IxreZa/<RefID>'.
CREATE TABLE ReferenceTitle (
    RefID integer PRIMARY KEY,
    Title nvarchar(4000) COLLATE NOCASE,
    Authors nvarchar(255) COLLATE NOCASE,
    DateYear smallint,
    Periodical nvarchar(255) COLLATE NOCASE,
    Volume nvarchar(255) COLLATE NOCASE,
    Pages nvarchar(255) COLLATE NOCASE
);
INSERT INTO ReferenceTitle (RefID, Title, Authors, DateYear, Periodical, Volume, Pages) VALUES
 (1, 'Zur Verbreitung der Küchenschellen (Pulsatilla) in den Kalkmagerrasen des Musterlandes',
     'Berger, A.; Hoffmann, K.', 2004, 'Berichte der Botanischen Arbeitsgemeinschaft Musterland', '17', '45-62');
