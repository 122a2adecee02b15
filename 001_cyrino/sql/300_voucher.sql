-- 单据：采购入库 (CGRK)、销售出库 (XSCK) 两种单据的单头/单身表和单据类型，以及单据窗口打开的选择窗口所读的表。
-- 单据删除 (nxyjxcdj_shanchu) 的方案 SQL 以 @djbh 接收单据编号（列表 SQL 以它作模糊条件）。

-- 单据类型：单据单头/单据单身为该类单据的表名，存储过程名称为过账过程；销售单据编码的前 3 个字符为单据编号的字头
-- (单据再现按编号前 3 位找单据类型)。
CREATE TABLE xs_djlx2 (
    销售单据编号 nvarchar(50) NOT NULL PRIMARY KEY,
    审核 nvarchar(10) NOT NULL DEFAULT '',
    销售单据编码 nvarchar(50) NOT NULL DEFAULT '',
    能否累计 nvarchar(10) NOT NULL DEFAULT '',
    是否低价提示 nvarchar(10) NOT NULL DEFAULT '',
    单据单头 nvarchar(100) NOT NULL,
    单据单身 nvarchar(100) NOT NULL,
    存储过程类型 nvarchar(50) NOT NULL DEFAULT '',
    存储过程名称 nvarchar(100) NOT NULL DEFAULT '',
    是否分摊 nvarchar(10) NOT NULL DEFAULT '',
    主表过账后根据BS编码找到能显示的BH nvarchar(500) NOT NULL DEFAULT '',
    主表显示SQL nvarchar(2000) NOT NULL DEFAULT ''
)
GO

-- 单头（两类单据共用，DJLX 分类）：DJBS=0 为暂存单据，ZDY 为制单人编号。单据录入按查询到的全部列写入新单据
-- (未填的列为 NULL，过账过程再补编号和标志)，所以列可为空、没有自增列。
CREATE TABLE jxc_dj_hz (
    DJBH nvarchar(50) NULL,
    DJLX nvarchar(50) NULL,
    DJBS nvarchar(10) NULL DEFAULT '1',
    ZDY nvarchar(50) NULL DEFAULT '',
    dj_num nvarchar(50) NULL DEFAULT '',
    DWBH nvarchar(50) NULL DEFAULT '',
    KHBM nvarchar(50) NULL DEFAULT '',
    YSJE nvarchar(50) NULL DEFAULT '',
    bmbh nvarchar(50) NULL DEFAULT '',
    ywy nvarchar(50) NULL DEFAULT '',
    czybh nvarchar(50) NULL DEFAULT '',
    kprq nvarchar(20) NULL DEFAULT '',
    hjje decimal(18,2) NULL DEFAULT 0,
    XJHJ decimal(18,2) NULL DEFAULT 0,
    zfbz nvarchar(10) NULL DEFAULT '0'
)
GO

-- 单身（两类单据共用）
CREATE TABLE jxc_dj_mx (
    id int NULL,
    DJBH nvarchar(50) NULL,
    DJBS nvarchar(10) NULL DEFAULT '1',
    dj_num nvarchar(50) NULL DEFAULT '',
    iid nvarchar(50) NULL DEFAULT '',
    ydjbh nvarchar(50) NULL DEFAULT '',
    spid nvarchar(50) NULL DEFAULT '',
    货品编码 nvarchar(50) NULL DEFAULT '',
    货品 nvarchar(100) NULL DEFAULT '',
    ck nvarchar(50) NULL DEFAULT '',
    hwbh nvarchar(50) NULL DEFAULT '',
    pihao nvarchar(50) NULL DEFAULT '',
    sl decimal(18,4) NULL DEFAULT 0,
    单价 decimal(18,4) NULL DEFAULT 0,
    金额 decimal(18,2) NULL DEFAULT 0
)
GO

