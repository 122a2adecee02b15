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
INSERT INTO s_Where_Xt (gl, stor_bh) VALUES ('nxy_Default_Hw', '')
GO
