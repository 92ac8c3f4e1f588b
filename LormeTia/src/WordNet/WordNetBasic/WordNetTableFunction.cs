/*
 * Static helpers that build, read and fill tables of the Independentsoft Word object model. Rows
 * and cells are addressed by 1-based position, counting only Row entries of a table's content and
 * only Cell entries of a row's content, so other entries never shift the numbering. The write
 * helpers differ in what they keep of a cell: WriteRunInCell, WriteParagraphInCell and
 * WriteTextInCell replace everything, WriteCell keeps the first paragraph's formatting, and
 * WriteCellBeteiligte reuses the existing runs. WriteCellBeteiligte also keeps one static run
 * template across all calls and tables. FindTableFromTitle locates a table in an open document,
 * while DateiInTabelleEinfuegen opens a file itself, copies another document's body into a
 * placeholder cell and saves it.
 */
using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;
using System;
using System.Collections.Generic;


namespace LormeTia.WordNet.WordNetBasic
{
    internal class WordNetTableFunction
    {
        /// <summary>
        /// Builds a 13 cm + 3 cm row with borders on the first cell and a 14 cm row spanning both
        /// columns. Both rows are added to table1 in that order.
        /// </summary>
        static public Table CreateTable()
        {
            Table table1 = new Table();

            Cell cell1 = new Cell();
            cell1.Width = new Width(TableWidthUnit.Fixed, WordNetFunction.PointsFromCM(13)); // 13 cm breit

            // Setting the border
            cell1.TopBorder = new TopBorder(StandardBorderStyle.Single);
            cell1.TopBorder.Color = "black";
            cell1.TopBorder.Space = 0;
            cell1.TopBorder.Width = 5;

            cell1.RightBorder = new RightBorder(StandardBorderStyle.Single);
            cell1.RightBorder.Color = "black";
            cell1.RightBorder.Space = 0;
            cell1.RightBorder.Width = 5;

            cell1.BottomBorder = new BottomBorder(StandardBorderStyle.Single);
            cell1.BottomBorder.Color = "black";
            cell1.BottomBorder.Space = 0;
            cell1.BottomBorder.Width = 5;

            cell1.LeftBorder = new LeftBorder(StandardBorderStyle.Single);
            cell1.LeftBorder.Color = "black";
            cell1.LeftBorder.Space = 0;
            cell1.LeftBorder.Width = 5;

            Row row1 = new Row();
            // AtLeast lets the row grow with its content but keeps it at least this tall.
            row1.Height = new RowHeight(HeightRule.AtLeast, WordNetFunction.PointsFromCM(9)); // 9 cm hoch
            row1.Add(cell1);

            Cell cell2 = new Cell();
            cell2.Width = new Width(TableWidthUnit.Fixed, WordNetFunction.PointsFromCM(3)); // 3 cm breit
            row1.Add(cell2);

            Row row2 = new Row();
            row2.Height = new RowHeight(HeightRule.AtLeast, WordNetFunction.PointsFromCM(1)); // 1 cm hoch

            Cell cell3 = new Cell();
            cell3.Width = new Width(TableWidthUnit.Fixed, WordNetFunction.PointsFromCM(14));// 14 cm breit
            // Spanning two grid columns makes this single cell run under both cells of the first
            // row.
            cell3.GridSpan = 2;
            row2.Add(cell3);

            // The order of these adds fixes the row numbers 1 and 2 that the other helpers use.
            table1.Content.Add(row1);
            table1.Content.Add(row2);

            return table1;
        }

        /// <summary>
        /// Returns the first Row entry and skips any other content before it, or null when there is
        /// none; this gives the same result as GetRowFromTable(table1, 1).
        /// </summary>
        static public Row GetFirstRowFromTable(Table table1)
        {
            Row row1 = null;
            for (int i = 0; i < table1.Content.Count; i++)
            {
                if (table1.Content[i] is Row)
                {
                    row1 = (Row)table1.Content[i];
                    break;
                }
            }
            return row1;
        }

