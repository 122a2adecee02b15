-- 单据录入窗口的明细字段：表格按 nxy字段表 (指定表='xs_djzttb'，按 序号 读，nxy_ColIndex 为列的位置) 建列，各类单据共用这一组
-- 字段。600、610 写入的字段表改名为 nxy字段表_xs，nxy字段表 为视图：这些字段，加上单据方案设置 › 明细字段
-- (内销xx客户自定义字段) 里添加的、窗口还没有显示的字段，名称、标题、宽度、可见、可编辑取方案的设置，位置在方案中它前面
-- 那个窗口字段之后。
EXEC sp_rename 'nxy字段表', 'nxy字段表_xs'
GO
CREATE VIEW nxy字段表 AS
    SELECT * FROM nxy字段表_xs
    UNION ALL
    SELECT 'xs_djzttb', CAST(900 + zd_xx AS nvarchar(10)), zd_mc, zdmc_zw, zd_is_xs, zd_is_bj, zd_is_kd, zd_is_px, hsmc, bdslr, zd_jdqx_id,
        talvefen_Sum, is_yz, yzbds, yz_mess, zd_pl, xh, zd_lx, zd_mc, zdmc_zw, zd_is_xs, zd_is_kd, zd_is_px, zd_mc, xh, zd_is_kd
    FROM (SELECT d.*, ISNULL((SELECT TOP 1 b.nxy_ColIndex + d.zd_xx - p.zd_xx FROM 内销xx客户自定义字段 p
                JOIN nxy字段表_xs b ON b.field_Name = p.zd_mc AND b.is_view = 1
                WHERE p.dj_Type_id = d.dj_Type_id AND p.zd_xx < d.zd_xx ORDER BY p.zd_xx DESC), d.zd_xx) AS xh
            FROM 内销xx客户自定义字段 d) f
    WHERE zd_mc NOT IN (SELECT field_Name FROM nxy字段表_xs WHERE is_view = 1)
GO
