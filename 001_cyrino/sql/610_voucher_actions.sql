-- 单据窗口 (talvefen__进销单据_New) 的其它功能：采购入库 (CGRK)、销售出库 (XSCK)。菜单行见 600_voucher_entry.sql。

-- 单据反执行 (出入库单据冲红)：以单据类型为名的表给出冲红方案，损益区间 = 可冲红单据的单头 (Zb_*)，详细区间 = 其单身
-- (Zb_Dj 为 '0' + 单据编号)；存盘时 proc_jxc_dj_gz (@proctype 带 _TEMP) 以原单写一张负数单据，单身 xgdjbh 记原单号。
CREATE TABLE CGRK (ID int NULL, 损益区间 nvarchar(100) NULL, 详细区间 nvarchar(100) NULL)
CREATE TABLE XSCK (ID int NULL, 损益区间 nvarchar(100) NULL, 详细区间 nvarchar(100) NULL)
INSERT INTO CGRK (ID, 损益区间, 详细区间) VALUES (1, 'CGRK_CH', 'jxc_dj_ch_mx')
INSERT INTO XSCK (ID, 损益区间, 详细区间) VALUES (1, 'XSCK_CH', 'jxc_dj_ch_mx')
GO
CREATE VIEW CGRK_CH AS
    SELECT DJBH AS ID, DJBH AS Zb_Dj, bmbh AS Zb_Bm, DWBH AS Zb_DwBh, ywy AS Zb_Ywy, hjje AS Zb_HjJe, kprq AS Zb_RiQi, DWBH, kprq AS 开票日期
        FROM jxc_dj_hz WHERE DJLX = 'CGRK' AND DJBS = '1' AND hjje > 0 AND DJBH NOT IN (SELECT xgdjbh FROM jxc_dj_mx WHERE xgdjbh IS NOT NULL)
GO
CREATE VIEW XSCK_CH AS
    SELECT DJBH AS ID, DJBH AS Zb_Dj, bmbh AS Zb_Bm, DWBH AS Zb_DwBh, ywy AS Zb_Ywy, hjje AS Zb_HjJe, kprq AS Zb_RiQi, DWBH, kprq AS 开票日期
        FROM jxc_dj_hz WHERE DJLX = 'XSCK' AND DJBS = '1' AND hjje > 0 AND DJBH NOT IN (SELECT xgdjbh FROM jxc_dj_mx WHERE xgdjbh IS NOT NULL)
GO
-- 打印与预览的单身 (GetDgvToTable) 只取 DY_LINENO 非空的行：表格的隐藏列 DY_LINENO (加行、删行时编号，过账时为空的取行号)。
INSERT INTO nxy字段表 (指定表, 序号, nxy_Mc, nxy_Cap, nxy_Isxs, nxy_Editalbe, nxy_ColIndex, nxy_Lx, field_Name, is_view) VALUES
    ('xs_djzttb', '14', 'DY_LINENO', 'DY_LINENO', 0, 0, 14, 'int', 'DY_LINENO', 0)
-- 表格右键的商品帐页读隐藏列 talvefenShPID (商品)、talvefenShpMC (标题的商品名)：不存盘的列，值为 spid、货品。
INSERT INTO nxy字段表 (指定表, 序号, nxy_Mc, nxy_Cap, nxy_Isxs, nxy_Editalbe, nxy_ColIndex, nxy_Total, field_Name, is_view) VALUES
    ('xs_djzttb', '15', 'talvefenShPID', 'talvefenShPID', 0, 0, 15, 'spid', 'talvefenShPID', 0),
    ('xs_djzttb', '16', 'talvefenShpMC', 'talvefenShpMC', 0, 0, 16, '货品', 'talvefenShpMC', 0)
GO
-- 冲红载入单身后按打印模板排序 (__nxydj_px)：表格字段的列名、位置与宽度。
ALTER TABLE nxy字段表 ADD fieldPhyName nvarchar(100) NULL, fieldId int NULL, fieldWidth int NULL
GO
UPDATE nxy字段表 SET fieldPhyName = nxy_Mc, fieldId = nxy_ColIndex, fieldWidth = nxy_ColWidth
GO
CREATE VIEW jxc_dj_ch_mx AS
    SELECT '0' + DJBH AS Zb_Dj, 行号 AS ID, 行号, hwbh, 货品编码, 货品, pihao, spid, ck, sl, 单价, 金额 FROM jxc_dj_mx
GO

