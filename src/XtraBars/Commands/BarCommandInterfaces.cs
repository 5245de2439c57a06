/*
 * Declares COM-visible contracts for bar items and the controls that run commands. Two delegates
 * process a single gallery group or gallery item. The interfaces cover button group membership,
 * item and sub-item lists, a begin-group flag, paired lock and unlock calls on an owner control,
 * and invoking a command for a selected gallery item.
 */
namespace DevExpress.XtraBars.Commands {
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Commands;
	using DevExpress.XtraBars.Ribbon;
	[ComVisible(true)]
	public delegate void GalleryItemGroupProcessorDelegate(GalleryItemGroup group);
	[ComVisible(true)]
	public delegate void GalleryItemProcessorDelegate(GalleryItem item);
	[ComVisible(true)]
	public interface IBarButtonGroupMember {
		object ButtonGroupTag { get; }
	}
	[ComVisible(true)]
	public interface IBarDefaultLinkSettings {
		bool ActAsButtonGroup { get; }
	}
	[ComVisible(true)]
	public interface IBarItemContainer {
		List<BarItem> GetBarItems();
	}
	[ComVisible(true)]
	public interface IBarSubItem {
		void AddBarItem(BarItem barItem);
		List<BarItem> GetSubItems();
	}
	[ComVisible(true)]
	public interface IBeginGroupSupport {
		bool BeginGroup { get; set; }
	}
	[ComVisible(true)]
	public interface ICommandOwnerControl {
		void Lock();
		void Unlock();
	}
	/// <summary>
	/// TControl must be a reference type that implements ICommandAwareControl for the same
	/// TCommandId, and TCommandId must be a value type. An enum therefore qualifies as the command
	/// id, while a string does not.
	/// </summary>
	[ComVisible(true)]
	public interface IControlCommandBarItem<TControl, TCommandId>
		where TControl : class, ICommandAwareControl<TCommandId>
		where TCommandId : struct {
		TControl Control { get; set; }
	}
	[ComVisible(true)]
	public interface ISupportsSelectedGalleryItem {
		void InvokeSelectedGalleryItemCommand(GalleryItem item);
	}
}
