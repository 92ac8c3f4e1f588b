/*
 * Reads and edits tables in the Independentsoft Word object model. Most methods address rows and
 * cells by 1-based position, counting only Row items in a table's Content and only Cell items in a
 * row's Content, so other items in those lists do not shift the numbering. InsertRowInTable is the
 * exception and takes a raw Content index. A position that matches nothing leaves the table
 * unchanged or gives null, an empty string or zero. The write methods change only the in-memory
 * table and the caller saves the document, except DateiInTabelleEinfuegen, which opens and saves a
 * file itself. WriteCellBeteiligte keeps one static run between calls and uses it as a run
 * template from one cell to the next.
 */
using System;
using System.Collections.Generic;


using Independentsoft.Office.Word;
using Independentsoft.Office.Word.Tables;

namespace Gutachter
{
    public class WordNetTableFunction
    {

        /// <summary>
        /// Returns the first Row in the table's Content, skipping any non-row items before it, or
        /// null when the table has no rows.
        /// </summary>
        public static Independentsoft.Office.Word.Tables.Row GetFirstRowFromTable(Independentsoft.Office.Word.Tables.Table  table1)
        {
            Independentsoft.Office.Word.Tables.Row row = null;
        

            // Iterate through table's content
            for (int j = 0; j < table1.Content.Count; j++)
            {
                
                // If the table's content contains row
                if (table1.Content[j] is Row)
                {

                    // Convert object to row
                    row = (Row)table1.Content[j];
                    break;
                }
            }
            return row;
        }

        /// <summary>
        /// rowNr is 1-based and counts rows only. A value of 1 gives the first row, while 0, a
        /// negative number or a number beyond the row count gives null.
        /// </summary>
        public static Independentsoft.Office.Word.Tables.Row GetRowFromTable(Independentsoft.Office.Word.Tables.Table table1, int rowNr)
        {
            Independentsoft.Office.Word.Tables.Row row = null;

            int iRow = 0;
            // Iterate through table's content
            for (int j = 0; j < table1.Content.Count; j++)
            {
                // If the table's content contains row
                if (table1.Content[j] is Row)
                {
                    iRow++;
                    if (iRow == rowNr)
                    {
                        // Convert object to row
                        row = (Row)table1.Content[j];
                        break;
                    }
                }
            }
            return row;
        }

        /// <summary>
        /// Zeile is an index into tbl.Content, not a 1-based row number, so any non-row items
        /// before that position count toward it. The inserted object is the result of row.Clone().
        /// </summary>
        public static void InsertRowInTable(Table tbl, int Zeile, Row row)
        {
            Row NewRow = new Row();

            NewRow = row.Clone();
            tbl.Content.Insert(Zeile, NewRow);
        }


        /// <summary>
        /// Shared by all calls of WriteCellBeteiligte. It holds an emptied clone of the last run
        /// written and is put into any cell paragraph that has no run. Because it is static, it
        /// persists across tables and documents for the lifetime of the process.
        /// </summary>
        private static Run m_LastRunInCell =null;
      