-- 提取单据数据 (菜单参数 CS2 = 选单据的 TALVEFEN_JXC_DJLX_MX 编号,明细编号,,单身表)：取来的单身只带货品、货位、数量和价格，
-- 新单据的统一编号、行的标识由新单据给出。
CREATE VIEW jxc_dj_tq_mx AS
    SELECT DJBH, 行号, spid, 货品编码, 货品, hwbh, pihao, ck, hw, sl, 单价, 金额 FROM jxc_dj_mx WHERE DJBS = '1'
GO

-- 生成采购单据 (菜单参数 CS = 汇总键，即来源单据的类型)：talvefen_cgtj 按键给出来源单据的汇总表和明细表，选中的单据由
-- nxyproc_VFN5e… (@Dj_Bh = 单据编号) 给出它的单身，加入当前单据。
CREATE TABLE talvefen_cgtj (
    talvefen_key nvarchar(50) NOT NULL,
    is_delete nvarchar(10) NOT NULL DEFAULT '0',
    talvefen_Table_tj nvarchar(100) NOT NULL DEFAULT '',
    talvefen_Table_xx nvarchar(100) NOT NULL DEFAULT ''
)
INSERT INTO talvefen_cgtj (talvefen_key, is_delete, talvefen_Table_tj, talvefen_Table_xx) VALUES ('XSCK', '0', 'v_cgtj', 'v_cgtj_mx'), ('CGRK', '0', 'v_cgtj', 'v_cgtj_mx')
GO
CREATE VIEW v_cgtj AS
    SELECT DJLX AS talvefen_key, '0' AS is_delete, DJBH, kprq, DWBH, hjje FROM jxc_dj_hz WHERE DJBS = '1'
GO
CREATE VIEW v_cgtj_mx AS
    SELECT '0' AS is_delete, DJBH, 货品编码, 货品, sl, 单价, 金额 FROM jxc_dj_mx WHERE DJBS = '1'
GO
CREATE PROCEDURE nxyproc_VFN5eHLw9r7P69zH9FV6YZnG1NM8B5MaYZLajMfeolHTxVzF8Dq5Kq5g2OR8969MXgHpttLOLYe5pWJzHQLJdfLX3SwZ
    @Dj_Bh nvarchar(50),
    @Talvefen_Bill_TableName nvarchar(100) = '',
    @Talvefen_Bill_TableName_xx nvarchar(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    SELECT DJBH, 行号, spid, 货品编码, 货品, hwbh, pihao, ck, hw, sl, 单价, 金额 FROM jxc_dj_tq_mx WHERE DJBH = @Dj_Bh ORDER BY 行号
END
GO

-- 单头的第二行：业务员 (获取业务员，v_zd_users)、部门 (获取部门，v_zd_bm)、货位 (获取货位，v_zd_hw) 按编号或名称找，
-- 多于一行时选；经办人按候选方案 (nx_jxc_xzfa 的 <类型>_JBR，按编号或名称的一部分) 选。
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex)
    SELECT t.djlx, 'lab_' + c.mc, '[nxyLabel]', 'talvefen_Label', 'lab_' + c.mc, c.x, 72, c.w, 21, c.js, c.ts FROM (SELECT 'CGRK' AS djlx UNION ALL SELECT 'XSCK') t
    CROSS JOIN (SELECT 'ywy' AS mc, 10 AS x, 70 AS w, '业务员' AS js, 8 AS ts UNION ALL SELECT 'bm', 260, 70, '部门', 10
        UNION ALL SELECT 'hw', 450, 50, '货位', 12 UNION ALL SELECT 'jbr', 620, 60, '经办人', 14) c
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_fieldname, talvefen_function, talvefen_ctrl, talvefen_tabindex)
    SELECT t.djlx, 'txt_' + c.mc, '[nxyTextBox]', 'talvefen_TextBox', 'txt_' + c.mc, c.x, 72, c.w, 21, c.zd, c.hs, CASE WHEN c.mc = 'jbr' THEN t.djlx + '_JBR' ELSE '' END, c.ts
    FROM (SELECT 'CGRK' AS djlx UNION ALL SELECT 'XSCK') t
    CROSS JOIN (SELECT 'ywy' AS mc, 80 AS x, 160 AS w, 'user_mc' AS zd, '获取业务员__根据编号或名称' AS hs, 9 AS ts
        UNION ALL SELECT 'bm', 330, 100, 'bm_mc', '获取部门__根据编号或名称', 11 UNION ALL SELECT 'hw', 500, 100, 'hw_mc', '获取货位__根据名称或编号', 13
        UNION ALL SELECT 'jbr', 680, 100, 'jbr', '自定义__根据资料获取方案', 15) c