        /// <summary>
        /// rowNr counts Row entries only, starting at 1. Zero, a negative number or a number above
        /// the row count returns null.
        /// </summary>
        public static Row GetRowFromTable(Table table1, int rowNr)
        {
            Row row1 = null;
            int i = 0;
            for (int fmRow = 0; fmRow < table1.Content.Count; fmRow++)
            {
                if (table1.Content[fmRow] is Row)
                {
                    i++;
                    if (i == rowNr)
                    {
                        row1 = (Row)table1.Content[fmRow];
                        break;
                    }
                }
            }
            return row1;
        }
        /// <summary>
        /// Fügt eine Zeile aus dem Beteiligtentabelle hinzu
        /// </summary>
        /// <param name="tbl">Die Tabelle, in die die Zeile eingefügt wird</param>
        /// <param name="Zeile">Die Stelle der Tabelle (bspw. 1 --> es wird oben eingefügt) </param>
        static public void InsertRowInTable(Table tbl, int Zeile, Row row)
        {
            Row neueZeile = new Row();
            // The clone goes in, so the passed row can serve as a template and be inserted again.
            neueZeile = row.Clone();
            tbl.Content.Insert(Zeile, neueZeile); 
        }



        /// <summary>
        /// Shared by all calls and tables, and null until WriteCellBeteiligte first writes. It
        /// holds a copy of the last written run with its text removed, keeping only its formatting.
        /// </summary>
        static private Run m_LastRunInCell = null;
        /// <summary>
        /// Schreibt text in eine Zelle 
        /// </summary>
        /// <param name="tbl">Die Tabelle, in die das Beteiligte eingetragen wird</param>
        /// <param name="RowNr">Reihennummer, beginnend mit 1 </param>
        /// <param name="CellNr">Zellennummer, beginnend mit 1</param>
        /// <param name="strText">String, der in den Text eingetragen wird</param>
        static public void WriteCellBeteiligte(Table tbl, int RowNr, int CellNr, string strText)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird geschrieben
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    // Only the first entry of the cell is considered; if it is not
                                    // a paragraph, the cell stays unchanged.
                                    if (cell1.Content[0] is Paragraph)
                                    {
                                        Paragraph para1 = (Paragraph)cell1.Content[0];
                                        bool RunAvailable = false;

                                        foreach (IParagraphContent ipc in para1.Content)
                                        {
                                            if (ipc is Run)
                                                RunAvailable = true;
                                        }
                                        if (!RunAvailable)
                                        {
                                            if (m_LastRunInCell != null)
                                            {
                                                para1.Content.Clear();
                                                // The stored run object itself goes into the
                                                // paragraph; the field is replaced by a fresh clone
                                                // after writing, so it does not stay attached to
                                                // this cell.
                                                para1.Content.Add(m_LastRunInCell);
                                            }
                                        }
                                        bool bWriteAtleastOnce = false;
                                        foreach (IParagraphContent ipc in para1.Content)
                                        {
                                            if (ipc is Run)
                                            {
                                                Run run1 = (Run)ipc;

                                                // Every run is emptied, so extra runs remain as
                                                // empty runs that keep only their formatting.
                                                run1.Content.Clear();
                                                if (bWriteAtleastOnce == false)
                                                {
                                                    Run run2 = (Run)ipc;
                                                    // Splits only on '\r'. For "A\r\nB" the second part
                                                    // keeps its leading '\n'.
                                                    string[] strArr1 = strText.Split('\r');
                                                    int fmTotal = strArr1.Length;
                                                    int fmWritten = 0;
                                                    foreach (string strSingle in strArr1)
                                                    {
                                                        Text text3 = new Text(strSingle);
                                                        run2.Add(text3);
                                                        fmWritten++;
                                                        // A break goes between parts but not after the last
                                                        // one, so "A\rB" becomes Text "A", a break, and Text
                                                        // "B".
                                                        if (strArr1.Length > 1 && fmWritten < fmTotal)
                                                            run2.AddBreak();
                                                    }
                                                    // The clone is emptied so it carries only the run's
                                                    // formatting into the next call that finds a
                                                    // run-less paragraph.
                                                    m_LastRunInCell = run2.Clone();
                                                    m_LastRunInCell.Content.Clear();
                                                    bWriteAtleastOnce = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
                
        /// <summary>
        /// Replaces everything in the cell with one new paragraph holding the given run, which is
        /// added without cloning. The old paragraph formatting is dropped. A row or cell number
        /// that is not found changes nothing.
        /// </summary>
        static public void WriteRunInCell(Table tbl, int RowNr, int CellNr, Run run)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird geschrieben
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    Paragraph pNeu = new Paragraph();
                                    cell1.Content.Clear();
                                    pNeu.Add(run);
                                    cell1.Add(pNeu);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the cell's content with one paragraph built from strText. It takes the six font
        /// settings from the paragraph-mark run properties of the cell's last paragraph. A cell
        /// with no content is left untouched, and so is a row or cell number that is not found.
        /// </summary>
        static public void WriteTextInCell(Table tbl, int RowNr, int CellNr, string strText)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird geschrieben
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++; //Zellencounter--> 1=first Cell

                                if (intCell == CellNr)
                                {
                                    if (cell1.Content.Count > 0)
                                    {
                                        // finde Formatvorlage des Textes aus dem Cell
                                        RunProperties rp = null;
                                        // Each paragraph overwrites rp, so the formatting of the
                                        // last paragraph in the cell wins.
                                        for (int k = 0; k < cell1.Content.Count; k++)
                                        {
                                            if (cell1.Content[k] is Paragraph)
                                            {
                                                Paragraph p1 = (Paragraph)cell1.Content[k];
                                                rp = p1.ParagraphMarkRunProperties;
                                            }
                                        }

                                        // Run aus dem zugefügten string holen
                                        List<Run> lstRun = GetRunArrayFromBeschreibung(strText);

                                        // Paragraph für beschreibung zusammenfassen
                                        Paragraph p2 = new Paragraph();

                                        foreach (Run r1 in lstRun)
                                        {
                                            // Formatvorlage setzen
                                            if (rp != null)
                                            {
                                                // Only these six properties carry over; any other
                                                // run formatting from the template is not applied.
                                                r1.Fonts = rp.Fonts;
                                                r1.FontSize = rp.FontSize;
                                                r1.Bold = rp.Bold;
                                                r1.Italic = rp.Italic;
                                                r1.StyleName = rp.StyleName;
                                                r1.Underline = rp.Underline;
                                            }
                                            p2.Add(r1);


                                        }

                                        // The old paragraphs are removed only after rp has been
                                        // read from them.
                                        cell1.Content.Clear();
                                        cell1.Add(p2);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hilfsfunktion für Beschreibungen, dass Runs entstehen
        /// </summary>
        /// <param name="Beschreibung">Der Beschreibungstext</param>
        static private List<Run> GetRunArrayFromBeschreibung(string Beschreibung)
        {
            List<Run> lstRet = new List<Run>();
            string[] arrBeschreibung = Beschreibung.Split('\n');
            int Counter = arrBeschreibung.Length;
            int Check = 1;
            foreach (string s in arrBeschreibung)
            {
                string s2 = s.Trim('\r');
                Run run1 = new Run(s2);

                lstRet.Add(run1);
                // Check is the 1-based position of the current part, so Check < Counter is false
                // only for the last part.
                if (Check < Counter)
                {
                    run1.AddBreak();
                }
                Check++;
            }
            return lstRet;
        }

        /// <summary>
        /// Ersetzt den Inhalt einer Zelle durch den übergebenen Paragraph.
        /// </summary>
        static public void WriteParagraphInCell(Table tbl, int RowNr, int CellNr, Paragraph para)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird geschrieben
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    cell1.Content.Clear();
                                    // The caller's paragraph object becomes the cell's only
                                    // content.
                                    cell1.Add(para); //Hier kein Clone
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one run from strText, split on '\r' with breaks between the parts. The cell is
        /// cleared and its original first paragraph is put back with the run appended. That
        /// paragraph's properties and any runs it already had remain, and the new run follows them.
        /// Any other paragraphs in the cell are dropped. The cell must contain at least one entry,
        /// because Content[0] is read directly.
        /// </summary>
        static public void WriteCell(Table tbl, int RowNr, int CellNr, string strText)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird geschrieben
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    if (cell1.Content[0] is Paragraph)
                                    {
                                        Paragraph para1 = new Paragraph();
                                        Paragraph para2 = (Paragraph)cell1.Content[0];

                                        para1.Content.Clear();
                                        cell1.Content.Clear();

                                        Run run1 = new Run();
                                        string[] strArr1 = strText.Split('\r');
                                        int fmTotal = strArr1.Length;
                                        int fmWritten = 0;
                                        foreach (string strSingle in strArr1)
                                        {
                                            Text text3 = new Text(strSingle);
                                            run1.Add(text3);
                                            fmWritten++;
                                            if (strArr1.Length > 1 && fmWritten < fmTotal)
                                                run1.AddBreak();
                                        }

                                        // para1 now refers to the cell's original first paragraph;
                                        // the empty paragraph created above is not used.
                                        para1 = para2;
                                        para1.Add(run1);
                                        cell1.Add(para1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        

        /// <summary>
        /// Joins the Text values of every run in every paragraph of the cell with no separator, so
        /// breaks and paragraph boundaries vanish: "A", a break and "B" read as "AB". A missing row
        /// or cell, or a cell without text, returns "".
        /// </summary>
        static public string ReadCell(Table tbl, int RowNr, int CellNr)
        {
            int intIndex = 0;
            string strAnswer = "";

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird gelesen
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    for (int k = 0; k < cell1.Content.Count; k++)
                                    {
                                        if (cell1.Content[k] is Paragraph)
                                        {
                                            Paragraph p1 = (Paragraph)cell1.Content[k];
                                            for (int l = 0; l < p1.Content.Count; l++ )
                                            {
                                                if (p1.Content[l] is Run)
                                                {
                                                    Run r1 = (Run)p1.Content[l];
                                                    for (int m = 0; m < r1.Content.Count; m++)
                                                    {
                                                        if (r1.Content[m] is Text)
                                                        {
                                                            Text t1 = (Text)r1.Content[m];
                                                            strAnswer += t1.Value;
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return strAnswer;
        }

        /// <summary>
        /// Returns the cell's first paragraph as stored in the cell, not a copy. It returns null
        /// when the row, the cell or any paragraph is not found.
        /// </summary>
        static public Paragraph ReadCellGetParagraph(Table tbl, int RowNr, int CellNr)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)// --> in seiner Zelle wird gelesen
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    for (int k = 0; k < cell1.Content.Count; k++)
                                    {
                                        if (cell1.Content[k] is Paragraph)
                                        {
                                            Paragraph p1 = (Paragraph)cell1.Content[k];
                                            return p1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the cell object at 1-based row and cell positions, or null when either position
        /// is out of range.
        /// </summary>
        static public Cell GetCell(Table tbl, int RowNr, int CellNr)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    return cell1;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Leaves the cell holding exactly one paragraph with one run containing an empty Text.
        /// WriteCell and WriteCellBeteiligte read Content[0], and WriteCellBeteiligte needs an
        /// existing run, so both can still write into a cleared cell. The old paragraph formatting
        /// is not kept, and the cell must contain at least one entry before the call.
        /// </summary>
        static public void ClearCell(Table tbl, int RowNr, int CellNr)
        {
            int intIndex = 0;

            for (int i = 0; i < tbl.Content.Count; i++)
            {
                if (tbl.Content[i] is Row)
                {
                    Row row1 = (Row)tbl.Content[i];
                    intIndex++;

                    if (intIndex == RowNr)
                    {
                        int intCell = 0;
                        for (int j = 0; j < row1.Content.Count; j++)
                        {
                            if (row1.Content[j] is Cell)
                            {
                                Cell cell1 = (Cell)row1.Content[j];
                                intCell++;

                                if (intCell == CellNr)
                                {
                                    if (cell1.Content[0] is Paragraph)
                                    {
                                        Paragraph paraNeu = new Paragraph();

                                        paraNeu.Content.Clear();
                                        cell1.Content.Clear();

                                        Run run1 = new Run();
                                        // An empty Text is still added, so the paragraph keeps a
                                        // Run for later writes.
                                        string strText = "";
                                        Text text1 = new Text(strText);
                                        run1.Add(text1);

                                        paraNeu.Add(run1);
                                        cell1.Add(paraNeu);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes the Row at the 1-based row position; a number that matches no row removes
        /// nothing.
        /// </summary>
        static public void DeleteRowFromTable(Table table1, int rowNr)
        {
            int i = 0;
            for (int fmRow = 0; fmRow < table1.Content.Count; fmRow++)
            {
                if (table1.Content[fmRow] is Row)
                {
                    Row row1 = (Row)table1.Content[fmRow];
                    i++;
                    if (i == rowNr)
                    {
                        table1.Content.Remove(row1);
                    }
                }
            }
        }

        /// <summary>
        /// Counts only Row entries, ignoring any other entries in the table content.
        /// </summary>
        static public int GetRowCount(Table table1)
        {
            int AnzRow = 0;
            for (int fmRow = 0; fmRow < table1.Content.Count; fmRow++)
            {
                if (table1.Content[fmRow] is Row)
                {
                    AnzRow++;
                }
            }
            return AnzRow;
        }
        
        /// <summary>
        /// Returns the number of Cell entries in the first Row only, or 0 when the table has no
        /// row. For a table from CreateTable this is 2, although its second row holds a single
        /// spanning cell.
        /// </summary>
        static public int GetCellCount(Table table1)
        {
            int AnzCell = 0;
            for (int fmRow = 0; fmRow < table1.Content.Count; fmRow++)
            {
                AnzCell = 0;
                if (table1.Content[fmRow] is Row)
                {
                    Row row1 = (Row)table1.Content[fmRow];
                    for (int j = 0; j < row1.Content.Count; j++)
                    {
                        if (row1.Content[j] is Cell)
                        {
                            AnzCell++;
                        }
                    }
                    return AnzCell;
                }
            }
            return AnzCell;
        }

      
        /// <summary>
        /// Exact, case-sensitive title match first. Otherwise it falls back to alternativIndex,
        /// which is zero-based into GetTables(); the default 1 is the second table. An index out of
        /// range gives null.
        /// </summary>
        static public Table FindTableFromTitle(WordDocument doc, string tableTitle, int alternativIndex = 1)
        {
            // The order of this list defines what alternativIndex refers to.
            IList<Table> lstTable = doc.GetTables();

            foreach (Table t in lstTable)
            {
                if (t.Title == tableTitle)
                {
                    return t;
                }
            }

            // Falls tableTitle leer ist oder andere Formatierungen am Header die Suche unmöglich macht,
            // wird über den alternativIndex auf die Tabelle zugegriffen.
            Table tbl = alternativIndex < lstTable.Count ? lstTable[alternativIndex] : null;

            if (tbl != null)
                return tbl;

            return null;
        }

        // Platzhalter in der Tabelle muss min. 1 Zeiche in der Zelle enthalten
        static public void DateiInTabelleEinfuegen(string strQuelleDatei, string strZieldatei, string strPlatzhalter)
        {
            WordDocument doc = new WordDocument(strZieldatei);
            IList<Table> lstTable = doc.GetTables();
            foreach (Table t in lstTable)
            {
                for (int i = 0; i < t.Content.Count; i++)
                {
                    if (t.Content[i] is Row)
                    {
                        Row r1 = (Row)t.Content[i];
                        for (int j = 0; j < r1.Content.Count; j++)
                        {
                            if (r1.Content[j] is Cell)
                            {

                                Cell r2 = (Cell)r1.Content[j];
                                for (int k = 0; k < r2.Content.Count; k++)
                                {
                                    if (r2.Content[k] is Paragraph)
                                    {
                                        Paragraph p1 = (Paragraph)r2.Content[k];
                                        // Text is gathered per paragraph across all of its runs,
                                        // so a placeholder that Word splits over several runs is
                                        // still found once its last piece has been read.
                                        string tmptext = string.Empty;
                                        for (int l = 0; l < p1.Content.Count; l++)
                                        {
                                            if (p1.Content[l] is Run)
                                            {
                                                Run r3 = (Run)p1.Content[l];
                                                for (int m = 0; m < r3.Content.Count; m++)
                                                {
                                                    if (r3.Content[m] is Text)
                                                    {
                                                        Text t1 = (Text)r3.Content[m];
                                                        tmptext += t1.Value;
                                                        if (tmptext.IndexOf(strPlatzhalter) > -1)
                                                        {
                                                            // Emptying the paragraph also ends the run loop,
                                                            // because its Content count drops to zero.
                                                            p1.Content.Clear();
                                                            WordDocument Source = new WordDocument(strQuelleDatei);
                                                            foreach (IBlockElement ib in Source.Body.Content) //Paragraphen aus der Quelldatei einfügen
                                                            {
                                                                // Source elements are appended after the emptied
                                                                // paragraph, so that paragraph stays first in the
                                                                // cell.
                                                                r2.Content.Add(ib);
                                                            }

                                                            doc.Save(strZieldatei, true);
                                                            // Leaves only the loop over this run's Text entries.
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                              
                            }


                        }
                    }
                }
               

            }
        }

        
    }
}
