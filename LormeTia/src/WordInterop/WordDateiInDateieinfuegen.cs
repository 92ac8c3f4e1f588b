using System;
using System.IO;
using System.Threading;
using NetOffice.WordApi;
using NetOffice.WordApi.Enums;
using System.Reflection;

namespace LormeTia.WordInterop
{
	/// <summary>
	/// Klasse um Dateien in Worddateien einzufügen
	/// </summary>
	public class WordDateiInDateieinfuegen
	{

		/// <summary>
		/// Funktion eine Datei in eine Datei einfügen
		/// </summary>
		/// <param name="strQuelldatei">Quelldatei</param>
		/// <param name="strZieldatei">Zieldatei</param>
		/// <param name="strPlatzhalter">Platzhalter</param>
		static public void FuegeDateiEin(string strQuelldatei, string strZieldatei, string strPlatzhalter)
		{
			object oMissing = System.Reflection.Missing.Value;
			Application wordApp = null;
			try
			{
				string strLog = string.Format("Start WordDateiInDateieinfuegen::FuegeDateiEin Quelle = {0} Ziel = {1} Platzhalter = {2}",
														Path.GetFileName(strQuelldatei), Path.GetFileName(strZieldatei), strPlatzhalter);
				FendaRix.GlobalData.Logger.Logger.Error(strLog);

				// Oeffnet eine Word - Datei mit den enthaltenen Inhaltsverzeichnisfeldern                
				wordApp = new Application();
				wordApp.DisplayAlerts = WdAlertLevel.wdAlertsNone;

				// Word is made visible and brought to the front here; this method depends on the
				// Selection, while the letterhead method below runs hidden.
				wordApp.Visible = true;
				wordApp.Activate();

				Document wordDoc = wordApp.Documents.Open(strZieldatei);


				// FindWord moves the selection to the placeholder. When it is not found Word is
				// shut down, but the method goes on and the next Word calls fail into the catch.
				if (!FindWord(wordApp, strPlatzhalter))
				{
					wordApp.Quit();
					wordApp.Dispose();
				}

				object format = 0;
				//Anzahl der Absaetze bestimmen
				int a = wordDoc.Paragraphs.Count;
				//Ersten Absatz finden
				object x = wordDoc.Paragraphs[1].Range.Start;
				//Letzten Absatz finden
				object y = wordDoc.Paragraphs[a].Range.End;

				// The default is the last paragraph, so if no paragraph contains the placeholder,
				// the last paragraph is cleared and the file goes there.
				NetOffice.WordApi.Range wordRange = wordDoc.Paragraphs[a].Range;

				// Absatz mit dem Platzhalter suchen
				for (int i = 1; i <= a; i++)
				{
					wordRange = wordDoc.Paragraphs[i].Range;
					Console.WriteLine(wordRange.Text);

					// Only the first paragraph that contains the placeholder is used, and the
					// whole paragraph is replaced, not just the placeholder text.
					if (wordRange.Text.IndexOf(strPlatzhalter) != -1)
					{
						break;
					}
				}

				wordRange.Select();
				wordRange.Text = "";
				// There is no save or Quit after the insert, so the target stays open in the
				// visible Word instance for the user.
				wordRange.InsertFile(strQuelldatei, oMissing, oMissing, oMissing, oMissing);

				strLog = string.Format("Ende  WordDateiInDateieinfuegen::FuegeDateiEin");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);
			}
			catch (Exception ex)
			{
				string strError = string.Format("Error in WordDateiInDateieinfuegen::FuegeDateiEin Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
			}
		}



