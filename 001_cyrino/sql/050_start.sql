-- 启动所需：操作员、菜单与权限、系统设置、操作日志。
-- 登录 (nxylogin) 读 cyrino_user_info；主窗体读 s_Where_Xt、nxy_user_djruns、nxy_qx_user_group、
-- nxy_qx_Menu 与 nxy_qx_Menu_Cs_1；每次登录和菜单点击都执行 cyrino_sysLog。

-- 操作员：_pass 存 nxydll.nxypassjm 加密后的密码，_user_munus 是操作员的菜单模式 (nxy_qx_Menu_Cs_1.nid_m)。
CREATE TABLE cyrino_user_info (
    nid nvarchar(50) NOT NULL PRIMARY KEY,
    _userbh nvarchar(50) NOT NULL,
    _username nvarchar(50) NOT NULL,
    _zjm nvarchar(50) NOT NULL DEFAULT '',
    _pass nvarchar(200) NOT NULL DEFAULT '',
    _user_munus nvarchar(50) NOT NULL DEFAULT '',
    _beactive nvarchar(10) NOT NULL DEFAULT '1',
    beizhu nvarchar(200) NOT NULL DEFAULT ''
)
GO

-- 菜单：菜单栏 (ID..._Sort) 和工具箱 (uid...nvc_help) 由同一张表生成。
CREATE TABLE nxy_qx_Menu (
    ID nvarchar(50) NOT NULL PRIMARY KEY,
    ID_S nvarchar(50) NOT NULL DEFAULT '',
    NAME_S nvarchar(100) NOT NULL DEFAULT '',
    _is_new nvarchar(10) NOT NULL DEFAULT '',
    GL nvarchar(100) NOT NULL DEFAULT '',
    CS nvarchar(100) NOT NULL DEFAULT '',
    id_mx nvarchar(50) NOT NULL DEFAULT '',
    _Enable nvarchar(10) NOT NULL DEFAULT '',
    _Overflow nvarchar(10) NOT NULL DEFAULT '',
    _Sort int NOT NULL DEFAULT 0,
    uid nvarchar(50) NOT NULL DEFAULT '',
    uid_up nvarchar(50) NOT NULL DEFAULT '',
    nvc_text nvarchar(100) NOT NULL DEFAULT '',
    nvc_cs nvarchar(100) NOT NULL DEFAULT '',
    nvc_gl nvarchar(100) NOT NULL DEFAULT '',
    gl_uid nvarchar(50) NOT NULL DEFAULT '',
    nvc_help nvarchar(200) NOT NULL DEFAULT ''
)
GO

-- 菜单权限：nid_u 为操作员或用户组，nid_m 为菜单模式；nid_n='djruns' 的行是单据功能禁用表 (nid_b)。
CREATE TABLE nxy_qx_Menu_Cs_1 (
    id nvarchar(50) NOT NULL DEFAULT '',
    nid_u nvarchar(50) NOT NULL DEFAULT '',
    nid_m nvarchar(50) NOT NULL DEFAULT '',
    nid_n nvarchar(50) NOT NULL DEFAULT '',
    nid_b nvarchar(100) NOT NULL DEFAULT ''
)
GO

CREATE TABLE nxy_qx_user_group (
    nid_u nvarchar(50) NOT NULL,
    nid_g nvarchar(50) NOT NULL
)
GO

-- 操作员不可执行的单据功能。
CREATE TABLE nxy_user_djruns (
    id nvarchar(100) NOT NULL,
    nid_u nvarchar(50) NOT NULL
)
GO

-- 系统设置：gl 为键，stor_bh 为值。
CREATE TABLE s_Where_Xt (
    gl nvarchar(50) NOT NULL PRIMARY KEY,
    stor_bh nvarchar(200) NOT NULL DEFAULT ''
)
GO

-- 操作日志。
CREATE TABLE cyrino_sys_log (
    nid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    _log_time datetime NOT NULL DEFAULT GETDATE(),
    _operator nvarchar(50) NOT NULL DEFAULT '',
    _process nvarchar(100) NOT NULL DEFAULT '',
    _para_1 nvarchar(200) NOT NULL DEFAULT '',
    _para_2 nvarchar(200) NOT NULL DEFAULT '',
    _client_ip nvarchar(50) NOT NULL DEFAULT '',
    _client_hostname nvarchar(100) NOT NULL DEFAULT '',
    _comment nvarchar(500) NOT NULL DEFAULT ''
)
GO

