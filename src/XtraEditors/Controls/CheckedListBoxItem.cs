/*
 * Defines list-box entries. A base item holds a value and a tag, and raises one ItemChanged event
 * when its observable state changes. A checked item adds a check state, an enabled flag and a
 * description. Setters compare the old and new values and raise the event only on a real change.
 * The Core methods and CheckStateInternal let internal callers change the check state with or
 * without a notification. Display text falls back from the description to the value, and then to
 * the type name.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices; 
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Editors;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors.Controls;
namespace DevExpress.XtraEditors.Controls {
    /// <summary>
    /// Only derived classes can create this item, since both constructors are protected.
    /// </summary>
    [ComVisible(true)]
public class ListBoxItem {
    /// <summary>
    /// Backing delegate for ItemChanged; it stays null until a handler is added, which
    /// Changed(EventArgs) checks before invoking it.
    /// </summary>
    EventHandler onItemChanged;
    protected object fValue; 
    protected object fTag; 
    protected internal event EventHandler ItemChanged { 
        add { onItemChanged += value; } 
        remove { onItemChanged -= value; } 
    }
    protected ListBoxItem(object value) : this(value, null) { 
    }
    protected ListBoxItem(object value, object tag) { 
        this.fValue = value; 
        this.fTag = tag; 
    }
    [
    TypeConverter(typeof(DevExpress.Utils.Editors.ObjectEditorTypeConverter)),
    DevExpressXtraEditorsLocalizedDescription("ListBoxItemValue"),
    DefaultValue((string)null),
    Editor(typeof(DevExpress.Utils.Editors.UIObjectEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public virtual object Value { 
        get { return fValue; }
        set {
            // The comparison is by reference on object, so a newly boxed number equal to the
            // current one still counts as a change and raises ItemChanged.
            if(Value != value) {
                fValue = value;
                Changed();    
            }
        }
    }
    [
    Editor(typeof(DevExpress.Utils.Editors.UIObjectEditor), typeof(System.Drawing.Design.UITypeEditor)),
    DevExpressXtraEditorsLocalizedDescription("ListBoxItemTag"),
    DefaultValue((string)null)]
    public virtual object Tag { 
        get { return fTag; }
        // Unlike Value, changing the tag raises no ItemChanged.
        set { fTag = value; }
    }
    public override string ToString() {
        // A null or DBNull value yields object.ToString, the type's full name, rather than an
        // empty string.
        if(Value == null || Value  == System.DBNull.Value)
            return base.ToString();
        return Value.ToString();
    }
    protected internal virtual void Changed() { 
        Changed(EventArgs.Empty);
    }
    protected virtual void Changed(EventArgs e) { 
        if(onItemChanged != null)
            onItemChanged(this, e);
    }
}
[TypeConverter(@"DevExpress.XtraEditors.Design.CheckedListBoxItemTypeConverter, DevExpress.XtraEditors.v18.1.Design")]
[ComVisible(true)]
public class CheckedListBoxItem : ListBoxItem {
    CheckState checkState; 
    bool enabled;
    string description;
    /// <summary>
    /// One shared instance is passed for every check-state change, so subscribers can tell check
    /// changes apart from the EventArgs.Empty sent for other property changes.
    /// </summary>
    internal static readonly CheckStateChangedEventArgs CheckStateChangedArgs = new CheckStateChangedEventArgs();
    /// <summary>
    /// Maps null to Indeterminate, false to Unchecked and true to Checked; GetCheckValue maps them
    /// back.
    /// </summary>
    public static CheckState GetCheckState(bool? isChecked) {
        if (!isChecked.HasValue)
            return CheckState.Indeterminate;
        if (!isChecked.Value)
            return CheckState.Unchecked;
        return CheckState.Checked;
    }
    public static bool? GetCheckValue(CheckState checkState) {
        if (checkState == CheckState.Indeterminate)
            return null;
        return checkState == CheckState.Checked;
    }
    public CheckedListBoxItem() : this(null) {
    }
    /// <summary>
    /// Chains down to an unchecked, enabled item with an empty description and no tag.
    /// </summary>
    public CheckedListBoxItem(object value) : this(value, false) {
    }
    public CheckedListBoxItem(object value, bool isChecked) : this(value, GetCheckState(isChecked)) {
    }
    public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked, true) { 
    }
    public CheckedListBoxItem(object value, string description, object tag) : this(value, description, CheckState.Unchecked, true, tag) {
    }
    public CheckedListBoxItem(object value, CheckState checkState) : this(value, checkState, true) {
    }
    public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description, checkState, true) {
    }
    public CheckedListBoxItem(object value, string description, CheckState checkState, object tag) : this(value, description, checkState, true, tag) {
    }
    public CheckedListBoxItem(object value, CheckState checkState, bool enabled) : this(value, string.Empty, checkState, enabled) {
    }
    public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState, enabled, null) {
    }
    public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled, object tag) : base(value, tag) { 
        this.checkState = checkState; 
        this.enabled = enabled;
        this.description = description;
    }
    [DevExpressXtraEditorsLocalizedDescription("CheckedListBoxItemCheckState")]
    [DefaultValue(CheckState.Unchecked)]
    public virtual CheckState CheckState {
        get { return CheckStateInternal; }
        set { SetCheckStateCore(value, true); }
    }
    public virtual void InvertCheckState() {
        InvertCheckStateCore(true);
    }
    protected internal void InvertCheckStateCore(bool raiseChanged) {
        // Indeterminate items stay as they are; only Checked and Unchecked swap.
        if (CheckStateInternal == CheckState.Indeterminate) 
            return;
        CheckState checkState = ((CheckStateInternal == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked);
        SetCheckStateCore(checkState, raiseChanged);
    }
    /// <summary>
    /// Setting the same state does nothing; with raiseChanged false the new state is stored without
    /// notifying subscribers.
    /// </summary>
    protected internal void SetCheckStateCore(CheckState checkState, bool raiseChanged) {
        if(CheckStateInternal != checkState) {
            CheckStateInternal = checkState;
            if(raiseChanged) 
                Changed(CheckStateChangedArgs);
        }
    }
    /// <summary>
    /// Reads and writes the field directly, skipping both the equality check and the notification
    /// in SetCheckStateCore.
    /// </summary>
    internal CheckState CheckStateInternal {
        get { return checkState; }
        set { checkState = value; }
    }
    [DefaultValue(true)]
    [DevExpressXtraEditorsLocalizedDescription("CheckedListBoxItemEnabled")]
    public virtual bool Enabled {
        get { return enabled; }
        set {
            if(Enabled != value) {
                enabled = value;
                Changed();    
            }
        }
    }
    [Description(""), DefaultValue("")]
    public virtual string Description {
        get { return description; }
        set {
            if (Description != value) {
                description = value;
                Changed();
            }
        }
    }
    /// <summary>
    /// A non-empty description wins; otherwise the value's text is used, or the type name when the
    /// value is null or DBNull.
    /// </summary>
    public override string ToString() {
        if (!string.IsNullOrEmpty(Description))
            return Description;
        return base.ToString();
    }
}
}
