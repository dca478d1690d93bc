-- SQLite stand-in for the ERP's owner database (DALTATOBasicData): its clients' branches, where each
-- branch's databases are and which API serves it. Seeded with the branch that the site's Web.config
-- names (BranchId 1), served by the API on this machine.
CREATE TABLE IF NOT EXISTS Branches (BranchId INTEGER NOT NULL PRIMARY KEY, ClientCode INTEGER NOT NULL, Name TEXT, NameAr TEXT, ServerName TEXT, DatabaseName TEXT, LogDatabaseName TEXT, PayrollServerName TEXT, PayrollDataBaseName TEXT, ApiUrl TEXT, DCenterFolderName TEXT, CountryCode TEXT);
INSERT OR IGNORE INTO Branches (BranchId, ClientCode, Name, NameAr, ServerName, DatabaseName, LogDatabaseName, ApiUrl, DCenterFolderName, CountryCode)
VALUES (1, 1, 'Head office', 'المقر الرئيسي', 'localhost', 'OnlineRecruitment', 'OnlineRecruitmentLog', 'http://127.0.0.1:5080/api/', 'OnlineRecruitment', 'EG');
