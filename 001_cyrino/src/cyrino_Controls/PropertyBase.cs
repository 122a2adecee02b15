/*
 * Base class for the grid wrappers. It implements ICustomTypeDescriptor so that a property grid
 * asks this object, rather than plain reflection, which properties to show. Most members return
 * TypeDescriptor's default answers. GetProperties builds its own list from the runtime subclass's
 * public properties, filters them by declaring type and BrowsableAttribute, and wraps each in a
 * PropertyStub. GetPropertyOwner hands back the wrapper itself, so edits made through those
 * descriptors run the subclass's forwarding accessors.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace cyrino.cyrino_Controls
{
    internal class PropertyBase : ICustomTypeDescriptor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            // Here and in the similar members below, passing true for noCustomTypeDesc makes
            // TypeDescriptor skip this ICustomTypeDescriptor implementation. Without it, the call
            // would route back into this method and recurse.
            return TypeDescriptor.GetAttributes(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        string ICustomTypeDescriptor.GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        string ICustomTypeDescriptor.GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            // Returning null means there is no default property for the grid to preselect.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The empty array means no filter. The overload below does not filter by this array;
            // it only passes it on to each PropertyStub.
            return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            ArrayList pros = new ArrayList();
            // GetType returns the runtime subclass, such as ButtonProperty or TextBoxProperty, not
            // PropertyBase.
            Type me = GetType();
            // The parameterless overload returns public properties only, so non-public members
            // never reach the grid.
            PropertyInfo[] pis = me.GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                // Keeps properties declared directly on the runtime type, plus any property whose
                // type's ToString text equals the string from ProtectedStrings.Get(3314).
                // Inherited properties of other types are dropped. A class derived from
                // ButtonProperty would therefore lose all of ButtonProperty's entries.
                if (pi.DeclaringType == me || pi.PropertyType.ToString() == ProtectedStrings.Get(3314))
                {
                    // Attribute.GetCustomAttribute returns null when the property carries no
                    // BrowsableAttribute.
                    BrowsableAttribute battr = (BrowsableAttribute)Attribute.GetCustomAttribute(pi,
                        typeof(BrowsableAttribute));
                    if (battr != null)
                    {
                        // An explicit Browsable(false) hides the property, unless its type matches
                        // the protected string; in that case it is listed anyway.
                        if (battr.Browsable || pi.PropertyType.ToString() == ProtectedStrings.Get(3314))
                        {
                            PropertyStub prop = new PropertyStub(pi, attributes);
                            pros.Add(prop);
                        }
                    }
                    else
                    {
                        // A property with no BrowsableAttribute counts as visible.
                        PropertyStub prop = new PropertyStub(pi, attributes);
                        pros.Add(prop);
                    }
                }
            }
            // ToArray with the element type produces a typed array and throws InvalidCastException
            // if any element is not a PropertyDescriptor. The order follows what reflection
            // returned, and when nothing matched the collection is empty.
            PropertyDescriptor[] pdsArray = (PropertyDescriptor[])pros.ToArray(typeof(PropertyDescriptor));
            return new PropertyDescriptorCollection(pdsArray);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returns the wrapper rather than the wrapped control. Descriptor get and set calls
            // therefore run the wrapper's accessors, which then forward to the control.
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyBase() { }
    }
}
