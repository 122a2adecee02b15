using cyrino.talvefenControls;

namespace cyrino
{
    /// <summary>
    /// 客户端工具(cyrino_ToolBox)中选定功能节点时的处理
    /// </summary>
    public delegate void cyrino_Tool_Box_Click(talvefenTreeNode _talvefenTreeNode);
}
