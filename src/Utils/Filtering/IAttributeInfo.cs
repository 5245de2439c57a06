/*
 * Covariant wrapper around an attribute of type T, where Match tests another attribute. Thanks to
 * out T, an IAttributeInfo of a derived attribute can be used as IAttributeInfo of Attribute.
 */
namespace DevExpress.Utils.Filtering
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IAttributeInfo<out T>
        where T : Attribute
    {
        T Attribute { get; }
        bool Match(Attribute attribute);
    }
}
