/*
 * Wraps a LineNumberingInfo in pass-through properties. The ModelPropertiesWrapper base holds it,
 * and GetDefaultValue names DefaultProperties.DefaultLineNumberingInfo as its default.
 */
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
	#region SimpleSectionLineNumbering  
	public class SimpleSectionLineNumbering : ModelPropertiesWrapper<LineNumberingInfo>, ISectionLineNumbering, IResettable {
		#region Properties
		public int Distance { get { return InnerProperties.Distance; } set { InnerProperties.Distance = value; } }
		public LineNumberingRestart NumberingRestartType { get { return InnerProperties.NumberingRestartType; } set { InnerProperties.NumberingRestartType = value; } }
		public int StartingLineNumber { get { return InnerProperties.StartingLineNumber; } set { InnerProperties.StartingLineNumber = value; } }
		/// <summary>
		/// Step and StartingLineNumber accept any int; nothing here keeps them positive.
		/// </summary>
		public int Step { get { return InnerProperties.Step; } set { InnerProperties.Step = value; } }
		#endregion
		/// <summary>
		/// Calls only the inherited Reset; the starting state is whatever that base method sets up.
		/// </summary>
		public SimpleSectionLineNumbering() {
			Reset();
		}
		protected override LineNumberingInfo GetDefaultValue() {
			return DefaultProperties.DefaultLineNumberingInfo;
		}
	}
	#endregion
}
