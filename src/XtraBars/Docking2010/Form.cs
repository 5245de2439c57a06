/*
 * Declares contracts for floating document forms. An internal listener receives a client control's
 * visibility, handle, resize and disposal changes. A COM-visible owner interface exposes the
 * form's back color, controller, painter, buttons panel and document, and accepts caption button
 * clicks, context menus, capture and non-client invalidation. An internal enum names three
 * container types, and a disposable drag-move context queues an action.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Skins;
	using Skins.XtraForm;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using DevExpress.LookAndFeel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.Animation;
	using DevExpress.XtraBars.Docking2010.Helpers;
	using DevExpress.Utils.Controls;
	using DevExpress.XtraBars.Docking2010.Views;
	using DevExpress.XtraBars.Docking2010.Views.Tabbed;
	using DevExpress.XtraBars.Docking2010.Customization;
	/// <summary>
	/// Internal to this assembly. Resize receives the new bounds as a Rectangle, while the other
	/// members carry only a flag or nothing.
	/// </summary>
	interface IClientControlListener {
		void VisibleChanged(bool visible); 
		void HandleCreated();
		void HandleDestroyed();
		void Resize(Rectangle bounds);
		void OnDisposed();
	}
	[ComVisible(true)]
	public interface IFloatDocumentFormInfoOwner {
		Color BackColor { get; }
		BarAndDockingController GetController();
		void SetCapture();
		void InvalidateNC();
		void ButtonClick(FormCaptionButtonAction formCaptionButtonAction);
		void ShowContextMenu(Point pt);
		ButtonsPanel ButtonsPanel { get; }
		BaseDocument Document { get; }
		FloatDocumentFormPainter Painter { get; }
	}
	enum ContainerType {
		MdiParent,
		ClientControl,
		ContainerControl
	}
	[ComVisible(true)]
	public interface IFloatDocumentFormDragMoveContext : IDisposable {
		/// <summary>
		/// Queue takes an Action parameter named endDragging. Because the context extends
		/// IDisposable, callers can bound its lifetime with a using block.
		/// </summary>
		void Queue(Action endDragging);
	}
}
