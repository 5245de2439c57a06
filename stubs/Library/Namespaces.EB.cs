// Stand-in: namespaces of the form skinning that the files of src/XtraBars/Docking2010 only import
// (using lines) and that no file declares. Each is an empty declaration so that the using lines
// compile.
namespace DevExpress.Skins.XtraForm { }
namespace DevExpress.Skins.XtraForm.Helpers { }
