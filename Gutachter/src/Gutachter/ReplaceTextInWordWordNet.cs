/*
 * Replaces every "$" placeholder found in a Word document with its value and logs each step and
 * the total time. Ordinary placeholders get their text from the ReplaceTextPlatzhalter passed in,
 * which also receives the document. "$Ex." placeholders take cell values from named entries of the
 * workbook ZusatzAktendaten.xlsx in the current case's Feststellungen folder, and only when the
 * document holds such a token and that file exists. Multi-line values go in as separate runs, and
 * the database session is disconnected at the end if GlobalData.DBCoseAfterUse is set.
 */
using Independentsoft.Office;
using Independentsoft.Office.Word;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GMWord;
using GutachterDBV60;
using DevExpress.Xpo;
using System.Diagnostics;
using GMWord.Document;
using System.IO;
using static FendaRix.GlobalData;
using static FendaRix.GlobalData;

namespace Gutachter
{
    public class ReplaceTextInWordWordNet
    {
        /// <summary>
        /// Set at the start of each ReplaceText call and read while its placeholders are resolved.
        /// </summary>
        private ReplaceTextPlatzhalter _RepaceTextPlatzhalter = null;

        /// <summary>
        /// The document of the current call, also handed to AuswertenTag.
        /// </summary>
        private WordDocument _doc = null;
        public ReplaceTextInWordWordNet()
        {

        }

