/*
 * Declares the COM-visible IXtraSerializableChildren contract, which exposes only a Name, and the
 * COM-visible Trimming enum used for text trimming choices.
 */
namespace DevExpress.XtraEditors.Container {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
}
namespace DevExpress.Utils.Design {
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using System.Runtime.InteropServices;
}
namespace DevExpress.Utils {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils; 
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.Data.Helpers;
    using System.Runtime.InteropServices;
    [ComVisible(true)]
    public interface IXtraSerializableChildren {
        string Name { get; }
    }
}
namespace DevExpress.Utils {
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    /// <summary>
    /// ResourceFinder points at ResFinder with the key PropertyNamesRes, and EnumTypeConverter
    /// converts the values to and from text where a type converter is used.
    /// </summary>
    [DevExpress.Utils.Design.ResourceFinder(typeof(ResFinder), "PropertyNamesRes")]
    [TypeConverter(typeof(DevExpress.Utils.Design.EnumTypeConverter))]
    [ComVisible(true)]
    public enum Trimming {
        /// <summary>
        /// Default is zero and so is the value of an unset field. The others choose no trimming,
        /// character or word trimming, or an ellipsis variant for characters, words or paths.
        /// </summary>
        Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath
    }
}
namespace DevExpress.Utils.Design {
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.ComponentModel.Design.Serialization;
    using System.CodeDom;
    using System.Runtime.InteropServices;
}
namespace DevExpress.Utils.Design {
    using System.Resources;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
}
namespace DevExpress.Utils.Design {
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.Runtime.InteropServices;
}