CREATE PROCEDURE cyrino_sysLog
    @_operator nvarchar(50),
    @_process nvarchar(100),
    @_para_1 nvarchar(200),
    @_para_2 nvarchar(200),
    @_client_ip nvarchar(50),
    @_client_hostname nvarchar(100),
    @_comment nvarchar(500)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO cyrino_sys_log (_log_time, _operator, _process, _para_1, _para_2, _client_ip, _client_hostname, _comment)
    VALUES (GETDATE(), ISNULL(@_operator, ''), ISNULL(@_process, ''), ISNULL(@_para_1, ''), ISNULL(@_para_2, ''),
            ISNULL(@_client_ip, ''), ISNULL(@_client_hostname, ''), ISNULL(@_comment, ''))
    RETURN 0
END
GO

INSERT INTO s_Where_Xt (gl, stor_bh) VALUES ('_Title', '进销存管理系统')
-- 缺省货位：单据明细表格的商品取这个货位 (货位 01 见 200_masterdata.sql)。
INSERT INTO s_Where_Xt (gl, stor_bh) VALUES ('nxy_Default_Hw', '01')
-- 窗体风格：False 为停靠窗口 (标签页)，True 为 MDI 子窗口 (平铺、层叠)；重新启动后生效。
INSERT INTO s_Where_Xt (gl, stor_bh) VALUES ('_Is_MDI', 'False')
GO

-- 系统管理员：编号 admin，密码 123 (nxypassjm 加密后存放)，菜单模式 1。
INSERT INTO cyrino_user_info (nid, _userbh, _username, _zjm, _pass, _user_munus, _beactive, beizhu) VALUES ('1', 'admin', '系统管理员', 'XTGLY', 'WBdnxxvjBWTfojG8ByD4cg==', '1', '1', '')
GO

