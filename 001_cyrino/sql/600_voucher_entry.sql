-- 单据录入 (talvefen_dj.talvefen__进销单据_New，菜单功能 _New_Box，参数 = 单据类型) 与单据界面设计
-- (nxydjsetup_run / nxydjsetup_cx_run) 的配置：采购入库 (CGRK)、销售出库 (XSCK) 两种单据。
-- 单据类型、单头 jxc_dj_hz、单身 jxc_dj_mx 见 300_voucher.sql。

-- 菜单：单据 (20) 下的两种单据录入，授权给系统管理员。
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('2010', '20', '采购入库', '1', '_New_Box', 'CGRK', 4, '2010', '20', '采购入库', 'CGRK', '_New_Box')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('2011', '20', '销售出库', '1', '_New_Box', 'XSCK', 5, '2011', '20', '销售出库', 'XSCK', '_New_Box')
INSERT INTO nxy_qx_Menu_Cs_1 (id, nid_u, nid_m, nid_n, nid_b) VALUES ('2010', '1', '1', '', '')
INSERT INTO nxy_qx_Menu_Cs_1 (id, nid_u, nid_m, nid_n, nid_b) VALUES ('2011', '1', '1', '', '')
GO

-- 单据窗口：第 0 列为高、第 1 列为宽 (按位置读)，mc 为标题，_is_win 为 MDI 下是否最大化。
CREATE TABLE nxy_new_dj_setup (
    dj_height int NOT NULL,
    dj_width int NOT NULL,
    djlx nvarchar(50) NOT NULL PRIMARY KEY,
    mc nvarchar(100) NOT NULL DEFAULT '',
    _is_win bit NOT NULL DEFAULT 1
)
GO
INSERT INTO nxy_new_dj_setup (dj_height, dj_width, djlx, mc, _is_win) VALUES (520, 860, 'CGRK', '采购入库单', 1)
INSERT INTO nxy_new_dj_setup (dj_height, dj_width, djlx, mc, _is_win) VALUES (520, 860, 'XSCK', '销售出库单', 1)
GO

-- 单据显示控制：明细=1 有明细表格；发货、退货或者盘点为打印参数。
CREATE TABLE sys_djzt (
    销售单据编号 nvarchar(50) NOT NULL PRIMARY KEY,
    明细 bit NOT NULL DEFAULT 1,
    背景颜色 nvarchar(50) NOT NULL DEFAULT '',
    发货 int NOT NULL DEFAULT 0,
    退货或者盘点 nvarchar(50) NOT NULL DEFAULT ''
)
GO
INSERT INTO sys_djzt (销售单据编号, 明细) VALUES ('CGRK', 1)
INSERT INTO sys_djzt (销售单据编号, 明细) VALUES ('XSCK', 1)
GO

-- 单据自定义公式：表名称 → DataTable 列表达式。
CREATE TABLE proc_YXEglsbds (
    销售单据编号 nvarchar(50) NOT NULL,
    表名称 nvarchar(100) NOT NULL DEFAULT '',
    表达式 nvarchar(500) NOT NULL DEFAULT ''
)
GO
INSERT INTO proc_YXEglsbds (销售单据编号, 表名称, 表达式) VALUES ('CGRK', '金额', 'sl*单价')
INSERT INTO proc_YXEglsbds (销售单据编号, 表名称, 表达式) VALUES ('XSCK', '金额', 'sl*单价')
GO

-- 单据明细表格的字段 (指定表='xs_djzttb')：nxy_Mc 为单身列名；查看单据时表格另按 field_Name/field_desc/is_view/
-- view_width/sort_type 显示 (talvefenDataGridView_ZD_Bind)。
CREATE TABLE nxy字段表 (
    指定表 nvarchar(50) NOT NULL,
    序号 nvarchar(10) NOT NULL,
    nxy_Mc nvarchar(100) NOT NULL,
    nxy_Cap nvarchar(100) NOT NULL DEFAULT '',
    nxy_Isxs bit NOT NULL DEFAULT 1,
    nxy_Editalbe bit NOT NULL DEFAULT 1,
    nxy_ColWidth int NOT NULL DEFAULT 100,
    nxy_IsSort int NOT NULL DEFAULT 0,
    nxy_CrkKpdz nvarchar(100) NOT NULL DEFAULT '',
    nxy_Jsgs nvarchar(200) NOT NULL DEFAULT '',
    nxy_JdQx nvarchar(50) NOT NULL DEFAULT '',
    nxy_Total nvarchar(50) NOT NULL DEFAULT '',
    nxy_IsYz int NOT NULL DEFAULT 0,
    nxy_YzBds nvarchar(200) NOT NULL DEFAULT '',
    nxy_YzMess nvarchar(200) NOT NULL DEFAULT '',
    nxy_Align nvarchar(50) NOT NULL DEFAULT '',
    nxy_ColIndex int NOT NULL DEFAULT 0,
    nxy_Lx nvarchar(50) NOT NULL DEFAULT 'nvarchar',
    field_Name nvarchar(100) NOT NULL DEFAULT '',
    field_desc nvarchar(100) NOT NULL DEFAULT '',
    is_view bit NOT NULL DEFAULT 1,
    view_width int NOT NULL DEFAULT 100,
    sort_type int NOT NULL DEFAULT 0
)
GO
INSERT INTO nxy字段表 (指定表, 序号, nxy_Mc, nxy_Cap, nxy_Isxs, nxy_Editalbe, nxy_ColWidth, nxy_CrkKpdz, nxy_JdQx, nxy_Total, nxy_IsYz, nxy_YzBds, nxy_YzMess, nxy_ColIndex, nxy_Lx, field_Name, field_desc, is_view, view_width) VALUES
    ('xs_djzttb', '01', '行号', '序号', 1, 0, 50, '', '', '', 0, '', '', 1, 'int', '行号', '序号', 1, 50),
    ('xs_djzttb', '02', 'hwbh', '货品编码', 1, 1, 100, '单据类型', 'sl', '', 0, '', '', 2, 'nvarchar', '货品编码', '货品编码', 1, 100),
    ('xs_djzttb', '03', '货品', '货品', 1, 0, 160, '', '', '', 0, '', '', 3, 'nvarchar', '货品', '货品', 1, 160),
    ('xs_djzttb', '04', 'pihao', '条码', 1, 0, 100, '', '', '', 0, '', '', 4, 'nvarchar', 'pihao', '条码', 1, 100),
    ('xs_djzttb', '05', 'sl', '数量', 1, 1, 80, '', '单价', '', 1, '大于0', '请输入数量', 5, 'decimal', 'sl', '数量', 1, 80),
    ('xs_djzttb', '06', '单价', '单价', 1, 1, 80, '', '', '', 0, '', '', 6, 'decimal', '单价', '单价', 1, 80),
    ('xs_djzttb', '07', '金额', '金额', 1, 0, 100, '', '', '', 0, '', '', 7, 'decimal', '金额', '金额', 1, 100),
    ('xs_djzttb', '08', '货品编码', '货品编码', 0, 0, 100, '', '', '', 0, '', '', 8, 'nvarchar', 'hwbh', '', 0, 100),
    ('xs_djzttb', '09', 'ck', 'ck', 0, 0, 100, '', '', '', 0, '', '', 9, 'nvarchar', 'ck', '', 0, 100),
    ('xs_djzttb', '10', 'hw', 'hw', 0, 0, 100, '', '', '', 0, '', '', 10, 'nvarchar', 'hw', '', 0, 100),
    ('xs_djzttb', '11', 'phdm', '批次', 1, 1, 100, '货位批次', '', '', 0, '', '', 11, 'nvarchar', 'phdm', '', 0, 100),
    ('xs_djzttb', '12', 'pc_big', 'pc_big', 0, 0, 100, '', '', '', 0, '', '', 12, 'nvarchar', 'pc_big', '', 0, 100),
    ('xs_djzttb', '13', 'bfhw', 'bfhw', 0, 0, 100, '', '', '', 0, '', '', 13, 'nvarchar', 'bfhw', '', 0, 100)
