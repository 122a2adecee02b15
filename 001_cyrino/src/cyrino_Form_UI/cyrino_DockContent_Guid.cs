using WeifenLuo.WinFormsUI.Docking;

namespace cyrino
{
    /// <summary>
    /// 停靠窗体的菜单编号
    /// </summary>
    internal static class cyrino_DockContent_Guid
    {
        #region _cyrino_From_Guid 窗体的菜单编号(即窗体的 Name)
        extension(IDockContent _content)
        {
            public string _cyrino_From_Guid => _content.DockHandler.Form.Name;
        }
        #endregion
    }
}
