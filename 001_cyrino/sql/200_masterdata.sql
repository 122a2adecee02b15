-- 基础资料、商品与往来单位、会计科目、工程项目和 BOM 的表。
-- 货位、部门、人员各有一张表，下拉框、选择框和单据读的是它们的视图，所以窗口保存的内容在那里都能看到。
-- 可空列不设 NOT NULL：窗口用 SqlCommandBuilder 保存，新行未填的列按 NULL 写入。

-- 货位 (nxy_货位资料维护)：单据选择框读 cyrinoHw，下拉框读 nxysys_hw_info，单据查找读 v_zd_hw。
CREATE TABLE cyrinoHw (
    hwid nvarchar(50) NOT NULL PRIMARY KEY,
    hwname nvarchar(100) NULL,
    ckhw nvarchar(100) NULL,
    beactive nvarchar(10) NULL DEFAULT '是',
    beizhu nvarchar(200) NULL,
    jianpin nvarchar(100) NULL,
    quanpin nvarchar(200) NULL
)
GO
INSERT INTO cyrinoHw (hwid, hwname, beactive) VALUES ('01', '默认货位', '是')
GO
CREATE VIEW nxysys_hw_info AS SELECT hwname AS _name FROM cyrinoHw WHERE beactive = '是'
GO
CREATE VIEW v_zd_hw AS SELECT hwname AS hw_mc, hwid AS hw_id FROM cyrinoHw WHERE beactive = '是'
GO

-- 部门 (nxy_部门维护)：bm_zt=0 为启用。
CREATE TABLE nxyjxcbmdasz (
    bmid nvarchar(50) NOT NULL PRIMARY KEY,
    bmname nvarchar(100) NULL,
    beactive nvarchar(10) NULL DEFAULT '是',
    beizhu nvarchar(200) NULL,
    jianpin nvarchar(100) NULL,
    quanpin nvarchar(200) NULL
)
GO
CREATE VIEW nxysys_bm_info AS SELECT bmname AS _name FROM nxyjxcbmdasz WHERE beactive = '是'
GO
CREATE VIEW v_zd_bm AS SELECT CASE WHEN beactive = '是' THEN 0 ELSE 1 END AS bm_zt, bmid AS bm_bh, bmname AS bm_mc, bmid AS bm_id FROM nxyjxcbmdasz
GO

-- 人员 (nxy_人员档案管理)：业务员下拉框读 nxysys_ywy_info，单据查找读 v_zd_users (user_zt=0 为启用；bh、ywy 为选择窗口
-- talvefen_获取用户资料 的列)。
CREATE TABLE nxyjxcygdasz (
    ygid nvarchar(50) NOT NULL PRIMARY KEY,
    ygname nvarchar(100) NULL,
    bmid nvarchar(50) NULL,
    lxdh nvarchar(50) NULL,
    beactive nvarchar(10) NULL DEFAULT '是',
    beizhu nvarchar(200) NULL,
    jianpin nvarchar(100) NULL,
    quanpin nvarchar(200) NULL
)
GO
CREATE VIEW nxysys_ywy_info AS SELECT ygname AS _name FROM nxyjxcygdasz WHERE beactive = '是'
GO
CREATE VIEW v_zd_users AS SELECT CASE WHEN beactive = '是' THEN 0 ELSE 1 END AS user_zt, ygid AS user_bh, ygname AS user_mc, ygid AS ywy_id,
    ygid AS bh, ygname AS ywy FROM nxyjxcygdasz
GO