GO

-- 单据菜单：TALVEFEN_menu='djcd' 为窗口菜单，'开单' 为表格右键菜单；TALVEFEN_GJ 为单据功能
-- (talvefen_Dj_Menu_Gl)，TALVEFEN_ZXBZ=1 的项可用；TALVEFEN_CS/CS2 为功能的参数 (单据修改：选单据的列表和明细 SQL)。
CREATE TABLE cyrino_MENU (
    TALVEFEN_menu nvarchar(20) NOT NULL,
    TALVEFEN_IS_1 nvarchar(50) NOT NULL,
    TALVEFEN_NODEID nvarchar(50) NOT NULL,
    TALVEFEN_UP_NODEID nvarchar(50) NOT NULL DEFAULT '',
    TALVEFEN_Text nvarchar(100) NOT NULL DEFAULT '',
    TALVEFEN_ICO nvarchar(100) NOT NULL DEFAULT '',
    TALVEFEN_CS nvarchar(2000) NOT NULL DEFAULT '',
    TALVEFEN_CS2 nvarchar(2000) NOT NULL DEFAULT '',
    TALVEFEN_GJ nvarchar(50) NOT NULL DEFAULT '',
    TALVEFEN_ASNEEDED nvarchar(10) NOT NULL DEFAULT '',
    TALVEFEN_visible bit NOT NULL DEFAULT 1,
    TALVEFEN_Enabled bit NOT NULL DEFAULT 1,
    TALVEFEN_ZXBZ int NOT NULL DEFAULT 1
)
GO
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text) VALUES ('djcd', 'CGRK', 'CGRK_01', '', '单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'CGRK', 'CGRK_0101', 'CGRK_01', '存盘', '当前单据存盘')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'CGRK', 'CGRK_0102', 'CGRK_01', '暂存', '暂存当前单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'CGRK', 'CGRK_0103', 'CGRK_01', '提取暂存单据', '提取暂存单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'CGRK', 'CGRK_0104', 'CGRK_01', '清空', '清空当前单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ, TALVEFEN_CS, TALVEFEN_CS2) VALUES ('djcd', 'CGRK', 'CGRK_0105', 'CGRK_01', '单据修改', '开票单据修改',
    'select DJBH as 单据编号, kprq as 开票日期, DWBH as 往来单位, hjje as 合计金额 from jxc_dj_hz where DJLX=@djlx and DJBS=''1'' order by DJBH',
    'select 货品编码, 货品, sl as 数量, 单价, 金额 from jxc_dj_mx where DJBH=@__djbm order by 行号')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'CGRK', 'CGRK_0106', 'CGRK_01', '退出', '退出当前单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('开单', 'CGRK', 'CGRK_K01', '', '删除选定行', '删除选定行')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text) VALUES ('djcd', 'XSCK', 'XSCK_01', '', '单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'XSCK', 'XSCK_0101', 'XSCK_01', '存盘', '当前单据存盘')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'XSCK', 'XSCK_0102', 'XSCK_01', '暂存', '暂存当前单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'XSCK', 'XSCK_0103', 'XSCK_01', '提取暂存单据', '提取暂存单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'XSCK', 'XSCK_0104', 'XSCK_01', '清空', '清空当前单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ, TALVEFEN_CS, TALVEFEN_CS2) VALUES ('djcd', 'XSCK', 'XSCK_0105', 'XSCK_01', '单据修改', '开票单据修改',
    'select DJBH as 单据编号, kprq as 开票日期, DWBH as 往来单位, hjje as 合计金额 from jxc_dj_hz where DJLX=@djlx and DJBS=''1'' order by DJBH',
    'select 货品编码, 货品, sl as 数量, 单价, 金额 from jxc_dj_mx where DJBH=@__djbm order by 行号')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('djcd', 'XSCK', 'XSCK_0106', 'XSCK_01', '退出', '退出当前单据')
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ) VALUES ('开单', 'XSCK', 'XSCK_K01', '', '删除选定行', '删除选定行')
-- 两种单据的其它功能 (见 610_voucher_actions.sql)：生成生产单据的参数 SCDJ 只为走到该功能；生成采购单据的参数为来源单据的
-- 类型；提取单据数据的参数 CS2 = 选单据的 TALVEFEN_JXC_DJLX_MX 编号,明细编号,,单身表。
INSERT INTO cyrino_MENU (TALVEFEN_menu, TALVEFEN_IS_1, TALVEFEN_NODEID, TALVEFEN_UP_NODEID, TALVEFEN_Text, TALVEFEN_GJ, TALVEFEN_CS, TALVEFEN_CS2)
    SELECT i.menu, t.djlx, t.djlx + i.id, CASE WHEN i.menu = 'djcd' THEN t.djlx + '_01' ELSE '' END, REPLACE(i.gj, '__', ''), i.gj,
        CASE i.gj WHEN '生成生产单据' THEN 'SCDJ' WHEN '生成采购单据' THEN t.ly ELSE '' END, i.cs2
    FROM (SELECT 'CGRK' AS djlx, 'XSCK' AS ly UNION ALL SELECT 'XSCK', 'CGRK') t
    CROSS JOIN (SELECT 'djcd' AS menu, '_0107' AS id, '单据反执行' AS gj, '' AS cs2 UNION ALL SELECT 'djcd', '_0108', '单据打印', ''
        UNION ALL SELECT 'djcd', '_0109', '打印预览', '' UNION ALL SELECT 'djcd', '_0110', '打印方案一设置', ''
        UNION ALL SELECT 'djcd', '_0111', '打印方案二设置', '' UNION ALL SELECT 'djcd', '_0112', '生成生产单据', ''
        UNION ALL SELECT 'djcd', '_0113', '生成采购单据', '' UNION ALL SELECT 'djcd', '_0114', '提取__单据数据', 'CGRK_HZ,CGRK_MX,,jxc_dj_tq_mx'
        UNION ALL SELECT 'djcd', '_0115', '商品历史进价查询', '' UNION ALL SELECT 'djcd', '_0116', '商品历史售价查询', ''
        UNION ALL SELECT '开单', '_K02', '商品帐页', '') i
