-- 商品库编辑、共用商品、往来单位审核、系统菜单定义和日历。
-- 商品库 bcce_d_spk 以商品资料 spkfk 的 spid 为 id：新增登记同时写入两表，商品资料维护双击一行打开同 id 的商品库记录 (cyrino_spkfk_edit)。

-- 商品库 (cyrino_spkfk_edit)：窗口用 SqlCommandBuilder 保存；is_mt/is_jg/is_pd 绑定复选框，不能为空。
CREATE TABLE bcce_d_spk (
    id nvarchar(50) NOT NULL PRIMARY KEY,
    bm nvarchar(100) NULL, mc nvarchar(100) NULL, mc2 nvarchar(100) NULL, tm nvarchar(100) NULL, lbbm nvarchar(100) NULL,
    gg nvarchar(100) NULL, xh nvarchar(100) NULL, cd nvarchar(100) NULL, pica nvarchar(100) NULL, pich nvarchar(100) NULL,
    pice nvarchar(100) NULL, dw nvarchar(100) NULL, cbj nvarchar(100) NULL, xbj nvarchar(100) NULL, fbj nvarchar(100) NULL,
    dbj nvarchar(100) NULL, dbj2 nvarchar(100) NULL, zjlrh nvarchar(100) NULL, zjlrz nvarchar(100) NULL, sl nvarchar(100) NULL,
    sl2 nvarchar(100) NULL, txclzq nvarchar(100) NULL, tzzq nvarchar(100) NULL, bz nvarchar(200) NULL, ph nvarchar(100) NULL,
    sqts nvarchar(100) NULL, tjts nvarchar(100) NULL, zzts nvarchar(100) NULL, rkts nvarchar(100) NULL, curcbj nvarchar(100) NULL,
    curxsj nvarchar(100) NULL, curpfj nvarchar(100) NULL, mj_sj nvarchar(100) NULL, cost nvarchar(100) NULL, profit nvarchar(100) NULL,
    profitper nvarchar(100) NULL, buytax nvarchar(100) NULL, retailtax nvarchar(100) NULL, pfj_tax nvarchar(100) NULL,
    minprice nvarchar(100) NULL, jgrq datetime NULL, gysbm nvarchar(100) NULL, is_mt bit NOT NULL DEFAULT 0, fyrq datetime NULL,
    is_jg bit NOT NULL DEFAULT 0, is_pd bit NOT NULL DEFAULT 0, flgycs nvarchar(100) NULL, gjhj nvarchar(100) NULL,
    remcode nvarchar(100) NULL, sl3 nvarchar(100) NULL, sl4 nvarchar(100) NULL, spxh nvarchar(100) NULL, sy nvarchar(100) NULL,
    yflh nvarchar(100) NULL, Add_user nvarchar(50) NULL, Add_DateTime datetime NULL, Bill_BmId nvarchar(50) NULL,
    Bill_TableName nvarchar(100) NULL
)
GO
CREATE VIEW v_jxcspkj_spk AS SELECT * FROM bcce_d_spk
GO
-- 取消编辑时把当前记录连同操作员、时间写入回收站 (窗口的 insert 列出列名，select * 按位置对应)。
SELECT *, CAST(NULL AS nvarchar(100)) AS del_user, CAST(NULL AS nvarchar(100)) AS del_dateTime INTO v_jxcspkj_spk_recyclebin FROM bcce_d_spk WHERE 1 = 0
GO
-- 编辑锁：打开编辑时插入，保存、取消或关闭时删除；有锁的记录只读，并显示加锁的操作员和计算机。
CREATE TABLE bcce_d_spk_lock (
    id nvarchar(50) NOT NULL PRIMARY KEY,
    lock_user nvarchar(50) NULL,
    lock_dateTime datetime NULL,
    lock_state int NULL,
    lock_pc nvarchar(100) NULL,
    lock_ip nvarchar(100) NULL
)
GO
CREATE VIEW v_jxcspkj_spk_andUsername AS
SELECT l.id, l.lock_user, l.lock_dateTime, l.lock_pc, l.lock_ip, ISNULL(u._username, l.lock_user) AS username
FROM bcce_d_spk_lock l LEFT JOIN cyrino_user_info u ON u._userbh = l.lock_user
GO
-- 供应商下拉框 (gysbm 存往来编码)、单位下拉框 (dw 存单位名称) 和编码选择表 (bm 取商品编号)：窗口按名称直接执行。
CREATE PROCEDURE bcce_b_xh
AS
BEGIN
    SELECT wlbm AS id, wldwmc AS xhmc FROM 往来档案 WHERE disable = '否' ORDER BY wlbm
