/*
 * Internal service that lets callers edit a document through a callback given an
 * IDocumentModifier.
 */
using System;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraReports {
	interface IDocumentModificationService {
		void ModifyDocument(Action<IDocumentModifier> callback);
	}
}
