-- 资料录入方案 (设计 _Data_Edit_Set: cyrino_Form_Edit；运行 _Data_Edit_Run: cyrino_Form_main 与记录窗口 cyrino_Form_data)。
-- 一个方案只存一处：设计器读写的 jxc_xt_tcdz_qx_head (窗口，建在 300_voucher.sql) 和 jxc_xt_tcdz_lb_head (窗口的控件)。设计器读的
-- jxc_xt_tcdz_dj_head 和运行时读的 cyrino_Edit_Set、jxc_data_sys_窗口定义、jxc_data_sys_窗口控件 是它们的视图，
-- 两个 talvefen_dj_*_select 过程也读它们，所以设计器里改的就是运行时看到的。
-- 主窗口：单据类型 = 大类 = ID = 方案编号；附加窗口：单据类型 = 大类 (= 小类) = 窗口编号，ID = 所属方案编号。
-- 附加窗口的 修改窗体ID / 新增窗体ID / 删除窗体ID 存保存 SQL / 读取 SQL / 窗口用途 (Insert、Edit、Delete、Select)，
-- 增减类型 存主键生成方式，关键词字段 存主键字段；SQL 用 @_key_code_<字段名> 和 @_操作人名称 作参数。

-- 窗口的控件：控件类型为运行时的类名 (cyrino.talvefenControls.X)；网格的 本单数量 为列表 SQL，保存小数 为双击打开的
-- 窗口编号，备注 为隐藏的列，字段名称 为主键列；其他控件的 保存小数 为是否显示 ('True'/'False')，空单判断 = 1 为可以为空。
-- 附加窗口的控件 小类 = 窗口编号；主窗口的控件 小类 为空，设计器从视图 jxc_xt_tcdz_dj_head 读它们。
CREATE TABLE jxc_xt_tcdz_lb_head (
    单据类型 nvarchar(50) NOT NULL,
    大类 nvarchar(50) NOT NULL,
    小类 nvarchar(50) NOT NULL DEFAULT '',
    控件类型 nvarchar(100) NOT NULL,
    控件名称 nvarchar(100) NOT NULL,
    标题 nvarchar(100) NOT NULL DEFAULT '',
    换算名称 nvarchar(100) NOT NULL DEFAULT '',
    本单数量 nvarchar(2000) NOT NULL DEFAULT '',
    备注 nvarchar(200) NOT NULL DEFAULT '',
    风格样式 nvarchar(50) NOT NULL DEFAULT '',
    锚点信息 nvarchar(50) NOT NULL DEFAULT 'Top, Left',
    字体颜色 nvarchar(50) NOT NULL DEFAULT '',
    背景颜色 nvarchar(50) NOT NULL DEFAULT '',
    字体 nvarchar(100) NOT NULL DEFAULT '',
    对齐方式 nvarchar(50) NOT NULL DEFAULT '',
    字段名称 nvarchar(100) NOT NULL DEFAULT '',
    默认值 nvarchar(100) NOT NULL DEFAULT '',
    显示内容 nvarchar(100) NOT NULL DEFAULT '',
    坐标_X int NOT NULL DEFAULT 0,
    坐标_Y int NOT NULL DEFAULT 0,
    宽度 int NOT NULL DEFAULT 100,
    高度 int NOT NULL DEFAULT 21,
    链接顺序 int NOT NULL DEFAULT 0,
    保存小数 nvarchar(100) NOT NULL DEFAULT 'True',
    是否允许编辑 bit NOT NULL DEFAULT 1,
    [3D效果] bit NOT NULL DEFAULT 0,
    空单判断 bit NOT NULL DEFAULT 1,
    是否导出 bit NOT NULL DEFAULT 0,
    PRIMARY KEY (单据类型, 控件名称)
)
GO

CREATE VIEW jxc_xt_tcdz_dj_head AS
SELECT 单据类型, 大类, 控件类型, 控件名称, 标题, 换算名称, 本单数量, 备注, 风格样式, 锚点信息, 字体颜色, 背景颜色, 字体, 对齐方式, 字段名称,
    默认值, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序, 保存小数, 是否允许编辑, [3D效果], 空单判断, 是否导出
FROM jxc_xt_tcdz_lb_head WHERE 小类 = ''
GO

