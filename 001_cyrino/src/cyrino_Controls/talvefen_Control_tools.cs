/*
 * Lets a WinForms PropertyGrid show a hand-built list of properties instead of an object's
 * reflected ones, and supplies two modal editors for those entries. CustomPropertyCollection acts
 * as its own type descriptor, so the grid asks it for properties and gets one
 * CustomPropertyDescriptor per CustomProperty. talvefenTextBox_P_Grid fills such a collection with
 * a single text entry and hands it to the grid. When the grid edits a value, each editor opens a
 * dialog through IWindowsFormsEditorService and returns the dialog's result on OK, or the
 * unchanged value otherwise.
 */
namespace cyrino.cyrino_Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using cyrino;
    using cyrino.talvefenControls;
    using cyrino.telrozo;

    /// <summary>
    /// Most members defer to TypeDescriptor with noCustomTypeDesc set to true, which describes the
    /// list object directly instead of calling back into this descriptor, so these methods do not
    /// recurse into themselves.
    /// </summary>
    internal class CustomPropertyCollection : List<CustomProperty>, ICustomTypeDescriptor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {

            // Each call builds a new collection, adding one descriptor per entry in list order.
            PropertyDescriptorCollection propertyDescriptorCollection = new PropertyDescriptorCollection(null);
            List<Attribute> list;
            foreach (CustomProperty property in this)
            {
                list = new List<Attribute>();
                // Attributes are added only when they differ from the defaults, so a visible,
                // writable entry with no editor gets an empty attribute array; a hidden one gets
                // Browsable(false).
                if (!property.IsBrowsable)
                {
                    list.Add(new BrowsableAttribute(property.IsBrowsable));
                }
                if (property.IsReadOnly)
                {
                    list.Add(new ReadOnlyAttribute(property.IsReadOnly));
                }
                if (property.EditorType != null)
                {
                    // Registering EditorType against the UITypeEditor base makes the grid use that
                    // editor, such as _cyrino_UITypeEditor, for the entry's value button.
                    list.Add(new EditorAttribute(property.EditorType, typeof(UITypeEditor)));
                }
                propertyDescriptorCollection.Add(new CustomPropertyDescriptor(property, list.ToArray()));
            }
            return propertyDescriptorCollection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyDescriptorCollection GetProperties()
        {
            // Unlike the overload above, this returns the reflected public properties of the list
            // type itself, not the CustomProperty entries.
            return TypeDescriptor.GetProperties(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // The collection is reported as the owner of every descriptor, so reads and writes of
            // values are directed at this collection.
            return this;
        }
    }

    /// <summary>
    /// 设置Tack PropertyGrid 控件的 对象 ，列表内容
    /// </summary>
    internal class talvefenTextBox_P_Grid
    {
        /// <summary>
        /// 设置属性表格中的数据列表
        /// </summary>
        /// <param name="_talvefenTextBox">TextBox 控件</param>
        /// <param name="pp">属性表格控件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void talvefenAdd(talvefenTextBox _talvefenTextBox, PropertyGrid pp)
        {
            CustomPropertyCollection customObject = new CustomPropertyCollection();

            // The entry starts with an empty string value and receives the text box as its
            // declaringType.
            customObject.Add(new CustomProperty(name: "Text编辑器(&C) ", categroy: "表头类", value: "", modifier: true, declaringType: _talvefenTextBox));

            // Assigning SelectedObject makes the grid query the collection's ICustomTypeDescriptor
            // members to build its rows.
            pp.SelectedObject = customObject;

        }
    }

    /// <summary>
    /// 文本编辑器
    /// </summary>
    internal class _cyrino_UITypeEditor : UITypeEditor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show an ellipsis button that opens a dialog instead of a
            // drop-down.
            return UITypeEditorEditStyle.Modal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service, the if block is skipped and the incoming value is
            // returned unchanged.
            IWindowsFormsEditorService svs = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (svs != null)
            {
                cyrino_PropGrid_Text_Edit _Text_Edit = new cyrino_PropGrid_Text_Edit(text: value.ToString());


                // Only an OK result replaces the value; any other result keeps the value passed
                // in.
                if (svs.ShowDialog(_Text_Edit) == DialogResult.OK) { value = _Text_Edit._Text; }
            }
            return value;

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning false means the grid draws no preview image beside the value.
            return false;
        }
    }


    internal class _cyrino_UITypeEditor_Form_Select : UITypeEditor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // As in the text editor, a missing editor service leaves the value unchanged.
            IWindowsFormsEditorService svs = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            if (svs != null)
            {
                string DJLX = "";

                // Types are compared exactly, so only these two grid instance types supply a DJLX
                // value; any other instance, including a subclass, leaves it as an empty string.
                if (context.Instance.GetType() == typeof(cyrino_DataGridView_03)) { cyrino_DataGridView_03 t_3 = context.Instance as cyrino_DataGridView_03; DJLX = t_3._Control._Dj_Lx; }
                if (context.Instance.GetType() == typeof(cyrino_Form_main_02)) { cyrino_Form_main_02 t_4 = context.Instance as cyrino_Form_main_02; DJLX = t_4._Control._Setup_djlx; }


                // The dialog receives the current value as text together with the DJLX value read
                // from the selected instance.
                cyrino_form_seelct _tFormSelect = new cyrino_form_seelct(value.ToString(), DJLX);


                // On OK the value becomes the dialog's _From_ID; otherwise the original value is
                // returned.
                if (svs.ShowDialog(_tFormSelect) == DialogResult.OK) { value = _tFormSelect._From_ID; }
            }
            return value;

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // As in the text editor, no preview image is drawn beside the value.
            return false;
        }
    }

}