GO

-- 单据录入还要的列：新单据 (talvefenDataBind) 的统一编号 (未存盘的编号)、凭证日期，单身的删除列 Del、列关联编号、行号 rowid 与
-- 数量缺省列 ynsl/qcsl/yssl/extsetdbm，表格序号 行号；查看单据 (talvefenDataBind_djzx) 的 DY_LINENO、ck_shl/wc_shl/rk_shl/is_zk；
-- 单据修改 (开票单据修改、talvefenDataBind_edit) 读的单头 会计月 与单身 table_xh/mxid/xgdjbh (过账时为行号)。
ALTER TABLE jxc_dj_hz ADD 统一编号 nvarchar(50) NULL, 凭证日期 nvarchar(20) NULL, 会计月 int NULL
ALTER TABLE jxc_dj_mx ADD Del nvarchar(10) NULL, 统一编号 nvarchar(50) NULL, 列关联编号 nvarchar(50) NULL, rowid int NULL, 行号 int NULL, ynsl decimal(18,4) NULL, qcsl decimal(18,4) NULL,
    yssl decimal(18,4) NULL, extsetdbm nvarchar(20) NULL, DY_LINENO int NULL DEFAULT 0, ck_shl int NULL DEFAULT 0, wc_shl int NULL DEFAULT 0, rk_shl int NULL DEFAULT 0,
    is_zk nvarchar(10) NULL DEFAULT '1', table_xh int NULL, mxid int NULL, xgdjbh nvarchar(50) NULL
-- 单身的货位 (表格的隐藏列 hw，商品取来时为缺省货位 nxy_Default_Hw)。
ALTER TABLE jxc_dj_mx ADD hw nvarchar(50) NULL
GO

-- 开单的数据集：FU_Get_Bill 表名, ' WHERE 条件' 给出该表合条件的行 (新单据时没有行，只取列)；FU_Get_Colname 不另返回
-- 结果集 (开单按结果集的顺序取单头、单身)。
CREATE PROCEDURE FU_Get_Bill
    @table nvarchar(100),
    @where nvarchar(2000) = ''
AS
BEGIN
    SET NOCOUNT ON
    EXEC ('SELECT * FROM ' + @table + ' ' + @where)
END
GO
CREATE PROCEDURE FU_Get_Colname
AS
BEGIN
    SET NOCOUNT ON
    RETURN 0
END
GO

-- 单据类型的过账过程和查看单据 (单据再现) 的 SQL (@ywy = 再现的单据编号；单头另给窗口读的 销售单据编号、往来单位等)；
-- 能否累计='是' 的单据存盘前检查库存。
UPDATE xs_djlx2 SET 存储过程类型 = 'CGRK', 存储过程名称 = 'proc_jxc_dj_gz', 能否累计 = '否', 是否低价提示 = '0',
    主表过账后根据BS编码找到能显示的BH = 'select *, DJBH as 销售单据编号, DWBH as 往来单位, kprq as 开票日期, ywy as 业务员编码, bmbh as 经办人 from jxc_dj_hz where DJBH=@ywy',
    主表显示SQL = 'select * from jxc_dj_mx where DJBH=@ywy order by 行号'
    WHERE 销售单据编号 = 'CGRK'
UPDATE xs_djlx2 SET 存储过程类型 = 'XSCK', 存储过程名称 = 'proc_jxc_dj_gz', 能否累计 = '是', 是否低价提示 = '0',
    主表过账后根据BS编码找到能显示的BH = 'select *, DJBH as 销售单据编号, DWBH as 往来单位, kprq as 开票日期, ywy as 业务员编码, bmbh as 经办人 from jxc_dj_hz where DJBH=@ywy',
    主表显示SQL = 'select * from jxc_dj_mx where DJBH=@ywy order by 行号'
    WHERE 销售单据编号 = 'XSCK'
GO

-- 存盘时的单据编号：与 proc_dj 同一流水。返回 0 = 成功。
CREATE PROCEDURE proc_gendjbh
    @dj_type char(3),
    @dj_id varchar(50) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @r int
    EXEC @r = proc_dj @dj_type, @dj_id OUTPUT
    RETURN @r
END
GO

-- 库存检查：商品的库存 (过账的采购入库减销售出库，未作废) 够 @sl 时 @return='OK'，否则为提示 (商品编号)。
CREATE PROCEDURE talvefen_jxc_iskcfull
    @shangpin_id varchar(50),
    @sl decimal(18,4),
    @huowei varchar(50) = '',
    @pihao varchar(100) = '',
    @baozhiqi varchar(100) = '',
    @return varchar(500) OUTPUT,
    @is_ft varchar(50) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @kc decimal(18,4)
    SELECT @kc = ISNULL(SUM(CASE WHEN h.DJLX = 'CGRK' THEN m.sl ELSE -m.sl END), 0)
        FROM jxc_dj_mx m JOIN jxc_dj_hz h ON h.DJBH = m.DJBH
        WHERE h.DJBS = '1' AND h.zfbz = '0' AND m.spid = @shangpin_id
    DECLARE @spbh nvarchar(50)
    SELECT @spbh = spbh FROM spkfk WHERE spid = @shangpin_id
    IF @kc >= @sl
        SET @return = 'OK'
    ELSE
        SET @return = '商品' + ISNULL(@spbh, @shangpin_id) + '库存不足：现有' + CAST(@kc AS varchar(30)) + '，需要' + CAST(@sl AS varchar(30))
