-- 单据查询 (talvefen_单据查询，菜单 _New_Box_cx，参数 = 查询方案)：采购入库 (CGRK) 与销售出库 (XSCK) 的一个查询方案 DJCX。
-- 窗口读 nxy_new_dj_cx_setup (窗口大小、标题)、nxyjxcdjlxkz (条件控件)、nxyjxcdjlxdy (背景色、打印)、
-- nxyjxcdjlxzcxkz (结果页：主表 SQL sqlcxtoz、从表 SQL sqlcxzcc)、cyriNoDjZcxdy (从表 SQL 的变量取主表行的哪一列)、
-- CyriNoDjLxKz + TalvefenFaKz (结果页字段方案)；这些都是查询界面设计 (查询方案设置) 所存各表上的视图：
-- 窗口设置 Sys_Documents_Design_Setup、控件 Sys_Documents_Design_search、查询页 talvefen_djmk_tz_dg、运行参数 jxc_runbl。
-- 条件框的选择窗口读 nxyjxcgyspzlsz (商品)、CyriNoDwdaSz (往来单位)、nxyjxcygdasz (业务员)；
-- 商品帐页 (nxy商品帐页) 读传入的帐页表 (如 nxy_spzy)，由单据编号前 3 位经 talvefen_djzx 找单据类型，talvefen_djfb 给单据窗口大小。
-- 主表 SQL 的参数：@kprq_ks/@kprq_js 开票日期起止，@dwbh 往来单位，@spid 商品，@ywy 业务员，@bmid 部门；空串为不限。

-- 窗口：按列的位置读，第 0 列为高，第 1 列为宽。查询的设置行是 Is_Print 不为空的行。
CREATE VIEW nxy_new_dj_cx_setup AS
    SELECT Height AS gd, Width AS kd, Lx AS djlx, NameX AS mc, Form_Start AS _is_win FROM Sys_Documents_Design_Setup WHERE Is_Print IS NOT NULL
GO

-- 条件控件：一行一个 (Label/TextBox/Button/Total_Basic，分页控件 TabPage 只给位置和大小)；validType 为取值函数
-- (talvefen_Run 的名称)，zdmc 为字段名。
CREATE VIEW nxyjxcdjlxkz AS
    SELECT djlx AS djname, CASE kj_lx WHEN '[nxyButton]' THEN 'Button' WHEN '[nxyTextBox]' THEN 'TextBox' WHEN '[nxyLabel]' THEN 'Label'
            WHEN 'Label_Sum' THEN 'Total_Basic' WHEN 'DataGrid' THEN 'TabPage' ELSE kj_lx END AS ParameterType,
        Lx AS ParameterName, talvefen_fieldname AS zdmc, cyrino_js AS ztValue, talvefen_function AS validType, talvefen_ctrl AS ParameterValue,
        talvefen_note AS tipvalue, cyrino_ForeColor AS ztColor, cyrino_backcolor AS ztBackColor, cyrino_font AS ztFont, cyrino_data AS bjhs,
        talvefen_Anchor AS xtgd_Type, talvefen_TextAlign AS zimt_type, talvefen_x AS jg_x, talvefen_y AS jg_y, talvefen_width AS jg_g,
        talvefen_height AS jg_k, talvefen_tabindex AS tabintext, cyrino_visible AS jz_type, cyrino_3dxs AS WatermarkText,
        talvefen_TabStop AS rzbhs, cyrino_isnull AS iskz, cyrino_outfields AS isexp
    FROM Sys_Documents_Design_search
GO

-- 设计器把没有类型的控件存为 DataGrid：查询窗口里它是结果页的分页控件，查询界面设计按这个类型读回它。
DROP VIEW talvefen_djmk
GO
CREATE VIEW talvefen_djmk AS
    SELECT djlx, id, CASE ccontrol WHEN 'DataGrid' THEN 'System.Windows.Forms.TabControl' ELSE ccontrol END AS ccontrol, cname, talvefen_text,
        ctitle, hsmc, bdslr, bz, anchor, forecolor, backcolor, font, zdmc, talvefen_MaskType, talign, [default], nleft, ntop, cwidth, cheight,
        imouseid, isxs, is3d, canedit, iskong, isexp
    FROM talvefen_djjmk
GO

-- 背景色、是否打印表格：同一窗口设置行。
CREATE VIEW nxyjxcdjlxdy AS
    SELECT Lx AS djname, Is_Print AS isPrint, BackColor AS bjcolor FROM Sys_Documents_Design_Setup WHERE Is_Print IS NOT NULL
GO