-- 商品 (talvefen_商品资料维护 与 _添加)：beactive='否' 为暂停开单。
CREATE TABLE spkfk (
    spid nvarchar(50) NOT NULL PRIMARY KEY,
    spbh nvarchar(100) NULL,
    sptm nvarchar(100) NULL,
    spmch nvarchar(100) NULL,
    shpgg nvarchar(100) NULL,
    dw nvarchar(100) NULL,
    shengccj nvarchar(100) NULL,
    shpchd nvarchar(100) NULL,
    zjm nvarchar(100) NULL,
    jwh nvarchar(100) NULL,
    jiawh nvarchar(100) NULL,
    jlgg nvarchar(100) NULL,
    jlzb nvarchar(100) NULL,
    bzgg nvarchar(100) NULL,
    beactive nvarchar(100) NULL,
    pizhwh nvarchar(100) NULL,
    is_tjsp nvarchar(100) NULL,
    is_hysp nvarchar(100) NULL,
    chbjs nvarchar(100) NULL,
    kemuhao nvarchar(100) NULL,
    guojbh nvarchar(100) NULL,
    changjbh nvarchar(100) NULL,
    huaxm nvarchar(100) NULL,
    changym nvarchar(100) NULL,
    suming nvarchar(100) NULL,
    xiwname nvarchar(100) NULL,
    tongym nvarchar(100) NULL,
    zhucsb nvarchar(100) NULL,
    jixing nvarchar(100) NULL,
    hshjj nvarchar(100) NULL,
    jj nvarchar(100) NULL,
    shj nvarchar(100) NULL,
    lshj nvarchar(100) NULL,
    kcsx nvarchar(100) NULL,
    kcxx nvarchar(100) NULL,
    helkc nvarchar(100) NULL,
    bzqfs nvarchar(100) NULL,
    bzqts nvarchar(100) NULL,
    yujts nvarchar(100) NULL,
    zhdcbj nvarchar(100) NULL,
    dwbh nvarchar(100) NULL,
    splx nvarchar(100) NULL,
    splx1 nvarchar(100) NULL,
    splx2 nvarchar(100) NULL,
    splx3 nvarchar(100) NULL,
    beizhu nvarchar(100) NULL
)
GO
-- 商品类型 (talvefen_商品资料维护_类型设置) 与商品分类 (talvefen_商品分类)。
CREATE TABLE talvefen_splx (
    lxbh nvarchar(50) NOT NULL PRIMARY KEY,
    splx nvarchar(100) NULL,
    beactive nvarchar(10) NULL DEFAULT '是',
    beizhu nvarchar(200) NULL
)
GO
CREATE TABLE talvefen_spfl (
    flbh nvarchar(50) NOT NULL PRIMARY KEY,
    flmc nvarchar(100) NULL,
    sjflbh nvarchar(50) NULL,
    beactive nvarchar(10) NULL DEFAULT '是',
    beizhu nvarchar(200) NULL
)
GO

-- 往来单位 (talvefen_客户档案维护 与 _添加_ADD)：列表只显示 disable='否' 的行。
CREATE TABLE 往来档案 (
    wlbm nvarchar(50) NOT NULL PRIMARY KEY,
    wldwmc nvarchar(100) NULL,
    lianxr nvarchar(100) NULL,
    chuanzh nvarchar(100) NULL,
    yidh nvarchar(100) NULL,
    lianxdh nvarchar(100) NULL,
    youxiang nvarchar(100) NULL,
    youbian nvarchar(100) NULL,
    dizhi nvarchar(100) NULL,
    sljgyyz nvarchar(100) NULL,
    khhzt nvarchar(100) NULL,
    pizkzk nvarchar(100) NULL,
    pizkzll nvarchar(100) NULL,
    ADYJB nvarchar(100) NULL,
    qshjg nvarchar(100) NULL,
    jszklx nvarchar(100) NULL,
    khlb nvarchar(100) NULL,
    khzh nvarchar(100) NULL,
    khyinh nvarchar(100) NULL,
    khday nvarchar(100) NULL,
    shh nvarchar(100) NULL,
    haom nvarchar(100) NULL,
    xyed nvarchar(100) NULL,
    zqed nvarchar(100) NULL,
    beiz nvarchar(100) NULL,
    objectid nvarchar(100) NULL,
    zjz nvarchar(100) NULL,
    zhmm nvarchar(100) NULL,
    djh nvarchar(100) NULL,
    zhgq nvarchar(100) NULL,
    jibzd nvarchar(100) NULL,
    ckbs nvarchar(100) NULL,
    ckmc nvarchar(100) NULL,
    sckbs nvarchar(100) NULL,
    sckmc nvarchar(100) NULL,
    jsdj nvarchar(100) NULL,
    scjsdj nvarchar(100) NULL,
    zkl nvarchar(100) NULL,
    scfstk nvarchar(100) NULL,
    sxfdz nvarchar(100) NULL,
    scxfdz nvarchar(100) NULL,
    qdmj nvarchar(100) NULL,
    qdfl nvarchar(100) NULL,
    bridgecode nvarchar(100) NULL,
    disable nvarchar(10) NULL DEFAULT '否'
)
GO