END
GO

-- 过账：未存盘的单据 (统一编号 = @proc_xgdjbh) 改为正式编号 @odjbh，写入往来单位、部门、业务员、合计、
-- 操作员和开票日期，DJBS='1'；@proctype 带 _TEMP (单据反执行) 时另写原单的负数单据。返回 0 = 成功，1 = 没有该单据。
CREATE PROCEDURE proc_jxc_dj_gz
    @proc_xgdjbh varchar(50),
    @odjbh varchar(50),
    @dwbh varchar(50) = '',
    @bmbh varchar(50) = '',
    @ywy varchar(50) = '',
    @hjje decimal(18,2) = 0,
    @czybh varchar(50) = '',
    @kprq varchar(20) = '',
    @proctype varchar(50) = '',
    @zs_djbs varchar(50) = '',
    @dj_hz_table varchar(100) = '',
    @dj_mx_table varchar(100) = '',
    @sfstrk varchar(10) = '',
    @enddjzl varchar(10) = '',
    @sfsh varchar(10) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF RIGHT(@proctype, 5) = '_TEMP'
    BEGIN
        -- 单据反执行 (冲红)：原单 @proc_xgdjbh 写成一张负数的新单据，单身 xgdjbh 记原单号
        DECLARE @ch varchar(50)
        EXEC proc_gendjbh @proc_xgdjbh, @ch OUTPUT
        INSERT INTO jxc_dj_hz (DJBH, DJLX, DJBS, ZDY, dj_num, DWBH, bmbh, ywy, czybh, kprq, hjje, zfbz, 统一编号)
            SELECT @ch, DJLX, '1', @czybh, @ch, DWBH, bmbh, ywy, @czybh, @kprq, -hjje, '0', @ch FROM jxc_dj_hz WHERE DJBH = @proc_xgdjbh
        INSERT INTO jxc_dj_mx (DJBH, DJBS, dj_num, spid, 货品编码, 货品, ck, hw, hwbh, pihao, sl, 单价, 金额, 行号, 统一编号, table_xh, mxid, DY_LINENO, xgdjbh)
            SELECT @ch, '1', @ch, spid, 货品编码, 货品, ck, hw, hwbh, pihao, -sl, 单价, -金额, 行号, @ch, 行号, 行号, 行号, DJBH FROM jxc_dj_mx WHERE DJBH = @proc_xgdjbh
        RETURN 0
    END
    IF NOT EXISTS (SELECT 1 FROM jxc_dj_hz WHERE 统一编号 = @proc_xgdjbh OR DJBH = @odjbh)
        RETURN 1
    UPDATE jxc_dj_mx SET DJBH = @odjbh, DJBS = '1', dj_num = @odjbh, table_xh = ISNULL(table_xh, 行号), mxid = ISNULL(mxid, 行号), DY_LINENO = ISNULL(DY_LINENO, 行号)
        WHERE 统一编号 = @proc_xgdjbh OR DJBH = @odjbh
    UPDATE jxc_dj_hz SET DJBH = @odjbh, dj_num = @odjbh, DJLX = REPLACE(@proctype, '_TEMP', ''), DJBS = '1', zfbz = ISNULL(zfbz, '0'),
        ZDY = ISNULL(ZDY, @czybh), DWBH = @dwbh, bmbh = @bmbh, ywy = @ywy, hjje = @hjje, czybh = @czybh, kprq = @kprq
        WHERE 统一编号 = @proc_xgdjbh OR DJBH = @odjbh
    RETURN 0
END
GO

-- 单据修改的占用记录：打开一张已过账单据修改时记下 (cyrino_DJxgjlsetailInsert)，关闭窗口或载入另一张单据时删除 (清空不删)；
-- cyrino_DJxgjsy 有记录即单据正被修改，cyrino_DJxgjlsetRewrite 有记录即被别的操作员占用。
CREATE TABLE cyrino_DJxgjl (
    djbh nvarchar(50) NOT NULL PRIMARY KEY,
    djlx nvarchar(50) NULL,
    computer_name nvarchar(100) NULL,
    ip_address nvarchar(100) NULL,
    windows_user nvarchar(100) NULL,
    user_bh nvarchar(50) NULL,
    mac nvarchar(50) NULL,
    zt int NULL
)
GO
CREATE PROCEDURE cyrino_DJxgjsy @cyrino_djbh nvarchar(50)
AS
    SELECT djbh FROM cyrino_DJxgjl WHERE djbh = @cyrino_djbh
GO
CREATE PROCEDURE cyrino_DJxgjlsetRewrite @djbh nvarchar(50), @mac nvarchar(50) = '', @djlx nvarchar(50) = '', @user_bh nvarchar(50) = ''
AS
    SELECT djbh FROM cyrino_DJxgjl WHERE djbh = @djbh AND ISNULL(user_bh, '') <> @user_bh
GO
CREATE PROCEDURE cyrino_DJxgjlsetailInsert @djbh nvarchar(50), @djlx nvarchar(50), @computer_name nvarchar(100), @ip_address nvarchar(100),
    @windows_user nvarchar(100), @user_bh nvarchar(50), @mac nvarchar(50), @zt int
AS
BEGIN
    DELETE FROM cyrino_DJxgjl WHERE djbh = @djbh
    INSERT INTO cyrino_DJxgjl (djbh, djlx, computer_name, ip_address, windows_user, user_bh, mac, zt)
        VALUES (@djbh, @djlx, @computer_name, @ip_address, @windows_user, @user_bh, @mac, @zt)
END
GO
CREATE PROCEDURE cyrino_DJxgjlsetDelete @djbh nvarchar(50)
AS
    DELETE FROM cyrino_DJxgjl WHERE djbh = @djbh
GO
CREATE PROCEDURE talvefen_boot_00_delete_订单编号 @djbh nvarchar(50)
AS
    DELETE FROM cyrino_DJxgjl WHERE djbh = @djbh
GO

-- 清空单据：删除未存盘单据 (编号 @djbh，DJBS<>'1') 的单头和单身。
CREATE PROCEDURE dj_delskddjmx
    @djbh varchar(50)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM jxc_dj_mx WHERE DJBH = @djbh AND DJBS <> '1'
    DELETE FROM jxc_dj_hz WHERE DJBH = @djbh AND DJBS <> '1'