-- 结果页 (查询页设置编辑 talvefen_djmk_tz_dg，isdel、isshow 为 0 的页)：djlxzcxkzid 为页的编号 (也是查询打印模板
-- cyrino_djdy.dyid)；iszcx=1 为主从两表，istoz=1 显示记录数；backcolor/forecolor 为表格的背景色和字体颜色 (不能为空)。
ALTER TABLE talvefen_djmk_tz_dg ADD sqlcxtoz nvarchar(4000) NOT NULL DEFAULT '', sqlcxzcc nvarchar(4000) NOT NULL DEFAULT ''
GO
CREATE VIEW nxyjxcdjlxzcxkz AS
    SELECT cid AS djlxzcxkzid, djlx AS djname, tzmc AS djzcxname, sqlcxtoz, sqlcxzcc,
        backcolor AS ztBackColor, forecolor AS ztColor, isjlx AS iszcx, isoption AS istoz
    FROM talvefen_djmk_tz_dg WHERE isdel = '0' AND isshow = '0'
GO

-- 从表 SQL 的变量 (运行参数)：name 为 SQL 中的变量，nameValue 为取值的主表列。
CREATE VIEW cyriNoDjZcxdy AS
    SELECT dj_Type_ds AS DjLxName, bl_mc AS name, bl_value AS nameValue FROM jxc_runbl
GO

-- 查询方案用到的字段方案 (TalvefenFaKz.FaName)，ParameterValue='talvefen' 的行有效。
CREATE TABLE CyriNoDjLxKz (
    DjName nvarchar(50) NOT NULL,
    FaValue nvarchar(50) NOT NULL,
    ParameterValue nvarchar(50) NOT NULL DEFAULT 'talvefen',
    PRIMARY KEY (DjName, FaValue)
)
GO

-- 条件框的选择窗口：商品 (talvefen_获取商品资料) 与往来单位 (talvefen_获取单位资料) 所显示的列。
CREATE VIEW nxyjxcgyspzlsz AS
    SELECT spid AS Spid, spbh, spmch, spmch AS spname, zjm AS JianPin, '' AS QuanPin, sptm AS Barcode, sptm,
        shpgg, dw, shpchd, jlzb, jlgg, jwh, jj, shj, lshj
    FROM spkfk WHERE beactive IS NULL OR beactive <> '否'
GO
CREATE VIEW CyriNoDwdaSz AS
    SELECT wlbm AS dwbh, wlbm AS danwbh, wldwmc AS dwmch, wldwmc AS dwName, lianxr AS jingren, dizhi AS dzhdh,
        '' AS jianpin, '' AS quanpin
    FROM 往来档案 WHERE disable = '否'
GO
-- 业务员的选择窗口 (talvefen_获取用户资料) 显示 bh (编号)、ywy (姓名)，id 列隐藏。
ALTER TABLE nxyjxcygdasz ADD id AS ygid, bh AS ygid, ywy AS ygname
GO

-- 商品帐页：一行一笔单据明细，入库取采购入库，出库取销售出库；列名即帐页窗口设计的列 (日期 rq、摘要 zhy、往来单位
-- danwbh/dwmch、入库 rkshl/rkdj/rkje、出库 chkshl/chkdj/chkje、条码 pihao、部门 bm、业务员 ywy、操作员 username)。
-- nxy_spzy_mx 为各行，px 为帐页的次序 (日期、单据编号、行号)。
CREATE VIEW nxy_spzy_mx AS
    SELECT m.spid, h.DJBH AS djbh, h.DJLX AS djlx, h.kprq AS rq, m.货品 AS zhy, h.DWBH AS danwbh,
        CASE WHEN h.DJLX = 'CGRK' THEN m.sl ELSE 0 END AS rkshl, CASE WHEN h.DJLX = 'CGRK' THEN m.单价 ELSE 0 END AS rkdj,
        CASE WHEN h.DJLX = 'CGRK' THEN m.金额 ELSE 0 END AS rkje, CASE WHEN h.DJLX = 'XSCK' THEN m.sl ELSE 0 END AS chkshl,
        CASE WHEN h.DJLX = 'XSCK' THEN m.单价 ELSE 0 END AS chkdj, CASE WHEN h.DJLX = 'XSCK' THEN m.金额 ELSE 0 END AS chkje,
        m.pihao, m.hw, h.bmbh AS bm, h.ywy, h.czybh AS username, h.kprq + h.DJBH + RIGHT('00000' + CAST(ISNULL(m.行号, 0) AS varchar(10)), 5) AS px
    FROM jxc_dj_mx m JOIN jxc_dj_hz h ON h.DJBH = m.DJBH WHERE h.DJBS = '1' AND h.zfbz = '0'