-- 菜单：顶层菜单的 ID_S/uid_up 为空串；功能行 _is_new 非空、nvc_cs 非空。每一行都授权给系统管理员。
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('10', '', '基础资料', '', '', '', 1, '10', '', '基础资料', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1001', '10', '商品资料', '1', '_Box_shangpin', '0', 2, '1001', '10', '商品资料', '0', '_Box_shangpin')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1002', '10', '客户档案', '1', '_Box_kehu', '0', 3, '1002', '10', '客户档案', '0', '_Box_kehu')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1003', '10', '货位资料', '1', '_Box_huowei', '0', 4, '1003', '10', '货位资料', '0', '_Box_huowei')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1004', '10', '部门资料', '1', '_Box_bumen', '0', 5, '1004', '10', '部门资料', '0', '_Box_bumen')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1005', '10', '人员档案', '1', '_Box_renyuan', '0', 6, '1005', '10', '人员档案', '0', '_Box_renyuan')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1006', '10', 'BOM设置', '1', '_Data_BOM01', '0', 7, '1006', '10', 'BOM设置', '0', '_Data_BOM01')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1007', '10', '工作项目', '1', '_Database_Project', '0', 8, '1007', '10', '工作项目', '0', '_Database_Project')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('20', '', '单据', '', '', '', 9, '20', '', '单据', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('2001', '20', '单据删除方案', '1', '_Del_Set', '0', 10, '2001', '20', '单据删除方案', '0', '_Del_Set')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('30', '', '方案设置', '', '', '', 11, '30', '', '方案设置', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('3001', '30', '单据方案设置', '1', '_Dj_setup_New_tools', '0', 12, '3001', '30', '单据方案设置', '0', '_Dj_setup_New_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('3002', '30', '查询方案设置', '1', '_Dj_setup_New_cx_tools', '0', 13, '3002', '30', '查询方案设置', '0', '_Dj_setup_New_cx_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('3003', '30', '资料录入方案设置', '1', '_Data_Edit_Set', '0', 14, '3003', '30', '资料录入方案设置', '0', '_Data_Edit_Set')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('40', '', '财务', '', '', '', 15, '40', '', '财务', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('4001', '40', '会计科目', '1', '_fi_km_view', '0', 16, '4001', '40', '会计科目', '0', '_fi_km_view')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('4002', '40', '账套设置', '1', '_fi_km_set', '0', 17, '4002', '40', '账套设置', '0', '_fi_km_set')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('50', '', '系统管理', '', '', '', 18, '50', '', '系统管理', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5001', '50', '修改密码', '1', '进销_单据WF_tools', '0', 19, '5001', '50', '修改密码', '0', '进销_单据WF_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5002', '50', '基本设置', '1', '进销_单据01新_tools', '0', 20, '5002', '50', '基本设置', '0', '进销_单据01新_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5003', '50', '操作日志', '1', '进销_单据02新_tools', '0', 21, '5003', '50', '操作日志', '0', '进销_单据02新_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5004', '50', '数据库连接', '1', '进销_单据_0_tools', '0', 22, '5004', '50', '数据库连接', '0', '进销_单据_0_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5005', '50', '功能菜单设置', '1', '进销_单据_1_tools', '0', 23, '5005', '50', '功能菜单设置', '0', '进销_单据_1_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5006', '50', '收银机设置', '1', '进销_单据_2_tools', '0', 24, '5006', '50', '收银机设置', '0', '进销_单据_2_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5007', '50', '系统功能注册', '1', '进销_单据_3_tools', '0', 25, '5007', '50', '系统功能注册', '0', '进销_单据_3_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5008', '50', '数据清理', '1', '进销_单据_4_tools', '0', 26, '5008', '50', '数据清理', '0', '进销_单据_4_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5009', '50', '操作员管理', '1', '进销_单据_5_tools', '0', 27, '5009', '50', '操作员管理', '0', '进销_单据_5_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5010', '50', '资料检索方案', '1', '进销_单据_6_tools', '0', 28, '5010', '50', '资料检索方案', '0', '进销_单据_6_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5011', '50', '字段字典', '1', '进销_单据_7_tools', '0', 29, '5011', '50', '字段字典', '0', '进销_单据_7_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5012', '50', '用户组', '1', '进销_单据_8_tools', '0', 30, '5012', '50', '用户组', '0', '进销_单据_8_tools')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5013', '50', 'xian', '', '', '', 31, '5013', '50', '-', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5014', '50', '切换用户', '1', 'mzMrtools_选项_退出', '0', 32, '5014', '50', '切换用户', '0', 'mzMrtools_选项_退出')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('5015', '50', '退出', '1', '进销_单据_5_tools1', '0', 33, '5015', '50', '退出', '0', '进销_单据_5_tools1')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('60', '', '工具', '', '', '', 34, '60', '', '工具', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('6001', '60', '计算器', '1', '_Box_柠檬计算器', '0', 35, '6001', '60', '计算器', '0', '_Box_柠檬计算器')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('6002', '60', '日历', '1', '_打开日历查询', '0', 36, '6002', '60', '日历', '0', '_打开日历查询')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('70', '', '窗口', '', '', '', 37, '70', '', '窗口', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('7001', '70', '平铺窗口', '1', '进销_单据_tools4', '0', 38, '7001', '70', '平铺窗口', '0', '进销_单据_tools4')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('7002', '70', '层叠窗口', '1', '进销_单据_tools5', '0', 39, '7002', '70', '层叠窗口', '0', '进销_单据_tools5')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('80', '', '帮助', '', '', '', 40, '80', '', '帮助', '', '')
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('8001', '80', '关于', '1', 'Help_About', '0', 41, '8001', '80', '关于', '0', 'Help_About')
GO
INSERT INTO nxy_qx_Menu_Cs_1 (id, nid_u, nid_m, nid_n, nid_b) SELECT ID, '1', '1', '', '' FROM nxy_qx_Menu
GO

-- 单据删除 (M01) 按 300_voucher.sql 的删除方案 CGRK。
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('2030', '20', '采购入库单删除', '1', '_Box_drugDel', 'CGRK', 6, '2030', '20', '采购入库单删除', 'CGRK', '_Box_drugDel')
INSERT INTO nxy_qx_Menu_Cs_1 (id, nid_u, nid_m, nid_n, nid_b) VALUES ('2030', '1', '1', '', '')
GO

-- 资料录入 (M21) 按 400_dataedit.sql 的方案 JLDW (计量单位)。
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('1010', '10', '计量单位', '1', '_Data_Edit_Run', 'JLDW', 9, '1010', '10', '计量单位', 'JLDW', '_Data_Edit_Run')
INSERT INTO nxy_qx_Menu_Cs_1 (id, nid_u, nid_m, nid_n, nid_b) VALUES ('1010', '1', '1', '', '')
GO
