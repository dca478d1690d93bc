-- SQLite stand-in for the ERP host's own tables in a branch database: the tables that the module
-- reads but that its model excludes from migrations, and those that the given SQL reads.
CREATE TABLE IF NOT EXISTS ConfigParameter (ConfigKey TEXT NOT NULL PRIMARY KEY, Name TEXT, Arabic_Name TEXT, ConfigValue TEXT, ConfigCategoryCode INTEGER NOT NULL DEFAULT 0, OrderNo INTEGER NOT NULL DEFAULT 0, ConfigType INTEGER NOT NULL DEFAULT 1, IsVisible INTEGER NOT NULL DEFAULT 1, ModifiedBy INTEGER, ModificationDate TEXT, RequestTypeId INTEGER, ConfigDescription TEXT);
CREATE TABLE IF NOT EXISTS Positions (PositionCode TEXT NOT NULL PRIMARY KEY, Name TEXT, Arabic_Name TEXT);
CREATE TABLE IF NOT EXISTS SecurityUser (SecurityUserCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Name TEXT, Arabic_Name TEXT, Email TEXT);
CREATE TABLE IF NOT EXISTS SystemMenu (SystemMenuCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL, Arabic_Name TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS EmailTemplateType (EmailTemplateTypeCode INTEGER NOT NULL PRIMARY KEY, Name TEXT NOT NULL, Arabic_Name TEXT NOT NULL, IsEditable INTEGER NOT NULL DEFAULT 0, AppModuleCode INTEGER NOT NULL DEFAULT 0, RequestTypeCode INTEGER, HaveUserAccount INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS EmailTemplate (EmailTemplateCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL, Arabic_Name TEXT NOT NULL, EmailTemplateTypeCode INTEGER NOT NULL, Subject TEXT NOT NULL, Body TEXT NOT NULL, IsDefault INTEGER NOT NULL DEFAULT 0, SubjectAppendCode INTEGER, GeneralTypeCode INTEGER, JobTypeCode INTEGER, MessageTemplate TEXT);
CREATE TABLE IF NOT EXISTS Condition (ConditionCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, ConditioncategoryCode INTEGER, Name TEXT, Arabic_Name TEXT);
CREATE TABLE IF NOT EXISTS PositionCondition (PositionConditionCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, PositionCode TEXT NOT NULL, ConditionCode INTEGER NOT NULL, IsMandatory INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS WF_MasterRequests (MasterRequestCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, DepartmentApproval INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS WF_JobOfferRequests (JobOfferRequestCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, JobOfferCode INTEGER NOT NULL, MasterRequestCode INTEGER NOT NULL);
CREATE TABLE IF NOT EXISTS SystemLanguage (LanguageCode INTEGER NOT NULL PRIMARY KEY, Name TEXT, Symbol TEXT, Direction TEXT, SecondDirection TEXT, IsActive INTEGER NOT NULL DEFAULT 1);
-- The audit log (the log database).
CREATE TABLE IF NOT EXISTS AuditData (AuditDataCode INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, AuditType INTEGER, Remarks TEXT, RemarksAr TEXT, TableName TEXT, Action TEXT, KeyValues TEXT, OldValues TEXT, NewValues TEXT, ActionDate TEXT, IPAddress TEXT, UserCode INTEGER, UserDescription TEXT, UserDescriptionAr TEXT, MenuCode INTEGER, MenuDescription TEXT, MenuDescriptionAr TEXT, WinUserName TEXT);
