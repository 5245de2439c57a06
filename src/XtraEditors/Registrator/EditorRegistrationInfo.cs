/*
 * Keeps a registry that maps each editor type name to its editor class and settings class, an
 * optional view info type and painter, and a design-time visibility flag. The shared Default
 * instance is built on first access and filled by RegisterEditors. Entries are looked up by name,
 * or by editor type while walking up its base types. A settings object finds its own entry through
 * its EditorTypeName to get its painter and view info, and an entry can create a new settings
 * object by reflection.
 */
using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator {
	/// <summary>
	/// The registry of editors: which editor, repository item, view info and painter go with an
	/// editor type name. An editor creates its Properties from the entry of its EditorTypeName.
	/// </summary>
	public class EditorRegistrationInfo {
		static EditorRegistrationInfo defaultInfo;
		readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();
		public static EditorRegistrationInfo Default {
			get {
				// The instance is filled once, on first access; later reads return the same
				// instance. Default always builds this base class, so an override of
				// RegisterEditors in a subclass does not affect it.
				if(defaultInfo == null) {
					defaultInfo = new EditorRegistrationInfo();
					defaultInfo.RegisterEditors();
				}
				return defaultInfo;
			}
		}
		public EditorClassInfoCollection Editors { get { return editors; } }
		protected virtual void RegisterEditors() {
			Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), null, null, true));
			Editors.Add(new EditorClassInfo("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), null, null, true));
			// The last argument is false, so this entry is hidden at design time, unlike the other
			// entries.
			Editors.Add(new EditorClassInfo("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase), null, null, false));
			Editors.Add(new EditorClassInfo("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit), null, null, true));
			Editors.Add(new EditorClassInfo("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit), null, null, true));
			Editors.Add(new EditorClassInfo("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit), null, null, true));
			Editors.Add(new EditorClassInfo("SearchControl", typeof(SearchControl), typeof(RepositoryItemSearchControl), null, null, true));
			// Only the two color editors register a view info type and a painter; every other
			// entry passes null. Each painter is created once, here, and every CreatePainter call
			// for that name returns the same object.
			Editors.Add(new EditorClassInfo("ColorEdit", typeof(ColorEdit), typeof(RepositoryItemColorEdit), typeof(ColorEditViewInfo), new ColorEditPainter(), true));
			Editors.Add(new EditorClassInfo("ColorPickEdit", typeof(ColorPickEdit), typeof(RepositoryItemColorPickEdit), typeof(ColorEditViewInfo), new ColorEditPainter(), true));
			Editors.Add(new EditorClassInfo("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox), null, null, true));
		}
	}
	/// <summary>
	/// The registered editors, found by name. Adding a name that is already there replaces its entry.
	/// </summary>
	public class EditorClassInfoCollection : CollectionBase {
		public EditorClassInfo this[int index] { get { return (EditorClassInfo)List[index]; } }
		public EditorClassInfo this[string name] {
			get {
				int index = IndexOf(name);
				// An unknown name gives null instead of throwing.
				return index < 0 ? null : this[index];
			}
		}
		public int IndexOf(string name) {
			for(int i = 0; i < Count; i++) {
				// The comparison is a linear, ordinal, case-sensitive match, and the first match
				// wins.
				if(this[i].Name == name) return i;
			}
			return -1;
		}
		public bool Contains(string name) { return IndexOf(name) >= 0; }
		/// <summary>
		/// The entry of editorType, or else of its nearest base editor type that is registered.
		/// </summary>
		public EditorClassInfo GetEditorInfo(Type editorType) {
			// Example: for an editor class X derived from PopupBaseEdit, with X not registered,
			// the loop checks X, then PopupBaseEdit, and returns the PopupBaseEdit entry. A null
			// editorType returns null.
			for(Type type = editorType; type != null; type = type.BaseType) {
				for(int i = 0; i < Count; i++) {
					if(this[i].EditorType == type) return this[i];
				}
			}
			return null;
		}
		public int Add(EditorClassInfo info) {
			// A replaced entry keeps its old position, so an index given out earlier for that name
			// still points to it.
			int index = IndexOf(info.Name);
			if(index >= 0) {
				List[index] = info;
				return index;
			}
			return List.Add(info);
		}
	}
	/// <summary>
	/// One registered editor.
	/// </summary>
	public class EditorClassInfo {
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null) {
		}
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image, null) {
		}
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image, Type accessibleType) {
			Name = name;
			EditorType = editorType;
			PropertiesType = propertiesType;
			ViewInfoType = viewInfoType;
			Painter = painter;
			DesignTimeVisible = designTimeVisible;
			Image = image;
			AccessibleType = accessibleType;
		}
		public string Name { get; private set; }
		public Type EditorType { get; private set; }
		public Type PropertiesType { get; private set; }
		public Type ViewInfoType { get; private set; }
		public BaseEditPainter Painter { get; private set; }
		public bool DesignTimeVisible { get; private set; }
		public Image Image { get; private set; }
		public Type AccessibleType { get; private set; }
		public virtual RepositoryItem CreateRepositoryItem() {
			// PropertiesType needs a parameterless constructor, or Activator throws.
			return (RepositoryItem)Activator.CreateInstance(PropertiesType);
		}
		public virtual BaseEditViewInfo CreateViewInfo(RepositoryItem item) {
			if(ViewInfoType == null) return null;
			// The view info type needs a constructor that takes the settings object as its only
			// argument.
			return (BaseEditViewInfo)Activator.CreateInstance(ViewInfoType, new object[] { item });
		}
		public override string ToString() { return Name; }
	}
}
