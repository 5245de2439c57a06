namespace DevExpress.Utils.Animation {
    using System.Runtime.CompilerServices;
}
