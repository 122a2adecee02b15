-- 打印：单据打印方案（方案一 FastReport、方案二 Stimulsoft，F07–F10）、收货单位门店资料（打印单头）和
-- 查询结果打印模板（F26、F27）。模板存为报表 SaveToString 的 UTF-8 字节。
-- 程序以 nxydll.nxytable/_stream/nxyinstr 执行单个过程名时，参数随存储过程调用传入。

-- 方案一：单据类型 djlx 的 FastReport 打印方案。第一列为模板（talvefenPrint_set 以 select * 取第一列）。
CREATE TABLE nxysys_print (
    print_content varbinary(max) NULL,
    id nvarchar(50) NOT NULL PRIMARY KEY,
    djlx nvarchar(50) NOT NULL DEFAULT '',
    print_name nvarchar(100) NOT NULL DEFAULT '',
    LAST_UPDATE_DATE nvarchar(50) NOT NULL DEFAULT '',
    LAST_UPDATED_BY int NOT NULL DEFAULT 0
)
GO

-- 方案二：单据类型的 Stimulsoft 打印方案（通用发票打印）。
CREATE TABLE cyrino_print2 (
    模块流 varbinary(max) NULL,
    ID nvarchar(50) NOT NULL PRIMARY KEY,
    单据类型 nvarchar(50) NOT NULL DEFAULT '',
    方案名称 nvarchar(100) NOT NULL DEFAULT '',
    日期 nvarchar(50) NOT NULL DEFAULT ''
)
GO

-- 直接打印 (cyrino_Print_One/Two)：单据类型的打印方案，方案二为发票打印；talvefen_dybm 即方案 ID。
CREATE VIEW cyrino_printcs AS
    SELECT djlx AS DjLx, id AS talvefen_dybm, 0 AS 发票 FROM nxysys_print
    UNION ALL
    SELECT 单据类型, ID, 1 FROM cyrino_print2
GO

-- 直接打印读的模板：第一列为模板，talvefen_bm 为方案 ID。
CREATE VIEW cyrino_printfa AS
    SELECT print_content AS talvefen_mb, id AS talvefen_bm FROM nxysys_print
    UNION ALL
    SELECT 模块流, ID FROM cyrino_print2
GO

-- 打印方案选择：单据类型 @系统标识 的方案一 / 方案二。
CREATE PROCEDURE Sp_cyrino_print1_id
    @系统标识 nvarchar(50)
AS
BEGIN
    SELECT id AS ID, print_name AS 方案名称 FROM nxysys_print WHERE djlx = @系统标识 ORDER BY print_name
END
GO
CREATE PROCEDURE Sp_cyrino_print2_id
    @系统标识 nvarchar(50)
AS
BEGIN
    SELECT ID, 方案名称 FROM cyrino_print2 WHERE 单据类型 = @系统标识 ORDER BY 方案名称
END
GO

-- 打印预览 (talvefenPrintView、cyrino_print2_Design_View)：方案的模板。
CREATE PROCEDURE proc_pc_PrintDesign_Select
    @Print_Id nvarchar(50)
AS
BEGIN
    SELECT talvefen_mb FROM cyrino_printfa WHERE talvefen_bm = @Print_Id
END
GO

-- 方案一设计保存 (talvefenPrint_set)：已有 id 改写模板，否则新增；返回 0。
CREATE PROCEDURE cyrino_nxysys_print_Insert
    @print_content varbinary(max),
    @djlx nvarchar(50),
    @print_name nvarchar(100),
    @LAST_UPDATE_DATE nvarchar(50),
    @LAST_UPDATED_BY int,
    @id uniqueidentifier
AS
BEGIN
    IF EXISTS (SELECT id FROM nxysys_print WHERE id = @id)
        UPDATE nxysys_print SET print_content = @print_content, print_name = @print_name, LAST_UPDATE_DATE = @LAST_UPDATE_DATE, LAST_UPDATED_BY = @LAST_UPDATED_BY WHERE id = @id
    ELSE
        INSERT INTO nxysys_print (print_content, id, djlx, print_name, LAST_UPDATE_DATE, LAST_UPDATED_BY)
        VALUES (@print_content, @id, @djlx, @print_name, @LAST_UPDATE_DATE, @LAST_UPDATED_BY)
    RETURN 0
END
GO

-- 方案二设计 (cyrino_print2_Design)：有模板时返回行；取模板；没有方案行时登记到单据类型。
CREATE PROCEDURE 获取打印报表流设计
    @打印ID nvarchar(50)
AS
BEGIN
    SELECT ID FROM cyrino_print2 WHERE ID = @打印ID AND 模块流 IS NOT NULL
END
GO
CREATE PROCEDURE 获取打印报表流
    @打印ID nvarchar(50)
AS
BEGIN
    SELECT 模块流 FROM cyrino_print2 WHERE ID = @打印ID
END
GO
CREATE PROCEDURE 获得本页的报表模块打印用
    @打印ID nvarchar(50),
    @单据类型 nvarchar(50)
AS
BEGIN
    IF NOT EXISTS (SELECT ID FROM cyrino_print2 WHERE ID = @打印ID)
        INSERT INTO cyrino_print2 (ID, 单据类型) VALUES (@打印ID, @单据类型)
