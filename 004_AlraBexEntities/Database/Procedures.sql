-- AlraBex stored procedures (SQLite). Each procedure is a block that starts with a line
-- '-- PROCEDURE dbo.Name' and runs to the next such line; its statements run in order on one
-- connection with the command's parameters bound by name (@Name). A structured parameter X (an id
-- list or table) is a temporary table X (an id list's column is Id). The SELECT that gives the
-- result comes last. StartIdx/EndIdx are 1-based inclusive row numbers.

-- PROCEDURE dbo.AccessInsert
INSERT INTO Access (VersionNumber, CreatedDateTime, UserName, Password, AccessState)
VALUES (1, datetime('now'), @UserName, @Password, @AccessState);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.AccessUpdate
UPDATE Access SET UserName = @UserName, Password = @Password, AccessState = @AccessState, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Access WHERE Id = @Id;

-- PROCEDURE dbo.AccessDelete
DELETE FROM Access WHERE Id = @Id;

-- PROCEDURE dbo.AccessGetById
SELECT * FROM Access WHERE Id = @Id;

-- PROCEDURE dbo.AccessGetByIdWithoutAuditFields
SELECT * FROM Access WHERE Id = @Id;

-- PROCEDURE dbo.AccessGetAll
SELECT * FROM Access ORDER BY Id;

-- PROCEDURE dbo.AccessGetAllWithoutAuditFields
SELECT * FROM Access ORDER BY Id;

-- PROCEDURE dbo.AccessBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Access WHERE Id IN (SELECT Id FROM AccessIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.AccessBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Access WHERE Id IN (SELECT Id FROM AccessIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.AggregatedEntityInsert
INSERT INTO AggregatedEntity (VersionNumber, CreatedDateTime, Name)
VALUES (1, datetime('now'), @Name);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.AggregatedEntityUpdate
UPDATE AggregatedEntity SET Name = @Name, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM AggregatedEntity WHERE Id = @Id;

-- PROCEDURE dbo.AggregatedEntityDelete
DELETE FROM AggregatedEntity WHERE Id = @Id;

-- PROCEDURE dbo.AggregatedEntityGetById
SELECT * FROM AggregatedEntity WHERE Id = @Id;

-- PROCEDURE dbo.AggregatedEntityGetByIdWithoutAuditFields
SELECT * FROM AggregatedEntity WHERE Id = @Id;

-- PROCEDURE dbo.AggregatedEntityGetAll
SELECT * FROM AggregatedEntity ORDER BY Id;

-- PROCEDURE dbo.AggregatedEntityGetAllWithoutAuditFields
SELECT * FROM AggregatedEntity ORDER BY Id;

-- PROCEDURE dbo.AggregatedEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM AggregatedEntity WHERE Id IN (SELECT Id FROM AggregatedEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.AggregatedEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM AggregatedEntity WHERE Id IN (SELECT Id FROM AggregatedEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.ChildEntityInsert
INSERT INTO ChildEntity (VersionNumber, CreatedDateTime, Name, Parent, RootEntitySimpleComposition, RootEntitySimpleNullableComposition, RootEntityListNullableComposition, RootEntityWithSingleCompositionSimpleComposition)
VALUES (1, datetime('now'), @Name, @Parent, @RootEntitySimpleComposition, @RootEntitySimpleNullableComposition, @RootEntityListNullableComposition, @RootEntityWithSingleCompositionSimpleComposition);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.ChildEntityUpdate
UPDATE ChildEntity SET Name = @Name, Parent = @Parent, RootEntitySimpleComposition = @RootEntitySimpleComposition, RootEntitySimpleNullableComposition = @RootEntitySimpleNullableComposition, RootEntityListNullableComposition = @RootEntityListNullableComposition, RootEntityWithSingleCompositionSimpleComposition = @RootEntityWithSingleCompositionSimpleComposition, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM ChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityDelete
DELETE FROM ChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityGetById
SELECT * FROM ChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityGetByIdWithoutAuditFields
SELECT * FROM ChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityGetAll
SELECT * FROM ChildEntity ORDER BY Id;

-- PROCEDURE dbo.ChildEntityGetAllWithoutAuditFields
SELECT * FROM ChildEntity ORDER BY Id;

-- PROCEDURE dbo.ChildEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM ChildEntity WHERE Id IN (SELECT Id FROM ChildEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.ChildEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM ChildEntity WHERE Id IN (SELECT Id FROM ChildEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.ChildEntityByCompositionAttributesEntityComposition
SELECT * FROM ChildEntity WHERE Parent = @CompositionAttributesEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByCompositionAttributesEntityCompositionWithoutAuditFields
SELECT * FROM ChildEntity WHERE Parent = @CompositionAttributesEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntityListNullableComposition
SELECT * FROM ChildEntity WHERE RootEntityListNullableComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntityListNullableCompositionWithoutAuditFields
SELECT * FROM ChildEntity WHERE RootEntityListNullableComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntitySimpleComposition
SELECT * FROM ChildEntity WHERE RootEntitySimpleComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntitySimpleCompositionWithoutAuditFields
SELECT * FROM ChildEntity WHERE RootEntitySimpleComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntitySimpleNullableComposition
SELECT * FROM ChildEntity WHERE RootEntitySimpleNullableComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntitySimpleNullableCompositionWithoutAuditFields
SELECT * FROM ChildEntity WHERE RootEntitySimpleNullableComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntityWithSingleCompositionSimpleComposition
SELECT * FROM ChildEntity WHERE RootEntityWithSingleCompositionSimpleComposition = @RootEntityWithSingleCompositionId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityByRootEntityWithSingleCompositionSimpleCompositionWithoutAuditFields
SELECT * FROM ChildEntity WHERE RootEntityWithSingleCompositionSimpleComposition = @RootEntityWithSingleCompositionId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListInsert
INSERT INTO ChildEntityList (VersionNumber, CreatedDateTime, Name, Parent, RootEntityListComposition, RootEntityWithSingleCompositionListComposition)
VALUES (1, datetime('now'), @Name, @Parent, @RootEntityListComposition, @RootEntityWithSingleCompositionListComposition);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.ChildEntityListUpdate
UPDATE ChildEntityList SET Name = @Name, Parent = @Parent, RootEntityListComposition = @RootEntityListComposition, RootEntityWithSingleCompositionListComposition = @RootEntityWithSingleCompositionListComposition, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM ChildEntityList WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityListDelete
DELETE FROM ChildEntityList WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityListGetById
SELECT * FROM ChildEntityList WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityListGetByIdWithoutAuditFields
SELECT * FROM ChildEntityList WHERE Id = @Id;

-- PROCEDURE dbo.ChildEntityListGetAll
SELECT * FROM ChildEntityList ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListGetAllWithoutAuditFields
SELECT * FROM ChildEntityList ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM ChildEntityList WHERE Id IN (SELECT Id FROM ChildEntityListIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.ChildEntityListBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM ChildEntityList WHERE Id IN (SELECT Id FROM ChildEntityListIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.ChildEntityListByCompositionAttributesEntityCompositionList
SELECT * FROM ChildEntityList WHERE Parent = @CompositionAttributesEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListByCompositionAttributesEntityCompositionListWithoutAuditFields
SELECT * FROM ChildEntityList WHERE Parent = @CompositionAttributesEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListByRootEntityListComposition
SELECT * FROM ChildEntityList WHERE RootEntityListComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListByRootEntityListCompositionWithoutAuditFields
SELECT * FROM ChildEntityList WHERE RootEntityListComposition = @RootEntityId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListByRootEntityWithSingleCompositionListComposition
SELECT * FROM ChildEntityList WHERE RootEntityWithSingleCompositionListComposition = @RootEntityWithSingleCompositionId ORDER BY Id;

-- PROCEDURE dbo.ChildEntityListByRootEntityWithSingleCompositionListCompositionWithoutAuditFields
SELECT * FROM ChildEntityList WHERE RootEntityWithSingleCompositionListComposition = @RootEntityWithSingleCompositionId ORDER BY Id;

-- PROCEDURE dbo.EmpInsert
INSERT INTO Emp (VersionNumber, CreatedDateTime, Name, UserName, Password, CurrentRole)
VALUES (1, datetime('now'), @Name, @UserName, @Password, @CurrentRole);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.EmpUpdate
UPDATE Emp SET Name = @Name, UserName = @UserName, Password = @Password, CurrentRole = @CurrentRole, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Emp WHERE Id = @Id;

-- PROCEDURE dbo.EmpDelete
DELETE FROM Emp WHERE Id = @Id;

-- PROCEDURE dbo.EmpGetById
SELECT * FROM Emp WHERE Id = @Id;

-- PROCEDURE dbo.EmpGetByIdWithoutAuditFields
SELECT * FROM Emp WHERE Id = @Id;

-- PROCEDURE dbo.EmpGetAll
SELECT * FROM Emp ORDER BY Id;

-- PROCEDURE dbo.EmpGetAllWithoutAuditFields
SELECT * FROM Emp ORDER BY Id;

-- PROCEDURE dbo.EmpBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Emp WHERE Id IN (SELECT Id FROM EmpIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.EmpBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Emp WHERE Id IN (SELECT Id FROM EmpIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.EmpGetByIds
SELECT * FROM Emp WHERE Id IN (SELECT Id FROM EmpIds) ORDER BY Id;

-- PROCEDURE dbo.EmpGetByIdsWithoutAuditFields
SELECT * FROM Emp WHERE Id IN (SELECT Id FROM EmpIds) ORDER BY Id;

-- PROCEDURE dbo.EmpGetByCurrentRole
SELECT * FROM Emp WHERE CurrentRole = @CurrentRoleId ORDER BY Id;

-- PROCEDURE dbo.EmpGetByCurrentRoleWithoutAuditFields
SELECT * FROM Emp WHERE CurrentRole = @CurrentRoleId ORDER BY Id;

-- PROCEDURE dbo.EmpGetAllEmpIds
SELECT Id FROM (SELECT Id, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Emp)
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.GrandChildEntityInsert
INSERT INTO GrandChildEntity (VersionNumber, CreatedDateTime, Name, ChildEntityChildren)
VALUES (1, datetime('now'), @Name, @ChildEntityChildren);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.GrandChildEntityUpdate
UPDATE GrandChildEntity SET Name = @Name, ChildEntityChildren = @ChildEntityChildren, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM GrandChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildEntityDelete
DELETE FROM GrandChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildEntityGetById
SELECT * FROM GrandChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildEntityGetByIdWithoutAuditFields
SELECT * FROM GrandChildEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildEntityGetAll
SELECT * FROM GrandChildEntity ORDER BY Id;

-- PROCEDURE dbo.GrandChildEntityGetAllWithoutAuditFields
SELECT * FROM GrandChildEntity ORDER BY Id;

-- PROCEDURE dbo.GrandChildEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM GrandChildEntity WHERE Id IN (SELECT Id FROM GrandChildEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.GrandChildEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM GrandChildEntity WHERE Id IN (SELECT Id FROM GrandChildEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.GrandChildEntityByChildEntityChildren
SELECT * FROM GrandChildEntity WHERE ChildEntityChildren = @ChildEntityId ORDER BY Id;

-- PROCEDURE dbo.GrandChildEntityByChildEntityChildrenWithoutAuditFields
SELECT * FROM GrandChildEntity WHERE ChildEntityChildren = @ChildEntityId ORDER BY Id;

-- PROCEDURE dbo.GrandChildListEntityInsert
INSERT INTO GrandChildListEntity (VersionNumber, CreatedDateTime, Name, ChildEntityListChildren)
VALUES (1, datetime('now'), @Name, @ChildEntityListChildren);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.GrandChildListEntityUpdate
UPDATE GrandChildListEntity SET Name = @Name, ChildEntityListChildren = @ChildEntityListChildren, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM GrandChildListEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildListEntityDelete
DELETE FROM GrandChildListEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildListEntityGetById
SELECT * FROM GrandChildListEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildListEntityGetByIdWithoutAuditFields
SELECT * FROM GrandChildListEntity WHERE Id = @Id;

-- PROCEDURE dbo.GrandChildListEntityGetAll
SELECT * FROM GrandChildListEntity ORDER BY Id;

-- PROCEDURE dbo.GrandChildListEntityGetAllWithoutAuditFields
SELECT * FROM GrandChildListEntity ORDER BY Id;

-- PROCEDURE dbo.GrandChildListEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM GrandChildListEntity WHERE Id IN (SELECT Id FROM GrandChildListEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.GrandChildListEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM GrandChildListEntity WHERE Id IN (SELECT Id FROM GrandChildListEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.GrandChildListEntityByChildEntityListChildren
SELECT * FROM GrandChildListEntity WHERE ChildEntityListChildren = @ChildEntityListId ORDER BY Id;

-- PROCEDURE dbo.GrandChildListEntityByChildEntityListChildrenWithoutAuditFields
SELECT * FROM GrandChildListEntity WHERE ChildEntityListChildren = @ChildEntityListId ORDER BY Id;

-- PROCEDURE dbo.HouseInsert
INSERT INTO House (VersionNumber, CreatedDateTime, IsForSale, ViewDescription, NumberOfRooms, BuildDate, Name, HusbandHouses, WifeHouses)
VALUES (1, datetime('now'), @IsForSale, @ViewDescription, @NumberOfRooms, @BuildDate, @Name, @HusbandHouses, @WifeHouses);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.HouseUpdate
UPDATE House SET IsForSale = @IsForSale, ViewDescription = @ViewDescription, NumberOfRooms = @NumberOfRooms, BuildDate = @BuildDate, Name = @Name, HusbandHouses = @HusbandHouses, WifeHouses = @WifeHouses, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM House WHERE Id = @Id;

-- PROCEDURE dbo.HouseDelete
DELETE FROM House WHERE Id = @Id;

-- PROCEDURE dbo.HouseGetById
SELECT * FROM House WHERE Id = @Id;

-- PROCEDURE dbo.HouseGetByIdWithoutAuditFields
SELECT * FROM House WHERE Id = @Id;

-- PROCEDURE dbo.HouseGetAll
SELECT * FROM House ORDER BY Id;

-- PROCEDURE dbo.HouseGetAllWithoutAuditFields
SELECT * FROM House ORDER BY Id;

-- PROCEDURE dbo.HouseBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM House WHERE Id IN (SELECT Id FROM HouseIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.HouseBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM House WHERE Id IN (SELECT Id FROM HouseIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.HouseByHusbandHouses
SELECT * FROM House WHERE HusbandHouses = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.HouseByHusbandHousesWithoutAuditFields
SELECT * FROM House WHERE HusbandHouses = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.HouseByWifeHouses
SELECT * FROM House WHERE WifeHouses = @WifeId ORDER BY Id;

-- PROCEDURE dbo.HouseByWifeHousesWithoutAuditFields
SELECT * FROM House WHERE WifeHouses = @WifeId ORDER BY Id;

-- PROCEDURE dbo.HusbandInsert
INSERT INTO Husband (VersionNumber, CreatedDateTime)
VALUES (1, datetime('now'));
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.HusbandUpdate
UPDATE Husband SET VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Husband WHERE Id = @Id;

-- PROCEDURE dbo.HusbandDelete
DELETE FROM Husband WHERE Id = @Id;

-- PROCEDURE dbo.HusbandGetById
SELECT * FROM Husband WHERE Id = @Id;

-- PROCEDURE dbo.HusbandGetByIdWithoutAuditFields
SELECT * FROM Husband WHERE Id = @Id;

-- PROCEDURE dbo.HusbandGetAll
SELECT * FROM Husband ORDER BY Id;

-- PROCEDURE dbo.HusbandGetAllWithoutAuditFields
SELECT * FROM Husband ORDER BY Id;

-- PROCEDURE dbo.HusbandBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Husband WHERE Id IN (SELECT Id FROM HusbandIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.HusbandBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Husband WHERE Id IN (SELECT Id FROM HusbandIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.IndexEntityInsert
INSERT INTO IndexEntity (VersionNumber, CreatedDateTime, TextAtt, IntegerAtt, DecimalAtt, BooleanAtt, EnumAtt, DateAtt, MultiLangAtt, DefaultLanguage)
VALUES (1, datetime('now'), @TextAtt, @IntegerAtt, @DecimalAtt, @BooleanAtt, @EnumAtt, @DateAtt, @MultiLangAtt, @DefaultLanguage);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.IndexEntityUpdate
UPDATE IndexEntity SET TextAtt = @TextAtt, IntegerAtt = @IntegerAtt, DecimalAtt = @DecimalAtt, BooleanAtt = @BooleanAtt, EnumAtt = @EnumAtt, DateAtt = @DateAtt, MultiLangAtt = @MultiLangAtt, DefaultLanguage = @DefaultLanguage, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM IndexEntity WHERE Id = @Id;

-- PROCEDURE dbo.IndexEntityDelete
DELETE FROM IndexEntity_Resources WHERE InstanceId = @Id;
DELETE FROM IndexEntity WHERE Id = @Id;

-- PROCEDURE dbo.IndexEntityGetById
SELECT * FROM IndexEntity WHERE Id = @Id;

-- PROCEDURE dbo.IndexEntityGetByIdWithoutAuditFields
SELECT * FROM IndexEntity WHERE Id = @Id;

-- PROCEDURE dbo.IndexEntityGetAll
SELECT * FROM IndexEntity ORDER BY Id;

-- PROCEDURE dbo.IndexEntityGetAllWithoutAuditFields
SELECT * FROM IndexEntity ORDER BY Id;

-- PROCEDURE dbo.IndexEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM IndexEntity WHERE Id IN (SELECT Id FROM IndexEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.IndexEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM IndexEntity WHERE Id IN (SELECT Id FROM IndexEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.IndexEntityGetByIds
SELECT * FROM IndexEntity WHERE Id IN (SELECT Id FROM IndexEntityIds) ORDER BY Id;

-- PROCEDURE dbo.IndexEntityGetByIdsWithoutAuditFields
SELECT * FROM IndexEntity WHERE Id IN (SELECT Id FROM IndexEntityIds) ORDER BY Id;

-- PROCEDURE dbo.IndexEntityGetAllIndexEntityIds
SELECT Id FROM (SELECT Id, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM IndexEntity)
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.MarriageInsert
INSERT INTO Marriage (VersionNumber, CreatedDateTime, ChurchName, HusbandSimpleMarriage, HusbandSimpleNullableMarriage, WifeSimpleMarriage, WifeSimpleNullableMarriage)
VALUES (1, datetime('now'), @ChurchName, @HusbandSimpleMarriage, @HusbandSimpleNullableMarriage, @WifeSimpleMarriage, @WifeSimpleNullableMarriage);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.MarriageUpdate
UPDATE Marriage SET ChurchName = @ChurchName, HusbandSimpleMarriage = @HusbandSimpleMarriage, HusbandSimpleNullableMarriage = @HusbandSimpleNullableMarriage, WifeSimpleMarriage = @WifeSimpleMarriage, WifeSimpleNullableMarriage = @WifeSimpleNullableMarriage, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Marriage WHERE Id = @Id;

-- PROCEDURE dbo.MarriageDelete
DELETE FROM Marriage WHERE Id = @Id;

-- PROCEDURE dbo.MarriageGetById
SELECT * FROM Marriage WHERE Id = @Id;

-- PROCEDURE dbo.MarriageGetByIdWithoutAuditFields
SELECT * FROM Marriage WHERE Id = @Id;

-- PROCEDURE dbo.MarriageGetAll
SELECT * FROM Marriage ORDER BY Id;

-- PROCEDURE dbo.MarriageGetAllWithoutAuditFields
SELECT * FROM Marriage ORDER BY Id;

-- PROCEDURE dbo.MarriageBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Marriage WHERE Id IN (SELECT Id FROM MarriageIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.MarriageBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Marriage WHERE Id IN (SELECT Id FROM MarriageIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.MarriageByHusbandSimpleMarriage
SELECT * FROM Marriage WHERE HusbandSimpleMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageByHusbandSimpleMarriageWithoutAuditFields
SELECT * FROM Marriage WHERE HusbandSimpleMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageByHusbandSimpleNullableMarriage
SELECT * FROM Marriage WHERE HusbandSimpleNullableMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageByHusbandSimpleNullableMarriageWithoutAuditFields
SELECT * FROM Marriage WHERE HusbandSimpleNullableMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageByWifeSimpleMarriage
SELECT * FROM Marriage WHERE WifeSimpleMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageByWifeSimpleMarriageWithoutAuditFields
SELECT * FROM Marriage WHERE WifeSimpleMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageByWifeSimpleNullableMarriage
SELECT * FROM Marriage WHERE WifeSimpleNullableMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageByWifeSimpleNullableMarriageWithoutAuditFields
SELECT * FROM Marriage WHERE WifeSimpleNullableMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageListInsert
INSERT INTO MarriageList (VersionNumber, CreatedDateTime, ChurchName, HusbandListMarriage, HusbandListNullableMarriage, WifeListMarriage, WifeListNullableMarriage)
VALUES (1, datetime('now'), @ChurchName, @HusbandListMarriage, @HusbandListNullableMarriage, @WifeListMarriage, @WifeListNullableMarriage);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.MarriageListUpdate
UPDATE MarriageList SET ChurchName = @ChurchName, HusbandListMarriage = @HusbandListMarriage, HusbandListNullableMarriage = @HusbandListNullableMarriage, WifeListMarriage = @WifeListMarriage, WifeListNullableMarriage = @WifeListNullableMarriage, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM MarriageList WHERE Id = @Id;

-- PROCEDURE dbo.MarriageListDelete
DELETE FROM MarriageList WHERE Id = @Id;

-- PROCEDURE dbo.MarriageListGetById
SELECT * FROM MarriageList WHERE Id = @Id;

-- PROCEDURE dbo.MarriageListGetByIdWithoutAuditFields
SELECT * FROM MarriageList WHERE Id = @Id;

-- PROCEDURE dbo.MarriageListGetAll
SELECT * FROM MarriageList ORDER BY Id;

-- PROCEDURE dbo.MarriageListGetAllWithoutAuditFields
SELECT * FROM MarriageList ORDER BY Id;

-- PROCEDURE dbo.MarriageListBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM MarriageList WHERE Id IN (SELECT Id FROM MarriageListIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.MarriageListBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM MarriageList WHERE Id IN (SELECT Id FROM MarriageListIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.MarriageListByHusbandListMarriage
SELECT * FROM MarriageList WHERE HusbandListMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByHusbandListMarriageWithoutAuditFields
SELECT * FROM MarriageList WHERE HusbandListMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByHusbandListNullableMarriage
SELECT * FROM MarriageList WHERE HusbandListNullableMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByHusbandListNullableMarriageWithoutAuditFields
SELECT * FROM MarriageList WHERE HusbandListNullableMarriage = @HusbandId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByWifeListMarriage
SELECT * FROM MarriageList WHERE WifeListMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByWifeListMarriageWithoutAuditFields
SELECT * FROM MarriageList WHERE WifeListMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByWifeListNullableMarriage
SELECT * FROM MarriageList WHERE WifeListNullableMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.MarriageListByWifeListNullableMarriageWithoutAuditFields
SELECT * FROM MarriageList WHERE WifeListNullableMarriage = @WifeId ORDER BY Id;

-- PROCEDURE dbo.NonPersistableGen2EntityInsert
INSERT INTO NonPersistableGen2Entity (VersionNumber, CreatedDateTime, TextAtt, TextAtt2, IntegerAtt, DecimalAtt, BooleanAtt, DateAtt, MultiLangAtt, SimpleGen2EntityNonPersistableCompositionOne2Many, DefaultLanguage)
VALUES (1, datetime('now'), @TextAtt, @TextAtt2, @IntegerAtt, @DecimalAtt, @BooleanAtt, @DateAtt, @MultiLangAtt, @SimpleGen2EntityNonPersistableCompositionOne2Many, @DefaultLanguage);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.NonPersistableGen2EntityUpdate
UPDATE NonPersistableGen2Entity SET TextAtt = @TextAtt, TextAtt2 = @TextAtt2, IntegerAtt = @IntegerAtt, DecimalAtt = @DecimalAtt, BooleanAtt = @BooleanAtt, DateAtt = @DateAtt, MultiLangAtt = @MultiLangAtt, SimpleGen2EntityNonPersistableCompositionOne2Many = @SimpleGen2EntityNonPersistableCompositionOne2Many, DefaultLanguage = @DefaultLanguage, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM NonPersistableGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistableGen2EntityDelete
DELETE FROM NonPersistableGen2Entity_Resources WHERE InstanceId = @Id;
DELETE FROM NonPersistableGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistableGen2EntityGetById
SELECT * FROM NonPersistableGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistableGen2EntityGetByIdWithoutAuditFields
SELECT * FROM NonPersistableGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistableGen2EntityGetAll
SELECT * FROM NonPersistableGen2Entity ORDER BY Id;

-- PROCEDURE dbo.NonPersistableGen2EntityGetAllWithoutAuditFields
SELECT * FROM NonPersistableGen2Entity ORDER BY Id;

-- PROCEDURE dbo.NonPersistableGen2EntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM NonPersistableGen2Entity WHERE Id IN (SELECT Id FROM NonPersistableGen2EntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.NonPersistableGen2EntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM NonPersistableGen2Entity WHERE Id IN (SELECT Id FROM NonPersistableGen2EntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.NonPersistableGen2EntityBySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many
SELECT * FROM NonPersistableGen2Entity WHERE SimpleGen2EntityNonPersistableCompositionOne2Many = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2Many
SELECT * FROM NonPersistableGen2Entity WHERE SimpleGen2EntityNonPersistableCompositionOne2Many = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2ManyWithoutAuditFields
SELECT * FROM NonPersistableGen2Entity WHERE SimpleGen2EntityNonPersistableCompositionOne2Many = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityInsert
INSERT INTO NonPersistedAttributesEntity (VersionNumber, CreatedDateTime)
VALUES (1, datetime('now'));
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityUpdate
UPDATE NonPersistedAttributesEntity SET VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM NonPersistedAttributesEntity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityDelete
DELETE FROM NonPersistedAttributesEntity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityGetById
SELECT * FROM NonPersistedAttributesEntity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityGetByIdWithoutAuditFields
SELECT * FROM NonPersistedAttributesEntity WHERE Id = @Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityGetAll
SELECT * FROM NonPersistedAttributesEntity ORDER BY Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityGetAllWithoutAuditFields
SELECT * FROM NonPersistedAttributesEntity ORDER BY Id;

-- PROCEDURE dbo.NonPersistedAttributesEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM NonPersistedAttributesEntity WHERE Id IN (SELECT Id FROM NonPersistedAttributesEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.NonPersistedAttributesEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM NonPersistedAttributesEntity WHERE Id IN (SELECT Id FROM NonPersistedAttributesEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.RootEntityInsert
INSERT INTO RootEntity (VersionNumber, CreatedDateTime, SimpleAggregation, SimpleNullableAggregation, Name)
VALUES (1, datetime('now'), @SimpleAggregation, @SimpleNullableAggregation, @Name);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.RootEntityUpdate
UPDATE RootEntity SET SimpleAggregation = @SimpleAggregation, SimpleNullableAggregation = @SimpleNullableAggregation, Name = @Name, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM RootEntity WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityDelete
DELETE FROM RootEntityListAggregation WHERE RootEntity = @Id;
DELETE FROM RootEntityListNullableAggregation WHERE RootEntity = @Id;
DELETE FROM RootEntity WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityListAggregationBulkCUD
DELETE FROM RootEntityListAggregation WHERE RootEntity = @Id AND AggregatedEntity IN (SELECT Id FROM RemovedIds);
INSERT OR IGNORE INTO RootEntityListAggregation (RootEntity, AggregatedEntity) SELECT @Id, Id FROM AddedIds;

-- PROCEDURE dbo.RootEntityListNullableAggregationBulkCUD
DELETE FROM RootEntityListNullableAggregation WHERE RootEntity = @Id AND AggregatedEntity IN (SELECT Id FROM RemovedIds);
INSERT OR IGNORE INTO RootEntityListNullableAggregation (RootEntity, AggregatedEntity) SELECT @Id, Id FROM AddedIds;

-- PROCEDURE dbo.RootEntityGetById
SELECT * FROM RootEntity WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityGetByIdWithoutAuditFields
SELECT * FROM RootEntity WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityGetAll
SELECT * FROM RootEntity ORDER BY Id;

-- PROCEDURE dbo.RootEntityGetAllWithoutAuditFields
SELECT * FROM RootEntity ORDER BY Id;

-- PROCEDURE dbo.RootEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM RootEntity WHERE Id IN (SELECT Id FROM RootEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.RootEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM RootEntity WHERE Id IN (SELECT Id FROM RootEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.RootEntityByListAggregation
SELECT o.* FROM RootEntity o JOIN RootEntityListAggregation l ON l.RootEntity = o.Id WHERE l.AggregatedEntity = @AggregatedEntityId ORDER BY o.Id;

-- PROCEDURE dbo.RootEntityByListAggregationWithoutAuditFields
SELECT o.* FROM RootEntity o JOIN RootEntityListAggregation l ON l.RootEntity = o.Id WHERE l.AggregatedEntity = @AggregatedEntityId ORDER BY o.Id;

-- PROCEDURE dbo.RootEntityByListNullableAggregation
SELECT o.* FROM RootEntity o JOIN RootEntityListNullableAggregation l ON l.RootEntity = o.Id WHERE l.AggregatedEntity = @AggregatedEntityId ORDER BY o.Id;

-- PROCEDURE dbo.RootEntityByListNullableAggregationWithoutAuditFields
SELECT o.* FROM RootEntity o JOIN RootEntityListNullableAggregation l ON l.RootEntity = o.Id WHERE l.AggregatedEntity = @AggregatedEntityId ORDER BY o.Id;

-- PROCEDURE dbo.RootEntityByRootEntityListAggregation
SELECT t.* FROM AggregatedEntity t JOIN RootEntityListAggregation l ON l.AggregatedEntity = t.Id WHERE l.RootEntity = @RootEntityId ORDER BY t.Id;

-- PROCEDURE dbo.RootEntityByRootEntityListAggregationWithoutAuditFields
SELECT t.* FROM AggregatedEntity t JOIN RootEntityListAggregation l ON l.AggregatedEntity = t.Id WHERE l.RootEntity = @RootEntityId ORDER BY t.Id;

-- PROCEDURE dbo.RootEntityByRootEntityListNullableAggregation
SELECT t.* FROM AggregatedEntity t JOIN RootEntityListNullableAggregation l ON l.AggregatedEntity = t.Id WHERE l.RootEntity = @RootEntityId ORDER BY t.Id;

-- PROCEDURE dbo.RootEntityByRootEntityListNullableAggregationWithoutAuditFields
SELECT t.* FROM AggregatedEntity t JOIN RootEntityListNullableAggregation l ON l.AggregatedEntity = t.Id WHERE l.RootEntity = @RootEntityId ORDER BY t.Id;

-- PROCEDURE dbo.RootEntityGetBySimpleAggregation
SELECT * FROM RootEntity WHERE SimpleAggregation = @SimpleAggregationId ORDER BY Id;

-- PROCEDURE dbo.RootEntityGetBySimpleAggregationWithoutAuditFields
SELECT * FROM RootEntity WHERE SimpleAggregation = @SimpleAggregationId ORDER BY Id;

-- PROCEDURE dbo.RootEntityGetBySimpleNullableAggregation
SELECT * FROM RootEntity WHERE SimpleNullableAggregation = @SimpleNullableAggregationId ORDER BY Id;

-- PROCEDURE dbo.RootEntityGetBySimpleNullableAggregationWithoutAuditFields
SELECT * FROM RootEntity WHERE SimpleNullableAggregation = @SimpleNullableAggregationId ORDER BY Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionInsert
INSERT INTO RootEntityWithSingleComposition (VersionNumber, CreatedDateTime, Name)
VALUES (1, datetime('now'), @Name);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionUpdate
UPDATE RootEntityWithSingleComposition SET Name = @Name, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM RootEntityWithSingleComposition WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionDelete
DELETE FROM RootEntityWithSingleComposition WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionGetById
SELECT * FROM RootEntityWithSingleComposition WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionGetByIdWithoutAuditFields
SELECT * FROM RootEntityWithSingleComposition WHERE Id = @Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionGetAll
SELECT * FROM RootEntityWithSingleComposition ORDER BY Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionGetAllWithoutAuditFields
SELECT * FROM RootEntityWithSingleComposition ORDER BY Id;

-- PROCEDURE dbo.RootEntityWithSingleCompositionBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM RootEntityWithSingleComposition WHERE Id IN (SELECT Id FROM RootEntityWithSingleCompositionIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.RootEntityWithSingleCompositionBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM RootEntityWithSingleComposition WHERE Id IN (SELECT Id FROM RootEntityWithSingleCompositionIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SampleEntityInsert
INSERT INTO SampleEntity (VersionNumber, CreatedDateTime, Name)
VALUES (1, datetime('now'), @Name);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.SampleEntityUpdate
UPDATE SampleEntity SET Name = @Name, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM SampleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SampleEntityDelete
DELETE FROM SampleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SampleEntityGetById
SELECT * FROM SampleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SampleEntityGetByIdWithoutAuditFields
SELECT * FROM SampleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SampleEntityGetAll
SELECT * FROM SampleEntity ORDER BY Id;

-- PROCEDURE dbo.SampleEntityGetAllWithoutAuditFields
SELECT * FROM SampleEntity ORDER BY Id;

-- PROCEDURE dbo.SampleEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SampleEntity WHERE Id IN (SELECT Id FROM SampleEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SampleEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SampleEntity WHERE Id IN (SELECT Id FROM SampleEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleEntityInsert
INSERT INTO SimpleEntity (VersionNumber, CreatedDateTime, TextAtt, IntegerAtt, DecimalAtt, BooleanAtt, EnumAtt, DateAtt, MultiLangAtt, SimpleEntitySimpleCompositionOne2Many, CompositeEntityCompositionZero2One, CompositeEntityCompositionZero2Many, CompositeEntityCompositionOne2One, CompositeEntityCompositionOne2Many, IndexEntitySimpleCompositionOne2Many, DefaultLanguage)
VALUES (1, datetime('now'), @TextAtt, @IntegerAtt, @DecimalAtt, @BooleanAtt, @EnumAtt, @DateAtt, @MultiLangAtt, @SimpleEntitySimpleCompositionOne2Many, @CompositeEntityCompositionZero2One, @CompositeEntityCompositionZero2Many, @CompositeEntityCompositionOne2One, @CompositeEntityCompositionOne2Many, @IndexEntitySimpleCompositionOne2Many, @DefaultLanguage);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.SimpleEntityUpdate
UPDATE SimpleEntity SET TextAtt = @TextAtt, IntegerAtt = @IntegerAtt, DecimalAtt = @DecimalAtt, BooleanAtt = @BooleanAtt, EnumAtt = @EnumAtt, DateAtt = @DateAtt, MultiLangAtt = @MultiLangAtt, SimpleEntitySimpleCompositionOne2Many = @SimpleEntitySimpleCompositionOne2Many, CompositeEntityCompositionZero2One = @CompositeEntityCompositionZero2One, CompositeEntityCompositionZero2Many = @CompositeEntityCompositionZero2Many, CompositeEntityCompositionOne2One = @CompositeEntityCompositionOne2One, CompositeEntityCompositionOne2Many = @CompositeEntityCompositionOne2Many, IndexEntitySimpleCompositionOne2Many = @IndexEntitySimpleCompositionOne2Many, DefaultLanguage = @DefaultLanguage, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM SimpleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleEntityDelete
DELETE FROM SimpleEntity_Resources WHERE InstanceId = @Id;
DELETE FROM SimpleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleEntityGetById
SELECT * FROM SimpleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleEntityGetByIdWithoutAuditFields
SELECT * FROM SimpleEntity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleEntityGetAll
SELECT * FROM SimpleEntity ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityGetAllWithoutAuditFields
SELECT * FROM SimpleEntity ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SimpleEntity WHERE Id IN (SELECT Id FROM SimpleEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleEntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SimpleEntity WHERE Id IN (SELECT Id FROM SimpleEntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleEntityGetByIds
SELECT * FROM SimpleEntity WHERE Id IN (SELECT Id FROM SimpleEntityIds) ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityGetByIdsWithoutAuditFields
SELECT * FROM SimpleEntity WHERE Id IN (SELECT Id FROM SimpleEntityIds) ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionOne2Many
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionOne2Many = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionOne2ManyWithoutAuditFields
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionOne2Many = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionOne2One
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionOne2One = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionOne2OneWithoutAuditFields
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionOne2One = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionZero2Many
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionZero2Many = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionZero2ManyWithoutAuditFields
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionZero2Many = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionZero2One
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionZero2One = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByCompositeEntityCompositionZero2OneWithoutAuditFields
SELECT * FROM SimpleEntity WHERE CompositeEntityCompositionZero2One = @CompositeEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByIndexEntitySimpleCompositionOne2Many
SELECT * FROM SimpleEntity WHERE IndexEntitySimpleCompositionOne2Many = @IndexEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityByIndexEntitySimpleCompositionOne2ManyWithoutAuditFields
SELECT * FROM SimpleEntity WHERE IndexEntitySimpleCompositionOne2Many = @IndexEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityBySimpleEntitySimpleCompositionOne2Many
SELECT * FROM SimpleEntity WHERE SimpleEntitySimpleCompositionOne2Many = @SimpleEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityBySimpleEntitySimpleCompositionOne2ManyWithoutAuditFields
SELECT * FROM SimpleEntity WHERE SimpleEntitySimpleCompositionOne2Many = @SimpleEntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleEntityGetAllSimpleEntityIds
SELECT Id FROM (SELECT Id, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SimpleEntity)
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleGen2EntityInsert
INSERT INTO SimpleGen2Entity (VersionNumber, CreatedDateTime, TextAtt, TextAtt2, IntegerAtt, DecimalAtt, BooleanAtt, DateAtt, MultiLangAtt, SimpleGen2EntitySimpleCompositionZero2One, SimpleGen2EntitySimpleCompositionOne2Many, DefaultLanguage)
VALUES (1, datetime('now'), @TextAtt, @TextAtt2, @IntegerAtt, @DecimalAtt, @BooleanAtt, @DateAtt, @MultiLangAtt, @SimpleGen2EntitySimpleCompositionZero2One, @SimpleGen2EntitySimpleCompositionOne2Many, @DefaultLanguage);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.SimpleGen2EntityUpdate
UPDATE SimpleGen2Entity SET TextAtt = @TextAtt, TextAtt2 = @TextAtt2, IntegerAtt = @IntegerAtt, DecimalAtt = @DecimalAtt, BooleanAtt = @BooleanAtt, DateAtt = @DateAtt, MultiLangAtt = @MultiLangAtt, SimpleGen2EntitySimpleCompositionZero2One = @SimpleGen2EntitySimpleCompositionZero2One, SimpleGen2EntitySimpleCompositionOne2Many = @SimpleGen2EntitySimpleCompositionOne2Many, DefaultLanguage = @DefaultLanguage, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityDelete
DELETE FROM SimpleGen2Entity_Resources WHERE InstanceId = @Id;
DELETE FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityGetById
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityGetByIdWithoutAuditFields
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityGetAll
SELECT * FROM SimpleGen2Entity ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityGetAllWithoutAuditFields
SELECT * FROM SimpleGen2Entity ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SimpleGen2Entity WHERE Id IN (SELECT Id FROM SimpleGen2EntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleGen2EntityBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM SimpleGen2Entity WHERE Id IN (SELECT Id FROM SimpleGen2EntityIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleGen2EntityBySimpleGen2EntityAttGrp1SimpleCompositionZero2One
SELECT * FROM SimpleGen2Entity WHERE SimpleGen2EntitySimpleCompositionZero2One = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityBySimpleGen2EntityAttGrp3SimpleCompositionOne2Many
SELECT * FROM SimpleGen2Entity WHERE SimpleGen2EntitySimpleCompositionOne2Many = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityBySimpleGen2EntitySimpleCompositionOne2Many
SELECT * FROM SimpleGen2Entity WHERE SimpleGen2EntitySimpleCompositionOne2Many = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityBySimpleGen2EntitySimpleCompositionOne2ManyWithoutAuditFields
SELECT * FROM SimpleGen2Entity WHERE SimpleGen2EntitySimpleCompositionOne2Many = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityBySimpleGen2EntitySimpleCompositionZero2One
SELECT * FROM SimpleGen2Entity WHERE SimpleGen2EntitySimpleCompositionZero2One = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.SimpleGen2EntityBySimpleGen2EntitySimpleCompositionZero2OneWithoutAuditFields
SELECT * FROM SimpleGen2Entity WHERE SimpleGen2EntitySimpleCompositionZero2One = @SimpleGen2EntityId ORDER BY Id;

-- PROCEDURE dbo.TarefasInsert
INSERT INTO Tarefas (VersionNumber, CreatedDateTime, TaskName, Category)
VALUES (1, datetime('now'), @TaskName, @Category);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.TarefasUpdate
UPDATE Tarefas SET TaskName = @TaskName, Category = @Category, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Tarefas WHERE Id = @Id;

-- PROCEDURE dbo.TarefasDelete
DELETE FROM Tarefas WHERE Id = @Id;

-- PROCEDURE dbo.TarefasGetById
SELECT * FROM Tarefas WHERE Id = @Id;

-- PROCEDURE dbo.TarefasGetByIdWithoutAuditFields
SELECT * FROM Tarefas WHERE Id = @Id;

-- PROCEDURE dbo.TarefasGetAll
SELECT * FROM Tarefas ORDER BY Id;

-- PROCEDURE dbo.TarefasGetAllWithoutAuditFields
SELECT * FROM Tarefas ORDER BY Id;

-- PROCEDURE dbo.TarefasBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Tarefas WHERE Id IN (SELECT Id FROM TarefasIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.TarefasBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Tarefas WHERE Id IN (SELECT Id FROM TarefasIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.TarefasGetByCategory
SELECT * FROM Tarefas WHERE Category = @CategoryId ORDER BY Id;

-- PROCEDURE dbo.TarefasGetByCategoryWithoutAuditFields
SELECT * FROM Tarefas WHERE Category = @CategoryId ORDER BY Id;

-- PROCEDURE dbo.TaskInsert
INSERT INTO Task (VersionNumber, CreatedDateTime, Name, Category, NewEndDate, NewStartDate, Owner)
VALUES (1, datetime('now'), @Name, @Category, @NewEndDate, @NewStartDate, @Owner);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.TaskUpdate
UPDATE Task SET Name = @Name, Category = @Category, NewEndDate = @NewEndDate, NewStartDate = @NewStartDate, Owner = @Owner, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Task WHERE Id = @Id;

-- PROCEDURE dbo.TaskDelete
DELETE FROM Task WHERE Id = @Id;

-- PROCEDURE dbo.TaskGetById
SELECT * FROM Task WHERE Id = @Id;

-- PROCEDURE dbo.TaskGetByIdWithoutAuditFields
SELECT * FROM Task WHERE Id = @Id;

-- PROCEDURE dbo.TaskGetAll
SELECT * FROM Task ORDER BY Id;

-- PROCEDURE dbo.TaskGetAllWithoutAuditFields
SELECT * FROM Task ORDER BY Id;

-- PROCEDURE dbo.TaskBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Task WHERE Id IN (SELECT Id FROM TaskIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.TaskBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Task WHERE Id IN (SELECT Id FROM TaskIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.TaskGetByIds
SELECT * FROM Task WHERE Id IN (SELECT Id FROM TaskIds) ORDER BY Id;

-- PROCEDURE dbo.TaskGetByIdsWithoutAuditFields
SELECT * FROM Task WHERE Id IN (SELECT Id FROM TaskIds) ORDER BY Id;

-- PROCEDURE dbo.TaskByEmpTasks
SELECT * FROM Task WHERE Owner = @EmpId ORDER BY Id;

-- PROCEDURE dbo.TaskByEmpTasksWithoutAuditFields
SELECT * FROM Task WHERE Owner = @EmpId ORDER BY Id;

-- PROCEDURE dbo.TaskGetAllTaskIds
SELECT Id FROM (SELECT Id, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Task)
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.WifeInsert
INSERT INTO Wife (VersionNumber, CreatedDateTime)
VALUES (1, datetime('now'));
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.WifeUpdate
UPDATE Wife SET VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Wife WHERE Id = @Id;

-- PROCEDURE dbo.WifeDelete
DELETE FROM Wife WHERE Id = @Id;

-- PROCEDURE dbo.WifeGetById
SELECT * FROM Wife WHERE Id = @Id;

-- PROCEDURE dbo.WifeGetByIdWithoutAuditFields
SELECT * FROM Wife WHERE Id = @Id;

-- PROCEDURE dbo.WifeGetAll
SELECT * FROM Wife ORDER BY Id;

-- PROCEDURE dbo.WifeGetAllWithoutAuditFields
SELECT * FROM Wife ORDER BY Id;

-- PROCEDURE dbo.WifeBulkLoad
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Wife WHERE Id IN (SELECT Id FROM WifeIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.WifeBulkLoadWithoutAuditFields
SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY Id) AS RowNum FROM Wife WHERE Id IN (SELECT Id FROM WifeIds))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.RoleInsert
INSERT INTO Role (VersionNumber, CreatedDateTime, RoleType)
VALUES (1, datetime('now'), @RoleType);
SELECT last_insert_rowid() AS Id;

-- PROCEDURE dbo.RoleUpdate
UPDATE Role SET RoleType = @RoleType, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT VersionNumber FROM Role WHERE Id = @Id;

-- PROCEDURE dbo.RoleDelete
DELETE FROM Role WHERE Id = @Id;

-- PROCEDURE dbo.RoleGetById
SELECT * FROM Role WHERE Id = @Id;

-- PROCEDURE dbo.RoleGetByIdWithoutAuditFields
SELECT * FROM Role WHERE Id = @Id;

-- PROCEDURE dbo.RoleGetAll
SELECT * FROM Role ORDER BY Id;

-- PROCEDURE dbo.RoleGetAllWithoutAuditFields
SELECT * FROM Role ORDER BY Id;

-- PROCEDURE dbo.FolderGetFoldersByUserCode
SELECT * FROM Folder WHERE UserCode = @UserCode AND CompanyCode = @CompanyCode AND ScreenCode = @ScreenCode ORDER BY Name;

-- PROCEDURE usp_RefreshEntityResources
-- Upsert of one <Entity>_Resources row: only the statements for the table that @Entity names take effect.
INSERT OR REPLACE INTO IndexEntity_Resources (InstanceId, ColumnName, ColumnLanguage, ColumnValue)
SELECT @Id, @Name, @Culture, @Value WHERE @Entity = 'IndexEntity';
INSERT OR REPLACE INTO SimpleEntity_Resources (InstanceId, ColumnName, ColumnLanguage, ColumnValue)
SELECT @Id, @Name, @Culture, @Value WHERE @Entity = 'SimpleEntity';
INSERT OR REPLACE INTO SimpleGen2Entity_Resources (InstanceId, ColumnName, ColumnLanguage, ColumnValue)
SELECT @Id, @Name, @Culture, @Value WHERE @Entity = 'SimpleGen2Entity';
INSERT OR REPLACE INTO NonPersistableGen2Entity_Resources (InstanceId, ColumnName, ColumnLanguage, ColumnValue)
SELECT @Id, @Name, @Culture, @Value WHERE @Entity = 'NonPersistableGen2Entity';

-- PROCEDURE dbo.EmpCheckEmployee
SELECT EXISTS (SELECT 1 FROM Emp WHERE UserName = @UserName) AS [Exists];

-- PROCEDURE dbo.EmpEmployeeSearch_1
-- OrderParam (EmployeeSearchOrderParamEnum): 0 VersionDateASC, 1 VersionDateDESC, 2/4 UserNameASC, 3/5 UserNameDESC.
SELECT Id, UserName, Name, TaskName FROM (
	SELECT e.Id, e.UserName, e.Name,
		(SELECT t.Name FROM Task t WHERE t.Owner = e.Id ORDER BY t.Id LIMIT 1) AS TaskName,
		ROW_NUMBER() OVER (ORDER BY
			CASE WHEN @OrderParam = 0 THEN COALESCE(e.LastModifiedDateTime, e.CreatedDateTime) END ASC,
			CASE WHEN @OrderParam = 1 THEN COALESCE(e.LastModifiedDateTime, e.CreatedDateTime) END DESC,
			CASE WHEN @OrderParam IN (2, 4) THEN e.UserName END ASC,
			CASE WHEN @OrderParam IN (3, 5) THEN e.UserName END DESC,
			e.Id DESC) AS RowNum
	FROM Emp e
	WHERE (@UserName IS NULL OR e.UserName LIKE @UserName)
		AND (@Name IS NULL OR e.Name LIKE @Name)
		AND (@TaskName IS NULL OR EXISTS (SELECT 1 FROM Task t WHERE t.Owner = e.Id AND t.Name LIKE @TaskName)))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.EmpEmployeeSearch_2
-- As EmployeeSearch_1, and AllWords2Search (quotes and wildcards left out) found in the user name, name or a task name.
SELECT Id, UserName, Name, TaskName FROM (
	SELECT e.Id, e.UserName, e.Name,
		(SELECT t.Name FROM Task t WHERE t.Owner = e.Id ORDER BY t.Id LIMIT 1) AS TaskName,
		ROW_NUMBER() OVER (ORDER BY
			CASE WHEN @OrderParam = 0 THEN COALESCE(e.LastModifiedDateTime, e.CreatedDateTime) END ASC,
			CASE WHEN @OrderParam = 1 THEN COALESCE(e.LastModifiedDateTime, e.CreatedDateTime) END DESC,
			CASE WHEN @OrderParam IN (2, 4) THEN e.UserName END ASC,
			CASE WHEN @OrderParam IN (3, 5) THEN e.UserName END DESC,
			e.Id DESC) AS RowNum
	FROM Emp e
	WHERE (@UserName IS NULL OR e.UserName LIKE @UserName)
		AND (@Name IS NULL OR e.Name LIKE @Name)
		AND (@TaskName IS NULL OR EXISTS (SELECT 1 FROM Task t WHERE t.Owner = e.Id AND t.Name LIKE @TaskName))
		AND (e.UserName LIKE '%' || REPLACE(REPLACE(@AllWords2Search, '"', ''), '*', '') || '%'
			OR e.Name LIKE '%' || REPLACE(REPLACE(@AllWords2Search, '"', ''), '*', '') || '%'
			OR EXISTS (SELECT 1 FROM Task t WHERE t.Owner = e.Id AND t.Name LIKE '%' || REPLACE(REPLACE(@AllWords2Search, '"', ''), '*', '') || '%')))
WHERE RowNum BETWEEN @StartIdx AND @EndIdx ORDER BY RowNum;

-- PROCEDURE dbo.SimpleGen2EntityGetAttGrp3ById
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityGetAttGrp4ById
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityAttGrp1Update
-- Called by SimpleGen2EntityRepository.AttGrp1Update and as the attribute group's UpdateProc: only the
-- parameters both pass are used.
UPDATE SimpleGen2Entity SET TextAtt = @TextAtt, IntegerAtt = @IntegerAtt, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntityAttGrp3Update
UPDATE SimpleGen2Entity SET TextAtt = @TextAtt, IntegerAtt = @IntegerAtt, VersionNumber = VersionNumber + 1, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;

-- PROCEDURE dbo.SimpleGen2EntitySimpleGen2EntityCustomUpdate
UPDATE SimpleGen2Entity SET TextAtt = @NewTextAtt, VersionNumber = VersionNumber + 1, LastModifiedBy = @VersionAuthor, LastModifiedDateTime = datetime('now')
WHERE Id = @Id;
SELECT * FROM SimpleGen2Entity WHERE Id = @Id;