INSERT INTO xs_djlx2 (销售单据编号, 销售单据编码, 单据单头, 单据单身) VALUES ('CGRK', 'CGRK', 'jxc_dj_hz', 'jxc_dj_mx')
INSERT INTO xs_djlx2 (销售单据编号, 销售单据编码, 单据单头, 单据单身) VALUES ('XSCK', 'XSCK', 'jxc_dj_hz', 'jxc_dj_mx')
GO

-- 单据删除方案 (nxyjxcdj_shanchu / nxy_进销单据删除方案)：bh 即菜单参数。
CREATE TABLE nxy_del_fa (
    bh nvarchar(50) NOT NULL PRIMARY KEY,
    mc nvarchar(100) NULL,
    sql_hz nvarchar(2000) NULL,
    sql_mx nvarchar(2000) NULL,
    sql_hz_1 nvarchar(2000) NULL,
    sql_mx_1 nvarchar(2000) NULL,
    sql_yc_1 nvarchar(2000) NULL,
    sql_yc_2 nvarchar(2000) NULL,
    sql_yc_3 nvarchar(2000) NULL,
    sql_yc_4 nvarchar(2000) NULL,
    sql_del nvarchar(2000) NULL,
    sql_undel nvarchar(2000) NULL
)
GO

-- 采购入库删除方案：已被销售出库引用 (ydjbh) 的入库单不能删除；作废/恢复改 zfbz。
INSERT INTO nxy_del_fa (bh, mc, sql_hz, sql_mx, sql_hz_1, sql_mx_1, sql_yc_1, sql_del, sql_undel) VALUES ('CGRK', '采购入库单删除',
    'select DJBH, kprq, DWBH, hjje, zfbz from jxc_dj_hz where DJLX=''CGRK'' and DJBS=''1'' and DJBH like ''%''+@djbh+''%'' order by DJBH',
    'select * from jxc_dj_mx where DJBH=@djbh',
    'delete from jxc_dj_hz where DJBH=@djbh',
    'delete from jxc_dj_mx where DJBH=@djbh',
    'select ydjbh from jxc_dj_mx where ydjbh=@djbh and DJBH<>@djbh',
    'update jxc_dj_hz set zfbz=''1'' where DJBH=@djbh',
    'update jxc_dj_hz set zfbz=''0'' where DJBH=@djbh')
GO

-- 提取单据数据 (talvefen_Scjd_select)：上游单据类型及其单头/单身表。
CREATE TABLE TALVEFEN_JXC_DJLX (
    DJLX nvarchar(50) NOT NULL PRIMARY KEY,
    DJTAB nvarchar(100) NOT NULL,
    DJTAB2 nvarchar(100) NOT NULL
)
GO
INSERT INTO TALVEFEN_JXC_DJLX (DJLX, DJTAB, DJTAB2) VALUES ('CGRK', 'jxc_dj_hz', 'jxc_dj_mx')
INSERT INTO TALVEFEN_JXC_DJLX (DJLX, DJTAB, DJTAB2) VALUES ('XSCK', 'jxc_dj_hz', 'jxc_dj_mx')
GO

-- 提取单据数据 (cyrino_单据选择)：hz_cxsql 为选择窗口的查询，yc_xm 为隐藏的列。
CREATE TABLE TALVEFEN_JXC_DJLX_MX (
    Bh nvarchar(50) NOT NULL PRIMARY KEY,
    hz_cxsql nvarchar(2000) NOT NULL,
    yc_xm nvarchar(500) NOT NULL DEFAULT ''
)
GO
INSERT INTO TALVEFEN_JXC_DJLX_MX (Bh, hz_cxsql, yc_xm) VALUES ('CGRK_HZ', 'select DJBH, kprq, DWBH, hjje from jxc_dj_hz where DJLX=''CGRK'' and DJBS=''1'' order by DJBH', '')
INSERT INTO TALVEFEN_JXC_DJLX_MX (Bh, hz_cxsql, yc_xm) VALUES ('CGRK_MX', 'select DJBH, spid, 货品编码, 货品, sl, 单价, 金额 from jxc_dj_mx where DJBS=''1''', 'spid')
GO

