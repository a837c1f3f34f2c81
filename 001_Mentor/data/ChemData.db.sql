-- ChemData: the chemical-injection messages (clsChemDB), a SQL Server database the code never creates; here the SQLite
-- file ChemData.db beside Milanex.mdb, read through stubs/SqlClient.cs. No rows ship.
CREATE TABLE Messages ([ID] INT, [TimeStamp] DATETIME, [Module] SMALLINT, [Chemical] TEXT, [Amount] DECIMAL(10,2),
    [Error] SMALLINT, [ErrorMsg] TEXT);
CREATE TABLE RcvMsg ([TimeStamp] DATETIME, [Message] TEXT);
CREATE TABLE SndMsg ([TimeStamp] DATETIME, [Message] TEXT);