GO
-- 每行另给：该行之后的结存数量 jcshl、结存金额 jcje (按到该行为止各采购入库的平均进价)、销售行的毛利 ml (销售金额减去
-- 按该平均进价的成本)、单身货位的名称 huowname (仓库)。
CREATE VIEW nxy_spzy AS
    SELECT v.spid, v.djbh, v.djlx, v.rq, v.zhy, v.danwbh, w.wldwmc AS dwmch, v.rkshl, v.rkdj, v.rkje, v.chkshl, v.chkdj, v.chkje,
        v.pihao, v.bm, v.ywy, v.username, ISNULL(k.hwname, '') AS huowname, j.jcshl, ROUND(j.jcshl * j.pjj, 2) AS jcje,
        CASE WHEN v.djlx = 'XSCK' THEN ROUND(v.chkje - v.chkshl * j.pjj, 2) ELSE 0 END AS ml
    FROM nxy_spzy_mx v
        JOIN (SELECT a.spid, a.px, SUM(p.rkshl - p.chkshl) AS jcshl, ISNULL(SUM(p.rkje) * 1.0 / NULLIF(SUM(p.rkshl), 0), 0) AS pjj
            FROM nxy_spzy_mx a JOIN nxy_spzy_mx p ON p.spid = a.spid AND p.px <= a.px GROUP BY a.spid, a.px) j ON j.spid = v.spid AND j.px = v.px
        LEFT JOIN 往来档案 w ON w.wlbm = v.danwbh LEFT JOIN cyrinoHw k ON k.hwid = v.hw
GO
-- 单据再现：djlx 前 3 位即单据编号前 3 位；sptable 为存放该类单据的表 (含 sptable、djbh、djlx 列)。
CREATE TABLE talvefen_djzx (
    djlx nvarchar(50) NOT NULL PRIMARY KEY,
    spname nvarchar(100) NOT NULL DEFAULT '',
    sptable nvarchar(100) NOT NULL
)
GO
-- 单据窗口大小：sjcd 为高，sjkd 为宽。
CREATE TABLE talvefen_djfb (
    djlx nvarchar(50) NOT NULL PRIMARY KEY,
    sjcd int NOT NULL DEFAULT 600,
    sjkd int NOT NULL DEFAULT 900
)
GO
CREATE VIEW nxy_dj_zx AS
    SELECT 'jxc_dj_hz' AS sptable, DJBH AS djbh, DJLX AS djlx FROM jxc_dj_hz WHERE DJBS = '1'
GO
INSERT INTO talvefen_djzx (djlx, spname, sptable) VALUES ('CGRK', '采购入库', 'nxy_dj_zx')
INSERT INTO talvefen_djzx (djlx, spname, sptable) VALUES ('XSCK', '销售出库', 'nxy_dj_zx')
INSERT INTO talvefen_djfb (djlx, sjcd, sjkd) VALUES ('CGRK', 600, 900)
INSERT INTO talvefen_djfb (djlx, sjcd, sjkd) VALUES ('XSCK', 600, 900)
GO

-- 查询方案 DJCX：开票日期起止、往来单位、商品、业务员、部门 (部门按方案 DJCX_BM 选择)；窗口设置行在 600_voucher_entry.sql。
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, cyrino_js) VALUES ('DJCX', 'lab_kprq_ks', '[nxyLabel]', 10, 50, 60, 1, '开票日期')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, talvefen_fieldname, talvefen_function, talvefen_TabStop, cyrino_isnull, talvefen_note) VALUES ('DJCX', 'txt_kprq_ks', '[nxyTextBox]', 75, 50, 90, 2, 'kprq_ks', '获取日期', 0, 0, '请选择开票日期')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, cyrino_js) VALUES ('DJCX', 'lab_kprq_js', '[nxyLabel]', 170, 50, 20, 3, '至')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, talvefen_fieldname, talvefen_function, talvefen_TabStop, cyrino_isnull, talvefen_note) VALUES ('DJCX', 'txt_kprq_js', '[nxyTextBox]', 195, 50, 90, 4, 'kprq_js', '获取日期', 0, 0, '请选择开票日期')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, cyrino_js) VALUES ('DJCX', 'lab_wldw', '[nxyLabel]', 300, 50, 60, 5, '往来单位')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, talvefen_fieldname, talvefen_function) VALUES ('DJCX', 'txt_wldw', '[nxyTextBox]', 365, 50, 160, 6, 'dwName', '获取单位__根据编号或名称')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, cyrino_js) VALUES ('DJCX', 'lab_sp', '[nxyLabel]', 540, 50, 40, 7, '商品')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, talvefen_fieldname, talvefen_function) VALUES ('DJCX', 'txt_sp', '[nxyTextBox]', 585, 50, 160, 8, 'spname', '获取商品__根据商品编号或名称')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, cyrino_js) VALUES ('DJCX', 'lab_ywy', '[nxyLabel]', 10, 85, 60, 9, '业务员')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, talvefen_fieldname, talvefen_function) VALUES ('DJCX', 'txt_ywy', '[nxyTextBox]', 75, 85, 90, 10, 'ygname', '获取业务员__根据编号或名称')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, cyrino_js) VALUES ('DJCX', 'lab_bm', '[nxyLabel]', 170, 85, 35, 11, '部门')
INSERT INTO Sys_Documents_Design_search (djlx, Lx, kj_lx, talvefen_x, talvefen_y, talvefen_width, talvefen_tabindex, talvefen_fieldname, talvefen_function, talvefen_ctrl) VALUES ('DJCX', 'txt_bm', '[nxyTextBox]', 210, 85, 90, 12, 'bmname', '获取部门__根据方案号', 'DJCX_BM')
GO