-- 单据执行 (talvefen_单据出库 / talvefen_crkdj_select)：拉取方案、待执行单据和审核日志。
CREATE TABLE nx_jxc_dhd_mx (
    iid nvarchar(50) NOT NULL PRIMARY KEY,
    lx_bh nvarchar(50) NOT NULL DEFAULT '',
    djlx_id nvarchar(50) NOT NULL DEFAULT '',
    djlx_bs nvarchar(50) NOT NULL DEFAULT '',
    mxb nvarchar(100) NOT NULL DEFAULT '',
    yj_zd nvarchar(2000) NOT NULL DEFAULT '',
    fa_mc nvarchar(100) NOT NULL DEFAULT '',
    bcz_zd nvarchar(500) NOT NULL DEFAULT ''
)
GO
INSERT INTO nx_jxc_dhd_mx (iid, lx_bh, djlx_id, djlx_bs, mxb, yj_zd, fa_mc, bcz_zd) VALUES ('CGRK_XSCK', 'XSCK', 'CGRK', '1', 'jxc_dj_mx',
    'select djbh, djrq, dw_id, djje from nx_jxc_dhd_zb where djbs=''0'' and djlx_id=@djlx order by djrq desc', '采购入库单', '')
GO

CREATE TABLE nx_jxc_dhd_zb (
    djbh nvarchar(50) NOT NULL PRIMARY KEY,
    djbs nvarchar(10) NOT NULL DEFAULT '0',
    djlx_id nvarchar(50) NOT NULL DEFAULT '',
    djlx_bs nvarchar(50) NOT NULL DEFAULT '',
    djrq nvarchar(20) NOT NULL DEFAULT '',
    bm_id nvarchar(50) NOT NULL DEFAULT '',
    dw_id nvarchar(50) NOT NULL DEFAULT '',
    ywy_id nvarchar(50) NOT NULL DEFAULT '',
    djje decimal(18,2) NOT NULL DEFAULT 0
)
GO

CREATE TABLE nx_jxc_shrz (
    djbh nvarchar(50) NOT NULL,
    djlx nvarchar(50) NOT NULL DEFAULT '',
    sxu_type nvarchar(50) NOT NULL DEFAULT '',
    computer_name nvarchar(100) NOT NULL DEFAULT '',
    ip_address nvarchar(100) NOT NULL DEFAULT '',
    windows_user nvarchar(100) NOT NULL DEFAULT '',
    user_bh nvarchar(50) NOT NULL DEFAULT '',
    sh_time datetime NULL,
    mac nvarchar(50) NOT NULL DEFAULT ''
)
GO

-- 生成采购单据 (sys_set.cyrino_生成采购单据选择)：调拨积存档的查询。
CREATE TABLE talvefen_table (
    talvefen_ksmc nvarchar(50) NOT NULL,
    is_delete nvarchar(10) NOT NULL DEFAULT '0',
    talvefen_Table_name nvarchar(2000) NOT NULL DEFAULT '',
    talvefen_Table_ycmc nvarchar(500) NOT NULL DEFAULT ''
)
GO

-- 商品历史进价/售价 (telrozo.nxy历史进价查询 / nxy历史售价查询)。
CREATE VIEW v_nxy历史进价 AS
    SELECT m.spid, m.货品编码, m.货品, h.DJBH, h.kprq, h.DWBH, m.sl, m.单价, m.金额
    FROM jxc_dj_mx m JOIN jxc_dj_hz h ON h.DJBH = m.DJBH WHERE h.DJLX = 'CGRK' AND h.DJBS = '1'
GO
CREATE VIEW v_nxy历史售价 AS
    SELECT m.spid, m.货品编码, m.货品, h.DJBH, h.kprq, h.DWBH, m.sl, m.单价, m.金额
    FROM jxc_dj_mx m JOIN jxc_dj_hz h ON h.DJBH = m.DJBH WHERE h.DJLX = 'XSCK' AND h.DJBS = '1'
