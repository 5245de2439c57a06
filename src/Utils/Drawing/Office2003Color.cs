/*
 * Has 34 keys naming colors for borders, buttons in normal, hot, pressed and disabled states,
 * text, headers, group rows, tab pages and navigation bar parts. The trailing comma after
 * GroupRowEx is allowed and adds no member.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum Office2003Color {
		Border,
		Button1,
		Button2,
		Button1Hot,
		Button2Hot,
		Button1Pressed,
		Button2Pressed,
		ButtonDisabled,
		Text,
		TextDisabled,
		Header,
		Header2,
		GroupRow,
		TabPageForeColor,
		TabBackColor1,
		TabBackColor2,
		TabPageClient,
		TabPageBackColor1,
		TabPageBackColor2,
		TabPageBorderColor,
		NavBarBackColor1,
		NavBarBackColor2,
		NavBarLinkTextColor,
		NavBarLinkHighlightedTextColor,
		NavBarLinkDisabledTextColor,
		NavBarGroupClientBackColor,
		NavBarGroupCaptionBackColor1,
		NavBarGroupCaptionBackColor2,
		NavBarExpandButtonRoundColor,
		NavPaneBorderColor,
		NavBarNavPaneHeaderBackColor,
		LinkBorder,
		GroupRowSeparatorEx,
		GroupRowEx,		
	}
}
