/*
 * Exports a DevExpress rich edit control's document as an HTML fragment. It uses a body-rooted
 * export with inline CSS, then strips the literal body tags and trims whitespace.
 */
using DevExpress.XtraRichEdit;

namespace DradeVik
{
    public static class RichEditUtil
    {
        public static string GetHtmlFragment(RichEditControl richEdit)
        {
            // Blank or whitespace-only text skips the export and yields an empty string.
            if (string.IsNullOrWhiteSpace(richEdit.Text)) return string.Empty;
            DevExpress.XtraRichEdit.Export.Html.HtmlExporter exporter;
            
            DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions options = new DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions();
            options.ExportRootTag = DevExpress.XtraRichEdit.Export.Html.ExportRootTag.Body;
            options.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Inline;
            exporter = new DevExpress.XtraRichEdit.Export.Html.HtmlExporter(richEdit.Model, options);
            // Because styles are inline, dropping the body wrapper loses no stylesheet.
            return exporter.Export().Replace("<body>", string.Empty).Replace("</body>", string.Empty).Trim();
        }
    }
}
