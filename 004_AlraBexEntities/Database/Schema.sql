-- AlraBex database schema (SQLite). The service host runs this file once to create the database
-- file when it is absent. Tables for the entities the service operations reach (see Procedures.sql).
-- Dates are TEXT, as the audit columns: a DbType.DateTime2 parameter is bound as text, which a
-- DATETIME column could not read back.

CREATE TABLE Access (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	UserName TEXT,
	Password BLOB,
	AccessState INT
);

CREATE TABLE AggregatedEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT
);

CREATE TABLE ChildEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	Parent INTEGER,
	RootEntitySimpleComposition INTEGER,
	RootEntitySimpleNullableComposition INTEGER,
	RootEntityListNullableComposition INTEGER,
	RootEntityWithSingleCompositionSimpleComposition INTEGER
);

CREATE TABLE ChildEntityList (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	Parent INTEGER,
	RootEntityListComposition INTEGER,
	RootEntityWithSingleCompositionListComposition INTEGER
);

CREATE TABLE Emp (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	UserName TEXT,
	Password BLOB,
	CurrentRole INTEGER
);

CREATE TABLE GrandChildEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	ChildEntityChildren INTEGER
);

CREATE TABLE GrandChildListEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	ChildEntityListChildren INTEGER
);

CREATE TABLE House (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	IsForSale BOOLEAN,
	ViewDescription TEXT,
	NumberOfRooms INT,
	BuildDate TEXT,
	Name TEXT,
	HusbandHouses INTEGER,
	WifeHouses INTEGER
);

CREATE TABLE Husband (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT
);

CREATE TABLE IndexEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	TextAtt TEXT,
	IntegerAtt INT,
	DecimalAtt DECIMAL,
	BooleanAtt BOOLEAN,
	EnumAtt INT,
	DateAtt TEXT,
	MultiLangAtt TEXT,
	DefaultLanguage TEXT
);

CREATE TABLE Marriage (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	ChurchName TEXT,
	HusbandSimpleMarriage INTEGER,
	HusbandSimpleNullableMarriage INTEGER,
	WifeSimpleMarriage INTEGER,
	WifeSimpleNullableMarriage INTEGER
);

CREATE TABLE MarriageList (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	ChurchName TEXT,
	HusbandListMarriage INTEGER,
	HusbandListNullableMarriage INTEGER,
	WifeListMarriage INTEGER,
	WifeListNullableMarriage INTEGER
);

CREATE TABLE NonPersistableGen2Entity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	TextAtt TEXT,
	TextAtt2 TEXT,
	IntegerAtt INT,
	DecimalAtt DECIMAL,
	BooleanAtt BOOLEAN,
	DateAtt TEXT,
	MultiLangAtt TEXT,
	SimpleGen2EntityNonPersistableCompositionOne2Many INTEGER,
	DefaultLanguage TEXT
);

CREATE TABLE NonPersistedAttributesEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT
);

CREATE TABLE RootEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	SimpleAggregation INTEGER,
	SimpleNullableAggregation INTEGER,
	Name TEXT
);

CREATE TABLE RootEntityWithSingleComposition (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT
);

CREATE TABLE SampleEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT
);

CREATE TABLE SimpleEntity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	TextAtt TEXT,
	IntegerAtt INT,
	DecimalAtt DECIMAL,
	BooleanAtt BOOLEAN,
	EnumAtt INT,
	DateAtt TEXT,
	MultiLangAtt TEXT,
	SimpleEntitySimpleCompositionOne2Many INTEGER,
	CompositeEntityCompositionZero2One INTEGER,
	CompositeEntityCompositionZero2Many INTEGER,
	CompositeEntityCompositionOne2One INTEGER,
	CompositeEntityCompositionOne2Many INTEGER,
	IndexEntitySimpleCompositionOne2Many INTEGER,
	DefaultLanguage TEXT
);

CREATE TABLE SimpleGen2Entity (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	TextAtt TEXT,
	TextAtt2 TEXT,
	IntegerAtt INT,
	DecimalAtt DECIMAL,
	BooleanAtt BOOLEAN,
	DateAtt TEXT,
	MultiLangAtt TEXT,
	SimpleGen2EntitySimpleCompositionZero2One INTEGER,
	SimpleGen2EntitySimpleCompositionOne2Many INTEGER,
	DefaultLanguage TEXT
);

CREATE TABLE Tarefas (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	TaskName TEXT,
	Category INTEGER
);

CREATE TABLE Task (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	Category INT,
	NewEndDate TEXT,
	NewStartDate TEXT,
	Owner INTEGER
);

CREATE TABLE Wife (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT
);

CREATE TABLE Role (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	RoleType INT
);

CREATE TABLE Folder (
	Id INTEGER PRIMARY KEY AUTOINCREMENT,
	VersionNumber INTEGER NOT NULL DEFAULT 1,
	CreatedBy TEXT,
	CreatedDateTime TEXT,
	LastModifiedBy TEXT,
	LastModifiedDateTime TEXT,
	Name TEXT,
	Label TEXT,
	FolderCode TEXT,
	UserCode TEXT,
	CompanyCode TEXT,
	ScreenCode TEXT,
	FolderType INTEGER NOT NULL DEFAULT 0,
	QuerySQL TEXT,
	ResultColumns TEXT
);

CREATE TABLE IndexEntity_Resources (
	InstanceId INTEGER NOT NULL,
	ColumnName TEXT NOT NULL,
	ColumnLanguage TEXT NOT NULL,
	ColumnValue TEXT,
	PRIMARY KEY (InstanceId, ColumnName, ColumnLanguage)
);

CREATE TABLE SimpleEntity_Resources (
	InstanceId INTEGER NOT NULL,
	ColumnName TEXT NOT NULL,
	ColumnLanguage TEXT NOT NULL,
	ColumnValue TEXT,
	PRIMARY KEY (InstanceId, ColumnName, ColumnLanguage)
);

CREATE TABLE SimpleGen2Entity_Resources (
	InstanceId INTEGER NOT NULL,
	ColumnName TEXT NOT NULL,
	ColumnLanguage TEXT NOT NULL,
	ColumnValue TEXT,
	PRIMARY KEY (InstanceId, ColumnName, ColumnLanguage)
);

CREATE TABLE NonPersistableGen2Entity_Resources (
	InstanceId INTEGER NOT NULL,
	ColumnName TEXT NOT NULL,
	ColumnLanguage TEXT NOT NULL,
	ColumnValue TEXT,
	PRIMARY KEY (InstanceId, ColumnName, ColumnLanguage)
);

CREATE TABLE RootEntityListAggregation (
	RootEntity INTEGER NOT NULL,
	AggregatedEntity INTEGER NOT NULL,
	PRIMARY KEY (RootEntity, AggregatedEntity)
);

CREATE TABLE RootEntityListNullableAggregation (
	RootEntity INTEGER NOT NULL,
	AggregatedEntity INTEGER NOT NULL,
	PRIMARY KEY (RootEntity, AggregatedEntity)
);
