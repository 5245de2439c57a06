/*
 * Maps filtering editor-type values to factories that build the WinForms control used as that
 * editor's template. A single shared instance is exposed, and its constructor fills the map with
 * the built-in range, date-time range, boolean, lookup and group entries. GetTemplate looks up a
 * key and runs its factory. RegisterTemplate adds or replaces entries afterwards, so a
 * registration changes what every caller of the shared instance gets.
 */
namespace DevExpress.XtraEditors.Filtering.Templates {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Utils.Filtering;
    using DevExpress.XtraEditors.Filtering.Templates.Choice;
    using DevExpress.XtraEditors.Filtering.Templates.DateTimeRange;
    using DevExpress.XtraEditors.Filtering.Templates.Group;
    using DevExpress.XtraEditors.Filtering.Templates.Lookup;
    using CalendarTemplate = DevExpress.XtraEditors.Filtering.Templates.DateTimeRange.CalendarTemplate;
    using DateTimeRangeDefaultTemplate = DevExpress.XtraEditors.Filtering.Templates.DateTimeRange.DefaultTemplate;
    using LookupDropDownTemplate = DevExpress.XtraEditors.Filtering.Templates.Lookup.DropDownTemplate;
    using ListTemplate = DevExpress.XtraEditors.Filtering.Templates.Choice.ListTemplate;
    using LookupListTemplate = DevExpress.XtraEditors.Filtering.Templates.Lookup.ListTemplate;
    using RangeTemplate = DevExpress.XtraEditors.Filtering.Templates.Range.RangeTemplate;
    using RangeDefaultTemplate = DevExpress.XtraEditors.Filtering.Templates.Range.DefaultTemplate;

    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DefaultTemplateProvider: ITemplateProvider {
        public static readonly ITemplateProvider Instance = new DefaultTemplateProvider();
        /// <summary>
        /// Keys are values of several different enum types. Boxed enum equality compares both type
        /// and value, so RangeUIEditorType.Default and DateTimeRangeUIEditorType.Default stay
        /// separate entries.
        /// </summary>
        readonly IDictionary<object, Func<Control>> templatesMap;
        /// <summary>
        /// The constructor is private, so Instance is the only object of this class.
        /// </summary>
        DefaultTemplateProvider()
        {
            templatesMap = new Dictionary<object, Func<Control>>
            {
                {RangeUIEditorType.Default, () => new RangeDefaultTemplate()},
                {RangeUIEditorType.Range, () => new RangeTemplate()},
                {RangeUIEditorType.Text, () => new Range.TextTemplate()},
                {RangeUIEditorType.Spin, () => new Range.SpinTemplate()},
                {DateTimeRangeUIEditorType.Default, () => new DateTimeRangeDefaultTemplate()},
                {DateTimeRangeUIEditorType.Picker, () => new PickerTemplate()},
                {DateTimeRangeUIEditorType.Range, () => new Templates.DateTimeRange.RangeTemplate()},
                {DateTimeRangeUIEditorType.Calendar, () => new CalendarTemplate()},
                {BooleanUIEditorType.Default, () => new Choice.DefaultTemplate()},
                {BooleanUIEditorType.Check, () => new CheckTemplate()},
                {BooleanUIEditorType.Toggle, () => new ToggleTemplate()},
                {BooleanUIEditorType.List, () => new ListTemplate()},
                {BooleanUIEditorType.DropDown, () => new Choice.DropDownTemplate()},
                {LookupUIEditorType.Default, () => new Lookup.DefaultTemplate()},
                {LookupUIEditorType.List, () => new LookupListTemplate()},
                {LookupUIEditorType.DropDown, () => new LookupDropDownTemplate()},
                {LookupUIEditorType.TokenBox, () => new TokenTemplate()},
                {GroupUIEditorType.Default, () => new Group.ListTemplate()}
            };
        }

        Control ITemplateProvider.GetTemplate(object editorType) {
            Func<Control> factoryMethod;
            // A null editor type is checked first because Dictionary.TryGetValue throws on a null
            // key. Null or unknown types get an empty XtraUserControl instead of an exception.
            // Each call runs the factory, so callers receive a new control every time.
            return editorType != null && templatesMap.TryGetValue(editorType, out factoryMethod) ? factoryMethod() : new XtraUserControl();
        }
        void ITemplateProvider.RegisterTemplate(object editorType, Func<Control> factoryMethod) {
            // Indexer assignment overwrites an existing key, whereas Add would throw, so this can
            // replace a built-in template such as PickerTemplate.
            templatesMap[editorType] = factoryMethod;
        }
    }
}