END
GO
CREATE PROCEDURE bcce_b_dw
AS
BEGIN
    SELECT dw AS id, dw AS xhmc FROM spkfk WHERE ISNULL(dw, '') <> ''
    UNION SELECT dw, dw FROM bcce_d_spk WHERE ISNULL(dw, '') <> ''
    ORDER BY id
END
GO
CREATE PROCEDURE v_kh_sp
AS
BEGIN
    SELECT spbh AS bm, spmch AS mc, zjm AS py, spid AS tm FROM spkfk WHERE beactive = '是' ORDER BY spbh
END
GO
-- 共用商品 (talvefen_商品资料维护_DEL)：商品库中的商品，以 spid 打开商品库编辑 (删除模式)。
CREATE VIEW nxy最小包装商品 AS
SELECT id AS spid, bm AS spbh, tm AS sptm, mc AS spmch, cd AS shpchd, gg AS shpgg, dw FROM bcce_d_spk
GO

-- 往来单位审核 (talvefen_客户档案维护_DEL)：审核把 beactive 置为 '1'。往来档案的字段以列表的列名给出。
ALTER TABLE 往来档案 ADD beactive nvarchar(10) NULL
GO
CREATE PROCEDURE talvefen_view_客户档案维护_查询
AS
BEGIN
    SELECT wlbm AS dwbh, wlbm AS danwbh, wldwmc AS dwmch, lianxr AS lxr, lianxdh AS lxrdh, shh, dizhi AS dzhdh, khzh AS yhzhh, youbian AS zipno,
        khlb AS kehulb, beiz AS beizhu, disable, beactive FROM 往来档案 ORDER BY wlbm
END
GO

-- 系统菜单定义 (cyrino_menu_sys)：节点存在 T_talvefen_tree，系统菜单 (is_sys=1, _user='0') 与操作员菜单各一个视图。
CREATE TABLE T_talvefen_tree (
    _id nvarchar(100) NOT NULL PRIMARY KEY,
    _user nvarchar(100) NOT NULL DEFAULT '',
    is_sys bit NOT NULL DEFAULT 0,
    _uid_up nvarchar(100) NOT NULL DEFAULT '0',
    _name nvarchar(200) NOT NULL DEFAULT '',
    _gl_uid nvarchar(100) NOT NULL DEFAULT '',
    _px int NOT NULL DEFAULT 0
)
GO
CREATE VIEW NXY_JXCVIEW_MENU_ALL AS
SELECT _user AS NXY_User, _id AS NXY_UID, _uid_up AS NXY_UID_UP, _name AS NXY_NAME, _gl_uid AS NXY_GN_UID, _px AS nxy_index FROM T_talvefen_tree WHERE is_sys = 1
GO
CREATE VIEW NXY_JXCVIEW_MENU_USER AS
SELECT _user AS NXY_User, _id AS NXY_UID, _uid_up AS NXY_UID_UP, _name AS NXY_NAME, _gl_uid AS NXY_GN_UID, _px AS nxy_index FROM T_talvefen_tree WHERE is_sys = 0
GO
-- 每个节点保存一次：@uid 为 '*' 的新节点取新 id，其余按 id 更新；返回 1，@_guid_return 为节点 id。
CREATE PROCEDURE P_cyrino_Menu_Add
    @uid varchar(100),
    @gl_uid varchar(100),
    @gl_name varchar(200),
    @user_nid varchar(100),
    @uid_up varchar(100),
    @px int,
    @is_sys int,
    @_guid_return uniqueidentifier OUTPUT
AS
BEGIN
    IF @uid = '*'
    BEGIN
        SET @_guid_return = NEWID()
        INSERT INTO T_talvefen_tree (_id, _user, is_sys, _uid_up, _name, _gl_uid, _px)
        VALUES (@_guid_return, @user_nid, CASE WHEN @is_sys = 1 THEN 1 ELSE 0 END, @uid_up, @gl_name, ISNULL(@gl_uid, ''), @px)
    END
    ELSE
    BEGIN
        SET @_guid_return = @uid
        UPDATE T_talvefen_tree SET _uid_up = @uid_up, _name = @gl_name, _gl_uid = ISNULL(@gl_uid, ''), _px = @px WHERE _id = @uid
    END
    RETURN 1