        /// <summary>
        /// Writes strText into cell CellNr of row RowNr, both 1-based, using only the first
        /// paragraph of the cell. Every run in that paragraph is emptied and the text goes into the
        /// first run. Lines split on carriage returns are separated by breaks, so A\rB gives A, a
        /// break, then B.
        /// </summary>
        public static void WriteCellBeteiligte(Table tbl, int RowNr, int CellNr, string strText)
        {
            

            int iRow = 0;

            // Iterate through the Table's content
            for (int j = 0; j < tbl.Content.Count; j++)
            {
                // If the Table's content contains row
                if (tbl.Content[j] is Row)
                {
                    // Convert object to row
                    Row row = (Row)tbl.Content[j];

                    iRow = iRow + 1;
                    // Once the addressed row is handled, the break below ends the row search, so
                    // later rows are never visited.
                    if (iRow == RowNr)
                    {

                        int iCell = 0;
                        for (int i = 0; i < row.Content.Count; i++)
                        {
                            // If the row's content contains cell
                            if (row.Content[i] is Cell)
                            {
                                // Convert object to cell
                                Cell cell = (Cell)row.Content[i];
                                iCell = iCell + 1;
                                if (iCell == CellNr)
                                {
                                    // Convert object to paragraph
                                    if (cell.Content[0] is Paragraph)
                                    {
                                        // Only cell.Content[0] is examined. A cell whose first
                                        // item is not a paragraph is left untouched, and a cell
                                        // with empty Content makes this index throw.
                                        Paragraph paragraph = (Paragraph)cell.Content[0];
                                        bool bHaveRun = false;
                                        foreach (IParagraphContent paragraphContent in paragraph.Content)
                                        {
                                            if (paragraphContent is Run)
                                                bHaveRun = true;
                                        }
                                        // A paragraph without a run gets the run stored by the
                                        // previous call, or a new run on the first call. Clear
                                        // also removes any non-run content from the paragraph
                                        // first.
                                        if (!bHaveRun)
                                        {
                                            paragraph.Content.Clear();
                                            paragraph.Content.Add(m_LastRunInCell ?? new Run());
                                        }
                                        bool bIsFirst = false;
                                        foreach (IParagraphContent paragraphContent in paragraph.Content)
                                        {
                                            if (paragraphContent is Run)
                                            {
                                                Run run = (Run)paragraphContent;
                                                // Every run is emptied, but only the first run
                                                // receives the new text, so any later runs remain in
                                                // place as empty runs.
                                                run.Content.Clear();
                                                if (!bIsFirst)
                                                {
                                                    Run runLastRun = (Run)paragraphContent;

                                                    char[] charsToTrim = { '\x000D' };
                                                    string[] strlist = strText.Split(charsToTrim);
                                                    int iCount = strlist.Length;
                                                    int iZeile = 0;
                                                    foreach (string strText2 in strlist)
                                                    {
                                                            Text text = new Text(strText2);
                                                            runLastRun.Add(text);
                                                        iZeile = iZeile + 1;
                                                        if (strlist.Length > 1)
                                                        {
                                                            if (iZeile < iCount)
                                                                runLastRun.AddBreak();
                                                        }
                                                    }

                                                    // Keeps an emptied clone of the run just written as
                                                    // the template for the next cell that has no run.
                                                    m_LastRunInCell = runLastRun.Clone();

                                                    m_LastRunInCell.Content.Clear();
                                                    bIsFirst = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Ends the row search after the addressed row, whether or not the
                        // addressed cell was found.
                        break;

                    }
                }
            }
        }

        /// <summary>
        /// Writes strText into cell CellNr of row RowNr, both 1-based, using the first paragraph of
        /// the cell. Characters with code 0x02 are replaced by spaces first. Existing runs stay in
        /// place with only their Text values blanked, so their formatting and any other run content
        /// remain. The new text is appended to the last run of the paragraph, or to a new run when
        /// the paragraph has none.
        /// </summary>
        public static void WriteCell(Table tbl, int RowNr, int CellNr, string strText)
        {

            char chFremword = (char)0x02;
            strText = strText.Replace(chFremword, ' ');
            int iRow = 0;

            // Iterate through the Table's content
            for (int j = 0; j < tbl.Content.Count; j++)
            {
                // If the Table's content contains row
                if (tbl.Content[j] is Row)
                {
                    // Convert object to row
                    Row row = (Row)tbl.Content[j];
                   
                    iRow = iRow + 1;
                    if (iRow == RowNr)
                    {

                        int iCell = 0;
                        for (int i = 0; i < row.Content.Count; i++)
                        {
                            // If the row's content contains cell
                            if (row.Content[i] is Cell)
                            {
                                // Convert object to cell
                                Cell cell = (Cell)row.Content[i];
 
                                iCell = iCell + 1;
                                if (iCell == CellNr)
                                {
                                    // Convert object to paragraph
                                    if (cell.Content[0] is Paragraph)
                                    {
                                        Paragraph paragraph = (Paragraph)cell.Content[0];
                                        Run runErsterRun=null;
                                        foreach (IParagraphContent paragraphContent in paragraph.Content)
                                        {
                                            if (paragraphContent is Run)
                                            {
                                                // This variable is overwritten for every run, so
                                                // after the loop it refers to the last run, not the
                                                // first.
                                                runErsterRun = (Run)paragraphContent;

                                                foreach (IRunContent runContent in runErsterRun.Content)
                                                {

                                                    // If the run's content contains text
                                                    if (runContent is Text)
                                                    {

                                                        // Convert object to text
                                                        Text text = (Text)runContent;
                                                        text.Value = "";
                                                    }
                                                }
                                            }
                                            
                                        }
                                        if (runErsterRun == null)
                                        {
                                            runErsterRun = new Run();
                                            paragraph.Add(runErsterRun);
                                        }
                                        // Splits on both CR and LF, so a CRLF pair produces an
                                        // empty piece. Empty pieces are skipped, and each
                                        // non-empty piece except the final piece gets a break
                                        // after it. So A\r\nB splits into A, an empty piece and B;
                                        // A gets a break and B does not. A trailing newline, as in
                                        // A\r, still leaves a break after A, because the final
                                        // piece is the empty one.
                                        char[] charsToTrim = { '\x000D', '\x000A' };

                                        string[] strlist = strText.Split(charsToTrim);
                                        int iCount = strlist.Length;
                                        int iZeile = 0;
                                        foreach (string strText2 in strlist)
                                        {
                                            iZeile = iZeile + 1;
                                            if (strText2.Length > 0)
                                            {
                                                Text text = new Text(strText2);
                                                runErsterRun.Add(text);
                                                if (strlist.Length > 1)
                                                {
                                                    if (iZeile < iCount)
                                                        runErsterRun.AddBreak();
                                                }
                                            }

                                           
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the Text of every run in every paragraph of the addressed cell, joined with no
        /// separator between runs or paragraphs; breaks do not become newlines. Paragraphs inside
        /// tables nested in the cell are not read. An empty string is returned when the row or cell
        /// does not exist.
        /// </summary>
        public static string ReadCell(Table tbl, int RowNr, int CellNr)
        {
            int iRow = 0;
            string strCellEntry = "";
            // Iterate through the Table's content
            for (int j = 0; j < tbl.Content.Count; j++)
            {
                // If the Table's content contains row
                if (tbl.Content[j] is Row)
                {
                    // Convert object to row
                    Row row = (Row)tbl.Content[j];
                    iRow = iRow + 1;
                    if (iRow == RowNr)
                    {

                        int iCell = 0;
                        for (int i = 0; i < row.Content.Count; i++)
                        {
                            // If the row's content contains cell
                            if (row.Content[i] is Cell)
                            {
                                // Convert object to cell
                                Cell cell = (Cell)row.Content[i];
                                iCell++;
                                if (iCell == CellNr)
                                {
                                    for(int k=0;k<cell.Content.Count;k++)
                                    // Convert object to paragraph
                                    if (cell.Content[k] is Paragraph)
                                    {
                                        Paragraph paragraph = (Paragraph)cell.Content[k];
                                        for (int i1 = 0; i1 < paragraph.Content.Count; i1++ )
                                        {
                                            if (paragraph.Content[i1] is Run)
                                            {
                                                Run run = (Run)paragraph.Content[i1];
                                                for (int i2 = 0; i2 < run.Content.Count; i2++)
                                                {
                                                    // If the run's content contains text
                                                    if (run.Content[i2] is Text)
                                                    {

                                                        // Convert object to text
                                                        Text text = (Text)run.Content[i2];
                                                        strCellEntry += text.Value;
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
            return strCellEntry;
        }

        /// <summary>
        /// Removes the rowNr-th row, 1-based and counting rows only. An out-of-range number removes
        /// nothing. The loop keeps running after the removal, but the counter can match only once.
        /// </summary>
        public static void DeleteRowFromTable(Table table1, int rowNr)
        {

            int iRow = 0;
            // Iterate through table's content
            for (int j = 0; j < table1.Content.Count; j++)
            {
                // If the table's content contains row
                if (table1.Content[j] is Row)
                {

                    // Convert object to row
                    Row row = (Row)table1.Content[j];
                    iRow = iRow + 1;
                    if (iRow == rowNr)
                    {
                        
                        table1.Content.Remove(row);
                        
                    }

                }
            }
           

        }

     

        /// <summary>
        /// Counts the Row items in the table's Content, skipping non-row items. A table with no
        /// rows gives 0.
        /// </summary>
        public static int GetRowCount(Table table1)
        {
            int iCount = 0;
            // Iterate through table's content
            for (int j = 0; j < table1.Content.Count; j++)
            {
                // If the table's content contains row
                if (table1.Content[j] is Row)
                {

                    iCount = iCount + 1;
                }
            }

            return iCount;
        }
        /// <summary>
        /// Returns the number of Cell items in the first row found, and no other row is examined.
        /// Rows of different lengths therefore report the first row's width: rows with 3 and 4
        /// cells give 3. A table without rows gives 0.
        /// </summary>
        public static int GetCellCount(Table table1)
        {
            int iCount = 0;
            // Iterate through table's content
            for (int j = 0; j < table1.Content.Count; j++)
            {
                iCount = 0;
                // If the table's content contains row
                if (table1.Content[j] is Row)
                {

                    // Convert object to row
                    Row row = (Row)table1.Content[j];
                    {
                        
                        for (int i = 0; i < row.Content.Count; i++)
                        {

                            // If the row's content contains cell
                            if (row.Content[i] is Cell)
                            {
                                iCount++;

                            }
                        }
                        return iCount;
                    }
                }
            }
            return iCount;
        }


        /// <summary>
        /// Returns the first table, in GetTables order, whose Title equals tableTitle exactly and
        /// case-sensitively. If no title matches, it falls back to the table at the zero-based
        /// alternativIndex, which defaults to 1, the second table. An index outside the list gives
        /// null. For example, with three tables and no matching title, the default returns the
        /// second table and alternativIndex 5 returns null.
        /// </summary>
        public static Table FindTableFromTitle(WordDocument doc, string  tableTitle, int alternativIndex = 1)
        {
            IList<Table> tableList = doc.GetTables();
            foreach (Table tbl in tableList)
            {
                if (tbl.Title == tableTitle)
                {
                    return tbl;
                }
            }
            Table tblAlternativ = null;
            if (alternativIndex >= 0 && alternativIndex < tableList.Count)
                tblAlternativ = tableList[alternativIndex];
            if (tblAlternativ != null)
                return tblAlternativ;
            return null;
        }

        /// <summary>
        /// Puts the body of strQuelleDatei into every table cell of strZieldatei that has a
        /// paragraph containing strPlatzhalter. The matching paragraph is emptied and stays in the
        /// cell, and the source blocks are appended at the end of the cell after any content
        /// already there. There is no exception handling, so file errors reach the caller. The
        /// target is saved after each match and is not saved at all when nothing matches.
        /// </summary>
        public static void DateiInTabelleEinfuegen(string strQuelleDatei, string strZieldatei, string strPlatzhalter)
        {
            // Open existing document
            WordDocument document = new Independentsoft.Office.Word.WordDocument(strZieldatei);
            // get all tables from document
            IList<Table> tableList = document.GetTables();
            // check all tables
            foreach (Table tbl in tableList)
            {
               
                // Iterate through the Tables's content
                for (int j = 0; j < tbl.Content.Count; j++)
                {
                    
                    // If the tbl's content contains row
                    if (tbl.Content[j] is Row)
                    {
                       
                        // Convert object to row
                        Row row = (Row)tbl.Content[j];
                        // if Row ther are Cells
                        for (int i = 0; i < row.Content.Count; i++)
                        {

                            // If the row's content contains cell
                            if (row.Content[i] is Cell)
                            {

                                // Convert object to cell
                                Cell cell = (Cell)row.Content[i];
                                for (int k1 = 0; k1 <cell.Content.Count; k1++ )
                                if (cell.Content[k1] is Paragraph)
                                {
                                    Paragraph paragraph = (Paragraph)cell.Content[k1];
                                   // Text is gathered run by run and checked after each addition,
                                   // so a match is found as soon as the placeholder is complete,
                                   // even when it spans several runs.
                                   string strBefore = "";
                                    // Iterate through paragraphs content
                                    for (int k = 0; k < paragraph.Content.Count; k++)
                                    {
                                        // If the paragraph's content contains run
                                        if (paragraph.Content[k] is Run)
                                        {

                                            Run run = (Run)paragraph.Content[k];
                                            // Iterate through the run's content
                                            for (int j1 = 0; j1 < run.Content.Count; j1++)
                                            {
                                                // Check whether run's content is text
                                                if (run.Content[j1] is Text)
                                                {
                                                    Text text1 = (Text)run.Content[j1];
                                                   
                                                    strBefore += text1.Value;
                                                   
                                                    if (strBefore.IndexOf(strPlatzhalter) > -1)
                                                    {

                                                        // strBefore is reset, so any remaining text of the
                                                        // current run must contain the placeholder again to
                                                        // match a second time. Afterwards the paragraph loop
                                                        // ends because the paragraph is now empty. The
                                                        // blocks appended below sit after the current cell
                                                        // index, so the cell loop goes on to scan them too.
                                                        paragraph.Content.Clear();
                                                        strBefore = "";
                                                        // eigentliches Einfügen
                                                        // Open existing document
                                                        Independentsoft.Office.Word.WordDocument source = new Independentsoft.Office.Word.WordDocument(strQuelleDatei);
                                                        // Load content in a list
                                                        foreach (Independentsoft.Office.Word.IBlockElement block in source.Body.Content)
                                                        {
                                                            // Append the source document's content to the cell
                                                            cell.Content.Add(block);
                                                        }

                                                        // Because the save happens inside the loops, the
                                                        // file is written once for every match.
                                                        document.Save(strZieldatei, true);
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
