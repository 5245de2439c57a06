/*
 * Declares COM-visible enums for dock guide visualizers: the kind of visualizer form, the zone a
 * hit lands in, the visualizer's role, and which guides are visible. The center zone is split into
 * center, top, bottom, left and right parts.
 */
namespace DevExpress.XtraBars.Docking {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.Utils.Drawing.Animation;
	using DevExpress.Utils.Frames;
	using DevExpress.Utils.Gesture;
	using DevExpress.Utils;
	[ComVisible(true)]
	public enum VisualizerFormType {
		Top,
		Bottom,
		Left,
		Right,
		Center,
		CenterNoTabs
	}
	[ComVisible(true)]
	public enum VisualizerHitInfoType {
		Top,
		Bottom,
		Left,
		Right,
		CenterCenter,
		CenterTop,
		CenterBottom,
		CenterLeft,
		CenterRight,
		/// <summary>
		/// Nothing is member 9. The zero default of this type is Top, not Nothing, so an unassigned
		/// field reads as a hit on Top.
		/// </summary>
		Nothing
	}
	[ComVisible(true)]
	public enum VisualizerRole {
		PanelVisualizer,
		RootLayoutVisualizer
	}
	[ComVisible(true)]
	public enum VisualizerState {
		AllVisible,
		CenterVisibleWithTabs,
		CenterVisibleWithoutTabs,
		AllButCenter,
		AllHidden
	}
}