-- 部门的选择方案 (nxyspxz_new)：@nxyfa 为框中输入的文字。
INSERT INTO TalvefenFaKz (FaName, FaOver_Name, Sql, zdmc, showName, g, k) VALUES ('DJCX_BM', '选择部门',
    'select bmid, bmname from nxyjxcbmdasz where beactive = ''是'' and (bmid like ''%''+@nxyfa+''%'' or bmname like ''%''+@nxyfa+''%'') order by bmid',
    'bmname', '', 300, 400)
GO

-- 结果页：单据 (主表为两类单据的单头，从表为所选单据的明细) 与商品汇总。
INSERT INTO talvefen_djmk_tz_dg (cid, djlx, jlxth, tzmc, backcolor, forecolor, sqlcxtoz, sqlcxzcc, isjlx, isoption, isjlx_mx) VALUES ('DJCX_DJ', 'DJCX', '1', '单据', 'White', 'Black',
    'select h.DJBH, t.spname as 单据类型, h.kprq as 开票日期, h.DWBH as 单位编号, w.wldwmc as 往来单位, h.ywy as 业务员, h.bmbh as 部门, h.hjje as 合计金额, h.zfbz as 作废 from jxc_dj_hz h join talvefen_djzx t on t.djlx = h.DJLX left join 往来档案 w on w.wlbm = h.DWBH where h.DJBS = ''1'' and h.DJLX in (''CGRK'', ''XSCK'') and left(h.kprq, 10) between @kprq_ks and @kprq_js and (@dwbh = '''' or h.DWBH = @dwbh) and (@ywy = '''' or h.ywy = @ywy) and (@bmid = '''' or h.bmbh = @bmid) and (@spid = '''' or h.DJBH in (select m.DJBH from jxc_dj_mx m where m.spid = @spid)) order by h.kprq, h.DJBH',
    'select m.spid, m.货品编码, m.货品, m.ck as 仓库, m.hwbh as 货位, m.pihao as 批号, m.sl as 数量, m.单价, m.金额 from jxc_dj_mx m where m.DJBH = @djbh order by m.id',
    1, 1, 1)
INSERT INTO talvefen_djmk_tz_dg (cid, djlx, jlxth, tzmc, backcolor, forecolor, sqlcxtoz, sqlcxzcc, isjlx, isoption, isjlx_mx) VALUES ('DJCX_SP', 'DJCX', '2', '商品汇总', 'White', 'Black',
    'select m.spid, m.货品编码, m.货品, sum(case when h.DJLX = ''CGRK'' then m.sl else 0 end) as 入库数量, sum(case when h.DJLX = ''XSCK'' then m.sl else 0 end) as 出库数量, sum(case when h.DJLX = ''CGRK'' then m.金额 else 0 end) as 入库金额, sum(case when h.DJLX = ''XSCK'' then m.金额 else 0 end) as 出库金额 from jxc_dj_mx m join jxc_dj_hz h on h.DJBH = m.DJBH where h.DJBS = ''1'' and h.zfbz = ''0'' and left(h.kprq, 10) between @kprq_ks and @kprq_js and (@dwbh = '''' or h.DWBH = @dwbh) and (@spid = '''' or m.spid = @spid) group by m.spid, m.货品编码, m.货品 order by m.货品编码',
    '', 0, 1, 0)
INSERT INTO jxc_runbl (dj_Type_ds, bl_mc, bl_value) VALUES ('DJCX', '@djbh', 'DJBH')
GO

-- 菜单 2020 单据查询 (单据下)，授权给系统管理员。
INSERT INTO nxy_qx_Menu (ID, ID_S, NAME_S, _is_new, GL, CS, _Sort, uid, uid_up, nvc_text, nvc_cs, nvc_gl) VALUES ('2020', '20', '单据查询', '1', '_New_Box_cx', 'DJCX', 10, '2020', '20', '单据查询', 'DJCX', '_New_Box_cx')
INSERT INTO nxy_qx_Menu_Cs_1 (id, nid_u, nid_m, nid_n, nid_b) VALUES ('2020', '1', '1', '', '')
INSERT INTO nxy_sys_gn (NXY_UID, NXY_GL, NXY_NAME, NXY_CS) VALUES ('2020', '_New_Box_cx', '单据查询', 'DJCX')
GO