GO

-- 查询页设置 (nxydjsetup_cx_Tabs)：单据查询的结果页，以及每页的字段 (talvefenDjsetup_cx_tabs_mx 编辑)；
-- 查询界面设计读 talvefen_djmk_tz_dg 和视图 talvefen_djmk_zd。
CREATE TABLE talvefen_djmk_tz_dg (
    cid nvarchar(50) NOT NULL PRIMARY KEY,
    djlx nvarchar(50) NOT NULL,
    jlxth nvarchar(10) NOT NULL DEFAULT '',
    tzmc nvarchar(100) NOT NULL DEFAULT '',
    isdel nvarchar(10) NOT NULL DEFAULT '0',
    isshow nvarchar(10) NOT NULL DEFAULT '0',
    backcolor nvarchar(50) NOT NULL DEFAULT '',
    forecolor nvarchar(50) NOT NULL DEFAULT '',
    isjlx bit NOT NULL DEFAULT 0,
    isoption bit NOT NULL DEFAULT 0,
    isjlx_mx bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE talvefen_djmk_tz_zd (
    id int IDENTITY(1,1) PRIMARY KEY,
    dj_Type_ds nvarchar(50) NOT NULL,
    dj_page_id nvarchar(50) NOT NULL,
    zd_mc_ds nvarchar(100) NOT NULL DEFAULT '',
    zdmc_zw_ds nvarchar(100) NOT NULL DEFAULT '',
    zd_lx nvarchar(50) NOT NULL DEFAULT '',
    zd_kd int NOT NULL DEFAULT 100,
    zd_jd int NOT NULL DEFAULT 0,
    zd_xx_ds int NOT NULL DEFAULT 0,
    zd_is_xs_ds bit NOT NULL DEFAULT 1,
    zd_is_bj_ds bit NOT NULL DEFAULT 0,
    zd_is_kd_ds int NOT NULL DEFAULT 100,
    zd_is_px bit NOT NULL DEFAULT 0,
    zd_jdqx_ds nvarchar(50) NOT NULL DEFAULT '',
    zd_pl_ds nvarchar(50) NOT NULL DEFAULT '',
    hsmc nvarchar(100) NOT NULL DEFAULT '',
    bdslr nvarchar(100) NOT NULL DEFAULT ''
)
GO
CREATE VIEW talvefen_djmk_zd AS
    SELECT dj_Type_ds AS djlx, '0' AS ismx, zd_xx_ds AS xth, dj_page_id AS tzcid, z.* FROM talvefen_djmk_tz_zd z
GO

-- 录入方案 (cyrino_Form_new / cyrino_form_add / cyrino_Form_open / cyrino_form_seelct)：一行一个窗口，
-- 主窗口 单据类型=大类=ID=方案编号，附加窗口的 ID 为所属方案的编号。
CREATE TABLE jxc_xt_tcdz_qx_head (
    单据类型 nvarchar(50) NOT NULL,
    大类 nvarchar(50) NOT NULL,
    ID nvarchar(50) NOT NULL,
    大类名称 nvarchar(100) NOT NULL DEFAULT '',
    修改窗体ID nvarchar(4000) NOT NULL DEFAULT '',
    新增窗体ID nvarchar(4000) NOT NULL DEFAULT '',
    删除窗体ID nvarchar(100) NOT NULL DEFAULT '',
    增减类型 nvarchar(50) NOT NULL DEFAULT '',
    关键词字段 nvarchar(100) NOT NULL DEFAULT '',
    app_BackColor nvarchar(50) NOT NULL DEFAULT '',
    是否明细 bit NOT NULL DEFAULT 0,
    app_w int NOT NULL DEFAULT 800,
    app_h int NOT NULL DEFAULT 600,
    PRIMARY KEY (单据类型, 大类)
)
GO