END
GO

-- 单据录入的选择窗口：商品、往来单位字典，及按单据类型的往来单位选择方案。
-- sp_zt/dw_zt 为整数 (0 可用)；其余列是选择窗口 talvefen_获取商品资料 / talvefen_获取单位资料 的列。
CREATE VIEW nx_jxc_sp_zd AS
    SELECT CASE WHEN ISNULL(beactive, '') = '否' THEN 1 ELSE 0 END AS sp_zt, spmch AS sp_mc, spbh AS sp_bh, spid AS sp_id,
        spid, spbh, spmch, shpchd, shpgg, dw, jlzb, jlgg, jwh, sptm, shj, lshj, jj FROM spkfk
GO
CREATE VIEW nx_jxc_dw_zd AS
    SELECT CASE WHEN ISNULL(disable, '否') = '否' THEN 0 ELSE 1 END AS dw_zt, wldwmc AS dw_mc, wlbm AS dw_bh, wlbm AS dw_id,
        wlbm AS dwbh, wlbm AS danwbh, wldwmc AS dwmch, lianxr AS jingren, lianxdh AS dzhdh FROM 往来档案
GO
-- 单据明细表格的商品 (货品编码列，单据类型)：按商品编号、条码或名称的一部分找商品，结果列按名字填入表格 (hwbh 商品
-- 编号、货品编码、货品、条码 pihao、库存检查的商品 ck 与货位 hw：基本设置的缺省货位 nxy_Default_Hw)，多于一行时在 talvefen_获取商品资料 中选。
CREATE PROCEDURE select_nxydj_tyBc
    @spid nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT spid, spbh, spmch, shpchd, shpgg, dw, jlzb, jlgg, jwh, sptm, shj, lshj, jj,
        spbh AS hwbh, spbh AS 货品编码, spmch AS 货品, ISNULL(NULLIF(sptm, ''), spbh) AS pihao, spid AS ck,
        (SELECT stor_bh FROM s_Where_Xt WHERE gl = 'nxy_Default_Hw') AS hw
        FROM nx_jxc_sp_zd WHERE sp_zt = 0 AND (spbh = @spid OR sptm = @spid OR spmch LIKE '%' + @spid + '%') ORDER BY spbh
END
GO
INSERT INTO nx_jxc_xzfa (fa_bh, fa_mc, yj_zd, hs_zd, bcz_zd) VALUES ('CGRK_DW', '供应商选择', 'select dw_bh, dw_mc from nx_jxc_dw_zd where dw_zt=0 and (dw_bh like ''%''+@dwbh+''%'' or dw_mc like ''%''+@dwbh+''%'') order by dw_bh', 'dw_bh', 'dw_mc')
INSERT INTO nx_jxc_xzfa (fa_bh, fa_mc, yj_zd, hs_zd, bcz_zd) VALUES ('XSCK_DW', '客户选择', 'select dw_bh, dw_mc from nx_jxc_dw_zd where dw_zt=0 and (dw_bh like ''%''+@dwbh+''%'' or dw_mc like ''%''+@dwbh+''%'') order by dw_bh', 'dw_bh', 'dw_mc')
GO

-- 单据界面设计 (nxydjsetup_TabControl) 的保存：talvefen_SysDocumentsDesign_Add / _cx_add 每个控件一行，写入
-- Sys_Documents_Design_search (单据类型 djlx + 控件名 Lx)；删除控件时按控件名删除。各列名就是单据窗口
-- (talvefenKJadd) 读的名字，talvefen_ModleType 为单据窗口的控件类型。
CREATE TABLE Sys_Documents_Design_search (
    id int IDENTITY(1,1) PRIMARY KEY,
    djlx nvarchar(50) NOT NULL,
    Lx nvarchar(100) NOT NULL,
    kj_lx nvarchar(50) NOT NULL DEFAULT '',
    talvefen_ModleType nvarchar(50) NOT NULL DEFAULT '',
    talvefen_ModleName nvarchar(100) NOT NULL DEFAULT '',
    talvefen_x int NOT NULL DEFAULT 0,
    talvefen_y int NOT NULL DEFAULT 0,
    talvefen_width int NOT NULL DEFAULT 100,
    talvefen_height int NOT NULL DEFAULT 21,
    talvefen_key nvarchar(200) NOT NULL DEFAULT '',
    cyrino_js nvarchar(200) NOT NULL DEFAULT '',
    talvefen_tabindex int NOT NULL DEFAULT 0,
    talvefen_function nvarchar(100) NOT NULL DEFAULT '',
    talvefen_ctrl nvarchar(2000) NOT NULL DEFAULT '',
    cyrino_cs nvarchar(2000) NOT NULL DEFAULT '',
    cyrino_cs3 nvarchar(2000) NOT NULL DEFAULT '',
    cyrino_visible int NOT NULL DEFAULT 1,
    talvefen_note nvarchar(200) NOT NULL DEFAULT '',
    cyrino_3dxs int NOT NULL DEFAULT 0,
    talvefen_TabStop int NOT NULL DEFAULT 1,
    talvefen_Anchor nvarchar(100) NOT NULL DEFAULT '',
    cyrino_ForeColor nvarchar(100) NOT NULL DEFAULT '',
    cyrino_backcolor nvarchar(100) NOT NULL DEFAULT '',
    cyrino_font nvarchar(200) NOT NULL DEFAULT '',
    talvefen_fieldname nvarchar(100) NOT NULL DEFAULT '',
    cyrino_data nvarchar(100) NOT NULL DEFAULT '',
    talvefen_TextAlign nvarchar(50) NOT NULL DEFAULT '',
    cyrino_isnull int NOT NULL DEFAULT 1,
    cyrino_outfields int NOT NULL DEFAULT 0,
    cyrino_MixedValues nvarchar(200) NOT NULL DEFAULT ''
)
GO

