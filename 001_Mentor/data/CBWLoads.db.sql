-- CBWLoads: the loads the load simulator hands out in turn (clsLoadSimulator), a SQL Server database the code never
-- creates; here the SQLite file CBWLoads.db beside Milanex.mdb, read through stubs/SqlClient.cs. Weight is in tens.
-- No rows ship: without them the simulator uses its defaults.
CREATE TABLE CBWLoads ([LoadIndex] INT NOT NULL PRIMARY KEY, [Formula] INT, [Customer] INT, [Weight] INT, [BatchNum] INT);
