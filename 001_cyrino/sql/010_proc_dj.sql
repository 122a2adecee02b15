-- 单据编号：proc_dj 给出某类单据的下一个编号（nxydll.Get_Djbh_New 调用）。
-- 编号 = 单据类型 + 日期(yyyyMMdd) + 4 位流水号；流水号按类型和日期记在 nxy_djbh_ls。
-- 返回值 0 = 成功，1 = 没有给出单据类型。

CREATE TABLE nxy_djbh_ls (
    dj_type char(3) NOT NULL,
    rq char(8) NOT NULL,
    xh int NOT NULL DEFAULT 0,
    CONSTRAINT PK_nxy_djbh_ls PRIMARY KEY (dj_type, rq)
)
GO

CREATE PROCEDURE proc_dj
    @dj_type char(3),
    @djbh varchar(50) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @rq char(8), @xh int

    IF ISNULL(@dj_type, '') = ''
        RETURN 1

    SET @rq = CONVERT(char(8), GETDATE(), 112)
    UPDATE nxy_djbh_ls SET xh = xh + 1 WHERE dj_type = @dj_type AND rq = @rq
    IF @@ROWCOUNT = 0
        INSERT INTO nxy_djbh_ls (dj_type, rq, xh) VALUES (@dj_type, @rq, 1)

    SELECT @xh = xh FROM nxy_djbh_ls WHERE dj_type = @dj_type AND rq = @rq
    SET @djbh = RTRIM(@dj_type) + @rq + RIGHT('0000' + CAST(@xh AS varchar(10)), 4)
    RETURN 0
END
GO
