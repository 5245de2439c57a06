namespace DevExpress.Utils.Animation {
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.CompilerServices;
}