INSERT INTO nx_jxc_xzfa (fa_bh, fa_mc, yj_zd, hs_zd, bcz_zd)
    SELECT t.djlx + '_JBR', '经办人选择', 'select user_mc as jbr, user_bh from v_zd_users where user_zt=0 and (user_bh like ''%''+@mkbs+''%'' or user_mc like ''%''+@mkbs+''%'') order by user_bh', 'jbr', '' FROM (SELECT 'CGRK' AS djlx UNION ALL SELECT 'XSCK') t
GO

-- 冲红过的单据和冲红单据 (单身 xgdjbh 记着原单号) 的编号：批次和待执行的单据不列出它们。
CREATE VIEW jxc_dj_chbh AS
    SELECT xgdjbh AS djbh FROM jxc_dj_mx WHERE ISNULL(xgdjbh, '') <> ''
    UNION SELECT DJBH FROM jxc_dj_mx WHERE ISNULL(xgdjbh, '') <> ''
GO
-- 表格的批次列 (货位批次)：该商品 (@spid = 表格行的商品编号) 已过账的采购入库，一张入库单一个批次 (phdm)，带单身的货位。
CREATE PROCEDURE select_talvefen_xzphwpc_js
    @spid nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON
    SELECT m.hwbh, ISNULL(m.hw, '') AS hw, m.spid, ISNULL(w.hwname, '') AS huowname, m.sl AS 批号数量, m.pihao, h.DJBH AS phdm
        FROM jxc_dj_mx m JOIN jxc_dj_hz h ON h.DJBH = m.DJBH LEFT JOIN cyrinoHw w ON w.hwid = m.hw
        WHERE h.DJLX = 'CGRK' AND h.DJBS = '1' AND m.hwbh = @spid AND h.DJBH NOT IN (SELECT djbh FROM jxc_dj_chbh) ORDER BY h.DJBH
END
GO

-- 单据执行 (直接拉取单据)：销售出库单头的 执行单号 框 (函数 单据执行，参数 = nx_jxc_dhd_mx 的方案 CGRK_XSCK) 按单号或 (空时)
-- 从列表取一张待执行的采购入库单，把它的单身取进当前单据，存盘 (复制后新增) 写一张新的销售出库单。待执行单据 nx_jxc_dhd_zb
-- 为已过账的单据 (代替 300 的空表；djlx_bs = DJBS；冲红过的和冲红单据不列)，djbs = 1 即已被执行 (有单身的 ydjbh 记着它)；拉取的单头、单身的 统一编号 为原单号，过账
-- 过程按 @proc_xgdjbh (原单号) 找到新单据改为正式编号。单身的货位 hw 为原单身的货位，iid 另记在新单身的 mx_iid。
ALTER TABLE jxc_dj_mx ADD mx_iid nvarchar(50) NULL
GO
DROP TABLE nx_jxc_dhd_zb
GO
CREATE VIEW nx_jxc_dhd_zb AS
    SELECT DJBH AS djbh, CASE WHEN DJBH IN (SELECT ydjbh FROM jxc_dj_mx WHERE ydjbh IS NOT NULL) THEN '1' ELSE '0' END AS djbs, DJLX AS djlx_id, DJBS AS djlx_bs,
        kprq AS djrq, bmbh AS bm_id, DWBH AS dw_id, ywy AS ywy_id, hjje AS djje, DJBH AS 统一编号 FROM jxc_dj_hz
        WHERE DJBH NOT IN (SELECT djbh FROM jxc_dj_chbh)
GO
CREATE VIEW jxc_dj_zx_mx AS
    SELECT m.DJBH AS djbh, m.DJBH AS 统一编号, m.ydjbh, m.iid, m.行号, m.spid, m.货品编码, m.货品, m.hwbh, m.pihao, m.ck, m.hw, m.sl, m.单价, m.金额
        FROM jxc_dj_mx m
GO
UPDATE nx_jxc_dhd_mx SET mxb = 'jxc_dj_zx_mx' WHERE iid = 'CGRK_XSCK'
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, cyrino_js, talvefen_tabindex)
    VALUES ('XSCK', 'lab_zx', '[nxyLabel]', 'talvefen_Label', 'lab_zx', 630, 40, 60, 21, '执行单号', 16)
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_ModleType, talvefen_ModleName, talvefen_x, talvefen_y, talvefen_width, talvefen_height, talvefen_fieldname, talvefen_function, talvefen_ctrl, talvefen_tabindex)
    VALUES ('XSCK', 'txt_zx', '[nxyTextBox]', 'talvefen_TextBox', 'txt_zx', 690, 40, 140, 21, 'djbh', '单据执行', 'CGRK_XSCK', 17)
GO
