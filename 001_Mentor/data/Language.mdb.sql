-- Language.mdb: the translations (SQLite file read through stubs/OleDb.cs). Read only when the language (Constants
-- row 7) is not English; a text without a row stays in English. No rows ship.
CREATE TABLE [Text] ([English] TEXT COLLATE NOCASE, [Spanish] TEXT, [French] TEXT, [German] TEXT, [Dutch] TEXT, [Italian] TEXT, [Finnish] TEXT, [Portugese] TEXT, [Danish] TEXT, [Chinese] TEXT, [Japanese] TEXT, [Turkish] TEXT);
CREATE TABLE Errors ([index] INT, [English] TEXT COLLATE NOCASE, [Spanish] TEXT, [French] TEXT, [German] TEXT, [Dutch] TEXT, [Italian] TEXT, [Finnish] TEXT, [Portugese] TEXT, [Danish] TEXT, [Chinese] TEXT, [Japanese] TEXT, [Turkish] TEXT);
CREATE TABLE Warnings ([index] INT, [English] TEXT COLLATE NOCASE, [Spanish] TEXT, [French] TEXT, [German] TEXT, [Dutch] TEXT, [Italian] TEXT, [Finnish] TEXT, [Portugese] TEXT, [Danish] TEXT, [Chinese] TEXT, [Japanese] TEXT, [Turkish] TEXT);