-- 资料录入 (cyrinoMainFrom.cyrino_data_edit_run) 按 bh = 菜单参数取一行，第 3、4 列为宽、高。
CREATE VIEW cyrino_Edit_Set AS
SELECT 单据类型 AS bh, 大类名称 AS mc, app_w AS kd, app_h AS gd, 修改窗体ID AS _Edit_Id_A, 新增窗体ID AS _Insert_Id_A, 删除窗体ID AS _Del_Id_A
FROM jxc_xt_tcdz_qx_head WHERE 单据类型 = 大类 AND ID = 单据类型
GO

-- 记录窗口的定义：_djlx = 方案编号，_name = 窗口编号。
CREATE VIEW jxc_data_sys_窗口定义 AS
SELECT ID AS _djlx, 单据类型 AS _name, ID AS _setup_djlx, 单据类型 AS _setup_form_name, 单据类型 AS _id,
    修改窗体ID AS _sql_data, '' AS _cjrqsj, 关键词字段 AS _key_name, 新增窗体ID AS _sql_data_select, 增减类型 AS _key_type,
    删除窗体ID AS _form_type, 单据类型 AS _djnm
FROM jxc_xt_tcdz_qx_head WHERE ID <> 单据类型
GO

-- 记录窗口的控件：_控件类型 为 cyrino_Form_data 认的类名。
CREATE VIEW jxc_data_sys_窗口控件 AS
SELECT 单据类型 AS _窗口, 链接顺序 AS _序,
    CASE 控件类型 WHEN 'cyrino.talvefenControls.talvefenDataGridview_New' THEN 'talvefenDataGridView_01'
        ELSE REPLACE(控件类型, 'cyrino.talvefenControls.', '') END AS _控件类型,
    控件名称 AS _名称, 标题 AS _说明, 显示内容 AS _显示, 换算名称 AS _函数名称, 本单数量 AS _绑定数据, 保存小数 AS _参数1,
    备注 AS _参数2, 备注 AS _备注, 锚点信息 AS _约束, 字体颜色 AS _前景色, 背景颜色 AS _背景色, 字体 AS _字体, 字段名称 AS _字段名称,
    风格样式 AS _控件值类型, 对齐方式 AS _对其方式, 默认值 AS _默认值, 坐标_X AS _X坐标, 坐标_Y AS _Y坐标, 宽度 AS _宽, 高度 AS _高,
    链接顺序 AS _tabindex, CASE WHEN 保存小数 = 'False' THEN 0 ELSE 1 END AS _显示1或0, [3D效果] AS _p3d,
    是否允许编辑 AS _允许修改, 空单判断 AS _允许空, 是否导出 AS _isexp
FROM jxc_xt_tcdz_lb_head WHERE 小类 <> ''
GO

-- 资料录入窗口 (cyrino_Form_main.talvefenKJadd) 的控件：方案主窗口的控件，ClassName 为它认的类名。
CREATE PROCEDURE talvefen_dj_main_zdwz_select
    @djlx nvarchar(50)
AS
BEGIN
    SELECT CASE 控件类型 WHEN 'cyrino.talvefenControls.talvefenTextBox' THEN 'talvefenTextBox'
            WHEN 'cyrino.talvefenControls.talvefenLabel' THEN 'rLabel'
            WHEN 'cyrino.talvefenControls.talvefenLabel_Sum' THEN 'Label_Sum'
            WHEN 'cyrino.talvefenControls.talvefenCheckBox' THEN 'CheckBox'
            WHEN 'cyrino.talvefenControls.talvefenComboBox' THEN 'talvefenComboBox'
            WHEN 'cyrino.talvefenControls.talvefenButton' THEN 'Button'
            WHEN 'cyrino.talvefenControls.talvefenDataGridview_New' THEN 'talvefenDataGridView_Enter_zd'
            ELSE 控件类型 END AS ClassName,
        控件名称 AS Name, 坐标_X AS X, 坐标_Y AS Y, 宽度 AS width, 高度 AS height, 标题 AS qycs_mc, 显示内容 AS ZdCaption,
        链接顺序 AS Tab, 换算名称 AS gl_convert, 本单数量 AS bdslr, 保存小数 AS newFormName, 备注 AS Editname,
        CASE WHEN 保存小数 = 'False' THEN 0 ELSE 1 END AS Visble, 备注 AS bz, [3D效果] AS is3d, 锚点信息 AS Anchor,
        字体颜色 AS fColor, 背景颜色 AS BColor, 字体 AS STYLE, 字段名称 AS ZdName, 是否允许编辑 AS enable, 风格样式 AS sr_xz,
        对齐方式 AS Alig, 空单判断 AS IsKong, 是否导出 AS isexp, 默认值 AS [Default]
    FROM jxc_xt_tcdz_dj_head WHERE 单据类型 = @djlx AND 大类 = @djlx ORDER BY 链接顺序
