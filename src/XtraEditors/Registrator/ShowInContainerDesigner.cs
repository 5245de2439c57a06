using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Registrator {
    //
    // Summary:
    //     Contains settings that control how items are displayed in container's designers.
    [ComVisible(true)]
    public enum ShowInContainerDesigner {
        // Summary:
        //     Items will be shown in containers designer and in constructor forms.
        Anywhere = 0,
        //
        // Summary:
        //     Items will be shown in BarItem containers designer and in constructor forms.
        OnlyInBars = 1,
        //
        // Summary:
        //     Items will not be shown in containers at design-time.
        Never = 2,
    }
}
