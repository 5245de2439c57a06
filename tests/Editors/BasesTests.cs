/*
 * Covers editor foundations: change events of the checked list item collection, Assign on
 * repository items, and properties classes chosen from the registry. It also covers selection
 * clipping in a text edit and the way the behavior manager looks up sources. Behavior1 records a
 * name, and Source wraps the edit it was built for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace Tests.Editors {
	public class BasesTests {
		class Behavior1 : Behavior {
			public Behavior1(Type sourceType, string name) : base(sourceType) { Name = name; }
			public string Name { get; private set; }
			protected override BehaviorProperties CreateProperties() { return null; }
			protected override Behavior Clone() { return null; }
		}
		class Source : IBehaviorSource {
			public Source(TextEdit edit) { Edit = edit; }
			public TextEdit Edit { get; private set; }
			public void Dispose() { }
		}
		class DerivedEdit : TextEdit { }

		[Fact]
		public void ItemCollectionReportsEachChangeAndOneResetPerUpdate() {
			var items = new CheckedListBoxItemCollection();
			var changes = new List<ListChangedType>();
			items.ListChanged += (s, e) => changes.Add(e.ListChangedType);
			items.Add("a");
			items.AddRange(new object[] { "b", "c" });
			items[1].CheckState = System.Windows.Forms.CheckState.Checked;
			items.RemoveAt(0);
			// Add gives ItemAdded, AddRange gives one Reset, a change of check state gives
			// ItemChanged and RemoveAt gives ItemDeleted.
			Assert.Equal(new[] { ListChangedType.ItemAdded, ListChangedType.Reset, ListChangedType.ItemChanged, ListChangedType.ItemDeleted }, changes.ToArray());
			// After "a" is removed, "c" sits at index 1.
			Assert.Equal(1, items.IndexOfValue("c"));
			Assert.Equal(-1, items.IndexOf("a"));
		}

		[Fact]
		public void AssignCopiesSettingsAndValueHandlers() {
			var source = new RepositoryItemTextEdit { ReadOnly = true, BorderStyle = BorderStyles.NoBorder };
			int raised = 0;
			source.EditValueChanged += (s, e) => raised++;
			var edit = new TextEdit();
			// Assign copies ReadOnly and BorderStyle and also the EditValueChanged handler, so
			// editing the text raises the source's handler once.
			edit.Properties.Assign(source);
			edit.Text = "x";
			Assert.True(edit.Properties.ReadOnly);
			Assert.Equal(BorderStyles.NoBorder, edit.Properties.BorderStyle);
			Assert.Equal(1, raised);
		}

		[Fact]
		public void EditorTakesItsPropertiesFromTheRegistry() {
			Assert.IsType<RepositoryItemPictureEdit>(new PictureEdit().Properties);
			// Registering another entry under the name "TextEdit" changes which properties class
			// new TextEdits get. The finally block registers the usual class again so that other
			// tests see normal TextEdits.
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemButtonEdit), null, null, true));
			try {
				Assert.IsType<RepositoryItemButtonEdit>(new TextEdit().Properties);
			}
			finally {
				EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), null, null, true));
			}
		}

		[Fact]
		public void TextEditSelectionIsClippedToTheText() {
			var edit = new TextEdit();
			edit.Text = "abcdef";
			// A selection that runs past the end is clipped, so 10 characters from position 4 give
			// "ef".
			edit.Select(4, 10);
			Assert.Equal("ef", edit.SelectedText);
			// Shorter text moves the caret to the new end, 2, and leaves the selection empty.
			edit.Text = "ab";
			Assert.Equal(2, edit.SelectionStart);
			Assert.Equal(0, edit.SelectionLength);
		}

		[Fact]
		public void ManagerBuildsTheSourceOfTheNearestRegistrationUnlessSuppressed() {
			BehaviorManager.Register<TextEdit, Behavior1, Source>(edit => new Source(edit));
			var derived = new DerivedEdit();
			// DerivedEdit has no registration of its own, so the TextEdit registration builds its
			// source.
			var source = (Source)BehaviorManager.CreateSource(derived, typeof(Behavior1));
			Assert.Same(derived, source.Edit);
			// Suppress applies to the derived type only, so new DerivedEdits get no source while
			// TextEdits still get one.
			BehaviorManager.Suppress(typeof(DerivedEdit), typeof(Source));
			Assert.Null(BehaviorManager.CreateSource(new DerivedEdit(), typeof(Behavior1)));
			Assert.NotNull(BehaviorManager.CreateSource(new TextEdit(), typeof(Behavior1)));
			// Create builds the behavior with the given source type and passes the extra
			// arguments, here the name, to its constructor.
			var behavior = (Behavior1)Behavior.Create(typeof(Behavior1), typeof(Source), "b");
			Assert.Equal("b", behavior.Name);
			Assert.Equal(typeof(Source), behavior.BehaviorSourceType);
		}
	}
}
