-- Stand-in for SQL Server used to run IxreZa here: the server's SQL logins (master database).
-- Each login is also a database user of the same name in the collection databases.
CREATE TABLE logins (
    name nvarchar(128) COLLATE NOCASE PRIMARY KEY,
    password nvarchar(128) NOT NULL
);
INSERT INTO logins (name, password) VALUES ('admin', 'Admin2026'), ('editor', 'Editor2026');