END
GO

-- 资料录入窗口打开记录窗口前取它的编号、方案、大小和标题。
CREATE PROCEDURE talvefen_dj_Form_sz_单据类型窗体_主单据_select
    @djlx nvarchar(50),
    @FormBh nvarchar(50)
AS
BEGIN
    SELECT ID AS disretype, 单据类型 AS FormBh, app_BackColor AS FormBj, app_w AS FormWidth, app_h AS FormHeight, 大类名称 AS FormName
    FROM jxc_xt_tcdz_qx_head WHERE ID = @djlx AND 单据类型 = @FormBh AND ID <> 单据类型
END
GO

-- 示例方案 JLDW：计量单位。列表窗口一个网格 (双击修改、右键删除)，记录窗口 JLDW_ADD (新增)、JLDW_EDIT (修改)、JLDW_DEL (删除)。
CREATE TABLE cyrino_jldw (
    _id nvarchar(50) NOT NULL PRIMARY KEY,
    dwbh nvarchar(50) NOT NULL UNIQUE,
    dwmc nvarchar(100) NOT NULL,
    beizhu nvarchar(200) NULL,
    czy nvarchar(50) NULL
)
GO
INSERT INTO cyrino_jldw (_id, dwbh, dwmc, beizhu, czy) VALUES ('6f1c2a52-7a3e-4c55-9b0e-1d2f3a4b5c01', '01', '个', '', '')
GO
INSERT INTO cyrino_jldw (_id, dwbh, dwmc, beizhu, czy) VALUES ('6f1c2a52-7a3e-4c55-9b0e-1d2f3a4b5c02', '02', '箱', '', '')
GO

INSERT INTO jxc_xt_tcdz_qx_head (单据类型, 大类, ID, 大类名称, 修改窗体ID, 新增窗体ID, 删除窗体ID, app_w, app_h)
VALUES ('JLDW', 'JLDW', 'JLDW', '计量单位', 'JLDW_EDIT', 'JLDW_ADD', 'JLDW_DEL', 700, 450)
GO
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 控件类型, 控件名称, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW', 'JLDW', 'cyrino.talvefenControls.talvefenLabel', 'label_jldw', '计量单位列表', 12, 50, 200, 20, 1)
GO
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 控件类型, 控件名称, 本单数量, 备注, 字段名称, 保存小数, 锚点信息, 字体颜色, 背景颜色,
    坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW', 'JLDW', 'cyrino.talvefenControls.talvefenDataGridview_New', 'dgv_jldw',
    'select _id, dwbh as 编号, dwmc as 名称, beizhu as 备注 from cyrino_jldw order by dwbh', '_id', '_id', 'JLDW_EDIT',
    'Top, Bottom, Left, Right', 'ControlText', 'Window', 12, 75, 660, 320, 2)
GO

INSERT INTO jxc_xt_tcdz_qx_head (单据类型, 大类, ID, 大类名称, 修改窗体ID, 新增窗体ID, 删除窗体ID, 增减类型, 关键词字段, app_w, app_h)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW', '新增计量单位',
    'insert into cyrino_jldw (_id, dwbh, dwmc, beizhu, czy) values (@_key_code__id, @_key_code_dwbh, @_key_code_dwmc, @_key_code_beizhu, @_操作人名称)',
    '', 'Insert', '系统生成uniqueidentifier', '_id', 360, 240)
