/*
 * Generic registration helpers that bind a template control type to one filtering editor type on
 * an ITemplateProvider. There is one pair of overloads for each editor-type enum: Range,
 * DateTimeRange, Boolean, Lookup and Group. The C# compiler picks the pair from the static type of
 * editorType. In each pair, one overload needs a parameterless TTemplate and wraps new TTemplate()
 * in a factory. The other forwards a caller-supplied factory unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Filtering;
namespace DevExpress.XtraEditors.Filtering.Templates
{
    /// <summary>
    /// Has no access modifier, so it is internal and usable only within this assembly.
    /// </summary>
    static class RegisterTemplateExtension
    {
        /// <summary>
        /// The factory builds a fresh TTemplate on every call, so each use of the template gets its
        /// own control instance.
        /// </summary>
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, RangeUIEditorType editorType) where TTemplate : XtraUserControl, new()
        {
            // Unlike the other parameterless overloads, this one delegates to its factory sibling
            // instead of calling the provider directly. The result is the same
            // provider.RegisterTemplate call.
            RegisterTemplate<TTemplate>(provider, editorType, () => new TTemplate());
        }
        /// <summary>
        /// TTemplate is not used in the body. The control the provider receives comes only from
        /// factoryMethod, whatever concrete type it returns.
        /// </summary>
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, RangeUIEditorType editorType, Func<Control> factoryMethod) where TTemplate : XtraUserControl
        {
            provider.RegisterTemplate(editorType, factoryMethod);
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, DateTimeRangeUIEditorType editorType) where TTemplate : XtraUserControl, new()
        {
            provider.RegisterTemplate(editorType, () => new TTemplate());
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, DateTimeRangeUIEditorType editorType, Func<Control> factoryMethod) where TTemplate : XtraUserControl
        {
            provider.RegisterTemplate(editorType, factoryMethod);
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, BooleanUIEditorType editorType) where TTemplate : XtraUserControl, new()
        {
            provider.RegisterTemplate(editorType, () => new TTemplate());
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, BooleanUIEditorType editorType, Func<Control> factoryMethod) where TTemplate : XtraUserControl
        {
            provider.RegisterTemplate(editorType, factoryMethod);
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, LookupUIEditorType editorType) where TTemplate : XtraUserControl, new()
        {
            provider.RegisterTemplate(editorType, () => new TTemplate());
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, LookupUIEditorType editorType, Func<Control> factoryMethod) where TTemplate : XtraUserControl
        {
            provider.RegisterTemplate(editorType, factoryMethod);
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, GroupUIEditorType editorType) where TTemplate : XtraUserControl, new()
        {
            provider.RegisterTemplate(editorType, () => new TTemplate());
        }
        public static void RegisterTemplate<TTemplate>(this ITemplateProvider provider, GroupUIEditorType editorType, Func<Control> factoryMethod) where TTemplate : XtraUserControl
        {
            provider.RegisterTemplate(editorType, factoryMethod);
        }

    }
}
