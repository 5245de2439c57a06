/*
 * Declares COM-visible contracts for document hosting. A disposable host tracks child controls,
 * containers and the active document. An owner interface receives visibility, handle, paint and
 * control notifications. Further interfaces cover a process-running listener, gesture and flick
 * providers, a scroll bar input handler, and a disposable host window that shows, hides and
 * closes.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Drawing;
	using DevExpress.Skins.XtraForm;
	using DevExpress.Skins.XtraForm.Helpers;
	using DevExpress.Utils.Animation;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraEditors;
	using DevExpress.Skins;
	using DevExpress.XtraBars.Docking2010.Views;
	using DevExpress.XtraBars.Docking2010.Views.Widget;
	using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
	using DevExpress.Utils;
	using DevExpress.XtraBars.Docking2010.Service;
	using DevExpress.XtraBars.Docking2010.Customization;
	using DevExpress.Utils.MVVM.Services;
	[ComVisible(true)]
	public interface IDocumentsHost : IDisposable {		
		void OnControlAdded(Control control);
		void OnControlRemoved(Control control);		
		BaseDocument ActiveDocument { get; }
		DocumentContainer ActiveContainer { get; }
		Control.ControlCollection Controls { get; }
		bool IsHandleCreated { get; }
		IntPtr Handle { get; }
		/// <summary>
		/// Takes both the document and the view, and reports success as a bool.
		/// </summary>
		bool ActivatePreviousDocument(BaseDocument document, BaseView view);
		void SetActiveContainer();
		/// <summary>
		/// Overloads the parameterless SetActiveContainer, letting a caller name the container
		/// explicitly.
		/// </summary>
		void SetActiveContainer(DocumentContainer documentContainer);
		event EventHandler DocumentContainerActivate;
		IDocumentsHostOwner Owner { get; }
		DocumentContainer[] Containers { get; }
		void UpdateLayout();
	}
	[ComVisible(true)]
	public interface IDocumentsHostOwner {
		void VisibleChanged(bool visible);
		void HandleCreated();
		void HandleDestroyed();
		void Invalidate();
		void Paint(Graphics g);
		void ControlAdded(Control control);
		void ControlRemoved(Control control);
		/// <summary>
		/// Takes a bounds Rectangle and returns a Rectangle.
		/// </summary>
		Rectangle CalculateNC(Rectangle bounds);
		void ParentBackColorChanged();
		bool ShouldHandleGestures { get; }
	}
	/// <summary>
	/// Extends IServiceProvider, so every implementer must also supply GetService(Type) alongside
	/// IsRunning and ProcessExecuting.
	/// </summary>
	[ComVisible(true)]
	public interface IProcessRunningListener : IServiceProvider {
		bool IsRunning { get; set; }
		event ProcessExecuting ProcessExecuting;
	}
	[ComVisible(true)]
	public interface IGestureProvider {
		event GestureHandler Gesture;
	}
	[ComVisible(true)]
	public interface IFlickGestureProvider {
		event FlickGestureHandler Flick;
	}

	[ComVisible(true)]
	public interface IScrollBarHandler {
		/// <summary>
		/// Key and mouse members receive the standard WinForms event args, while OnMouseEnter and
		/// OnMouseLeave take none.
		/// </summary>
		void OnKeyDown(KeyEventArgs e);
		void OnMouseDown(MouseEventArgs e);
		void OnMouseMove(MouseEventArgs e);		
		void OnMouseUp(MouseEventArgs e);
		void OnMouseWheel(MouseEventArgs e);
		void OnMouseEnter();
		void OnMouseLeave();
	}
	[ComVisible(true)]
	public interface IDocumentsHostWindow : IDisposable {
		DocumentManager DocumentManager { get; }		
		bool DestroyOnRemovingChildren { get; }
		void Show();
		void Hide();
		void Close();
		/// <summary>
		/// Closing uses CancelEventHandler, so a handler can set Cancel on its CancelEventArgs,
		/// whereas Closed carries plain EventArgs.
		/// </summary>
		event System.ComponentModel.CancelEventHandler Closing;
		event EventHandler Closed;
	}
}
