/*
 * Tests the MVVM services: how the folder browser service remembers paths and applies dialog
 * options, how message box services are created, layout serialization with a return to the initial
 * state, navigation history, and the order in which view model creation handlers run.
 * FolderService overrides CreateDialog to hand the service a FakeFolderDialog, so each ShowDialog
 * call can be inspected without showing UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.CommonDialogs;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using Xunit;

namespace Tests.Utils {
	[Collection("WinForms")]
	public class MvvmTests {
		/// <summary>
		/// Records SelectedPath at show time in Shown, raises HelpRequest, and on OK sets
		/// SelectedPath to Chosen, so a test sees both the path the service passed in and the one
		/// it reads back.
		/// </summary>
		class FakeFolderDialog : IFolderBrowserDialog {
			public DialogResult Result;
			public string Chosen;
			public string Shown;
			public string Description { get; set; }
			public Environment.SpecialFolder RootFolder { get; set; }
			public bool ShowNewFolderButton { get; set; }
			public string SelectedPath { get; set; }
			public event EventHandler HelpRequest;
			public DialogResult ShowDialog() {
				Shown = SelectedPath;
				if(HelpRequest != null) HelpRequest(this, EventArgs.Empty);
				if(Result == DialogResult.OK) SelectedPath = Chosen;
				return Result;
			}
			public DialogResult ShowDialog(IWin32Window owner) { return ShowDialog(); }
			public void Dispose() { }
		}
		class FolderService : FolderBrowserDialogService {
			/// <summary>
			/// One dialog instance serves every ShowDialog call, so values from earlier calls stay
			/// on it.
			/// </summary>
			public FakeFolderDialog Dialog = new FakeFolderDialog();
			public FolderService(FolderBrowserDialogServiceOptions options, FolderBrowserStyle style = FolderBrowserStyle.Default) : base(null, options, style) { }
			protected override IFolderBrowserDialog CreateDialog() { return Dialog; }
			/// <summary>
			/// Calls the base CreateDialog to reach the service's own choice of dialog.
			/// </summary>
			public IFolderBrowserDialog BaseDialog() { return base.CreateDialog(); }
		}
		[Fact]
		public void FolderBrowserPreviousOkResultWinsOverStartPathAndCancelKeepsIt() {
			var service = new FolderService(new FolderBrowserDialogServiceOptions { StartPath = "/a", Description = "Pick" });
			service.Dialog.Result = DialogResult.OK;
			service.Dialog.Chosen = "/b";
			// On the first call there is no previous result, so StartPath /a is shown, and OK
			// makes /b the ResultPath.
			Assert.True(service.ShowDialog());
			Assert.Equal("/a", service.Dialog.Shown);
			Assert.Equal("Pick", service.Dialog.Description);
			Assert.Equal("/b", service.ResultPath);
			service.Dialog.Result = DialogResult.Cancel;
			// Cancel returns false and keeps /b, and this call showed /b because the previous OK
			// result wins over StartPath.
			Assert.False(service.ShowDialog());
			Assert.Equal("/b", service.Dialog.Shown);
			Assert.Equal("/b", service.ResultPath);
			// With restoring turned off, StartPath /a is shown again.
			service.RestorePreviouslySelectedDirectory = false;
			service.ShowDialog();
			Assert.Equal("/a", service.Dialog.Shown);
		}
		[Fact]
		public void FolderBrowserCreateUsesDefaultOptionsDialogStyleRunsLastAndHelpReachesIt() {
			// Create without options gives ShowNewFolderButton and
			// RestorePreviouslySelectedDirectory both true.
			var service = FolderBrowserDialogService.Create();
			Assert.True(service.ShowNewFolderButton);
			Assert.True(service.RestorePreviouslySelectedDirectory);
			var fake = new FolderService(new FolderBrowserDialogServiceOptions { ShowNewFolderButton = false, Description = "Pick" });
			Assert.False(fake.ShowNewFolderButton);
			bool help = false;
			// DialogStyle runs after the options are applied: its "Styled" replaces "Pick", and
			// its HelpRequest handler is attached before ShowDialog raises the event.
			fake.DialogStyle = d => { d.Description = "Styled"; d.HelpRequest += (s, e) => help = true; };
			fake.ShowDialog();
			Assert.Equal("Styled", fake.Dialog.Description);
			Assert.True(help);
		}
		[Fact]
		public void FolderBrowserThemedStyleFallsBackToTheStandardDialogWithoutThemedAssemblies() {
			var service = new FolderService(FolderBrowserDialogServiceOptions.Default, FolderBrowserStyle.SkinnableWide);
			// With SkinnableWide and no themed assemblies, the base method still returns a dialog.
			using(var dialog = service.BaseDialog())
				Assert.NotNull(dialog);
		}
		[Fact]
		public void MessageBoxServiceCreatePicksTheVariant() {
			var owner = new Form();
			var service = MessageBoxService.Create(DefaultMessageBoxServiceType.MessageBox, owner);
			// The exact type check shows that the MessageBox variant is the base MessageBoxService
			// itself, and it keeps the owner.
			Assert.Equal(typeof(MessageBoxService), service.GetType());
			Assert.Same(owner, service.Owner);
			Assert.IsType<XtraMessageBoxService>(MessageBoxService.Create(DefaultMessageBoxServiceType.Default));
			Assert.IsType<XtraMessageBoxService>(MessageBoxService.CreateXtraMessageBoxService());
			Assert.IsType<FlyoutMessageBoxService>(MessageBoxService.CreateFlyoutMessageBoxService(owner));
			Assert.Null(MessageBoxService.CreateMessageBoxService().Owner);
			// Only expected to complete without throwing.
			MessageBoxServiceProxy.RegisterFlyoutMessageBoxService();
		}
		/// <summary>
		/// Component with two simple properties and a nested Part marked for Content serialization.
		/// </summary>
		class LayoutTarget : Component {
			public string Caption { get; set; }
			public int Width { get; set; }
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
			public LayoutPart Part { get; } = new LayoutPart();
		}
		class LayoutPart {
			public int Height { get; set; }
		}
		[Fact]
		public void LayoutSerializationRoundTripsAndRestoresInitialState() {
			var target = new LayoutTarget { Caption = "a", Width = 1 };
			// Creating the service records the initial state (a, 1), which Deserialize(null) later
			// restores.
			var service = LayoutSerializationService.Create(target, false);
			target.Caption = "b";
			target.Width = 2;
			string layout = service.Serialize();
			target.Caption = "c";
			target.Width = 3;
			service.Deserialize(layout);
			Assert.Equal("b", target.Caption);
			Assert.Equal(2, target.Width);
			// Null restores the state recorded at creation, not the last serialized one.
			service.Deserialize(null);
			Assert.Equal("a", target.Caption);
			Assert.Equal(1, target.Width);
			// A whitespace layout leaves the properties unchanged.
			service.Deserialize(" ");
			Assert.Equal("a", target.Caption);
			target.Dispose();
			// After the target is disposed, Serialize returns null and Deserialize has no effect.
			Assert.Null(service.Serialize());
			service.Deserialize(layout);
			Assert.Equal("a", target.Caption);
		}
		[Fact]
		public void LayoutSerializationWritesNestedObjectsOnlyWhenAccepted() {
			var target = new LayoutTarget();
			target.Part.Height = 5;
			// Passing true includes nested objects, so only this service records Part.Height 5.
			var nested = LayoutSerializationService.Create(target, true);
			var flat = LayoutSerializationService.Create(target, false);
			target.Part.Height = 6;
			nested.Deserialize(null);
			Assert.Equal(5, target.Part.Height);
			target.Part.Height = 7;
			// The flat service did not record Part, so its restore leaves Height at 7.
			flat.Deserialize(null);
			Assert.Equal(7, target.Part.Height);
		}
		/// <summary>
		/// The view factory returns null, and each view is navigated with the last argument true so
		/// that it enters the history.
		/// </summary>
		static NavigationService Navigated(params string[] views) {
			var service = NavigationService.Create(() => null);
			foreach(string view in views)
				service.Navigate(view, null, null, null, true);
			return service;
		}
		static string Current(NavigationService service) {
			// Current is cast to Document to read the ViewType of the active view.
			return ((Document)service.Current).ViewType;
		}
		[Fact]
		public void NavigationServiceKeepsBackAndForwardHistory() {
			var service = Navigated("A", "B");
			// After A and B, going back lands on A, with B ahead and nothing behind.
			service.GoBack();
			Assert.Equal("A", Current(service));
			Assert.True(service.CanGoForward);
			Assert.False(service.CanGoBack);
			service.GoForward();
			Assert.Equal("B", Current(service));
			Assert.True(service.CanGoBack);
			Assert.False(service.CanGoForward);
		}
		[Fact]
		public void NavigationServiceReusesDocumentsAndClearsHistory() {
			var service = Navigated("A", "B");
			var b = service.Current;
			// Navigating to A with the last argument false and then to B again returns the same B
			// document instance.
			service.Navigate("A", null, null, null, false);
			service.Navigate("B", null, null, null, true);
			Assert.Same(b, service.Current);
			service.ClearNavigationHistory();
			Assert.False(service.CanGoBack);
			// With the history cleared, GoBack has nowhere to go and Current stays B.
			service.GoBack();
			Assert.Same(b, service.Current);
		}
		[Fact]
		public void NavigationServiceBackToRootGoesToTheFirstDocument() {
			var service = Navigated("A", "B", "C");
			// BackToRoot jumps from C straight to A instead of B and leaves no back history.
			service.BackNavigationMode = BackNavigationMode.BackToRoot;
			service.GoBack();
			Assert.Equal("A", Current(service));
			Assert.False(service.CanGoBack);
		}
		class Subscriber {
			public List<string> Log;
			public void OnCreate(object sender, ViewModelCreateEventArgs e) { Log.Add("subscriber"); }
		}
		[Fact]
		public void ViewModelCreateCallsWeakSubscribersThenTheHandler() {
			var log = new List<string>();
			var subscriber = new Subscriber { Log = log };
			// The delegate is kept in a local so that the same instance can be removed in the
			// finally block.
			ViewModelCreateEventHandler handler = subscriber.OnCreate;
			MVVMContextCompositionRoot.ViewModelCreate += handler;
			try {
				// The subscriber on ViewModelCreate runs before the handler passed to
				// RaiseViewModelCreate.
				MVVMContextCompositionRoot.RaiseViewModelCreate(new MVVMContext(), (s, e) => log.Add("extra"), new ViewModelCreateEventArgs());
				Assert.Equal(new[] { "subscriber", "extra" }, log);
			} finally {
				// Unsubscribing keeps the static event from reaching later raises or other tests.
				MVVMContextCompositionRoot.ViewModelCreate -= handler;
			}
			// With no subscriber and a null handler nothing is logged, so the count stays at 2.
			MVVMContextCompositionRoot.RaiseViewModelCreate(new MVVMContext(), null, new ViewModelCreateEventArgs());
			Assert.Equal(2, log.Count);
		}
	}
}
