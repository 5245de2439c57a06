/*
 * Where an editor runs: standalone or inside a grid.
 */
namespace DevExpress.XtraEditors {
	public enum InplaceType { Standalone, Grid }
}