END
GO

-- 方案二设计保存：@是否修改 = 1 改写已有方案，0 新增；没有写入时返回 -1。
CREATE PROCEDURE 修改_打印报表流设计
    @模块流 varbinary(max),
    @单据类型 nvarchar(50),
    @模块名称 nvarchar(100),
    @日期 nvarchar(50),
    @是否修改 int,
    @打印ID uniqueidentifier
AS
BEGIN
    IF @是否修改 = 1
        UPDATE cyrino_print2 SET 模块流 = @模块流, 方案名称 = @模块名称, 日期 = @日期 WHERE ID = @打印ID
    ELSE
        INSERT INTO cyrino_print2 (模块流, ID, 单据类型, 方案名称, 日期) VALUES (@模块流, @打印ID, @单据类型, @模块名称, @日期)
    IF @@ROWCOUNT = 0
        RETURN -1
    RETURN 0
END
GO

-- 收货单位 (talvefen_shdw = 单据的单位编号) 的门店资料，并入打印单头。
CREATE TABLE cyrino_mdzd (
    ID int IDENTITY(1,1) PRIMARY KEY,
    talvefen_shdw nvarchar(50) NOT NULL DEFAULT '',
    talvefen_spdm nvarchar(50) NOT NULL DEFAULT ''
)
GO

-- 查询结果打印模板 (cyrino_print_set_cx、talvefenPrintView 查询打印)：dyid 为查询页的编号。
CREATE TABLE cyrino_djdy (
    dyid nvarchar(50) NOT NULL PRIMARY KEY,
    dymb varbinary(max) NULL,
    update_time nvarchar(50) NOT NULL DEFAULT '',
    update_user int NOT NULL DEFAULT 0
)
GO
CREATE VIEW print_view AS
    SELECT dyid AS print_id, dymb AS print_file FROM cyrino_djdy
GO
CREATE PROCEDURE print_insert_cx
    @data varbinary(max),
    @update_time nvarchar(50),
    @update_user int,
    @print_id nvarchar(50)
AS
BEGIN
    IF EXISTS (SELECT dyid FROM cyrino_djdy WHERE dyid = @print_id)
        UPDATE cyrino_djdy SET dymb = @data, update_time = @update_time, update_user = @update_user WHERE dyid = @print_id
    ELSE
        INSERT INTO cyrino_djdy (dyid, dymb, update_time, update_user) VALUES (@print_id, @data, @update_time, @update_user)
    RETURN 0
END
GO
CREATE PROCEDURE Reply_1_Print_Cx_Template
    @Print_Id nvarchar(50)
AS
BEGIN
    SELECT dymb FROM cyrino_djdy WHERE dyid = @Print_Id
END
GO

-- 采购入库 (CGRK)、销售出库 (XSCK) 的打印方案。方案一模板为
-- <?xml version="1.0" encoding="utf-8"?><Report><Dictionary/><ReportPage Name="Page1"/></Report>，方案二为
-- <?xml version="1.0" encoding="utf-8" standalone="yes"?><StiSerializer version="1.02" type="Net" application="StiReport"/>。
INSERT INTO nxysys_print (print_content, id, djlx, print_name) VALUES (0x3C3F786D6C2076657273696F6E3D22312E302220656E636F64696E673D227574662D38223F3E3C5265706F72743E3C44696374696F6E6172792F3E3C5265706F727450616765204E616D653D225061676531222F3E3C2F5265706F72743E, 'D1EED44E-DA37-44D7-8560-D175E0FE0E65', 'CGRK', '采购入库单')
INSERT INTO nxysys_print (print_content, id, djlx, print_name) VALUES (0x3C3F786D6C2076657273696F6E3D22312E302220656E636F64696E673D227574662D38223F3E3C5265706F72743E3C44696374696F6E6172792F3E3C5265706F727450616765204E616D653D225061676531222F3E3C2F5265706F72743E, 'DB289342-D961-4170-91CB-B20A3D50E983', 'XSCK', '销售出库单')
INSERT INTO cyrino_print2 (模块流, ID, 单据类型, 方案名称) VALUES (0x3C3F786D6C2076657273696F6E3D22312E302220656E636F64696E673D227574662D3822207374616E64616C6F6E653D22796573223F3E3C53746953657269616C697A65722076657273696F6E3D22312E30322220747970653D224E657422206170706C69636174696F6E3D225374695265706F7274222F3E, '400BD355-1393-4EAA-AF64-E54EB929E495', 'CGRK', '采购入库发票')
INSERT INTO cyrino_print2 (模块流, ID, 单据类型, 方案名称) VALUES (0x3C3F786D6C2076657273696F6E3D22312E302220656E636F64696E673D227574662D3822207374616E64616C6F6E653D22796573223F3E3C53746953657269616C697A65722076657273696F6E3D22312E30322220747970653D224E657422206170706C69636174696F6E3D225374695265706F7274222F3E, '0BC4016E-2E45-4934-8F33-D0DB8E4E8E1F', 'XSCK', '销售出库发票')
GO
