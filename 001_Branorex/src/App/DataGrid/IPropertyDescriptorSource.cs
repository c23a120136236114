/*
 * Extends IValueAccessor with column index mapping, user-filter detection and property descriptor
 * filtering. It also offers a fast accessor, gated by CanUseFastProperties.
 */
using System.ComponentModel;

namespace App.DataGrid
{
    public interface IPropertyDescriptorSource : IValueAccessor
    {
        int GetColumnIndex(int index);

        bool HasUserFilter {
            get;
        }

        PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties);

        bool CanUseFastProperties {
            get;
        }

        FastAccessor GetFastAccessor();
    }
}
