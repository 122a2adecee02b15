-- 系统管理界面所需：用户组、系统功能登记、资料检索方案、字段字典、数据清除表。
-- 操作员 (cyrino_user_info)、菜单与权限 (nxy_qx_Menu、nxy_qx_Menu_Cs_1、nxy_qx_user_group)、系统设置 (s_Where_Xt)
-- 与操作日志 (cyrino_sys_log) 在 050_start.sql。

-- 用户组 (cyrino_qx.cyrino_user_group，经 nxydll._cyrino_User_Group_Save 保存)。
CREATE TABLE cyrino_UserGroup_info (
    nid nvarchar(50) NOT NULL PRIMARY KEY,
    _guserbh nvarchar(50) NOT NULL DEFAULT '',
    _gusername nvarchar(50) NOT NULL DEFAULT '',
    _beizhu nvarchar(200) NOT NULL DEFAULT ''
)
GO

CREATE TABLE cyrino_UserGroup_user (
    _cyrino_user_info_nid nvarchar(50) NOT NULL,
    _cyrino_UserGroup_info_nid nvarchar(50) NOT NULL,
    timestamp datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE cyrino_UserGroup_Power (
    param nvarchar(100) NOT NULL,
    _cyrino_UserGroup_info_nid nvarchar(50) NOT NULL,
    timestamp datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE cyrino_UserGroup_km (
    _cyrino_UserGroup_info_nid nvarchar(50) NOT NULL,
    kmbh nvarchar(50) NOT NULL,
    timestamp datetime NOT NULL DEFAULT GETDATE()
)
GO

-- 系统功能登记 (sys_set.nxy_系统功能添加)：菜单 GL/CS 可用的功能代码；列名为菜单编辑读取的 NXY_UID、NXY_GL、NXY_CS、NXY_NAME。
CREATE TABLE nxy_sys_gn (
    NXY_UID nvarchar(50) NOT NULL PRIMARY KEY,
    NXY_GL nvarchar(100) NOT NULL,
    NXY_NAME nvarchar(100) NOT NULL DEFAULT '',
    NXY_CS nvarchar(100) NOT NULL DEFAULT ''
)
GO

-- 资料检索方案 (sys_set.nxy_资料检索方案)：录入时的选择方案与查询方案。
CREATE TABLE nx_jxc_xzfa (
    fa_bh nvarchar(50) NOT NULL PRIMARY KEY,
    fa_mc nvarchar(100) NOT NULL DEFAULT '',
    yj_zd nvarchar(4000) NOT NULL DEFAULT '',
    hs_zd nvarchar(200) NOT NULL DEFAULT '',
    bcz_zd nvarchar(200) NOT NULL DEFAULT '',
    bd_w int NOT NULL DEFAULT 600,
    bd_h int NOT NULL DEFAULT 400
)
GO

CREATE TABLE TalvefenFaKz (
    FaName nvarchar(50) NOT NULL PRIMARY KEY,
    FaOver_Name nvarchar(100) NOT NULL DEFAULT '',
    Sql nvarchar(4000) NOT NULL DEFAULT '',
    zdmc nvarchar(200) NOT NULL DEFAULT '',
    showName nvarchar(200) NOT NULL DEFAULT '',
    g int NOT NULL DEFAULT 400,
    k int NOT NULL DEFAULT 600
)
GO

-- 字段字典 (sys_set.cyrino_dict)：列名的中文名，vw_Columns_zd_bm 由它给出。
CREATE TABLE TalveFen_com_sys_ds (
    zd_mc nvarchar(100) NOT NULL PRIMARY KEY,
    zdmc_zw nvarchar(100) NOT NULL DEFAULT '',
    zd_kd nvarchar(10) NOT NULL DEFAULT '100',
    zd_lx nvarchar(20) NOT NULL DEFAULT '',
    zd_jd nvarchar(10) NOT NULL DEFAULT '',
    is_used nvarchar(10) NOT NULL DEFAULT '1'
)
GO

-- 单据明细的字段 (单据明细设置按输入的前缀从中选字段；查询字段设置取其中文名、类型、宽度和精度)。
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('spid', '商品ID', '80', 'nvarchar', '0')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('货品编码', '货品编码', '100', 'nvarchar', '0')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('货品', '货品', '160', 'nvarchar', '0')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('ck', '仓库', '80', 'nvarchar', '0')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('hwbh', '货位', '80', 'nvarchar', '0')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('pihao', '批号', '80', 'nvarchar', '0')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('sl', '数量', '80', 'decimal', '4')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('单价', '单价', '80', 'decimal', '4')
INSERT INTO TalveFen_com_sys_ds (zd_mc, zdmc_zw, zd_kd, zd_lx, zd_jd) VALUES ('金额', '金额', '100', 'decimal', '2')
GO

CREATE VIEW vw_Columns_zd_bm AS
SELECT zd_mc AS 列名, zdmc_zw AS 列名注释 FROM TalveFen_com_sys_ds
GO

-- 数据清除 (telrozo.data_del)：可清除的业务数据表；设置、操作员与菜单不在其中。
CREATE TABLE cyrino_data_del (
    tab_name nvarchar(100) NOT NULL PRIMARY KEY,
    tab_mc nvarchar(100) NOT NULL DEFAULT ''
)
GO

INSERT INTO cyrino_data_del (tab_name, tab_mc) VALUES ('cyrino_sys_log', '操作日志')
GO

-- 系统功能登记取 050_start.sql 菜单中的各项功能。
INSERT INTO nxy_sys_gn (NXY_UID, NXY_GL, NXY_NAME, NXY_CS) SELECT ID, GL, NAME_S, CS FROM nxy_qx_Menu WHERE GL <> ''
GO
