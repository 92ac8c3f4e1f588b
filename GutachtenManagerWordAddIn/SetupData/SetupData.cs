using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Microsoft.Data.Sqlite;

namespace SetupData
{
    /// <summary>
    /// Writes the files that SetupGMData copies from the add-in's folder into the user's data folder:
    /// GutachterDBV28.db3 from the schema file, Bilddokumentation.docx (the document of the photo
    /// documentation, with its placeholder #Bilder) and BilddokumentationTabellenSchemaV2.docx (one table
    /// per layout of enumTabletyp, in that order, each with the three rows and five cells the layouts fill).
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string ordner = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(ordner);

            string datenbank = Path.Combine(ordner, "GutachterDBV28.db3");
            if (File.Exists(datenbank)) File.Delete(datenbank);
            using (var connection = new SqliteConnection("Data Source=" + datenbank))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(args[1]);
                    command.ExecuteNonQuery();
                }
            }
            SqliteConnection.ClearAllPools();

            Docx(Path.Combine(ordner, "Bilddokumentation.docx"), new[] { Absatz("Fotodokumentation"), Absatz("#Bilder") });
            Docx(Path.Combine(ordner, "BilddokumentationTabellenSchemaV2.docx"), Enumerable.Range(0, 9).SelectMany(i => new OpenXmlElement[]
            {
                new Table(new TableProperties(new TableBorders(new TopBorder { Val = BorderValues.Single, Size = 4 },
                        new BottomBorder { Val = BorderValues.Single, Size = 4 }, new LeftBorder { Val = BorderValues.Single, Size = 4 },
                        new RightBorder { Val = BorderValues.Single, Size = 4 })),
                    new TableGrid(Enumerable.Range(0, 5).Select(_ => new GridColumn { Width = "1800" })),
                    new TableRow(Enumerable.Range(0, 5).Select(_ => new TableCell(Absatz("")))),
                    new TableRow(Enumerable.Range(0, 5).Select(_ => new TableCell(Absatz("")))),
                    new TableRow(Enumerable.Range(0, 5).Select(_ => new TableCell(Absatz(""))))),
                Absatz("")
            }));
            Console.WriteLine("{0}: GutachterDBV28.db3, Bilddokumentation.docx, BilddokumentationTabellenSchemaV2.docx", ordner);
            return 0;
        }

        static Paragraph Absatz(string text) => new Paragraph(new Run(new Text(text)));

        /// <summary>A .docx of A4 pages with the given blocks.</summary>
        static void Docx(string datei, System.Collections.Generic.IEnumerable<OpenXmlElement> bloecke)
        {
            using (var d = WordprocessingDocument.Create(datei, WordprocessingDocumentType.Document))
            {
                var main = d.AddMainDocumentPart();
                main.Document = new Document(new Body(bloecke));
                main.Document.Body.Append(new SectionProperties(new PageSize { Width = 11906, Height = 16838 },
                    new PageMargin { Top = 1417, Bottom = 1134, Left = 1417, Right = 1417, Header = 708, Footer = 708, Gutter = 0 }));
            }
        }
    }
}
