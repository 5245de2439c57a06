/*
 * Declares a contract that converts an object to another form and back.
 */
using System;

namespace DevExpress.Utils.Colors
{
    interface IPropertyConverter
    {
        object Convert(object src);
        object ConvertBack(object dst);
    }
}