-- 两种单据的默认界面：往来单位、开票日期 (字段 开票日期：选的日期即开票日期)、合计金额 (单身金额之和，字段名 数量 的合计
-- 即单据合计金额) 和明细表格。
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex) VALUES ('CGRK', 'lab_dw', '[nxyLabel]', 'talvefen_Label', 'lab_dw', 10, 40, 70, 21, '供应商', 1)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_fieldname, talvefen_function, talvefen_tabindex, cyrino_isnull, talvefen_note) VALUES ('CGRK', 'txt_dw', '[nxyTextBox]', 'talvefen_TextBox', 'txt_dw', 80, 40, 160, 21, 'DWBH', '获取单位__根据编号或名称', 2, 0, '请选择供应商')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex) VALUES ('CGRK', 'lab_rq', '[nxyLabel]', 'talvefen_Label', 'lab_rq', 260, 40, 70, 21, '开票日期', 3)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_fieldname, talvefen_function, talvefen_tabindex) VALUES ('CGRK', 'txt_rq', '[nxyTextBox]', 'talvefen_TextBox', 'txt_rq', 330, 40, 100, 21, '开票日期', '获取日期', 4)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex) VALUES ('CGRK', 'lab_hjmc', '[nxyLabel]', 'talvefen_Label', 'lab_hjmc', 450, 40, 70, 21, '合计金额', 6)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_ctrl, talvefen_fieldname, talvefen_tabindex) VALUES ('CGRK', 'lab_hj', 'Label_Sum', 'talvefen_Sum', 'lab_hj', 520, 40, 100, 21, 'Sum(金额)', '数量', 7)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_tabindex, cyrino_ForeColor, cyrino_backcolor) VALUES ('CGRK', 'talvefenDataGridView_New', 'DataGrid', 'talvefen_DataGridView', 'talvefenDataGridView_New', 10, 104, 820, 336, 5, 'WindowText', 'Window')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex) VALUES ('XSCK', 'lab_dw', '[nxyLabel]', 'talvefen_Label', 'lab_dw', 10, 40, 70, 21, '客户', 1)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_fieldname, talvefen_function, talvefen_tabindex, cyrino_isnull, talvefen_note) VALUES ('XSCK', 'txt_dw', '[nxyTextBox]', 'talvefen_TextBox', 'txt_dw', 80, 40, 160, 21, 'DWBH', '获取单位__根据编号或名称', 2, 0, '请选择客户')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex) VALUES ('XSCK', 'lab_rq', '[nxyLabel]', 'talvefen_Label', 'lab_rq', 260, 40, 70, 21, '开票日期', 3)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_fieldname, talvefen_function, talvefen_tabindex) VALUES ('XSCK', 'txt_rq', '[nxyTextBox]', 'talvefen_TextBox', 'txt_rq', 330, 40, 100, 21, '开票日期', '获取日期', 4)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex) VALUES ('XSCK', 'lab_hjmc', '[nxyLabel]', 'talvefen_Label', 'lab_hjmc', 450, 40, 70, 21, '合计金额', 6)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_ctrl, talvefen_fieldname, talvefen_tabindex) VALUES ('XSCK', 'lab_hj', 'Label_Sum', 'talvefen_Sum', 'lab_hj', 520, 40, 100, 21, 'Sum(金额)', '数量', 7)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_tabindex, cyrino_ForeColor, cyrino_backcolor) VALUES ('XSCK', 'talvefenDataGridView_New', 'DataGrid', 'talvefen_DataGridView', 'talvefenDataGridView_New', 10, 104, 820, 336, 5, 'WindowText', 'Window')
GO

-- 保存时先逐个写控件，再按单据类型清空此表 (DELETE Sys_Documents_Design WHERE Lx=单据类型)。
CREATE TABLE Sys_Documents_Design (
    Lx nvarchar(50) NOT NULL
)
GO

-- 单据窗口的大小、背景色、启动状态和名称；Is_Print 只有查询界面写。
CREATE TABLE Sys_Documents_Design_Setup (
    id int IDENTITY(1,1) PRIMARY KEY,
    Lx nvarchar(50) NOT NULL,
    ys_bkc nvarchar(50) NOT NULL DEFAULT '#00000000',
    Height int NOT NULL DEFAULT 520,
    Width int NOT NULL DEFAULT 860,
    Form_Start int NOT NULL DEFAULT 1,
    BackColor nvarchar(50) NOT NULL DEFAULT '',
    Is_Print int NULL,
    NameX nvarchar(100) NOT NULL DEFAULT ''
)
GO
INSERT INTO Sys_Documents_Design_Setup (Lx, Height, Width, Form_Start, BackColor, NameX) VALUES ('CGRK', 520, 860, 1, 'Control', '采购入库单')
INSERT INTO Sys_Documents_Design_Setup (Lx, Height, Width, Form_Start, BackColor, NameX) VALUES ('XSCK', 520, 860, 1, 'Control', '销售出库单')
INSERT INTO Sys_Documents_Design_Setup (Lx, Height, Width, Form_Start, BackColor, Is_Print, NameX) VALUES ('DJCX', 600, 900, 1, 'Control', 0, '单据查询')
GO

CREATE PROCEDURE talvefen_SysDocumentsDesign_Add
    @Lx nvarchar(50), @kj_lx nvarchar(50) = NULL, @X int, @Y int, @Kd int, @G int, @text nvarchar(200) = NULL, @Is3D int, @is_edit int,
    @hsmc nvarchar(100) = NULL, @bdslr nvarchar(2000) = NULL, @is_xs int, @bz nvarchar(200) = NULL, @jdxx int, @textType nvarchar(100) = NULL,
    @ancho nvarchar(100) = NULL, @ztys nvarchar(100) = NULL, @bjys nvarchar(100) = NULL, @talvefen_Align nvarchar(50) = NULL, @zdmc nvarchar(100) = NULL,
    @isKong int, @Otext nvarchar(200) = NULL, @talvefen_id nvarchar(100) = NULL, @isexp int, @Default nvarchar(200) = NULL,
    @talvefen_cs nvarchar(2000) = NULL, @talvefen_cs2 nvarchar(2000) = NULL, @talvefen_F nvarchar(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @lx_dj nvarchar(50)
    SET @kj_lx = ISNULL(@kj_lx, 'DataGrid')
    SET @lx_dj = CASE @kj_lx WHEN '[nxyButton]' THEN 'talvefen_Button' WHEN '[nxyTextBox]' THEN 'talvefen_TextBox'
        WHEN '[nxyLabel]' THEN 'talvefen_Label' WHEN 'Label_Sum' THEN 'talvefen_Sum' WHEN '[nxyCheckBox]' THEN 'talvefen_CheckBox'
        WHEN '[nxyComboBox]' THEN 'talvefen_ComboBox' WHEN 'DataGrid' THEN 'talvefen_DataGridView' ELSE @kj_lx END
    DELETE FROM Sys_Documents_Design_search WHERE djlx = @Lx AND Lx = @talvefen_id
    INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height,
        talvefen_key, cyrino_js, talvefen_tabindex, talvefen_function, talvefen_ctrl, cyrino_cs, cyrino_cs3, cyrino_visible, talvefen_note, cyrino_3dxs,
        talvefen_TabStop, talvefen_Anchor, cyrino_ForeColor, cyrino_backcolor, cyrino_font, talvefen_fieldname, cyrino_data, talvefen_TextAlign,
        cyrino_isnull, cyrino_outfields, cyrino_MixedValues)
    VALUES (@Lx, @talvefen_id, @kj_lx, @lx_dj, @talvefen_id, @X, @Y, @Kd, @G,
        ISNULL(@text, ''), ISNULL(@Otext, ''), @jdxx, ISNULL(@hsmc, ''), ISNULL(@bdslr, ''), ISNULL(@talvefen_cs, ''), ISNULL(@talvefen_cs2, ''), @is_xs, ISNULL(@bz, ''), @Is3D,
        @is_edit, ISNULL(@ancho, ''), ISNULL(@ztys, ''), ISNULL(@bjys, ''), ISNULL(@talvefen_F, ''), ISNULL(@zdmc, ''), ISNULL(@textType, ''), ISNULL(@talvefen_Align, ''),
        @isKong, @isexp, ISNULL(@Default, ''))
    RETURN 0
