/*
 * Declares COM-visible types for documents host windows. Handler delegates cover host window
 * events, empty-window events and custom windows. An enum gives the reason a window became empty.
 * A parameterless constructor delegate returns an IDocumentsHostWindow.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Skins.XtraForm;
	using DevExpress.Utils.Animation;
	using DevExpress.XtraBars.Docking2010.Customization;
	[ComVisible(true)]
	public delegate void DocumentsHostWindowEventHandler(object sender, DocumentsHostWindowEventArgs e);
	[ComVisible(true)]
	public delegate void EmptyDocumentsHostWindowEventHandler(object sender, EmptyDocumentsHostWindowEventArgs e);
	[ComVisible(true)]
	public enum EmptyDocumentsHostWindowReason { DocumentClosed, DocumentDisposed }
	/// <summary>
	/// Takes no arguments and returns whatever IDocumentsHostWindow instance the delegate builds.
	/// </summary>
	[ComVisible(true)]
	public delegate IDocumentsHostWindow DocumentsHostWindowConstructor();
	[ComVisible(true)]
	public delegate void CustomDocumentsHostWindowEventHandler(object sender, CustomDocumentsHostWindowEventArgs e);
}
