-- help.mdb: the help for each error and warning number (SQLite file read through stubs/OleDb.cs): the reference
-- manual page, then up to five buttons, each a label, a file in the install folder and a page. No rows ship.
CREATE TABLE Errors ([Number] INT NOT NULL PRIMARY KEY, [Page] INT, [Button1] TEXT, [Button2] TEXT, [Button3] TEXT, [Button4] TEXT, [Button5] TEXT, [File1] TEXT, [File2] TEXT, [File3] TEXT, [File4] TEXT, [File5] TEXT, [Page1] INT, [Page2] INT, [Page3] INT, [Page4] INT, [Page5] INT);
CREATE TABLE Warnings ([Number] INT NOT NULL PRIMARY KEY, [Page] INT, [Button1] TEXT, [Button2] TEXT, [Button3] TEXT, [Button4] TEXT, [Button5] TEXT, [File1] TEXT, [File2] TEXT, [File3] TEXT, [File4] TEXT, [File5] TEXT, [Page1] INT, [Page2] INT, [Page3] INT, [Page4] INT, [Page5] INT);
