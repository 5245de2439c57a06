/*
 * Keeps the documents it creates in a list and tracks which one is active. CreateDocument
 * registers a Document that points back at the service. Document.Show makes that document active
 * through the internal setter, which passes the previous and the new document to
 * OnActiveDocumentChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Utils.MVVM.Services {
	public class DocumentManagerService : Component {
		readonly List<Document> documents = new List<Document>();
		Document activeDocument;
		protected DocumentManagerService(Func<IDocumentAdapter> factoryMethod) { }
		public Document ActiveDocument {
			get { return activeDocument; }
			internal set {
				// Setting the document that is already active is ignored and notifies nobody.
				if(activeDocument == value) return;
				Document prevDocument = activeDocument;
				activeDocument = value;
				OnActiveDocumentChanged(prevDocument, value);
			}
		}
		protected virtual void OnActiveDocumentChanged(Document prevDocument, Document document) { }
		public Document FindDocument(string viewType, object viewModel, object parameter) {
			// Matches the view type by string equality and the view model and parameter by
			// object.Equals; the earliest created match wins, and null comes back when nothing
			// matches.
			return documents.FirstOrDefault(d => d.ViewType == viewType && Equals(d.ViewModel, viewModel) && Equals(d.Parameter, parameter));
		}
		public object CreateDocument(string viewType, object viewModel, object parameter, object parentViewModel) {
			Document document = new Document(this, viewType, viewModel, parameter);
			documents.Add(document);
			return document;
		}
	}
	public class Document {
		readonly DocumentManagerService owner;
		internal Document(DocumentManagerService owner, string viewType, object viewModel, object parameter) {
			this.owner = owner;
			ViewType = viewType;
			ViewModel = viewModel;
			Parameter = parameter;
		}
		public string ViewType { get; private set; }
		public object ViewModel { get; private set; }
		public object Parameter { get; private set; }
		public void Show() {
			owner.ActiveDocument = this;
		}
	}
}
