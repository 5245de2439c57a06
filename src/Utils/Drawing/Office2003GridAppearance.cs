/*
 * Keys for grid appearance elements: the header with its hot and pressed lines, group rows, grid
 * lines, and the group, footer and filter panels.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum Office2003GridAppearance {
		Header,
		HeaderHotLine,
		HeaderPressedLine,
		GroupRow,
		GroupRowIndent,   
		GroupRowSeparator ,
		GridLine ,    
		GroupPanel ,  
		FooterPanel, 
		FooterCell,
		FilterPanel,  
	}
}
