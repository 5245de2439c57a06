// Stand-in: namespaces that the navigation files only import (using lines).
namespace DevExpress.XtraEditors.Persistent { }