END
GO
-- 操作员菜单的角色/用户名称：每个操作员一行 (用户管理保存时补上，默认为姓名)。
CREATE TABLE _NXYERP_JXC_USER (
    NXY_User nvarchar(100) NOT NULL PRIMARY KEY,
    NXY_USER_NAME nvarchar(100) NOT NULL DEFAULT ''
)
GO
INSERT INTO _NXYERP_JXC_USER (NXY_User, NXY_USER_NAME) VALUES ('1', '系统管理员')
GO

-- 日历 (nxy_Calendar)：操作员本人的日程和公开的日程；保存时每条日程执行一次 _Add (有则更新，无则新增)。
-- 读回的日程不带背景色 (_Load 不读 _bkColor)，再保存时不传 @_bkColor，原值保留。
CREATE TABLE TXL_Calendar (
    _id uniqueidentifier NOT NULL PRIMARY KEY,
    _StartTime datetime NOT NULL,
    _EndTime datetime NOT NULL,
    _spanTime datetime NOT NULL,
    _user nvarchar(50) NOT NULL DEFAULT '',
    _is_publice bit NOT NULL DEFAULT 0,
    _user_list nvarchar(500) NOT NULL DEFAULT '',
    _Text nvarchar(1000) NOT NULL DEFAULT '',
    _add_user nvarchar(50) NOT NULL DEFAULT '',
    _add_time datetime NULL,
    _bkColor nvarchar(50) NOT NULL DEFAULT '',
    _backLine nvarchar(50) NOT NULL DEFAULT '',
    _A int NOT NULL DEFAULT 255,
    _R int NOT NULL DEFAULT 255,
    _G int NOT NULL DEFAULT 255,
    _B int NOT NULL DEFAULT 255,
    _mode int NOT NULL DEFAULT 0,
    _is_lock bit NOT NULL DEFAULT 0
)
GO
CREATE PROCEDURE talvefen_Calendar_Publice_Load
    @_user nvarchar(50)
AS
BEGIN
    SELECT _id, _StartTime, _EndTime, _spanTime, _user, _is_publice, _user_list, _Text, _bkColor, _backLine, _A, _R, _G, _B, _mode, _is_lock
    FROM TXL_Calendar WHERE _user = @_user OR _is_publice = 1 ORDER BY _StartTime
END
GO
CREATE PROCEDURE talvefen_Calendar_Publice_Add
    @_id uniqueidentifier,
    @_StartTime datetime,
    @_EndTime datetime,
    @_spanTime datetime,
    @_user nvarchar(50),
    @_is_publice bit,
    @_user_list nvarchar(500),
    @_Text nvarchar(1000),
    @_add_user nvarchar(50),
    @_bkColor nvarchar(50) = NULL,
    @_backLine nvarchar(50),
    @_A int,
    @_R int,
    @_G int,
    @_B int,
    @_mode int,
    @_is_lock bit
AS
BEGIN
    UPDATE TXL_Calendar SET _StartTime = @_StartTime, _EndTime = @_EndTime, _spanTime = @_spanTime, _is_publice = @_is_publice,
        _user_list = @_user_list, _Text = @_Text, _bkColor = ISNULL(@_bkColor, _bkColor), _backLine = @_backLine,
        _A = @_A, _R = @_R, _G = @_G, _B = @_B, _mode = @_mode, _is_lock = @_is_lock
    WHERE _id = @_id
    IF @@ROWCOUNT = 0
        INSERT INTO TXL_Calendar (_id, _StartTime, _EndTime, _spanTime, _user, _is_publice, _user_list, _Text, _add_user, _add_time,
            _bkColor, _backLine, _A, _R, _G, _B, _mode, _is_lock)
        VALUES (@_id, @_StartTime, @_EndTime, @_spanTime, @_user, @_is_publice, @_user_list, @_Text, @_add_user, GETDATE(),
            ISNULL(@_bkColor, ''), @_backLine, @_A, @_R, @_G, @_B, @_mode, @_is_lock)
END
GO
