/*
 * Declares design-time contracts: a service that lists classes in a project, collection-editor
 * item lists, preview controls that are told about collection changes, and image providers that
 * return SVG images. It also declares small enums for design actions, property filtering and tree
 * selection. The interfaces hold no behaviour; implementers supply it and raise the declared
 * events.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design; 
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Design.Internal {}
namespace DevExpress.Utils.Design {
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DesignTimeActionCategory {
        AddItems,
        AddDataSource
    } 
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum FilterObjectFilterPropertiesType {
        Include, Exclude
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DXTreeSelectionMode {
        Standard,
        MultiSelectChildren,
        MultiSelectChildrenSameBranch
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDTEService {
        string[] GetClassesInfo(Type filterType, IList ignoreClassNames);
        string ProjectFullName { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ICaptionSupport {
        string Caption { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ICollectionEditorItemList {
        Control Control { get; }
        ImageList ImageList { get; set; }
        object SelectedItem { get; set; }
        object[] SelectedItems { get; set; }
        bool MultiSelectionMode { get; set; }
        object DataSource { get; set; }
        bool ShowHeader { get; set; }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket a batch of changes, such as several AddColumn calls,
        /// so they are called in pairs.
        /// </summary>
        void BeginUpdate();
        void EndUpdate();
        void Update();
        void AddColumn(CollectionEditorItemListColumn column);
        void ClearColumns();

        event EventHandler ItemDoubleClick;
        event EventHandler SelectedItemChanged;
        event EventHandler SelectedItemsChanged;
        event RowDeletedEventHandler RowDeleted;
        /// <summary>
        /// RowDeleting and RowDeleted have separate delegate types, so a handler can be attached
        /// either before or after a row is removed.
        /// </summary>
        event RowDeletingEventHandler RowDeleting;
        event MultiColumnListBoxCustomDrawCellEventHandler CustomDrawCell;
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IChildVisualElement {
        IComponent Owner { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate object DesignerServiceWrapperCreator();
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ICollectionEditorSupport {
        void ReplaceItems(object[] items);
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXCollectionEditorPreviewControl {
        Control Control { get; }

        /// <summary>
        /// CollectionChanging and CollectionChanged are separate calls, so the preview is notified
        /// both before and after a collection change.
        /// </summary>
        void OnCollectionChanged(DevExpress.Utils.Design.Internal.CollectionChangedEventArgs args);
        void OnItemChanged(DevExpress.Utils.Design.Internal.PropertyItemChangedEventArgs args);
        void OnSelectedItemChanged(DevExpress.Utils.Design.Internal.SelectedItemChangedEventArgs args);
        void OnCollectionChanging(DevExpress.Utils.Design.Internal.CollectionChangingEventArgs args);
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXImagesProviderEx : IDXImagesProvider {
        /// <summary>
        /// width and height default to 32. Optional-parameter defaults are compiled into each
        /// caller, so changing them here affects a caller only after that caller is rebuilt.
        /// </summary>
        Image GetSvgImage(string id, ISvgPaletteProvider paletteProvider, int width = 32, int height = 32);
        System.Collections.Generic.IEnumerable<string> GetSvgImages();
        Utils.Svg.SvgImage GetSvgImageByPath(string path);
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDXImageInfo {
        ImageType ImageType { get; }
        string Name { get; }
        string Group { get; }

        string MakeUri();
    }
}
