/*
 * Reads single fields of one offer record and returns them as text prepared for Word output. Every
 * getter first calls LoadDatas, which queries the default XPO session for the record whose
 * AngebotNr equals GlobalData.AngebotsNr and stores it in the shared static field data. The getter
 * then passes the field through TextboxConvert.ConvertToWord, or returns "????" when no record
 * matched. SaveWordPathAndDateiname and GetWordPathAndDateiname look up a record by the number
 * passed in and also overwrite data; the next getter reloads it. Each database access ends by
 * disconnecting the default session when GlobalData.DBCoseAfterUse is set, and errors are logged
 * and shown in a message box instead of being thrown.
 */
using System;
using DevExpress.Xpo;
using GutachterDBV60;


namespace Gutachter
{
    public class AngebotDatenBoundary
    {
        /// <summary>
        /// Holds the record last loaded by any method of this class, or null when the last query
        /// found no match; all getters read it right after reloading it.
        /// </summary>
        static AngebotDaten data;

        #region properties
        /// <summary>
        /// Like every getter below, this runs a fresh query on each call, so filling a document
        /// with twenty fields means twenty lookups of the same record.
        /// </summary>
        public static string GetAngebotsnr()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.AngebotNr);
            else
                return "????";
        }

        public static string GetAn()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.An);
            else
                return "????";
        }

        public static string GetTitel()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.Titel);
            else
                return "????";
        }

        public static string GetVorname()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.Vorname);
            else
                return "????";
        }

        public static string GetName()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Name);
            else
                return "????";
        }

        public static string GetZusatz()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Zusatz);
            else
                return "????";
        }

        public static string GetStrasse()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Strasse);
            else
                return "????";
        }

        public static string GetPlz()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.Plz);
            else
                return "????";
        }

        public static string GetStadt()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.Stadt);
            else
                return "????";
        }

        public static string GetAnrede()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert.ConvertToWord(data.Anrede);
            else
                return "????";
        }

        public static string GetTelefon1()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Telefon1);
            else
                return "????";
        }

        public static string GetTelefon2()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Telefon2);
            else
                return "????";
        }

        public static string GetFax()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Fax);
            else
                return "????";
        }

        public static string GetHandy()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Handy);
            else
                return "????";
        }
         
        public static string GetEMail()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.EMail);
            else
                return "????";
        }

        public static string GetIhrZeichen()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.IhrZeichen);
            else
                return "????";
        }

        public static string GetObjekt()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Objekt);
            else
                return "????";
        }
        public static string GetKostenVon()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.KostenVon);
            else
                return "????";
        }
        public static string GetKostenBis()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.KostenBis);
            else
                return "????";
        }
        public static string GetVorschuss()
        {
            LoadDatas();

            if (data != null)
                return TextboxConvert. ConvertToWord(data.Vorschuss);
            else
                return "????";
        }
        /// <summary>
        /// Returns the flag unconverted, and false when no record was found, since a bool has no
        /// "????" marker.
        /// </summary>
        public static Boolean GetMwStEnable()
        {
            LoadDatas();

            if (data != null)
                return data.MwStEnable;
            else
                return false;
        }
        public static string GetFragenZumGutachten()
        {
            LoadDatas();

            if (data != null)
            {
                
                return TextboxConvert.ConvertToWord(data.FragenZumGutachten);
            }
            else
                return "????";
        }

        public static string GetZweckDesGutachtens()
        {
            LoadDatas();

            if (data != null)
            {

                return TextboxConvert.ConvertToWord(data.ZweckDesGutachtens);
            }
            else
                return "????";
        }

        /// <summary>
        /// Builds a multi-line address block joined with "\r", reading the raw fields without
        /// ConvertToWord, and returns "" rather than "????" when no record exists. Example: An "X",
        /// Titel empty, Vorname "V", Name "N", Zusatz empty, Strasse "S", Plz "P", Stadt "O" gives
        /// "X\rV N\rS\rP O".
        /// </summary>
        public static string GetAuftraggeber()
        {
            string auftraggeber = "";

            LoadDatas();

            if (data != null)
            {
                // An, Titel, Vorname and Zusatz are checked for null before their Length is
                // read, so an empty field is simply left out.
                if (data.An != null && data.An.Length > 0)
                    auftraggeber += "" + data.An + "\r";


                if (data.Titel != null && data.Titel.Length > 0)
                    auftraggeber += "" + data.Titel + "\r";
                // Vorname ends with a space, not "\r", so it shares its line with Name.
                if (data.Vorname != null && data.Vorname.Length > 0)
                    auftraggeber += "" + data.Vorname + " ";

                // Name, Strasse, Plz and Stadt are appended unconditionally; a null field
                // concatenates as an empty string, which leaves an empty line rather than dropping
                // it.
                auftraggeber += "" + data.Name + "\r";

                if (data.Zusatz != null && data.Zusatz.Length > 0)
                    auftraggeber += "" + data.Zusatz + "\r";
                auftraggeber += "" + data.Strasse + "\r";
                // The last line has no trailing "\r", so the block ends directly after the city.
                auftraggeber += "" + data.Plz + " " + data.Stadt;
            }
            return auftraggeber;
        }


        #endregion


        #region loaddatabase
        /// <summary>
        /// Sets data to the record matching GlobalData.AngebotsNr, or to null if none matches; if
        /// the query throws, the assignment is skipped and data keeps the record it held before.
        /// </summary>
        public static void LoadDatas()
        {
            
            try
            {
                // BinaryOperator with two arguments is an equality criterion, and FindObject
                // returns a single matching object or null.
                data = (AngebotDaten)Session.DefaultSession.FindObject(typeof(AngebotDaten), new DevExpress.Data.Filtering.BinaryOperator("AngebotNr", GlobalData.AngebotsNr));
            }
            catch (Exception ex)
            {
                string txtError = string.Format("Fehler beim Laden der Angebotsdaten Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(txtError);
                System.Windows.Forms.MessageBox.Show(txtError);
            }
            finally
            {
                // Runs after both success and failure, so the session is released even when the
                // query threw.
                if(GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
           
            return;
        }

        #endregion

        #region save and load Path
        /// <summary>
        /// Looks the record up by the number passed in, not by GlobalData.AngebotsNr, and does
        /// nothing when no record matches.
        /// </summary>
        public static void SaveWordPathAndDateiname(string AuftragNr, string strPathDateiname)
        {
            try
            {

                data = (AngebotDaten)Session.DefaultSession.FindObject(typeof(AngebotDaten), new DevExpress.Data.Filtering.BinaryOperator("AngebotNr", AuftragNr));
                if (data != null)
                {
                    data.PathDateiname = strPathDateiname;
                    // In read-only mode the new path stays only on the in-memory object held in
                    // data and is not saved; the user is told so instead.
                    if (!FendaRix.GlobalData.DBReadOnlyModus)
                    {
                        data.Save();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Datenbank ist im Nur-Lesemode");
                    }

                }
            }
            catch (Exception ex)
            {
                string txtError = string.Format("Fehler beim speichern des Worddateinamens Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(txtError);
                System.Windows.Forms.MessageBox.Show(txtError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }
        #endregion

        #region save and load Path
        /// <summary>
        /// Returns the stored Word path and file name, or "" when no record matches or the query
        /// fails.
        /// </summary>
        public static string GetWordPathAndDateiname(string AuftragNr)
        {
            string Pathdateiname = "";
            try
            {
                data = (AngebotDaten)Session.DefaultSession.FindObject(typeof(AngebotDaten), new DevExpress.Data.Filtering.BinaryOperator("AngebotNr", AuftragNr));
                if (data != null)
                {
                    Pathdateiname = data.PathDateiname;
                }
            }
            catch (Exception ex)
            {
                string txtError = string.Format("Fehler beim laden des Worddateinamens Grund={0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(txtError);
                System.Windows.Forms.MessageBox.Show(txtError);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse)
                    DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return Pathdateiname;
        }
        #endregion
    }
}
