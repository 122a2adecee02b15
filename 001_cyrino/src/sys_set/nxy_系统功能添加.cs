using System;
using System.Data;

namespace cyrino.sys_set
{
    /// <summary>
    /// 系统功能管理：登记菜单可用的功能代码 (nxy_sys_gn：功能代码 NXY_GL、参数 NXY_CS、名称 NXY_NAME)。
    /// </summary>
    internal class nxy_系统功能添加 : cyrino_Grid_Set
    {
        public nxy_系统功能添加()
        {
            Text = "系统功能管理";
            _sql = "select NXY_UID,NXY_GL,NXY_NAME,NXY_CS from nxy_sys_gn order by NXY_GL,NXY_CS";
            _key_columns = new string[] { "NXY_GL", "NXY_CS" };
            _captions = new string[,] { { "NXY_GL", "功能代码" }, { "NXY_NAME", "功能名称" }, { "NXY_CS", "参数" } };
        }

        protected override void _Load_Data()
        {
            base._Load_Data();
            _table.TableNewRow += delegate (object s, DataTableNewRowEventArgs a) { a.Row["NXY_UID"] = Guid.NewGuid().ToString(); };
            dataGridView1.Columns["NXY_UID"].Visible = false;
        }
    }
}