		/// <summary>
		/// Funktion eine Datei als Briefkopf einfügen
		/// </summary>
		/// <param name="strQuelldatei">Quelldatei</param>
		/// <param name="strZieldatei">Zieldatei</param>
		static public void FuegeWordDateiInBriefkopfEin(string strQuelldatei, string strZieldatei)
		{
			object oMissing = Missing.Value;
			object oFalse = false;
			Application oWordApp = null;
			Document oDoc = null;
			bool bGespeichert = false;
			
			try
			{
				string strLog = string.Format("Start WordDateiInDateieinfuegen::FuegeWordDateiInBriefkopfEin  Quelle = {0} Ziel = {1} ",
														Path.GetFileName(strQuelldatei), Path.GetFileName(strZieldatei) );
				FendaRix.GlobalData.Logger.Logger.Error(strLog);

				oWordApp = new Application();
				oWordApp.DisplayAlerts = WdAlertLevel.wdAlertsNone;
				oWordApp.Visible = false;
				oDoc = oWordApp.Documents.Open(strZieldatei);
				// The selection's range after Open is expanded to the whole main story and
				// deleted, so the target keeps none of its own body text.
				Range oRange = oWordApp.Selection.Range;
				oRange.WholeStory();
				oRange.Delete();

				// The source is inserted at the now-empty selection; no range, no conversion
				// confirmation, no link, no attachment.
				oWordApp.Selection.InsertFile(strQuelldatei, "", oFalse, oFalse, oFalse);
				oDoc.Save();
				bGespeichert = true;

				strLog = string.Format("Ende  WordDateiInDateieinfuegen::FuegeWordDateiInBriefkopfEin");
				FendaRix.GlobalData.Logger.Logger.Error(strLog);
			}
			catch (Exception ex)
			{

				string strError = string.Format("Error in WordDateiInDateieinfuegen::FuegeWordDateiInBriefkopfEin Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
			}
			finally
			{
				// Hotfix um auf die Speicherung zu warten...
				bool docSaved = false;
				if (oDoc != null && bGespeichert)
				{
					// The loop waits until Word reports the document as saved. It only runs when
					// Save returned without an exception.
					do
					{
						docSaved = oDoc.Saved;
						if (!docSaved)
						{
							Thread.Sleep(100);
						}
					} while (!docSaved);
				}

				if (oWordApp != null)
				{
					oWordApp.Quit(WdSaveOptions.wdDoNotSaveChanges);
					oWordApp.Dispose();
				}
			}

		}



		/// <summary>
		/// Funktion zur finden des Wortes und es wird das cursor im Platzhalter gesetzt
		/// </summary>
		/// <param name="oWordApp">Word Applikation</param>
		/// <param name="strPlatzhalter">Platzhalter</param>
		/// <returns>true = Suche erfolgreich oder false Suche nicht erfolgreich</returns>
		static private bool FindWord(Application oWordApp, string strPlatzhalter)
		{


			object matchCase = false;
			object matchWord = true;
			object matchWildCards = false;
			object forward = true;
			// Only the variables actually passed below matter; replace, oReplaceAll, matchCase and
			// matchWord are not passed.
			object replace = WdReplace.wdReplaceOne;
			object findText = strPlatzhalter;
			object nMatchAllWordForms = "";
			object Wrap = WdFindWrap.wdFindStop;
			object oReplaceAll = WdFindWrap.wdFindContinue;
			object oReplace = WdReplace.wdReplaceNone;

			bool retValue = false;
			try
			{
				bool Ok = true;
				oWordApp.Selection.Find.ClearFormatting();
				// The arguments are positional, so the ones passed here mean: MatchCase true,
				// MatchWholeWord false, search forward, stop at the end of the document without
				// wrapping, no replacement.
				Ok = oWordApp.Selection.Find.Execute(findText,         //FindText: start position
													forward,        //MatchCase:     True=case sensitive
													matchWildCards, //MatchWholeWord: True=Whole word only
													matchWildCards, //MatchWildcards: True=allow wildcards
													matchWildCards, //MatchSoundsLike
													matchWildCards, //MatchAllWordForms
													forward,           //Forward: True=forward towards end of document
													Wrap,				//Wrap: wdFindStop,Find to end of doc then stop  wdFindContinue= wraparound to beginning of doc
													matchWildCards, //Format
													nMatchAllWordForms, 	//ReplaceWith
													oReplace,		//Replace: kein Ersetzen
													matchWildCards,	//MatchKashida=false
													matchWildCards,	//MatchDiacritics
													matchWildCards,	//MatchAlefHamza
													matchWildCards	//MatchControl
													);
				// Execute returns true only on a match, and then the selection sits on the
				// placeholder. A COM error is logged and counts as not found.
				if (Ok)
				{
					retValue = true;
				}
			}
			catch (Exception ex)
			{
				string strError = string.Format("Fehler in FindWord Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
				return false;
			}
			return retValue;
		}
	}
}