END
GO

-- 查询界面的控件：与单据界面同表，没有按钮参数。
CREATE PROCEDURE talvefen_SysDocumentsDesign_cx_add
    @Lx nvarchar(50), @kj_lx nvarchar(50) = NULL, @X int, @Y int, @Kd int, @G int, @text nvarchar(200) = NULL, @Is3D int, @is_edit int,
    @hsmc nvarchar(100) = NULL, @bdslr nvarchar(2000) = NULL, @is_xs int, @bz nvarchar(200) = NULL, @jdxx int, @textType nvarchar(100) = NULL,
    @ancho nvarchar(100) = NULL, @ztys nvarchar(100) = NULL, @bjys nvarchar(100) = NULL, @talvefen_Align nvarchar(50) = NULL, @zdmc nvarchar(100) = NULL,
    @isKong int, @Otext nvarchar(200) = NULL, @talvefen_id nvarchar(100) = NULL, @isexp int, @Default nvarchar(200) = NULL, @talvefen_F nvarchar(200) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @r int
    EXEC @r = talvefen_SysDocumentsDesign_Add @Lx, @kj_lx, @X, @Y, @Kd, @G, @text, @Is3D, @is_edit, @hsmc, @bdslr, @is_xs, @bz, @jdxx, @textType,
        @ancho, @ztys, @bjys, @talvefen_Align, @zdmc, @isKong, @Otext, @talvefen_id, @isexp, @Default, '', '', @talvefen_F
    RETURN @r
END
GO

-- 设计器读的控件、窗口设置和明细字段 (单据界面 talvefen_djjmk*，查询界面 talvefen_djmk*)。
CREATE VIEW talvefen_djjmk AS
    SELECT djlx, id, kj_lx AS ccontrol, Lx AS cname, talvefen_key AS talvefen_text, cyrino_js AS ctitle, talvefen_function AS hsmc,
        talvefen_ctrl AS bdslr, cyrino_cs AS talvefen_cs, cyrino_cs3 AS talvefen_cs2, talvefen_note AS bz, talvefen_Anchor AS anchor,
        cyrino_ForeColor AS forecolor, cyrino_backcolor AS backcolor, cyrino_font AS font, talvefen_fieldname AS zdmc,
        cyrino_data AS talvefen_MaskType, talvefen_TextAlign AS talign, cyrino_MixedValues AS [default], talvefen_x AS nleft,
        talvefen_y AS ntop, talvefen_width AS cwidth, talvefen_height AS cheight, talvefen_tabindex AS imouseid, cyrino_visible AS isxs,
        cyrino_3dxs AS is3d, talvefen_TabStop AS canedit, cyrino_isnull AS iskong, cyrino_outfields AS isexp
    FROM Sys_Documents_Design_search
GO
CREATE VIEW talvefen_djmk AS
    SELECT djlx, id, ccontrol, cname, talvefen_text, ctitle, hsmc, bdslr, bz, anchor, forecolor, backcolor, font, zdmc,
        talvefen_MaskType, talign, [default], nleft, ntop, cwidth, cheight, imouseid, isxs, is3d, canedit, iskong, isexp
    FROM talvefen_djjmk
GO
CREATE VIEW talvefen_djjmk_djsetup AS
    SELECT s.Lx AS djlx, s.id, s.NameX AS mkmc, s.BackColor AS bgcolor, s.Form_Start AS ishidden, z.明细 AS ismx, s.Width AS width, s.Height AS height
    FROM Sys_Documents_Design_Setup s JOIN sys_djzt z ON z.销售单据编号 = s.Lx
GO
CREATE VIEW talvefen_djmk_djsetup AS
    SELECT Lx AS djlx, id, NameX AS mkmc, BackColor AS bgcolor, Form_Start AS ishidden, Is_Print AS isprint, Width AS width, Height AS height
    FROM Sys_Documents_Design_Setup WHERE Is_Print IS NOT NULL
GO

