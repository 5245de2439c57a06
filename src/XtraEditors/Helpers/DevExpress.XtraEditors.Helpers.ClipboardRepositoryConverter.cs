/*
 * Turns cell values pasted from the clipboard into values a column's editor expects.
 * ConvertIClipboardRowValue acts only when a cell arrived as a string whose type differs from the
 * column type. It then tries the lookup, check edit and image combo box repository items in turn,
 * and the first match is written back into the row in place. CanConvert separately tests whether a
 * value of one type can be assigned or changed to another.
 */
namespace DevExpress.XtraEditors.Helpers {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using DevExpress.Export.Xl;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraExport.Helpers;

    [ComVisible(true)]
    public static class ClipboardRepositoryConverter {

        static readonly DateTime minExcelDateTime = XlVariantValue.BaseDate.AddDays(1);
        /// <summary>
        /// Tries Convert.ChangeType and hands back any exception. For a Nullable target a null
        /// value passes at once; otherwise the underlying type is used, so "5" to int? is tried as
        /// a conversion to int.
        /// </summary>
        private static bool CanChangeType(Type to, object rowCellValue, out Exception exception) {
            try {
                exception = null;
                Type underlyingType = Nullable.GetUnderlyingType(to);
                if(underlyingType != null) {
                    if(rowCellValue == null) {
                        return true;
                    }
                    to = underlyingType;
                }
                Convert.ChangeType(rowCellValue, to);
            } catch (Exception exp) {
                exception = exp;
                return false;
            }
            return true;
        }
        /// <summary>
        /// True when checkType is matchType or its Nullable form, so an int? column accepts an int
        /// key.
        /// </summary>
        static bool TypeOrUnderlyingTypeEquals(this Type checkType, Type matchType) {
            return checkType == matchType || Nullable.GetUnderlyingType(checkType) == matchType;
        }
        /// <summary>
        /// Checks run cheapest first: identity, then assignability, then a real conversion of
        /// rowCellValue; exception stays null unless that conversion threw.
        /// </summary>
        public static bool CanConvert(Type from, Type to, object rowCellValue, out Exception exception) {
            exception = null;
            if(from == to)
                return true;
            if(to.IsAssignableFrom(from))
                return true;
            if(CanChangeType(to, rowCellValue, out exception))
                return true;
            return false;
        }
        /// <summary>
        /// The cell is left as is when i is past the row's types, when the type already matches the
        /// column, or when the type is null. Only string cells are mapped.
        /// </summary>
        public static void ConvertIClipboardRowValue(IColumn iColumn, RepositoryItem repositoryItem, IClipboardRow clipboardRow, int i) {
            Type[] cellTypes = clipboardRow.GetCellTypes();
            if(i >= cellTypes.Length) {
                return;
            }
            if(iColumn.ColumnType == cellTypes[i])
                return;
            if(cellTypes[i] == null)
                return;
            if(cellTypes[i] == typeof(string)) {
                if(TryConvertByRepItemLookUpEditBase(iColumn, repositoryItem as RepositoryItemLookUpEditBase, clipboardRow, i))
                    return;
                if(TryConvertByRepItemCheckEdit(iColumn, repositoryItem as RepositoryItemCheckEdit, clipboardRow, i))
                    return;
                if(TryConvertByRepItemImageComboBox(repositoryItem as RepositoryItemImageComboBox, clipboardRow, i))
                    return;
            }
        }
        static bool TryConvertByRepItemCheckEdit(IColumn columnImplementer, RepositoryItemCheckEdit repositoryItemCheckEdit, IClipboardRow clipboardRow, int i) {
            if(repositoryItemCheckEdit == null) {
                return false;
            }
            if(clipboardRow.Cells[i] != null) {
                // Each state is compared against the configured display text, or against the
                // localized caption when that text is empty, and the cell becomes the value for
                // the matching state.
                if(clipboardRow.Cells[i].Equals(string.IsNullOrEmpty(repositoryItemCheckEdit.DisplayValueChecked) ?
                    Localizer.Active.GetLocalizedString(StringId.CheckChecked) : repositoryItemCheckEdit.DisplayValueChecked)) {

                    clipboardRow.Cells[i] = repositoryItemCheckEdit.GetValueByState(System.Windows.Forms.CheckState.Checked);
                    return true;
                }
                else if(clipboardRow.Cells[i].Equals(string.IsNullOrEmpty(repositoryItemCheckEdit.DisplayValueUnchecked) ?
                    Localizer.Active.GetLocalizedString(StringId.CheckUnchecked) : repositoryItemCheckEdit.DisplayValueUnchecked)) {

                    clipboardRow.Cells[i] = repositoryItemCheckEdit.GetValueByState(System.Windows.Forms.CheckState.Unchecked);
                    return true;
                }
                else if(clipboardRow.Cells[i].Equals(string.IsNullOrEmpty(repositoryItemCheckEdit.DisplayValueGrayed) ?
                    Localizer.Active.GetLocalizedString(StringId.CheckIndeterminate) : repositoryItemCheckEdit.DisplayValueGrayed)) {

                    clipboardRow.Cells[i] = repositoryItemCheckEdit.GetValueByState(System.Windows.Forms.CheckState.Indeterminate);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Holds the reflected GetKeyValueByDisplayValue for each repository item type; a null
        /// result is stored too, so a type without the method is not searched again.
        /// </summary>
        static Dictionary<Type, MethodInfo> DictionaryMethodsGetKeyValueFromLookup = new Dictionary<Type, MethodInfo>();
        static bool TryConvertByRepItemLookUpEditBase(IColumn columnImplementer, RepositoryItemLookUpEditBase repositoryItemLookUp, IClipboardRow clipboardRow, int i) {
            if(repositoryItemLookUp == null) {
                return false;
            }
            MethodInfo methodGetKeyValueFromLookup = null;
            if(!DictionaryMethodsGetKeyValueFromLookup.TryGetValue(repositoryItemLookUp.GetType(), out methodGetKeyValueFromLookup)) {
                methodGetKeyValueFromLookup = repositoryItemLookUp.GetType().GetMethod("GetKeyValueByDisplayValue");
                // Falls back to a non-public instance method when no public one is found.
                if(methodGetKeyValueFromLookup == null)
                    methodGetKeyValueFromLookup = repositoryItemLookUp.GetType().GetMethod("GetKeyValueByDisplayValue", BindingFlags.NonPublic | BindingFlags.Instance);
                DictionaryMethodsGetKeyValueFromLookup.Add(repositoryItemLookUp.GetType(), methodGetKeyValueFromLookup);
            }
            if(methodGetKeyValueFromLookup != null) {
                object rep = methodGetKeyValueFromLookup.Invoke(repositoryItemLookUp, new object[] { clipboardRow.Cells[i] });
                // The key is taken only when its type is the column type or that type's nullable
                // form; otherwise control falls through to the null-text check.
                if(rep != null && columnImplementer.ColumnType.TypeOrUnderlyingTypeEquals(rep.GetType())) {
                    clipboardRow.Cells[i] = rep;
                    return true;
                }
            }
            // A cell equal to the editor's null text is cleared to null.
            if(repositoryItemLookUp.GetNullEditText() == (string)clipboardRow.Cells[i]) {
                clipboardRow.Cells[i] = null;
                return true;
            }
            return false;
        }
        static bool TryConvertByRepItemImageComboBox(RepositoryItemImageComboBox repositoryItemComboBox, IClipboardRow clipboardRow, int i) {
            if(repositoryItemComboBox == null) {
                return false;
            }
            // The first item whose display text equals the cell wins, and the cell is replaced by
            // that item's value.
            foreach(ImageComboBoxItem item in repositoryItemComboBox.Items) {
                if((string)clipboardRow.Cells[i] == repositoryItemComboBox.GetDisplayText(item.Value)) {
                    clipboardRow.Cells[i] = item.Value;
                    return true;
                }
            }
            return false;
        }
    }
    
}
