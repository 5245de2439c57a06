using System.Drawing.Drawing2D;
using DevExpress.Utils;

namespace DevExpress.Utils.About {
}