-- 单据明细表格字段设置 (nxydjsetup_mx)：talvefen_id 为行标识，zd_xx 为顺序；取值方式、默认值、精度取值、验证式
-- 不可为空，缺省 '0' (与窗口给新行的缺省相同)。
CREATE TABLE 内销xx客户自定义字段 (
    talvefen_id uniqueidentifier NOT NULL PRIMARY KEY,
    dj_Type_id nvarchar(50) NOT NULL,
    zd_mc nvarchar(100) NOT NULL DEFAULT '',
    zdmc_zw nvarchar(100) NOT NULL DEFAULT '',
    zd_kd nvarchar(20) NOT NULL DEFAULT '100',
    zd_jd nvarchar(20) NOT NULL DEFAULT '0',
    zd_lx nvarchar(50) NOT NULL DEFAULT '',
    hsmc nvarchar(100) NOT NULL DEFAULT '0',
    bdslr nvarchar(2000) NOT NULL DEFAULT '0',
    zd_jdqx_id nvarchar(50) NOT NULL DEFAULT '0',
    yzbds nvarchar(500) NOT NULL DEFAULT '0',
    yz_mess nvarchar(200) NOT NULL DEFAULT '',
    zd_pl nvarchar(50) NOT NULL DEFAULT '',
    talvefen_Sum nvarchar(50) NOT NULL DEFAULT '',
    [default] nvarchar(200) NOT NULL DEFAULT '',
    zd_xx int NOT NULL DEFAULT 0,
    zd_is_xs bit NOT NULL DEFAULT 1,
    zd_is_bj bit NOT NULL DEFAULT 1,
    zd_is_px bit NOT NULL DEFAULT 0,
    zd_is_kd int NOT NULL DEFAULT 100,
    is_yz bit NOT NULL DEFAULT 0
)
GO
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'CGRK', '货品编码', '货品编码', 'nvarchar', 1, 100)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'CGRK', '货品', '货品', 'nvarchar', 2, 160)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'CGRK', 'sl', '数量', 'decimal', 3, 80)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'CGRK', '单价', '单价', 'decimal', 4, 80)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'CGRK', '金额', '金额', 'decimal', 5, 100)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'XSCK', '货品编码', '货品编码', 'nvarchar', 1, 100)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'XSCK', '货品', '货品', 'nvarchar', 2, 160)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'XSCK', 'sl', '数量', 'decimal', 3, 80)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'XSCK', '单价', '单价', 'decimal', 4, 80)
INSERT INTO 内销xx客户自定义字段 (talvefen_id, dj_Type_id, zd_mc, zdmc_zw, zd_lx, zd_xx, zd_is_kd) VALUES (NEWID(), 'XSCK', '金额', '金额', 'decimal', 5, 100)
GO
-- 设计器的明细表格按 xth 倒序加列，每列放在 sort_xh 处：xth 为 -zd_xx，列按方案的顺序 (zd_xx) 一列接一列排开。
CREATE VIEW talvefen_djjmk_zd AS
    SELECT dj_Type_id AS djlx, 0 AS ismx, -zd_xx AS xth, zd_mc AS field_Name, zdmc_zw AS field_desc, zd_is_xs AS is_view,
        zd_is_kd AS view_width, zd_is_px AS sort_type, zd_xx AS sort_xh
    FROM 内销xx客户自定义字段
GO

-- 单据变量 (nxydjsetup_run_bl)：bl_mc 以 % 开头。
CREATE TABLE jxc_dj_bl (
    dj_Type_ds nvarchar(50) NOT NULL,
    bl_mc nvarchar(100) NOT NULL,
    bl_value nvarchar(2000) NOT NULL DEFAULT '',
    PRIMARY KEY (dj_Type_ds, bl_mc)
)
GO

-- 查询运行参数 (nxydjsetup_cx_run_bl)：bl_mc 以 @ 开头。
CREATE TABLE jxc_runbl (
    dj_Type_ds nvarchar(50) NOT NULL,
    bl_mc nvarchar(100) NOT NULL,
    bl_value nvarchar(2000) NOT NULL DEFAULT '',
    PRIMARY KEY (dj_Type_ds, bl_mc)
)
GO

-- 查询明细字段设置 (nxydjsetup_mx_cx)：nxy_id 由库生成 (窗口不给新行编号)。
CREATE TABLE __sys_djzdsz (
    nxy_id int IDENTITY(1,1) PRIMARY KEY,
    dj_type_ds nvarchar(50) NOT NULL,
    zd_mc_ds nvarchar(100) NOT NULL DEFAULT '',
    zdmc_zw_ds nvarchar(100) NOT NULL DEFAULT '',
    zd_kd nvarchar(20) NOT NULL DEFAULT '100',
    zd_jd nvarchar(20) NOT NULL DEFAULT '0',
    zd_lx nvarchar(50) NOT NULL DEFAULT '',
    hsmc nvarchar(100) NOT NULL DEFAULT '',
    bdslr nvarchar(2000) NOT NULL DEFAULT '',
    zd_jdqx_ds nvarchar(50) NOT NULL DEFAULT '',
    zd_pl_ds nvarchar(50) NOT NULL DEFAULT '',
    zd_xx_ds int NOT NULL DEFAULT 0,
    zd_is_px bit NOT NULL DEFAULT 0,
    zd_is_kd_ds int NOT NULL DEFAULT 100,
    zd_is_bj_ds bit NOT NULL DEFAULT 0,
    zd_is_xs_ds bit NOT NULL DEFAULT 1
)
GO

-- 查询页字段字典 (talvefenDjsetup_cx_tabs_mx)：db_name_ds='db_print' 的行，按表 db_table_ds 列出字段；
-- 前六列依次为字段名、中文名、类型、宽度、精度、备注 (字段选择窗口按位置读)。
CREATE TABLE db_print (
    zd_mc_ds nvarchar(100) NOT NULL,
    zdmc_zw_ds nvarchar(100) NOT NULL DEFAULT '',
    zd_lx nvarchar(50) NOT NULL DEFAULT '',
    zd_kd nvarchar(20) NOT NULL DEFAULT '100',
    zd_jd nvarchar(20) NOT NULL DEFAULT '0',
    dj_type_ds nvarchar(50) NOT NULL DEFAULT '',
    db_name_ds nvarchar(50) NOT NULL DEFAULT 'db_print',
    db_table_ds nvarchar(100) NOT NULL DEFAULT ''
)
GO
INSERT INTO db_print (zd_mc_ds, zdmc_zw_ds, zd_lx, zd_kd, zd_jd, dj_type_ds, db_table_ds) VALUES ('DJBH', '单据编号', 'nvarchar', '120', '0', 'DJCX', 'jxc_dj_hz')
INSERT INTO db_print (zd_mc_ds, zdmc_zw_ds, zd_lx, zd_kd, zd_jd, dj_type_ds, db_table_ds) VALUES ('kprq', '开票日期', 'nvarchar', '100', '0', 'DJCX', 'jxc_dj_hz')
INSERT INTO db_print (zd_mc_ds, zdmc_zw_ds, zd_lx, zd_kd, zd_jd, dj_type_ds, db_table_ds) VALUES ('DWBH', '单位编号', 'nvarchar', '100', '0', 'DJCX', 'jxc_dj_hz')
INSERT INTO db_print (zd_mc_ds, zdmc_zw_ds, zd_lx, zd_kd, zd_jd, dj_type_ds, db_table_ds) VALUES ('hjje', '合计金额', 'decimal', '100', '2', 'DJCX', 'jxc_dj_hz')
GO
