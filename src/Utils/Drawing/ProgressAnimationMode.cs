/*
 * Progress animation modes. Default is zero, followed by Cycle and PingPong.
 */
namespace DevExpress.Utils.Drawing
{
    using System.Runtime.InteropServices;

    using DevExpress.XtraEditors;

    [ComVisible(true)]
    public enum ProgressAnimationMode
    {
        Default,

        Cycle,

        PingPong,
    }
}
