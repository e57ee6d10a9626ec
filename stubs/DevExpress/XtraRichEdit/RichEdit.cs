// Stand-in for the UI library's rich text editor (DevExpress.XtraRichEdit): a Windows Forms RichTextBox with HTML in and out.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
	public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc }

	/// <summary>The document of a rich edit control, as the exporters read it.</summary>
	public class DocumentModel
	{
		readonly RichTextBox box;
		internal DocumentModel(RichTextBox box) { this.box = box; }
		public string Rtf => box.Rtf;
		public string PlainText => box.Text;
	}

	/// <summary>Edits rich text; HtmlText reads and writes the document as HTML.</summary>
	public class RichEditControl : RichTextBox
	{
		public RichEditControl() { Model = new DocumentModel(this); }

		public DocumentModel Model { get; }
		public string RtfText { get => Rtf; set => Rtf = value; }

		public string HtmlText
		{
			get => new Export.Html.HtmlExporter(Model, new Export.HtmlDocumentExporterOptions()).Export();
			set
			{
				string rtf = HtmlConverter.ToRtf(value);
				applying = true;
				Rtf = rtf;
				applying = false;
				pendingRtf = Visible && IsHandleCreated ? null : rtf;
			}
		}

		string pendingRtf;
		bool applying;

		public event EventHandler ContentChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (!applying) pendingRtf = null;
			ContentChanged?.Invoke(this, e);
		}

		/// <summary>Mono drops formatting loaded before the handle exists, so it is loaded again.</summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (pendingRtf == null) return;
			applying = true;
			Rtf = pendingRtf;
			applying = false;
			if (Visible) pendingRtf = null;
			Invalidate();
		}

		/// <summary>Formatting loaded while hidden is not drawn under Mono, so it is loaded again once shown.</summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible && pendingRtf != null && IsHandleCreated)
				BeginInvoke((Action)(() =>
				{
					if (pendingRtf == null) return;
					applying = true;
					Rtf = pendingRtf;
					applying = false;
					pendingRtf = null;
					Invalidate();
				}));
		}
	}
}

namespace DevExpress.XtraRichEdit.Export
{
	public class HtmlDocumentExporterOptions
	{
		public Html.ExportRootTag ExportRootTag { get; set; } = Html.ExportRootTag.Html;
		public Html.CssPropertiesExportType CssPropertiesExportType { get; set; } = Html.CssPropertiesExportType.Style;
		public string Encoding { get; set; } = "utf-8";
	}
}

namespace DevExpress.XtraRichEdit.Export.Html
{
	public enum ExportRootTag { Html, Body }
	public enum CssPropertiesExportType { Style, Link, Inline }

	/// <summary>Writes a document as HTML: a whole page, or only its body, with styles inline or in a style block.</summary>
	public class HtmlExporter
	{
		readonly DocumentModel model;
		readonly HtmlDocumentExporterOptions options;

		public HtmlExporter(DocumentModel model, HtmlDocumentExporterOptions options) { this.model = model; this.options = options; }

		public string Export() => HtmlConverter.FromRtf(model.Rtf, model.PlainText, options.ExportRootTag == ExportRootTag.Body, options.CssPropertiesExportType == CssPropertiesExportType.Inline);
	}
}