-- 会计科目 (cyrino_km)：fx 为余额方向 (借/贷)，wl/yh/xj/slhs 为往来、银行、现金、数量核算 ('是'/'否')，ty='是' 为停用。
CREATE TABLE cyrino_fi_km (
    kmbh nvarchar(50) NOT NULL PRIMARY KEY,
    kmname nvarchar(100) NULL,
    zjm nvarchar(100) NULL,
    fx nvarchar(10) NULL,
    wl nvarchar(10) NULL,
    yh nvarchar(10) NULL,
    xj nvarchar(10) NULL,
    slhs nvarchar(10) NULL,
    ty nvarchar(10) NULL
)
GO
-- 账务设置 (fi_sys)：一行；kmjg 为科目编码结构，如 4-2-2 (一级 4 位，每下一级再加 2 位)。
CREATE TABLE cyrino_fi_sys (
    id int NOT NULL PRIMARY KEY,
    dwmc nvarchar(100) NULL,
    nian int NULL,
    qjks int NULL,
    kmjg nvarchar(50) NULL
)
GO
INSERT INTO cyrino_fi_sys (id, dwmc, nian, qjks, kmjg) VALUES (1, '', 2026, 1, '4-2-2')
GO

-- 工程项目 (cyrinoProject)：cyrino_kc_pro_jl 为工程，cyrino_crkd_xq 为其商品明细 (表头字段 pc、rq、d_2、jbr、y_1 在每行，客户名称、商品名称随行保存)，
-- cyrino_crkd_cd 为明细的储位。客户 (cyrino_xm) 取往来单位，商品 (cyrino_sp、cyrino_edt_sp) 取 spkfk。
CREATE TABLE cyrino_kc_pro_jl (
    djbh nvarchar(50) NOT NULL PRIMARY KEY,
    pro_bh nvarchar(50) NULL,
    pro_name nvarchar(100) NULL,
    rq nvarchar(50) NULL,
    bz nvarchar(200) NULL,
    zt bit NULL DEFAULT 0
)
GO
CREATE TABLE cyrino_crkd_xq (
    djbh nvarchar(50) NOT NULL,
    xm_bh nvarchar(50) NOT NULL,
    xm_name nvarchar(100) NULL,
    spid nvarchar(50) NOT NULL,
    pc nvarchar(100) NULL,
    d_2 nvarchar(100) NULL,
    rq nvarchar(50) NULL,
    jbr nvarchar(50) NULL,
    spbh nvarchar(100) NULL,
    spmch nvarchar(100) NULL,
    shpgg nvarchar(100) NULL,
    dw nvarchar(100) NULL,
    ywc_shl nvarchar(50) NULL,
    cyrino_id uniqueidentifier NULL,
    y_1 bit NULL DEFAULT 0,
    dj_sort int NULL,
    xq_shl int NULL,
    PRIMARY KEY (djbh, xm_bh, spid)
)
GO
CREATE TABLE cyrino_crkd_cd (
    djbh nvarchar(50) NOT NULL,
    cyrino_id uniqueidentifier NOT NULL,
    cdbh nvarchar(50) NOT NULL,
    qs int NOT NULL,
    spid nvarchar(50) NULL,
    _index nvarchar(50) NULL,
    cyrino_id_id uniqueidentifier NULL,
    shl int NULL,
    PRIMARY KEY (djbh, cyrino_id, cdbh, qs)
)
GO
CREATE VIEW cyrino_xm AS SELECT wlbm AS xm_bh, wldwmc AS xm_name FROM 往来档案 WHERE disable = '否'
GO
CREATE VIEW cyrino_sp AS SELECT spid, spmch, shpgg, dw FROM spkfk
GO
CREATE VIEW cyrino_edt_sp AS SELECT spbh, spid, spmch, shpgg, dw FROM spkfk WHERE beactive IS NULL OR beactive <> '否'
GO

-- BOM (bom_set 查找商品，bom_set_edit 维护其组件)：一行一个组件，zj_ 为组件商品。
CREATE TABLE bom_mx (
    spid nvarchar(50) NOT NULL,
    zj_spid nvarchar(50) NOT NULL,
    zj_spbh nvarchar(100) NULL,
    zj_spmch nvarchar(100) NULL,
    zj_shpgg nvarchar(100) NULL,
    zj_dw nvarchar(100) NULL,
    shl decimal(18, 4) NULL,
    beizhu nvarchar(200) NULL,
    PRIMARY KEY (spid, zj_spid)
)
GO
CREATE PROCEDURE bom_set_find
    @name nvarchar(100) = ''
AS
BEGIN
    SELECT spid, spbh, spmch, zjm, shpgg, shpchd, shengccj, dw, jwh, jiawh, sptm, beizhu FROM spkfk
    WHERE spbh LIKE '%' + @name + '%' OR spmch LIKE '%' + @name + '%' OR zjm LIKE '%' + @name + '%'
END
GO
