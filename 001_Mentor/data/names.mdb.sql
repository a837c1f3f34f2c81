-- names.mdb: the name lists mirrored for other programs (NamesDatabase; SQLite file read through stubs/OleDb.cs). Its
-- path is the Progs row 'Names'. No rows ship.
CREATE TABLE Drycode ([Drycode#] SMALLINT NOT NULL PRIMARY KEY, [Drycode Name] TEXT COLLATE NOCASE);
CREATE TABLE [Extract] ([Extract#] SMALLINT NOT NULL PRIMARY KEY, [Extract Name] TEXT COLLATE NOCASE);
CREATE TABLE Destination ([Destination#] SMALLINT NOT NULL PRIMARY KEY, [Destination Name] TEXT COLLATE NOCASE);
CREATE TABLE Formula ([Formula#] INT NOT NULL PRIMARY KEY, [Formula Name] TEXT COLLATE NOCASE);
CREATE TABLE Customer ([Customer#] SMALLINT NOT NULL PRIMARY KEY, [Customer Name] TEXT COLLATE NOCASE);
CREATE TABLE Goods ([Goods Code] SMALLINT NOT NULL PRIMARY KEY, [Goods Name] TEXT COLLATE NOCASE, [Formula] SMALLINT,
    [Drycode] SMALLINT, [Extract Code] SMALLINT, [Destination Code] SMALLINT, [Single Cake] BIT NOT NULL DEFAULT 0);
