/*
 * Defines a reusable table-layout item template backed by a lazily created TemplatedItem, which
 * holds the rows, columns, spans and elements the template exposes. Property changes on that inner
 * item are raised again as the template's own PropertyChanged event. The handler list for that
 * event is updated with lock-free compare-and-swap loops. Assign copies the layout, name and
 * elements from another template. The element collection also lets an element be found by its
 * field name.
 */
using DevExpress.Utils.Editors;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Threading;

namespace DevExpress.XtraEditors.TableLayout
{
    [ComVisible(true)]
    public class TemplatedItemElementCollection : TileItemElementCollection
    {
        public TemplatedItemElementCollection(INotifyElementPropertiesChanged owner) : base(owner) { }
        /// <summary>
        /// Returns the first element whose FieldName equals the key in an ordinal, case-sensitive
        /// comparison. A null or empty key, entries that are not TemplatedItemElement, and elements
        /// with an empty FieldName never match, and no match yields null.
        /// </summary>
        public TemplatedItemElement this[string fieldName]
        {
            get
            {
                if (string.IsNullOrEmpty(fieldName)) return null;
                foreach (object obj in this.List)
                {
                    TemplatedItemElement element = obj as TemplatedItemElement;
                    if (element != null && !string.IsNullOrEmpty(element.FieldName) && element.FieldName.Equals(fieldName))
                        return element;
                }
                return null;
            }
        }
    }

    [ComVisible(true)]
    public class ItemTemplateBase : ITileItemProvider
    {
        #region fields & properties

        PropertyChangedEventHandler changed;
        [ DXCategory("Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableRowDefinitionCollection Rows
        {
            get { return TemplateCore.OptionsTableLayout.Rows; }
        }
        [ DXCategory("Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableColumnDefinitionCollection Columns
        {
            get { return TemplateCore.OptionsTableLayout.Columns; }
        }
        [ DXCategory("Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TableSpanCollection Spans
        {
            get { return TemplateCore.OptionsTableLayout.Spans; }
        }
        [ DXCategory("Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TemplatedItemElementCollection Elements
        {
            get { return TemplateCore.Elements; }
        }
        TemplatedItem templateItem;
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TemplatedItem TemplateCore
        {
            // The item is created and subscribed on first access only, so Rows, Columns, Spans,
            // Elements and GetTileItem all read the same TemplatedItem, and the handler is
            // attached just once.
            get {
                if (templateItem == null)
                {
                    templateItem = new TemplatedItem();
                    templateItem.PropertyChanged += templateItem_PropertyChanged;
                }

                return templateItem;
            }
        }
        /// <summary>
        /// Passes on the inner item's property name unchanged, so listeners see this template
        /// rather than the TemplatedItem as the sender.
        /// </summary>
        void templateItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnChanged(e.PropertyName);
        }

        #endregion

        /// <summary>
        /// Each accessor combines or removes the handler on a snapshot and publishes the result
        /// with CompareExchange. If another thread changed the field in the meantime, the returned
        /// value differs from the snapshot, and the loop retries with that newer value, so no
        /// concurrent subscription is lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler comparand;
                PropertyChangedEventHandler changed = this.changed;
                do
                {
                    comparand = changed;
                    PropertyChangedEventHandler handler2 = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
                    changed = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.changed, handler2, comparand);
                }
                while (!ReferenceEquals(changed, comparand));
            }
            remove
            {
                PropertyChangedEventHandler comparand;
                PropertyChangedEventHandler changed = this.changed;
                do
                {
                    comparand = changed;
                    PropertyChangedEventHandler handler2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    changed = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.changed, handler2, comparand);
                }
                while (!ReferenceEquals(changed, comparand));
            }
        }
        /// <summary>
        /// Raises PropertyChanged with this template as sender; with no subscribers it does
        /// nothing.
        /// </summary>
        void OnChanged(string propertyName)
        {
            if (changed != null)
                changed(this, new PropertyChangedEventArgs(propertyName));
        }

        [ DXCategory("Properties")]
        public string Name { get; set; }
        [ DefaultValue(null)
        , TypeConverter(typeof(ObjectEditorTypeConverter))
        , Editor(typeof(UIObjectEditor), typeof(UITypeEditor))]
        public object Tag { get; set; }
        public ItemTemplateBase() { }

        /// <summary>
        /// Copies columns, rows, spans, name and then elements from src into this template's own
        /// collections. Tag and event subscribers are left as they are, and a null src throws at
        /// the first member access.
        /// </summary>
        public void Assign(ItemTemplateBase src)
        {
            Columns.Assign(src.Columns);
            Rows.Assign(src.Rows);
            Spans.Assign(src.Spans);
            Name = src.Name;
            Elements.Assign(src.Elements);
        }
        /// <summary>
        /// Follows the designer's ShouldSerialize naming pattern, so Name is written only when it
        /// is neither null nor empty.
        /// </summary>
        bool ShouldSerializeName()
        {
            return !string.IsNullOrEmpty(Name);
        }
        /// <summary>
        /// Sets Name to an empty string rather than null; ShouldSerializeName treats both as unset,
        /// so either way the name is not serialized.
        /// </summary>
        void ResetItemTemplateName()
        {
            Name = string.Empty;
        }
        /// <summary>
        /// Every requested object maps to the same shared TemplatedItem; the argument is ignored.
        /// </summary>
        TileItem ITileItemProvider.GetTileItem(object obj) { return TemplateCore; }
    }
}
