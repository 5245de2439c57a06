/*
 * Settings classes for text-based editors. Button edit extends text edit with a button collection,
 * and popup base extends button edit; picture edit stands apart. Each class overrides
 * EditorTypeName with its own name. Only the text settings carry extra state: a context image that
 * raises a properties change when it is replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
	/// <summary>
	/// The settings of a text editor.
	/// </summary>
	public class RepositoryItemTextEdit : RepositoryItem {
		Image contextImage;
		public RepositoryItemTextEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "TextEdit"; } }
		[DXCategory(CategoryName.Appearance), DefaultValue(null)]
		public Image ContextImage {
			get { return contextImage; }
			set {
				// Setting the same image again returns early, so no change notification is raised.
				if(contextImage == value) return;
				contextImage = value;
				OnPropertiesChanged();
			}
		}
		public override void Assign(RepositoryItem item) {
			// Assign runs inside BeginUpdate so the base copy and the image copy count as one
			// batch; the finally still ends the batch when the source is not text settings and the
			// method returns early.
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemTextEdit source = item as RepositoryItemTextEdit;
				if(source == null) return;
				contextImage = source.ContextImage;
			}
			finally {
				EndUpdate();
			}
		}
	}
	/// <summary>
	/// The settings of a text editor with buttons.
	/// </summary>
	public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
		readonly EditorButtonCollection buttons = new EditorButtonCollection();
		public RepositoryItemButtonEdit() { }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EditorButtonCollection Buttons { get { return buttons; } }
		[Browsable(false)]
		public override string EditorTypeName { get { return "ButtonEdit"; } }
	}
	/// <summary>
	/// The settings of an editor with a drop-down window.
	/// </summary>
	public class RepositoryItemPopupBase : RepositoryItemButtonEdit {
		public RepositoryItemPopupBase() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
	}
	/// <summary>
	/// The settings of an image editor.
	/// </summary>
	public class RepositoryItemPictureEdit : RepositoryItem {
		public RepositoryItemPictureEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "PictureEdit"; } }
	}
}
