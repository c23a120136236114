/*
 * Returns a property's value read from a given component.
 */
using System.ComponentModel;

namespace App.FilterTree
{
    public interface IPropertyValueProvider
    {
        object GetValue(PropertyDescriptor property, object component);
    }
}
