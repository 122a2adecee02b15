/*
 * Single-use, non-inherited field attribute that carries a display name, passing the string
 * unchanged to the DisplayNameAttribute base.
 */
namespace cyrino {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// 枚举类型描述
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class _Enum_DisplayNameAttribute : DisplayNameAttribute {        
        public _Enum_DisplayNameAttribute(string displayName) : base(displayName) { }        
    }
}
