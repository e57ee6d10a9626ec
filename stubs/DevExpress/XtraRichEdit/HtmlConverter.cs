// Stand-in for the UI library's rich text import and export (DevExpress.XtraRichEdit): HTML to RTF and RTF to HTML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit
{
	/// <summary>Turns HTML into RTF for a RichTextBox and the box's RTF back into HTML.</summary>
	public static class HtmlConverter
	{
		class Format
		{
			public bool Bold, Italic, Underline, Strike;
			public float Size = 10;
			public string Font = "Tahoma";
			public Color Color = Color.Empty;
			public string Align;
			public string Tag;
			public Format Copy(string tag) { var f = (Format)MemberwiseClone(); f.Tag = tag; return f; }
		}

		static readonly Regex Token = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z0-9]+)([^>]*)>|[^<]+|<", RegexOptions.Singleline);
		static readonly Regex Attr = new Regex(@"([a-zA-Z-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+))");
		static readonly HashSet<string> Blocks = new HashSet<string> { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "tr", "table", "blockquote", "pre", "body" };
		static readonly HashSet<string> Hidden = new HashSet<string> { "style", "script", "head", "title" };

		/// <summary>The text of an HTML fragment, one line per paragraph.</summary>
		public static string ToPlainText(string html)
		{
			if (string.IsNullOrEmpty(html)) return "";
			string s = Regex.Replace(html, @"<(style|script|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"\s+", " ");
			s = Regex.Replace(s, @"<br\s*/?>|</(p|div|li|h\d|tr)>", "\n", RegexOptions.IgnoreCase);
			s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
			return string.Join("\n", s.Split('\n').Select(l => l.Trim())).Trim('\n');
		}

		/// <summary>RTF for HTML: paragraphs, line breaks, bold, italic, underline, strike-through, colour, size and font.</summary>
		public static string ToRtf(string html)
		{
			var fonts = new List<string> { "Tahoma" };
			var colors = new List<Color>();
			var body = new StringBuilder();
			var stack = new Stack<Format>();
			stack.Push(new Format());
			bool paraHasText = false, anyPara = false, space = false;
			int hidden = 0;
			string align = null;

			void Break()
			{
				if (paraHasText || anyPara) body.Append("\\par\n");
				paraHasText = false; anyPara = true; space = false;
				align = stack.Peek().Align;
			}

			foreach (Match m in Token.Matches(html ?? ""))
			{
				if (m.Value.StartsWith("<!--")) continue;
				if (m.Groups[2].Success)
				{
					string tag = m.Groups[2].Value.ToLowerInvariant();
					bool close = m.Groups[1].Value == "/";
					if (Hidden.Contains(tag)) { hidden += close ? -1 : m.Groups[3].Value.TrimEnd().EndsWith("/") ? 0 : 1; hidden = Math.Max(0, hidden); continue; }
					if (tag == "br") { if (!close) { body.Append("\\line "); paraHasText = true; space = false; } continue; }
					if (close)
					{
						if (stack.Any(f => f.Tag == tag)) while (stack.Count > 1) { if (stack.Pop().Tag == tag) break; }
						if (Blocks.Contains(tag) && tag != "body" && paraHasText) Break();
						continue;
					}
					if (tag == "img" || tag == "hr" || tag == "meta" || tag == "link" || tag == "input") continue;
					var f = stack.Peek().Copy(tag);
					Apply(f, tag, m.Groups[3].Value);
					stack.Push(f);
					if (Blocks.Contains(tag) && tag != "body")
					{
						if (paraHasText) Break();
						align = f.Align;
						if (tag == "li") { AppendRun(body, f, "\u2022 ", fonts, colors, align); paraHasText = true; }
					}
					if (m.Groups[3].Value.TrimEnd().EndsWith("/")) stack.Pop();
					continue;
				}
				if (hidden > 0) continue;
				string text = Regex.Replace(WebUtility.HtmlDecode(m.Value == "<" ? "&lt;" : m.Value.Replace("&nbsp;", "\u00A0")), @"[ \t\r\n]+", " ");
				if (space || !paraHasText) text = text.TrimStart(' ');
				if (text.Length == 0) continue;
				AppendRun(body, stack.Peek(), text.Replace('\u00A0', ' '), fonts, colors, paraHasText ? null : align ?? "");
				paraHasText = true;
				space = text.EndsWith(" ");
			}

			var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
			for (int i = 0; i < fonts.Count; i++) rtf.Append("{\\f").Append(i).Append(' ').Append(fonts[i]).Append(";}");
			rtf.Append("}{\\colortbl ;");
			foreach (var c in colors) rtf.Append("\\red").Append(c.R).Append("\\green").Append(c.G).Append("\\blue").Append(c.B).Append(';');
			return rtf.Append("}\n").Append(body).Append("}").ToString();
		}

		static void AppendRun(StringBuilder body, Format f, string text, List<string> fonts, List<Color> colors, string paraAlign)
		{
			if (paraAlign != null) body.Append(paraAlign == "center" ? "\\pard\\qc " : paraAlign == "right" ? "\\pard\\qr " : paraAlign == "justify" ? "\\pard\\qj " : "\\pard ");
			int font = fonts.IndexOf(f.Font);
			if (font < 0) { fonts.Add(f.Font); font = fonts.Count - 1; }
			body.Append("{\\f").Append(font).Append("\\fs").Append((int)Math.Round(f.Size * 2));
			if (!f.Color.IsEmpty)
			{
				int c = colors.FindIndex(x => x.ToArgb() == f.Color.ToArgb());
				if (c < 0) { colors.Add(f.Color); c = colors.Count - 1; }
				body.Append("\\cf").Append(c + 1);
			}
			if (f.Bold) body.Append("\\b");
			if (f.Italic) body.Append("\\i");
			if (f.Underline) body.Append("\\ul");
			if (f.Strike) body.Append("\\strike");
			body.Append(' ');
			foreach (char ch in text)
			{
				if (ch == '\\' || ch == '{' || ch == '}') body.Append('\\').Append(ch);
				else if (ch == '\t') body.Append("\\tab ");
				else if (ch < 128) body.Append(ch);
				else if (ch < 256) body.Append("\\'").Append(((int)ch).ToString("x2"));
				else body.Append("\\u").Append((int)(short)ch).Append('?');
			}
			body.Append('}');
		}

		static void Apply(Format f, string tag, string attributes)
		{
			switch (tag)
			{
				case "b": case "strong": case "th": f.Bold = true; break;
				case "i": case "em": f.Italic = true; break;
				case "u": case "ins": f.Underline = true; break;
				case "s": case "strike": case "del": f.Strike = true; break;
				case "h1": f.Bold = true; f.Size = 24; break;
				case "h2": f.Bold = true; f.Size = 18; break;
				case "h3": f.Bold = true; f.Size = 14; break;
				case "h4": case "h5": case "h6": f.Bold = true; break;
			}
			foreach (Match a in Attr.Matches(attributes))
			{
				string name = a.Groups[1].Value.ToLowerInvariant(), value = a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value;
				if (name == "style")
					foreach (string decl in value.Split(';'))
					{
						int colon = decl.IndexOf(':');
						if (colon > 0) ApplyCss(f, decl.Substring(0, colon).Trim().ToLowerInvariant(), decl.Substring(colon + 1).Trim());
					}
				else if (name == "color") ApplyCss(f, "color", value);
				else if (name == "face") ApplyCss(f, "font-family", value);
				else if (name == "align") ApplyCss(f, "text-align", value);
				else if (name == "size" && tag == "font" && int.TryParse(value, out int size)) f.Size = new[] { 8f, 10, 12, 14, 18, 24, 36 }[Math.Max(1, Math.Min(7, size)) - 1];
			}
		}

		static void ApplyCss(Format f, string name, string value)
		{
			string v = value.ToLowerInvariant();
			switch (name)
			{
				case "font-weight": f.Bold = v == "bold" || v == "bolder" || (int.TryParse(v, out int w) && w >= 600); break;
				case "font-style": f.Italic = v == "italic" || v == "oblique"; break;
				case "text-decoration": f.Underline = v.Contains("underline"); f.Strike = v.Contains("line-through"); break;
				case "text-align": f.Align = v; break;
				case "color": f.Color = ParseColor(v); break;
				case "font-family": f.Font = value.Split(',')[0].Trim().Trim('\'', '"'); break;
				case "font-size":
					var m = Regex.Match(v, @"^([\d.]+)\s*(pt|px|em|%)?");
					if (m.Success && float.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out float n))
						f.Size = m.Groups[2].Value == "px" ? n * 0.75f : m.Groups[2].Value == "em" ? n * f.Size : m.Groups[2].Value == "%" ? n * f.Size / 100 : n;
					break;
			}
		}

		static Color ParseColor(string v)
		{
			var m = Regex.Match(v, @"rgb\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)");
			if (m.Success) return Color.FromArgb(Math.Min(255, int.Parse(m.Groups[1].Value)), Math.Min(255, int.Parse(m.Groups[2].Value)), Math.Min(255, int.Parse(m.Groups[3].Value)));
			try { return ColorTranslator.FromHtml(v); } catch (Exception) { return Color.Empty; }
		}

		class RunState
		{
			public bool Bold, Italic, Underline, Strike, Skip;
			public int Size = 24, Color, Font, Dest;
			public RunState Copy() => (RunState)MemberwiseClone();
		}

		/// <summary>
		/// HTML for RTF: one &lt;p&gt; per paragraph and a &lt;span&gt; per run of like text. <paramref name="bodyOnly"/>
		/// gives &lt;body&gt;...&lt;/body&gt;; <paramref name="inline"/> writes the styles in style attributes,
		/// otherwise as classes in a style block of the page.
		/// </summary>
		public static string FromRtf(string rtf, bool bodyOnly, bool inline) => FromRtf(rtf, null, bodyOnly, inline);

		/// <summary>
		/// As above; <paramref name="plainText"/>, the document's text, settles hex escapes longer than two digits
		/// that some writers put out for characters past 255.
		/// </summary>
		public static string FromRtf(string rtf, string plainText, bool bodyOnly, bool inline)
		{
			int pos = 0;
			var fonts = new Dictionary<int, string>();
			var colors = new List<Color>();
			var paras = new List<(string align, List<(string style, string text)> runs)>();
			var runs = new List<(string style, string text)>();
			string align = null;
			var stack = new Stack<RunState>();
			var st = new RunState();
			var fontName = new StringBuilder();
			int r = -1, g = 0, b = 0, skipChars = 0, unicodeSkip = 1;

			void Text(string s)
			{
				if (st.Skip || s.Length == 0) return;
				if (st.Dest == 1) { fontName.Append(s); return; }
				if (st.Dest == 2) return;
				if (skipChars > 0) { int n = Math.Min(skipChars, s.Length); skipChars -= n; s = s.Substring(n); if (s.Length == 0) return; }
				pos += s.Length;
				var css = new List<string>();
				if (fonts.TryGetValue(st.Font, out string font)) css.Add("font-family:" + (font.Contains(" ") ? "'" + font + "'" : font));
				css.Add("font-size:" + (st.Size / 2f).ToString(CultureInfo.InvariantCulture) + "pt");
				if (st.Color > 0 && st.Color < colors.Count && !colors[st.Color].IsEmpty) css.Add("color:" + ColorTranslator.ToHtml(Color.FromArgb(colors[st.Color].ToArgb())));
				if (st.Bold) css.Add("font-weight:bold");
				if (st.Italic) css.Add("font-style:italic");
				if (st.Underline || st.Strike) css.Add("text-decoration:" + (st.Underline ? "underline" : "") + (st.Underline && st.Strike ? " " : "") + (st.Strike ? "line-through" : ""));
				string style = string.Join(";", css);
				if (runs.Count > 0 && runs[runs.Count - 1].style == style) runs[runs.Count - 1] = (style, runs[runs.Count - 1].text + s);
				else runs.Add((style, s));
			}

			void EndPara() { paras.Add((align, runs)); runs = new List<(string, string)>(); }

			string src = rtf ?? "";
			for (int i = 0; i < src.Length; i++)
			{
				char c = src[i];
				if (c == '{') { stack.Push(st); st = st.Copy(); continue; }
				if (c == '}')
				{
					if (st.Dest == 1 && fontName.Length > 0) { fonts[st.Font] = fontName.ToString().TrimEnd(';').Trim(); fontName.Clear(); }
					if (stack.Count > 0) st = stack.Pop();
					continue;
				}
				if (c == '\r' || c == '\n') continue;
				if (c != '\\')
				{
					if (st.Dest == 2 && c == ';') { colors.Add(r < 0 ? Color.Empty : Color.FromArgb(r, g, b)); r = -1; g = b = 0; continue; }
					int start = i;
					while (i + 1 < src.Length && "{}\\\r\n".IndexOf(src[i + 1]) < 0 && !(st.Dest == 2 && src[i + 1] == ';')) i++;
					Text(src.Substring(start, i - start + 1));
					continue;
				}
				if (++i >= src.Length) break;
				c = src[i];
				if (c == '\\' || c == '{' || c == '}') { Text(c.ToString()); continue; }
				if (c == '~') { Text("\u00A0"); continue; }
				if (c == '*') { st.Skip = true; continue; }
				if (c == '\'')
				{
					int digits = 2;
					if (plainText != null && pos < plainText.Length && plainText[pos] > 255)
						for (int d = 4; d > 2; d--)
							if (i + d < src.Length && int.TryParse(src.Substring(i + 1, d), NumberStyles.HexNumber, null, out int wide) && wide == plainText[pos]) { digits = d; break; }
					if (i + digits < src.Length && int.TryParse(src.Substring(i + 1, digits), NumberStyles.HexNumber, null, out int code))
						Text(digits > 2 ? ((char)code).ToString() : Encoding.GetEncoding(1252).GetString(new[] { (byte)code }));
					i += digits;
					continue;
				}
				if (!char.IsLetter(c)) { if (c == '\n' || c == '\r') EndPara(); continue; }
				int w0 = i;
				while (i < src.Length && char.IsLetter(src[i])) i++;
				string word = src.Substring(w0, i - w0);
				int n0 = i;
				if (i < src.Length && (src[i] == '-' || char.IsDigit(src[i]))) { i++; while (i < src.Length && char.IsDigit(src[i])) i++; }
				bool hasArg = i > n0;
				int arg = hasArg ? int.Parse(src.Substring(n0, i - n0), CultureInfo.InvariantCulture) : 1;
				if (i >= src.Length || src[i] != ' ') i--;
				switch (word)
				{
					case "fonttbl": st.Dest = 1; break;
					case "colortbl": st.Dest = 2; break;
					case "stylesheet": case "info": case "pict": case "object": case "header": case "footer": case "listtable": case "listoverridetable": case "generator": st.Skip = true; break;
					case "red": r = arg; break;
					case "green": g = arg; r = Math.Max(r, 0); break;
					case "blue": b = arg; r = Math.Max(r, 0); break;
					case "f": st.Font = arg; break;
					case "fs": st.Size = arg; break;
					case "cf": st.Color = arg; break;
					case "b": st.Bold = arg != 0; break;
					case "i": st.Italic = arg != 0; break;
					case "ul": st.Underline = arg != 0; break;
					case "ulnone": st.Underline = false; break;
					case "strike": st.Strike = arg != 0; break;
					case "plain": st.Bold = st.Italic = st.Underline = st.Strike = false; st.Size = 24; st.Color = 0; break;
					case "pard": align = null; break;
					case "qc": align = "center"; break;
					case "qr": align = "right"; break;
					case "qj": align = "justify"; break;
					case "ql": align = null; break;
					case "par": if (!st.Skip && st.Dest == 0) { EndPara(); pos++; } break;
					case "line": Text("\n"); break;
					case "tab": Text("\t"); break;
					case "uc": unicodeSkip = arg; break;
					case "u": Text(((char)(arg < 0 ? arg + 65536 : arg)).ToString()); skipChars = unicodeSkip; break;
				}
			}
			if (runs.Count > 0) EndPara();
			while (paras.Count > 0 && paras[paras.Count - 1].runs.All(x => x.text.Trim().Length == 0)) paras.RemoveAt(paras.Count - 1);

			var classes = new List<string>();
			string Attr(string style)
			{
				if (inline) return " style=\"" + style + "\"";
				int k = classes.IndexOf(style);
				if (k < 0) { classes.Add(style); k = classes.Count - 1; }
				return " class=\"cs" + (k + 1) + "\"";
			}

			var html = new StringBuilder("<body>");
			foreach (var (pAlign, pRuns) in paras)
			{
				html.Append("<p").Append(Attr("margin:0px" + (pAlign == null ? "" : ";text-align:" + pAlign))).Append('>');
				if (pRuns.Count == 0) html.Append("&nbsp;");
				foreach (var (style, text) in pRuns)
					html.Append("<span").Append(Attr(style)).Append('>').Append(WebUtility.HtmlEncode(text).Replace("\n", "<br/>").Replace("\t", "&#9;").Replace("  ", " &nbsp;")).Append("</span>");
				html.Append("</p>");
			}
			html.Append("</body>");
			if (bodyOnly) return html.ToString();
			var head = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>");
			if (!inline) { head.Append("<style type=\"text/css\">"); for (int k = 0; k < classes.Count; k++) head.Append(".cs").Append(k + 1).Append('{').Append(classes[k]).Append('}'); head.Append("</style>"); }
			return head.Append("</head>").Append(html).Append("</html>").ToString();
		}
	}
}
