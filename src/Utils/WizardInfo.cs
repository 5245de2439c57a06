namespace DevExpress.Utils {
	using Microsoft.Win32;
}
