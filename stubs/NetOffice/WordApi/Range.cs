// Stands in for Word's text model (NetOffice.WordApi Range, Selection, Find): each story (main text,
// header, footer, text box) is a string; paragraphs end in '\r', table cells in '\a', table rows in
// '\u001E'. Ranges are positions in a story that move along when text before them changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    /// <summary>
    /// Story keeps a story's text, table regions and weak references to its live ranges. Ranges
    /// change text only through Ersetze, which moves every live range and table along with the
    /// edit. Unlike Word, a story holds no formatting, only characters and table regions.
    /// </summary>
    internal class Story
    {
        public const char ZellEnde = '\a', ZeilenEnde = '\u001E';
        public readonly Document Dokument;
        public readonly string Schluessel;
        public string Text = "";
        public bool Geaendert;
        public readonly List<Table> Tabellen = new List<Table>();
        readonly List<WeakReference<Range>> bereiche = new List<WeakReference<Range>>();

        public Story(Document dokument, string schluessel) { Dokument = dokument; Schluessel = schluessel; }

        public void Melde(Range r) => bereiche.Add(new WeakReference<Range>(r));
        public void Abmelden(Range r) => bereiche.RemoveAll(w => !w.TryGetTarget(out var x) || x == r);

        /// <summary>Replaces [a, b) by the fragment; every live range keeps to the text it stood on.</summary>
        public void Ersetze(int a, int b, Fragment f)
        {
            int l = f.Text.Length, d = l - (b - a);
            Text = Text.Substring(0, a) + f.Text + Text.Substring(b);
            int Neu(int x, bool ende, bool waechst) =>
                x < a ? x : x == a ? (a == b && ende && waechst ? x + l : x) : x < b ? (ende ? a + l : a) : x + d;
            bereiche.RemoveAll(w => !w.TryGetTarget(out _));
            foreach (var w in bereiche)
                if (w.TryGetTarget(out var r))
                {
                    r.Start = Neu(r.Start, false, false);
                    r.End = Neu(r.End, true, r.EndeWaechst);
                }
            Tabellen.RemoveAll(t => t.Bereich.Start >= t.Bereich.End);
            foreach (var t in f.Tabellen)
                Tabellen.Add(new Table(new Range(this, a + t[0], a + t[0] + t[1])));
            Tabellen.Sort((x, y) => x.Bereich.Start.CompareTo(y.Bereich.Start));
            Geaendert = true;
            Dokument.Saved = false;
        }

        public Fragment Fragment(int a, int b)
        {
            var f = new Fragment { Text = Text.Substring(a, b - a) };
            foreach (var t in Tabellen.Where(t => t.Bereich.Start >= a && t.Bereich.End <= b))
                f.Tabellen.Add(new[] { t.Bereich.Start - a, t.Bereich.End - t.Bereich.Start });
            return f;
        }
    }

    public class Range
    {
        internal Story Story;
        /// <summary>True for table cells: text inserted at the end of an empty cell belongs to it.</summary>
        internal bool EndeWaechst;

        /// <summary>A number argument; null or Missing (an omitted COM argument) gives the default.</summary>
        internal static int Zahl(object o, int vorgabe) => o is IConvertible c && !(o is string) ? c.ToInt32(null) : vorgabe;

        internal Range(Story story, int start, int end)
        {
            Story = story; Start = start; End = end;
            story.Melde(this);
        }

        public int Start { get; set; }
        public int End { get; set; }

        public string Text
        {
            get => Story.Text.Substring(Start, Math.Max(0, End - Start));
            set => Einfuegen(new Fragment { Text = (value ?? "").Replace("\r\n", "\r").Replace('\n', '\r') });
        }

        internal void Einfuegen(Fragment f)
        {
            int a = Start;
            Story.Ersetze(a, End, f);
            Start = a; End = a + f.Text.Length;
        }

        public Find Find => new Find(this);
        public InlineShapes InlineShapes => new InlineShapes(Story.Dokument, this);
        public Tables Tables => new Tables(Story.Tabellen.Where(t => t.Bereich.Start <= End && t.Bereich.End >= Start));

        public void Select() => Story.Dokument.Selection.Setze(Story, Start, End);
        public void Delete() => Text = "";
        public void WholeStory() { Start = 0; End = Story.Text.Length; }
        public void Copy() => Zwischenablage.Setze(Story.Fragment(Start, End));
        public void Paste() => Einfuegen(Zwischenablage.Hole());

        /// <summary>
        /// Only the file's main story is inserted here, and the further arguments Word accepts,
        /// such as a bookmark range or link, are ignored.
        /// </summary>
        public void InsertFile(string fileName, params object[] weitere)
        {
            Einfuegen(Support.WordDatei.LeseFragment(fileName));
            Story.Dokument.Protokoll.Add("Datei: " + fileName);
        }
    }

    /// <summary>The insertion point or selected text of a document (Word has one per window).</summary>
    public class Selection : Range
    {
        internal Selection(Story story) : base(story, 0, 0) { }

        internal void Setze(Story story, int start, int end)
        {
            if (story != Story) { Story.Abmelden(this); story.Melde(this); Story = story; }
            Start = start; End = end;
        }

        void EinfuegenUndZu(Fragment f) { Einfuegen(f); Start = End; }

        public Range Range => new Range(Story, Start, End);
        public Fields Fields => new Fields(Story.Dokument);

        public object Style
        {
            // Always null here, where Word returns the applied style.
            get => null;
            set => Story.Dokument.Formatvorlagen.Add(((value as Style)?.NameLocal ?? value?.ToString()) + ": " + Text);
        }

        /// <summary>
        /// The direction is ignored, so this always collapses to the start, even for wdCollapseEnd.
        /// </summary>
        public void Collapse(object direction = null) => End = Start;
        public void TypeText(string text) => EinfuegenUndZu(new Fragment { Text = text.Replace("\r\n", "\r").Replace('\n', '\r') });
        public void PasteAndFormat(WdRecoveryType type) => EinfuegenUndZu(Zwischenablage.Hole());
        public void PasteExcelTable(bool linkedToExcel, bool wordFormatting, bool rtf) => EinfuegenUndZu(Zwischenablage.Hole());

        public new void InsertFile(string fileName, params object[] weitere)
        {
            base.InsertFile(fileName);
            Start = End;
        }

        /// <summary>
        /// Every break type other than a page break becomes a line break here, section and column
        /// breaks included.
        /// </summary>
        public void InsertBreak(object type = null)
        {
            bool seite = Zahl(type, (int)WdBreakType.wdPageBreak) == (int)WdBreakType.wdPageBreak;
            EinfuegenUndZu(new Fragment { Text = seite ? "\f" : "\v" });
            Story.Dokument.Protokoll.Add(seite ? "Seitenumbruch" : "Zeilenumbruch");
        }

        /// <summary>
        /// The number is plain text counted from logged captions with this label, not a sequence
        /// field as in Word; titleAutoText, position and excludeLabel are ignored.
        /// </summary>
        public void InsertCaption(object label, object title = null, object titleAutoText = null, object position = null, object excludeLabel = null)
        {
            string name = label + " ";
            int nr = Story.Dokument.Protokoll.Count(p => p.StartsWith("Beschriftung: " + name)) + 1;
            string text = name + nr + title;
            Start = End;
            EinfuegenUndZu(new Fragment { Text = "\r" + text });
            Story.Dokument.Protokoll.Add("Beschriftung: " + text);
        }

        public void InsertRowsBelow(object numRows = null)
        {
            var t = Tables[1];
            var zeilen = t.Zeilen();
            var z = zeilen.Last(x => x.Start <= Start);
            int n = Zahl(numRows, 1);
            string neu = string.Concat(Enumerable.Repeat(new string(Story.ZellEnde, z.Zellen.Count) + Story.ZeilenEnde, n));
            bool amEnde = z.Ende == t.Bereich.End;
            Story.Ersetze(z.Ende, z.Ende, new Fragment { Text = neu });
            if (amEnde) t.Bereich.End += neu.Length;
        }

        /// <summary>
        /// Returns 0, as do MoveEnd, MoveUp and MoveDown, where Word returns the number of units
        /// moved.
        /// </summary>
        public int MoveStart(object unit = null, object count = null)
        {
            Start = Schritt(Start, unit, count, -1);
            if (End < Start) End = Start;
            return 0;
        }

        public int MoveEnd(object unit = null, object count = null)
        {
            End = Schritt(End, unit, count, 1);
            if (Start > End) Start = End;
            return 0;
        }

        /// <summary>
        /// Extend is ignored here. wdLine, Word's default unit for these moves, steps by
        /// characters, as does any unit other than word, paragraph or story.
        /// </summary>
        public int MoveDown(object unit = null, object count = null, object extend = null) { Start = End = Schritt(End, unit, count, 1); return 0; }
        public int MoveUp(object unit = null, object count = null, object extend = null) { Start = End = Schritt(Start, unit, count, -1, true); return 0; }

        /// <summary>Moves a position by count units (characters without a unit); MoveUp counts upwards.</summary>
        int Schritt(int pos, object unit, object count, int vorgabe, bool aufwaerts = false)
        {
            string t = Story.Text;
            int n = count == null ? vorgabe : Zahl(count, 1) * (aufwaerts ? -1 : 1);
            int einheit = Zahl(unit, 1);
            if (einheit == (int)WdUnits.wdStory) return n < 0 ? 0 : t.Length;
            for (int i = 0; i < Math.Abs(n); i++)
            {
                if (einheit == (int)WdUnits.wdParagraph)
                    pos = n > 0 ? (t.IndexOfAny(new[] { '\r', Story.ZellEnde }, Math.Min(pos, t.Length)) is int p && p >= 0 ? p + 1 : t.Length)
                                : (pos > 0 ? t.LastIndexOfAny(new[] { '\r', Story.ZellEnde }, Math.Max(0, pos - 2)) + 1 : 0);
                else if (einheit == (int)WdUnits.wdWord && n > 0)
                {
                    int p = pos;
                    while (pos < t.Length && char.IsLetterOrDigit(t[pos])) pos++;
                    if (pos == p && pos < t.Length) pos++;
                    while (pos < t.Length && t[pos] == ' ') pos++;
                }
                else if (einheit == (int)WdUnits.wdWord)
                {
                    while (pos > 0 && t[pos - 1] == ' ') pos--;
                    int p = pos;
                    while (pos > 0 && char.IsLetterOrDigit(t[pos - 1])) pos--;
                    if (pos == p && pos > 0) pos--;
                }
                else pos = Math.Max(0, Math.Min(t.Length, pos + Math.Sign(n)));
            }
            return pos;
        }
    }

    /// <summary>Word's Find on a range: a hit moves the range onto the found text.</summary>
    public class Find
    {
        readonly Range bereich;
        internal Find(Range bereich) { this.bereich = bereich; }

        public void ClearFormatting() { }

        public bool Execute(object findText = null, object matchCase = null, object matchWholeWord = null, object matchWildcards = null,
            object matchSoundsLike = null, object matchAllWordForms = null, object forward = null, object wrap = null, object format = null,
            object replaceWith = null, object replace = null, object matchKashida = null, object matchDiacritics = null,
            object matchAlefHamza = null, object matchControl = null)
        {
            string such = findText as string;
            if (string.IsNullOrEmpty(such)) return false;
            bool Ja(object o) => o is bool b && b;
            string muster = Ja(matchWildcards) ? Platzhalter(such) : Regex.Escape(such);
            if (!Ja(matchWildcards) && Ja(matchWholeWord)) muster = @"(?<!\w)" + muster + @"(?!\w)";
            var rx = new Regex(muster, Ja(matchCase) ? RegexOptions.None : RegexOptions.IgnoreCase);

            string t = bereich.Story.Text;
            int s = bereich.Start, e = bereich.End;
            Match m = Suche(rx, t, s, s < e ? e : t.Length);
            if (m == null && Range.Zahl(wrap, 0) == (int)WdFindWrap.wdFindContinue)
                m = Suche(rx, t, e, t.Length) ?? Suche(rx, t, 0, s);
            if (m == null) return false;

            bereich.Start = m.Index; bereich.End = m.Index + m.Length;
            // Only this hit is replaced, even for wdReplaceAll, which in Word replaces every
            // match; forward, format and the sounds-like and word-form options are ignored.
            if (Range.Zahl(replace, 0) != (int)WdReplace.wdReplaceNone && replaceWith is string neu)
                bereich.Text = neu;
            return true;
        }

        static Match Suche(Regex rx, string t, int von, int bis)
        {
            if (von > bis) return null;
            var m = rx.Match(t.Substring(0, bis), von);
            return m.Success && m.Length > 0 ? m : null;
        }

        /// <summary>Word's wildcard syntax as a regular expression: * ? &lt; &gt; @ [..] {..} and \x.</summary>
        static string Platzhalter(string w)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < w.Length; i++)
            {
                char c = w[i];
                if (c == '*') sb.Append("[^\r\a\u001E]*?");
                else if (c == '?') sb.Append('.');
                else if (c == '<') sb.Append(@"\b(?=\w)");
                else if (c == '>') sb.Append(@"(?<=\w)\b");
                else if (c == '@') sb.Append('+');
                else if (c == '\\' && i + 1 < w.Length) sb.Append(Regex.Escape(w[++i].ToString()));
                else if (c == '[' || c == '{')
                {
                    int j = w.IndexOf(c == '[' ? ']' : '}', i);
                    string teil = w.Substring(i, j - i + 1);
                    sb.Append(teil.StartsWith("[!") ? "[^" + teil.Substring(2) : teil);
                    i = j;
                }
                else if (c == '(' || c == ')') sb.Append(c);
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return sb.ToString();
        }
    }
}
