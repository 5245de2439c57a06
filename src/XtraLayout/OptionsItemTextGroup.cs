/*
 * Holds a layout group's text options: the text-to-control distance, the text alignment mode, and
 * whether controls align when their text is hidden. Each setter wraps its write between
 * StartChange, which calls the group's BeginChangeUpdate, and EndChange, which raises the layout's
 * update flags and then calls EndChangeUpdate. Reads resolve the stored values, so an unset
 * distance falls back to the layout's defaults. After Dispose clears the owner, setters do
 * nothing.
 */
using DevExpress.XtraLayout.Utils;
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.ExpressionEditor;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraLayout {
	#region OptionsItemText
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class OptionsItemTextGroup : IDisposable
	{
		private TextAlignModeGroup textAlignMode;
		private bool alignControlsWithHiddenText = false;
		/// <summary>
		/// -999 marks the distance as unset; any larger value is an explicit setting.
		/// </summary>
		private int textToControlDistanceCore;
		private LayoutGroup owner;
		public OptionsItemTextGroup(LayoutGroup owner)
		{
			this.owner = owner;
			this.textToControlDistanceCore = -999;
			this.textAlignMode = TextAlignModeGroup.UseParentOptions;
			this.alignControlsWithHiddenText = false;
		}
		public virtual void Dispose()
		{
			this.owner = null;
		}
		/// <summary>
		/// Copies the raw fields, including the -999 unset marker, without StartChange or
		/// EndChange, so no update flags are raised.
		/// </summary>
		protected internal void AssignInternal(OptionsItemTextGroup options)
		{
			this.textToControlDistanceCore = options.textToControlDistanceCore;
			this.textAlignMode = options.textAlignMode;
			this.alignControlsWithHiddenText = options.alignControlsWithHiddenText;
		}
		/// <summary>
		/// Returns the explicit value first. Otherwise it returns the layout's per-side default
		/// chosen by the item's text location, or 5 when the group has no layout. For example, an
		/// unset distance with text on the Right returns the Right default, while Default and
		/// unknown locations use Left.
		/// </summary>
		protected internal virtual int GetTextToControlDistance(BaseLayoutItem bli)
		{
			if (this.textToControlDistanceCore > -999)
			{
				return textToControlDistanceCore;
			}
			if (this.owner != null && this.owner.Owner != null)
			{
				if (bli == null)
				{
					return owner.Owner.DefaultValues.TextToControlDistance.Top;
				}
				switch (bli.TextLocation)
				{
					case Locations.Default:
					case Locations.Left:
						return owner.Owner.DefaultValues.TextToControlDistance.Left;
					case Locations.Bottom:
						return owner.Owner.DefaultValues.TextToControlDistance.Bottom;
					case Locations.Top:
						return owner.Owner.DefaultValues.TextToControlDistance.Top;
					case Locations.Right:
						return owner.Owner.DefaultValues.TextToControlDistance.Right;
					default:
						return owner.Owner.DefaultValues.TextToControlDistance.Left;
				}
			}
			return 5;
		}
		[RefreshProperties(RefreshProperties.All)]
		[DevExpressXtraLayoutLocalizedDescription("OptionsItemTextGroupTextToControlDistance")]
		[DefaultValue(3)]
		[XtraSerializableProperty]
		public int TextToControlDistance
		{
			get
			{
				// Passing null picks the Top default when no explicit value is set.
				return this.GetTextToControlDistance(null);
			}
			set
			{
				if (!this.StartChange())
				{
					return;
				}
				// Negative input is clamped, so -4 stores 0 and can never reach the unset marker.
				if (value < 0)
				{
					value = 0;
				}
				this.textToControlDistanceCore = value;
				this.EndChange();
			}
		}
		/// <summary>
		/// A false return makes the setter skip both the write and EndChange, which keeps Begin and
		/// End calls paired.
		/// </summary>
		protected virtual bool StartChange()
		{
			if (this.owner == null)
			{
				return false;
			}
			this.owner.BeginChangeUpdate();
			return true;
		}
		protected virtual void EndChange()
		{
			if (this.owner != null && this.owner.Owner != null)
			{
				this.owner.Owner.ShouldUpdateConstraints = true;
				this.owner.Owner.ShouldArrangeTextSize = true;
				this.owner.Owner.ShouldUpdateLookAndFeel = true;
			}
			this.owner.EndChangeUpdate();
		}
		[DevExpressXtraLayoutLocalizedDescription("OptionsItemTextGroupAlignControlsWithHiddenText")]
		[DefaultValue(false)]
		public bool AlignControlsWithHiddenText
		{
			get
			{
				return this.alignControlsWithHiddenText;
			}
			set
			{
				if (!this.StartChange())
				{
					return;
				}
				this.alignControlsWithHiddenText = value;
				this.EndChange();
			}
		}
		protected LayoutStyleManager GetLayoutStyleManager()
		{
			if (this.owner.Owner == null)
			{
				return null;
			}
			return this.owner.Owner.LayoutStyleManager;
		}
		[RefreshProperties(RefreshProperties.All)]
		[DevExpressXtraLayoutLocalizedDescription("OptionsItemTextGroupTextAlignMode")]
		[DefaultValue(TextAlignModeGroup.UseParentOptions)]
		[XtraSerializableProperty]
		public virtual TextAlignModeGroup TextAlignMode
		{
			get
			{
				LayoutStyleManager m = GetLayoutStyleManager();
				if (m == null)
				{
					return this.textAlignMode;
				}
				// The style manager may replace the stored mode, so this can return something
				// other than what was set.
				return m.CorrectGroupTextAlignMode(owner, this.textAlignMode);
			}
			set
			{
				if (!this.StartChange())
				{
					return;
				}
				this.textAlignMode = value;
				this.EndChange();
			}
		}
	}		
	#endregion
}