        public void ReplaceText(WordDocument _Doc, ReplaceTextPlatzhalter _Rep)
        {
            try
            {
                // Progress is written with Logger.Error throughout this method, so it shows up at
                // the error log level.
                Logger.Error("Start Replace Text");
                _doc = _Doc;
                _RepaceTextPlatzhalter = _Rep;
                Logger.Error("ReadPlatzhalterCollection");
                // Loads all stored Platzhalter records; their names are copied into
                // _ListeParameters below.
                XPCollection<Platzhalter> _PlatzhalterColl = new XPCollection<Platzhalter>();

                Stopwatch _Stop = new Stopwatch();
                _Stop.Start();

                List<string> _GefundederPlatzhalter = new List<string>();
                Logger.Error("Erstelle listeParameter");
                List<string> _ListeParameters = new List<string>();
                foreach (Platzhalter _Pla in _PlatzhalterColl)
                {
                    _ListeParameters.Add(_Pla.Platzhalter_);
                }
                Logger.Error("Suche alle Platzhalter");


                GMWordDocument _GMDoc = new GMWordDocument(_doc);
                // Because of the lookahead, a "$Ex." token is never matched here, so "$Ex."
                // entries reach the list only from the Excel step below.
                Regex _Reg = new Regex(@"\$(?!Ex\.)\w+\b");
                // Every "$word" token in the document is collected here, except the "$Ex." prefix
                // of the Excel placeholders.
                _GefundederPlatzhalter = _GMDoc.FindAllPattern(_Reg);

                string _message = string.Format("");
                Logger.Error(_message);
                foreach (string _a in _GefundederPlatzhalter)
                {
                    _message = string.Format(" Gefundener Platzhalter im Dokument = {0}", _a);
                    Logger.Error(_message);
                }

                Logger.Error("");
                List<LormeTia.Excel.ExcelNamenDatas> _ListeExcelNamen = null;
                bool _IsExcelPlatzhalter = false;
                // This pattern only decides whether the workbook is read; its matches are not
                // themselves replaced.
                _Reg = new Regex(@"\$Ex.\w+\b");
                var _ListExcelPlatzhalter = _GMDoc.FindAllPattern(_Reg);
                if (_ListExcelPlatzhalter.Count > 0)
                    _IsExcelPlatzhalter = true;
                if (_IsExcelPlatzhalter)
                {
                    LormeTia.Excel.ExcelFunktionen _ExcelF = new LormeTia.Excel.ExcelFunktionen();
                    string _Ordner = "";
                    // Path is the document root plus the case folder for GlobalData.GutachtenID
                    // plus "\Feststellungen\"; the folder is created if it does not exist.
                    _Ordner = DokumentenAblagePathUtility.GetDokumentenPath() + DokumentenAblagePathUtility.GetOrdnerBezeichnung(GlobalData.GutachtenID) + string.Format(@"\Feststellungen\");
                    if (!Directory.Exists(_Ordner))
                        Directory.CreateDirectory(_Ordner);
                    string Filename = _Ordner + "ZusatzAktendaten.xlsx";

                    // If the workbook is missing, no "$Ex." entries are added and those tokens
                    // stay untouched.
                    if (File.Exists(Filename))
                    {
                        _ExcelF.OpenExcelfile(Filename, false);
                        _ListeExcelNamen = _ExcelF.ErstelleAlleNameAusNamensManager();
                        _ExcelF.Close();
                        foreach (LormeTia.Excel.ExcelNamenDatas _ListeNamen in _ListeExcelNamen)
                        {
                            // Every name from the workbook becomes a placeholder, whether or not
                            // it occurs in the document.
                            _GefundederPlatzhalter.Add("$Ex." + _ListeNamen.PlatzhalterName);
                        }
                    }
                }
                foreach (string _Platz in _GefundederPlatzhalter)
                {
                    Logger.Error(string.Format("Start Ersetze Platzhalter {0}", _Platz));
                    // Entries from both sources begin with "$", so this check holds for all of
                    // them.
                    if (_Platz.Substring(0, 1) == "$")
                    {
                        try
                        {
                            string ReplaceText = "";
                            // The length test keeps Substring(0, 4) from throwing on short tokens.
                            if (_Platz.Length > 4 && _Platz.Substring(0, 4) == "$Ex.")
                            {
                                // Only non-null here, since "$Ex." entries are added only after
                                // this list was read; the first matching name wins, and with no
                                // match the token is replaced by an empty string.
                                foreach (var _ListeNamen in _ListeExcelNamen)
                                {
                                    if ("$Ex." + _ListeNamen.PlatzhalterName == _Platz)
                                    {
                                        ReplaceText = _ListeNamen.ZellenWert;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                ReplaceText = _RepaceTextPlatzhalter.AuswertenTag(_Platz, _doc);
                            }
                            
                            Logger.Error(string.Format("ReplaceText = {0}", ReplaceText));
                            // Values with carriage returns are split so that each line goes in as
                            // its own run, each but the last ending in a line break; for example
                            // "A\rB" gives the two runs "A" and "B".
                            string[] _Array = ReplaceText.Split('\r');
                            if (_Array.Length > 1)
                            {
                                List<Run> _ListRun = new List<Run>();
                                foreach (string _String in _Array)
                                {
                                    Run run1 = new Run(_String);
                                    // Only the runs before the last get a break; for three parts
                                    // the counts 0 and 1 are below 2, so the first two runs end in
                                    // a break and the third does not.
                                    if (_ListRun.Count < _Array.Length - 1) run1.AddBreak();
                                    _ListRun.Add(run1);
                                }
                                _GMDoc.Replace(_Platz, _ListRun);
                            }
                            else
                            {
                                _GMDoc.Replace(_Platz, ReplaceText);
                            }
                        }
                        catch (Exception _Exp)
                        {
                            // A failure on one placeholder is logged and the loop goes on with the
                            // next.
                            Logger.Error(string.Format("Fehler in DOCREPLACE Exception  = {0}", _Exp.Message));
                            if(_Exp.InnerException != null)
                                Logger.Error(string.Format("Fehler in DOCREPLACE Innerexp = {0}", _Exp.InnerException));
                        }
                    }
                    Logger.Error(string.Format("Ende Ersetze Platzhalter {0}", _Platz));
                }
                _Stop.Stop();
                _message = string.Format("Replacen dauert : {0}", _Stop.Elapsed);
                Logger.Error(_message);
            }
            catch (Exception _Exp)
            {

                // Errors outside the per-placeholder handler reach the caller, after the finally
                // block has run.
                throw _Exp;
            }
            finally
            {
                // Runs after both success and failure, so the default XPO session is closed even
                // when replacing fails.
                if (GlobalData.DBCoseAfterUse)
                    Session.DefaultSession.Disconnect();
            }
        }
        /// <summary>
        /// Prüft ob in der Liste der Platzhalter Excelplatzhalter verfügbar sind
        /// </summary>
        private bool IsExcelPlatzhalterVorhanden(List<string> _listePlatzhalter)
        {
            foreach (string _platz in _listePlatzhalter)
            {
                if (_platz.StartsWith("$Ex."))
                    return true;
            }
            return false;
        }
    }
}
