namespace DevExpress.XtraBars.Docking.Helpers {
	using DevExpress.XtraBars.Docking;
}
