/*
 * Type converter that lets the designer show an overlay property as a short summary while still
 * letting it expand into its sub-properties. ImageOverlay and TextOverlay values convert to
 * "(none)" or "(set)" strings; everything else goes to ExpandableObjectConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms.Design;
using BrightIdeasSoftware;

namespace BrightIdeasSoftware.Design
{
    /// <summary>
    /// Provides a textual description of an overlay in the designer
    /// </summary>
    class OverlayConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only string conversion is special-cased. Any other value type, or any other
            // destination type, falls through to the base converter.
            if (destinationType == typeof(string)) {
                ImageOverlay imageOverlay = value as ImageOverlay;
                if (imageOverlay != null) {
                    // An image overlay counts as set when it has an Image. A text overlay counts
                    // as set when its Text is neither null nor empty.
                    return (imageOverlay.Image == null) ? "(none)" : "(set)";
                }
                TextOverlay textOverlay = value as TextOverlay;
                if (textOverlay != null) {
                    return String.IsNullOrEmpty(textOverlay.Text) ? "(none)" : "(set)";
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }        
    }
}
