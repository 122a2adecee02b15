using System;
using System.ComponentModel;
using System.Reflection;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// 属性表格(PropertyGrid)中的一行自定义属性, 放在 CustomPropertyCollection 中显示.
    /// </summary>
    internal class CustomProperty
    {
        public CustomProperty(string name, string categroy, object value, bool modifier, object declaringType)
        {
            Name = name;
            Category = categroy;
            Value = value;
            IsReadOnly = !modifier;
            IsBrowsable = true;
            DeclaringType = declaringType as Type ?? (declaringType == null ? typeof(object) : declaringType.GetType());
        }

        public string Name { get; private set; }
        public string Category { get; private set; }
        public object Value { get; set; }
        /// <summary>属性所属的类型</summary>
        public Type DeclaringType { get; private set; }
        public bool IsReadOnly { get; set; }
        public bool IsBrowsable { get; set; }
        /// <summary>编辑器类型(UITypeEditor), 没有时为 null</summary>
        public Type EditorType { get; set; }
    }

    /// <summary>
    /// CustomProperty 的属性描述: 属性表格经它读写 CustomProperty.Value.
    /// </summary>
    internal class CustomPropertyDescriptor : PropertyDescriptor
    {
        private readonly CustomProperty _property;
        private readonly object _default;

        public CustomPropertyDescriptor(CustomProperty property, Attribute[] attrs)
            : base(property.Name, attrs)
        {
            _property = property;
            _default = property.Value;
        }

        public override string Category
        {
            get { return _property.Category; }
        }

        public override Type ComponentType
        {
            get { return _property.DeclaringType; }
        }

        public override bool IsReadOnly
        {
            get { return _property.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return _property.Value == null ? typeof(string) : _property.Value.GetType(); }
        }

        public override object GetValue(object component)
        {
            return _property.Value;
        }

        public override void SetValue(object component, object value)
        {
            _property.Value = value;
            OnValueChanged(component, EventArgs.Empty);
        }

        /// <summary>可恢复为建立时的值</summary>
        public override bool CanResetValue(object component)
        {
            return !_property.IsReadOnly && !Equals(_property.Value, _default);
        }

        public override void ResetValue(object component)
        {
            SetValue(component, _default);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }

    /// <summary>
    /// 属性适配类(PropertyBase 的子类)中一个属性的描述: 读写经 PropertyInfo 转到适配类;
    /// 显示名称、说明及分类取自该属性上带 PropertyName/PropertyDescription/Category 的特性(MyControlAttibute).
    /// </summary>
    internal class PropertyStub : PropertyDescriptor
    {
        private readonly PropertyInfo _info;
        private readonly Attribute _caption;

        public PropertyStub(PropertyInfo propertyInfo, Attribute[] attrs)
            : base(propertyInfo.Name, attrs)
        {
            _info = propertyInfo;
            foreach (Attribute _attr in Attribute.GetCustomAttributes(propertyInfo))
            {
                if (_attr.GetType().GetProperty("PropertyName") != null)
                {
                    _caption = _attr;
                    break;
                }
            }
        }

        /// <summary>特性中的文字, 没有时为 null</summary>
        string talvefen_Caption(string _name)
        {
            return _caption == null ? null : _caption.GetType().GetProperty(_name).GetValue(_caption, null) as string;
        }

        public override string DisplayName
        {
            get { return talvefen_Caption("PropertyName") ?? base.DisplayName; }
        }

        public override string Description
        {
            get { return talvefen_Caption("PropertyDescription") ?? base.Description; }
        }

        public override string Category
        {
            get { return talvefen_Caption("Category") ?? base.Category; }
        }

        public override Type ComponentType
        {
            get { return _info.DeclaringType; }
        }

        public override bool IsReadOnly
        {
            get { return !_info.CanWrite; }
        }

        public override Type PropertyType
        {
            get { return _info.PropertyType; }
        }

        public override object GetValue(object component)
        {
            return _info.GetValue(component, null);
        }

        public override void SetValue(object component, object value)
        {
            _info.SetValue(component, value, null);
            OnValueChanged(component, EventArgs.Empty);
        }

        /// <summary>特性中的默认值(类型与属性相同时)</summary>
        object talvefen_Default()
        {
            object _value = _caption == null ? null : _caption.GetType().GetProperty("DefaultValue") == null ? null : _caption.GetType().GetProperty("DefaultValue").GetValue(_caption, null);
            return _value != null && _info.PropertyType.IsInstanceOfType(_value) ? _value : null;
        }

        public override bool CanResetValue(object component)
        {
            object _value = talvefen_Default();
            return _value != null && _info.CanWrite && !Equals(GetValue(component), _value);
        }

        public override void ResetValue(object component)
        {
            SetValue(component, talvefen_Default());
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
