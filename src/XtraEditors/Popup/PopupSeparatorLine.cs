/*
 * One-pixel flat label used as a horizontal line inside popups. With a skin active it takes its
 * color from the bottom border of the skin's text-border element; otherwise it uses
 * SystemColors.ControlDark.
 */
namespace DevExpress.XtraEditors.Popup {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class PopupSeparatorLine : LabelControl {

        public PopupSeparatorLine(UserLookAndFeel lookAndFeel) {
            Color borderColor = SystemColors.ControlDark;
            if(lookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin) {
                borderColor = new SkinElementInfo(CommonSkins.GetSkin(lookAndFeel)[CommonSkins.SkinTextBorder]).Element.Border.GetBottom();
            }
            Initialize(borderColor);
        }

        /// <summary>
        /// The line is drawn as the label's background, so Color maps onto BackColor.
        /// </summary>
        public Color Color {
            get { return BackColor; }
            set { BackColor = value; }
        }

        void Initialize(Color color) {
            // Turning auto-size off keeps the height at 1 instead of sizing it to fit text.
            AutoSizeMode = LabelAutoSizeMode.None;
            BorderStyle = BorderStyles.NoBorder;
            BackColor = color;
            Height = 1;
            LookAndFeel.Style = LookAndFeelStyle.Flat;
        }
    }
}
