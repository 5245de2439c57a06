/*
 * XAML namespace URI constants for writing XAML: the default presentation namespace, the x
 * namespace, a clr-namespace mapping for System in mscorlib, and the library's own printing-core
 * native, printing presentation and report-designer namespaces.
 */
namespace DevExpress.XtraPrinting.XamlExport {
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class XamlNs {
        public const string Default = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        public const string x = "http://schemas.microsoft.com/winfx/2006/xaml";
        public const string system = "clr-namespace:System;assembly=mscorlib";
        public const string PrintingCoreNative = "http://schemas.devexpress.com/winfx/2008/xaml/printingcore/xtraprinting/native";
        public const string PrintingCoreNativePresentation = "http://schemas.devexpress.com/winfx/2008/xaml/printingcore/xtraprinting/native/presentation";
        public const string ReportDesignerNative = "http://schemas.devexpress.com/winfx/2008/xaml/reportdesigner/native";
    }
}
