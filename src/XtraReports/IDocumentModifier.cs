/*
 * Edits a document's pages: count them, find an index by long ID, insert, remove at an index and
 * append.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
	[ComVisible(true)]
	public interface IDocumentModifier
	{
		int PageCount { get; }

		int GetPageIndexByID(long id);

		void InsertPage(int index, Page page);

		void RemovePageAt(int index);

		void AddPages(IEnumerable<Page> pages);
	}
}