GO
INSERT INTO jxc_xt_tcdz_qx_head (单据类型, 大类, ID, 大类名称, 修改窗体ID, 新增窗体ID, 删除窗体ID, 增减类型, 关键词字段, app_w, app_h)
VALUES ('JLDW_EDIT', 'JLDW_EDIT', 'JLDW', '修改计量单位',
    'update cyrino_jldw set dwbh = @_key_code_dwbh, dwmc = @_key_code_dwmc, beizhu = @_key_code_beizhu, czy = @_操作人名称 where _id = @_key_code__id',
    'select _id, dwbh, dwmc, beizhu from cyrino_jldw where _id = @_key_code__id', 'Edit', '系统生成uniqueidentifier', '_id', 360, 240)
GO
INSERT INTO jxc_xt_tcdz_qx_head (单据类型, 大类, ID, 大类名称, 修改窗体ID, 新增窗体ID, 删除窗体ID, 增减类型, 关键词字段, app_w, app_h)
VALUES ('JLDW_DEL', 'JLDW_DEL', 'JLDW', '删除计量单位',
    'delete from cyrino_jldw where _id = @_key_code__id',
    'select _id, dwbh, dwmc, beizhu from cyrino_jldw where _id = @_key_code__id', 'Delete', '系统生成uniqueidentifier', '_id', 360, 240)
GO

-- 记录窗口的控件：编号、名称必填 (空单判断 = 0，备注 为提示)，删除窗口只读。
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW_ADD', 'cyrino.talvefenControls.talvefenLabel', 'label_dwbh', '编号', 20, 60, 60, 20, 1)
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW_ADD', 'cyrino.talvefenControls.talvefenLabel', 'label_dwmc', '名称', 20, 95, 60, 20, 3)
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW_ADD', 'cyrino.talvefenControls.talvefenLabel', 'label_beizhu', '备注', 20, 130, 60, 20, 5)
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 字段名称, 备注, 空单判断, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW_ADD', 'cyrino.talvefenControls.talvefenTextBox', 'dwbh', 'dwbh', '编号不能为空！', 0, 90, 57, 220, 21, 2)
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 字段名称, 备注, 空单判断, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW_ADD', 'cyrino.talvefenControls.talvefenTextBox', 'dwmc', 'dwmc', '名称不能为空！', 0, 90, 92, 220, 21, 4)
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 字段名称, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序)
VALUES ('JLDW_ADD', 'JLDW_ADD', 'JLDW_ADD', 'cyrino.talvefenControls.talvefenTextBox', 'beizhu', 'beizhu', 90, 127, 220, 21, 6)
GO
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 标题, 换算名称, 本单数量, 备注, 风格样式, 锚点信息, 字体颜色, 背景颜色, 字体,
    对齐方式, 字段名称, 默认值, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序, 保存小数, 是否允许编辑, [3D效果], 空单判断, 是否导出)
SELECT 'JLDW_EDIT', 'JLDW_EDIT', 'JLDW_EDIT', 控件类型, 控件名称, 标题, 换算名称, 本单数量, 备注, 风格样式, 锚点信息, 字体颜色, 背景颜色, 字体,
    对齐方式, 字段名称, 默认值, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序, 保存小数, 是否允许编辑, [3D效果], 空单判断, 是否导出
FROM jxc_xt_tcdz_lb_head WHERE 小类 = 'JLDW_ADD'
GO
INSERT INTO jxc_xt_tcdz_lb_head (单据类型, 大类, 小类, 控件类型, 控件名称, 标题, 换算名称, 本单数量, 备注, 风格样式, 锚点信息, 字体颜色, 背景颜色, 字体,
    对齐方式, 字段名称, 默认值, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序, 保存小数, 是否允许编辑, [3D效果], 空单判断, 是否导出)
SELECT 'JLDW_DEL', 'JLDW_DEL', 'JLDW_DEL', 控件类型, 控件名称, 标题, 换算名称, 本单数量, 备注, 风格样式, 锚点信息, 字体颜色, 背景颜色, 字体,
    对齐方式, 字段名称, 默认值, 显示内容, 坐标_X, 坐标_Y, 宽度, 高度, 链接顺序, 保存小数, 0, [3D效果], 1, 是否导出
FROM jxc_xt_tcdz_lb_head WHERE 小类 = 'JLDW_ADD'
GO
