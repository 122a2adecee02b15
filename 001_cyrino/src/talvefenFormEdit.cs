using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 设计器的工具箱服务：工具项放在 ToolBox 列表里，第 0 项为指针（不生成控件）。
    /// 拖放时把工具项包在 DataObject 里，设计面再从 DataObject 取回。
    /// </summary>
    internal class talvefenFormEdit : IToolboxService
    {
        private readonly Dictionary<string, ToolboxItemCreatorCallback> _creators = new Dictionary<string, ToolboxItemCreatorCallback>();

        public ListBox ToolBox { get; set; }

        public string SelectedCategory { get; set; } = "";

        public CategoryNameCollection CategoryNames
        {
            get { return new CategoryNameCollection(new string[] { SelectedCategory }); }
        }

        #region 工具项
        public void AddToolboxItem(ToolboxItem toolboxItem)
        {
            ToolBox.Items.Add(toolboxItem);
        }

        public void AddToolboxItem(ToolboxItem toolboxItem, string category)
        {
            AddToolboxItem(toolboxItem);
        }

        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host)
        {
            AddToolboxItem(toolboxItem);
        }

        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host)
        {
            AddToolboxItem(toolboxItem);
        }

        public void RemoveToolboxItem(ToolboxItem toolboxItem)
        {
            ToolBox.Items.Remove(toolboxItem);
        }

        public void RemoveToolboxItem(ToolboxItem toolboxItem, string category)
        {
            RemoveToolboxItem(toolboxItem);
        }

        public ToolboxItemCollection GetToolboxItems()
        {
            ToolboxItem[] items = new ToolboxItem[ToolBox.Items.Count];
            ToolBox.Items.CopyTo(items, 0);
            return new ToolboxItemCollection(items);
        }

        public ToolboxItemCollection GetToolboxItems(string category)
        {
            return GetToolboxItems();
        }

        public ToolboxItemCollection GetToolboxItems(IDesignerHost host)
        {
            return GetToolboxItems();
        }

        public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host)
        {
            return GetToolboxItems();
        }

        public void Refresh()
        {
            ToolBox.Refresh();
        }
        #endregion

        #region 选定的工具项
        /// <summary>
        /// 选定的工具项；选着指针（第 0 项）时为 null
        /// </summary>
        public ToolboxItem GetSelectedToolboxItem()
        {
            return ToolBox.SelectedIndex > 0 ? ToolBox.SelectedItem as ToolboxItem : null;
        }

        public ToolboxItem GetSelectedToolboxItem(IDesignerHost host)
        {
            return GetSelectedToolboxItem();
        }

        public void SetSelectedToolboxItem(ToolboxItem toolboxItem)
        {
            ToolBox.SelectedItem = toolboxItem ?? ToolBox.Items[0];
        }

        /// <summary>
        /// 工具项放到设计面后回到指针
        /// </summary>
        public void SelectedToolboxItemUsed()
        {
            ToolBox.SelectedIndex = 0;
        }

        public bool SetCursor()
        {
            if (GetSelectedToolboxItem() == null) return false;
            Cursor.Current = Cursors.Cross;
            return true;
        }
        #endregion

        #region 拖放
        public object SerializeToolboxItem(ToolboxItem toolboxItem)
        {
            return new DataObject(toolboxItem);
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject)
        {
            IDataObject data = serializedObject as IDataObject;
            if (data == null) return null;
            ToolboxItem item = data.GetData(typeof(ToolboxItem)) as ToolboxItem;
            if (item != null) return item;
            foreach (KeyValuePair<string, ToolboxItemCreatorCallback> creator in _creators)
            {
                if (data.GetDataPresent(creator.Key)) return creator.Value(serializedObject, creator.Key);
            }
            return null;
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
        {
            return DeserializeToolboxItem(serializedObject);
        }

        public bool IsToolboxItem(object serializedObject)
        {
            return DeserializeToolboxItem(serializedObject) != null;
        }

        public bool IsToolboxItem(object serializedObject, IDesignerHost host)
        {
            return IsToolboxItem(serializedObject);
        }

        public bool IsSupported(object serializedObject, IDesignerHost host)
        {
            return IsToolboxItem(serializedObject);
        }

        public bool IsSupported(object serializedObject, ICollection filterAttributes)
        {
            return IsToolboxItem(serializedObject);
        }

        public void AddCreator(ToolboxItemCreatorCallback creator, string format)
        {
            _creators[format] = creator;
        }

        public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host)
        {
            AddCreator(creator, format);
        }

        public void RemoveCreator(string format)
        {
            _creators.Remove(format);
        }

        public void RemoveCreator(string format, IDesignerHost host)
        {
            RemoveCreator(format);
        }
        #endregion
    }
}
