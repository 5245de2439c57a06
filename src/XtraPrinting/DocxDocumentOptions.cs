/*
 * Holds six string metadata values for DOCX output (title, subject, keywords, category, comments
 * and author), each defaulting to an empty string and exposed through serializable, localizable
 * properties. Assign copies all six from another instance, and Clone builds a new instance through
 * Assign. The internal ShouldSerialize reports whether any value differs from its default.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraPrinting {
	[DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions"),
	TypeConverter(typeof(LocalizableExpandableObjectTypeConverter)), ComVisible(true)]
	public class DocxDocumentOptions : ICloneable {
		/// <summary>
		/// Every field starts as string.Empty, which matches the DefaultValue("") attributes on the
		/// properties, so a new instance has nothing to serialize.
		/// </summary>
		string title = string.Empty;
		string subject = string.Empty;
		string keywords = string.Empty;
		string category = string.Empty;
		string comments = string.Empty;
		string author = string.Empty;
		/// <summary>
		/// Setters store values unchecked, so a property can hold null, and ShouldSerialize treats
		/// null as differing from the default.
		/// </summary>
		[Localizable(true), DevExpressPrintingCoreLocalizedDescription("DocxDocumentOptionsTitle"), DefaultValue(""), XtraSerializableProperty,
		DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions.Title")]
		public string Title {
			get { return title; }
			set { title = value; }
		}
		[Localizable(true), DevExpressPrintingCoreLocalizedDescription("DocxDocumentOptionsSubject"), DefaultValue(""), XtraSerializableProperty,
		DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions.Subject")]
		public string Subject {
			get { return subject; }
			set { subject = value; }
		}
		[Localizable(true), DevExpressPrintingCoreLocalizedDescription("DocxDocumentOptionsKeywords"), DefaultValue(""), XtraSerializableProperty,
		DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions.Keywords")]
		public string Keywords {
			get { return keywords; }
			set { keywords = value; }
		}
		[Localizable(true), DevExpressPrintingCoreLocalizedDescription("DocxDocumentOptionsCategory"), DefaultValue(""), XtraSerializableProperty,
		DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions.Category")]
		public string Category {
			get { return category; }
			set { category = value; }
		}
		[Localizable(true), DevExpressPrintingCoreLocalizedDescription("DocxDocumentOptionsComments"), DefaultValue(""), XtraSerializableProperty,
		DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions.Comments")]
		public string Comments {
			get { return comments; }
			set { comments = value; }
		}
		[Localizable(true), DevExpressPrintingCoreLocalizedDescription("DocxDocumentOptionsAuthor"), DefaultValue(""), XtraSerializableProperty,
		DXDisplayName(typeof(Printing.ResFinder), "DevExpress.XtraPrinting.DocxDocumentOptions.Author")]
		public string Author {
			get { return author; }
			set { author = value; }
		}
		/// <summary>
		/// Copies the backing fields directly, overwriting all six values. A null source throws
		/// before anything changes.
		/// </summary>
		public void Assign(DocxDocumentOptions documentOptions) {
			if(documentOptions == null)
				throw new ArgumentNullException("documentOptions");
			title = documentOptions.title;
			subject = documentOptions.subject;
			keywords = documentOptions.keywords;
			category = documentOptions.category;
			comments = documentOptions.comments;
			author = documentOptions.author;
		}
		/// <summary>
		/// Returns a separate instance. Because strings are immutable, the references shared
		/// through Assign keep later edits to either copy from affecting the other.
		/// </summary>
		public object Clone() {
			DocxDocumentOptions dOptions = new DocxDocumentOptions();
			dOptions.Assign(this);
			return dOptions;
		}
		/// <summary>
		/// Returns true when any field is not string.Empty. For example, with only Author set to
		/// "A", the first five comparisons are false and the last is true, so the result is true. A
		/// null field also compares unequal and gives true.
		/// </summary>
		internal bool ShouldSerialize() {
			return title != string.Empty || 
				subject != string.Empty || 
				keywords != string.Empty ||
				category != string.Empty ||
				comments != string.Empty ||
				author != string.Empty;
		}
	}
}
