using System.Windows.Forms;
using System.Drawing.Imaging;

namespace DevExpress.Utils.About {
}
