/*
 * Contract for Word file operations: copying headers, footers or whole content between files,
 * search and replace bounded by ReplaceDataBoundary, inserting a file at a placeholder, and
 * checking for placeholders. It also builds a picture documentation, either from
 * FotodokumentationParameter alone or from an explicit Bilddaten list. All members but the
 * placeholder search return bool, and most take source and destination file paths.
 */
using System.Collections.Generic;
using LormeTia.Word.Utilities;
using LormeTia.WordNet.Bilddokumentation;
using DataModels;

namespace LormeTia.Word
{
  public interface IGMWord
  {
    bool CopyHeaderAndFooter(string SourceFile, string DestinationFile);

    bool CopyWorddateiInAndereWordDatei(string SourceFile, string DestinationFile);

    bool SuchenErsetzen(string SourceFile, string DestinationFile, ReplaceDataBoundary bou);

    bool DateiInhaltInWorddateiEinfuegen(string SourceFile, string DestinationFile, string Platzhalter);

    bool IsPlatzhalterVorhanden(string SourceFile, string Platzhalter);

    bool ErstelleBildDokumentation(FotodokumentationParameter bilodDokuParameter);

    bool ErstelleBildDokumentationExterneBildliste(FotodokumentationParameter bilodDokuParameter, List<Bilddaten> li);

    /// <summary>
    /// Sucht im gesamten Dokument nach dem Platzhalter
    /// Header, Body, Footer, Textbox, ...
    /// </summary>
    /// <param name="Dateiname">Zielworddokument</param>
    List<string> SucheAllePlatzhalterImDokument(string Dateiname, List<string> PlatzhalterListe);
  }
}
