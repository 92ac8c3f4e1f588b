/*
 * Decides at start-up whether the program may run. A licence key that matches a value derived
 * through AWCrypto from parameter 2016 allows full use; otherwise the demo path checks a checksum
 * and the expiry, and may offer an extension dialog. Demo state lives in the AdditionalInfo string
 * of the licence XML file, which is read and rewritten whole through XmlSerializer and
 * LicenceEntity. Its fixed positions are: checksum 0–1, day 3–4, month 5–6, report count 7–8,
 * two-digit year 11–12, and a flag in the last character. Writers must keep the checksum equal to
 * month plus year. Expired demos, checksum failures and first starts are reported by mail through
 * GMMailer.
 */
using System;
using System.Windows;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms;
using GutachterDBV60;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using static FendaRix.GlobalData;
using FendaRix;

namespace Gutachter
{
    //*****************************************************************************************
    //
    // Checks, ob eine gültige und aktuelle Lizenz vorhanden ist
    //
    //*****************************************************************************************
    public class CheckLicence
    {
        /// <summary>
        /// Main form that supplies the AWCrypto instance used for the key check and timer1, which
        /// is stopped once the demo has expired.
        /// </summary>
        Form1 m_Form1 = null;

        public CheckLicence(Form1 fm)
        {
            m_Form1 = fm;
        }

        /// <summary>
        /// Returns true when the program may continue. The full key is tried first.
        /// GlobalData.m_bDemoVersion is reset to false here and set true only after the checksum
        /// passes, so afterwards it reflects which path was taken.
        /// </summary>
        public bool Checklicence()
        {

            GlobalData.m_bDemoVersion = false;

            //Test of lizenz
            //______________________________________________________________________________________
            if (CheckLizenzeKeyMitName()) 
            {
                return true;
            }
            else       
            {
                // kein Lizenzkey vorhanden, dann prüfen, ob berechtigt zur Demo   
                // -------------------------------------------------------
                bool DemoAbgelaufen;
                //Testen der Checksumme
                // -------
                if (CheckCheckSumme() == false)
                {
                    // A failed checksum is reported by mail and by a dialog before start-up is
                    // refused; no expiry check or extension is offered in this case.
                    SendMailLizenzAbgelaufen("Checksumme fehlerhaft");
                    DlgCheckSummeFehlerhaft chkSum = new DlgCheckSummeFehlerhaft();
                    chkSum.ShowDialog();
                    return false;
                }
                else 
                {
                    GlobalData.m_bDemoVersion = true;

                    DemoAbgelaufen = TestZeitAbgelaufen(); // ...true->Zeit abgelaufen
                    if (DemoAbgelaufen)
                    {
                      // Stops the main form's timer before the modal extension dialog is shown.
                      m_Form1.timer1.Enabled = false;
                      SendMailLizenzAbgelaufen("Zeitlimit überschritten");

                      // Link für Bestellung                   
                      BestellinfoBoundary bestellinfoBoundary = new BestellinfoBoundary();
                      GutachterDBV60.Bestellinfo bestellinfo = bestellinfoBoundary.GetBestellinfoDaten();
                      // Built-in text used when no Bestellinfo record exists or its
                      // DemoAusgelaufenText is empty.
                      string vBestellInfo = "Demoversion Nutzung ist abgelaufen ( Moritz Beispiel, www.hersteller.example , Tel. 01234/567892 )";
                      if (bestellinfo != null && bestellinfo.DemoAusgelaufenText.Length > 0)
                      {
                          vBestellInfo = bestellinfo.DemoAusgelaufenText;
                      }
                      // ...Laufzeit erweitern
                      DlgLizenzVerlängern dlgVerl = new DlgLizenzVerlängern();
                      dlgVerl.TopMost = true;
                      dlgVerl.lbMsg1.Text = vBestellInfo;
                      // The dialog reports through CodeOK whether a valid extension code was
                      // entered. That flag decides the return value, so an expired demo continues
                      // only after a successful extension.
                      DialogResult dr = dlgVerl.ShowDialog();
                      if (dlgVerl.CodeOK == false)
                        return false;
                      if (dlgVerl.CodeOK == true)
                        return true;
                    }
                    
                    // Reached only when the demo has not expired, because both CodeOK branches
                    // above return.
                    return true;
                } // Checksunme OK 
            } // no lizenz key
        } // chek lizenz

        //----------------------------
        // Test of lizenz
        //---------------------------
        public bool CheckLizenzeKeyMitName()
        {
            // Derives the expected key by passing parameter 2016 through AWCrypto.GebeErgebniss
            // and compares it with the LicenceKey stored in the file. Any exception gives false.
            // If the file is unreadable, GetLicenceKey's fixed fallback string takes part in the
            // comparison.
            bool retVal = false;
            try 
            {
                string cSummeName = GlobalData.Parameter.GetParameter(2016);
                string keyGem = m_Form1.AWCrypto.GebeErgebniss(cSummeName);
                string keyDatei = this.GetLicenceKey();
                if (keyDatei == keyGem)
                {
                    retVal = true;
                }
            }
            catch                
            {
                retVal = false;
            }
            return retVal;
        }
        // Demo-Testzeit abgelaufen
        private bool TestZeitAbgelaufen()
        {
            // Expired means strictly later than the stored expiry, which GetAblaufdatum sets to
            // 23:59 on the stored day. An unreadable file makes it return DateTime.MinValue, so
            // the demo then counts as expired.
            DateTime jetzt = DateTime.Now;
            DateTime Ablauf = GetAblaufdatum();
            if (jetzt > Ablauf)
            {
                return true;
            }
            else
                return false;
        }

        //******************************************************
        //
        // Lizenz Demo wird am LiLicence.xml um weitere Zeit erweitert
        //
        //******************************************************
        public static void SchreibeStartDemoDatumInsLizenzFile()
        {
            // Sets a new demo expiry of now plus the number of days in parameter 2132, then
            // rewrites the licence file. A non-numeric parameter gives 0 extra days, and values
            // above 30 are capped at 30. The reader is closed before the StreamWriter reopens the
            // same file, because the still-open reader would block the write.
            try
            {
                // Lizenzfile öffnen und Werteholen
                // --------------------------------
                TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                string AdditionalInfoAktiv = licEntity.AdditionalInfo;

                // Demotest erweitern
                // ------------------
                DateTime newDemoDatum = System.DateTime.Now;
                String strDemoTestZeit = GlobalData.Parameter.GetParameter(2132);
                int MoreDays = 0;
                Int32.TryParse(strDemoTestZeit, out MoreDays);
                if (MoreDays > 30) MoreDays = 30;
                newDemoDatum = newDemoDatum + TimeSpan.FromDays(MoreDays);
                int iDay = newDemoDatum.Day;
                int iMonth = newDemoDatum.Month;
                // Two-digit year. The checksum written at position 0 is the month plus this value,
                // so month 11 with year value 9 gives 20.
                int iYear = newDemoDatum.Year - 2000;
                int iMonthYear = iMonth + iYear;

                // D2 pads to two digits, so a day of 5 becomes "05". Each replacement below
                // removes two characters and inserts exactly two, which keeps every other position
                // in place.
                string strD = string.Format("{0:D2}", iMonthYear);
                string strDay = string.Format("{0:D2}", iDay);
                string strMonth = string.Format("{0:D2}", iMonth);
                string strYear = string.Format("{0:D2}", iYear);

                textReader.Close();

                // Overwrites the checksum (0–1), day (3–4), month (5–6) and year (11–12).
                // Positions 2 and 7–10 stay unchanged, including the report count that
                // CheckCheckSumme reads.
                licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(0, 2).Insert(0, strD);
                licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(3, 2).Insert(3, strDay);
                licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(5, 2).Insert(5, strMonth);
                licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(11, 2).Insert(11, strYear);



                // Replaces the last character with "2". The Insert index is computed from the
                // string as it was before Remove shortened it, so it equals the new length and the
                // "2" lands at the end.
                licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(licEntity.AdditionalInfo.Length - 1, 1).Insert(licEntity.AdditionalInfo.Length - 1, "2");

                // Übertragen zurück...
                TextWriter textWriter = new StreamWriter(GlobalData.LicenceFile);
                XmlSerializer serializer = new XmlSerializer(typeof(LicenceEntity));
                serializer.Serialize(textWriter, licEntity);
                textWriter.Close();
                return;
            }
            catch (Exception e)
            {
                // Any read, parse or write failure is logged and shown to the user, and the method
                // returns without rethrowing.
                string fe1 = string.Format("Fehler beim Laden vom Lizenzcode AdditionalInfoV4  Grund = {0}", e.Message);
                Logger.Logger.Debug(fe1);
                System.Windows.Forms.MessageBox.Show(fe1);
                return;
            }
        }

        // Verlängern, wenn AddInfo auf DemoYear steht
        //*********************************************
        public static bool TestzeitErweitern(string strKey)
        {
            // Expects a key of at least 14 characters: day, month and two-digit year as two digits
            // each, followed by eight characters that must equal AWCrypto.GebeErgebniss applied to
            // the first six. A shorter key makes Substring throw to the caller.
            string Day = strKey.Substring(0, 2);
            string Month = strKey.Substring(2, 2);
            string Year = strKey.Substring(4, 2);
            AWCrypto awCrypto = new AWCrypto();
             
            // Testen
            string CaryOutReturn = awCrypto.GebeErgebniss(strKey.Substring(0, 6));
            string InKey=strKey.Substring(6,8);
            // A mismatching check part rejects the key before anything is parsed or written.
            if (CaryOutReturn != InKey)
            {
                return false;
            }
            else
            {
                int iDay = 0;
                int iMonth = 0;
                int iYear = 0;
                Int32.TryParse(Day,out iDay);
                Int32.TryParse(Month,out iMonth);
                Int32.TryParse(Year,out iYear);

                // ... Trickschutz
                iYear = iYear + 2000;
                // The date is built at midnight, so a key for today already counts as past and is
                // rejected. An out-of-range day or month makes the DateTime constructor throw, and
                // because this is outside the try, the exception reaches the caller.
                DateTime dateTime = new DateTime(iYear,iMonth,iDay);
                if (dateTime < System.DateTime.Now)
                  return false;

                // ... prüfen
                int MonthInt  = 0;
                Int32.TryParse (Month,out MonthInt);
                int YearInt = 0;
                Int32.TryParse(Year, out YearInt);
                // Same checksum rule as in SchreibeStartDemoDatumInsLizenzFile: month plus
                // two-digit year, padded to two digits, so "03" and "12" give "15".
                int iMonthYear = MonthInt + YearInt;
                string strD =iMonthYear.ToString("D2");
                
                try
                {
                    // Lizenzfile öffnen und Werteholen
                    // --------------------------------
                    TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                    XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                    LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                    // Writes the key's own day, month and year strings directly; the Substring
                    // calls above have already made each of them two characters long.
                    licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(0, 2).Insert(0, strD);
                    licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(3, 2).Insert(3, Day);
                    licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(5, 2).Insert(5, Month);
                    licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(11, 2).Insert(11, Year);

                    // zur Sicherheit DemoVersion Flag setzen
                    licEntity.AdditionalInfo = licEntity.AdditionalInfo.Remove(licEntity.AdditionalInfo.Length - 1, 1).Insert(licEntity.AdditionalInfo.Length - 1, "2");
                    // Übertragen zurück...
                    textReader.Close();
                    // The reader was closed just above, so the file can now be reopened for
                    // writing.
                    TextWriter textWriter = new StreamWriter(GlobalData.LicenceFile);
                    XmlSerializer serializer = new XmlSerializer(typeof(LicenceEntity));
                    serializer.Serialize(textWriter, licEntity);
                    textWriter.Close();
                }
                catch (Exception e)
                {
                    string fe1 = string.Format("Fehler beim Laden vom Lizenzcode AdditionalInfoV4  Grund = {0}", e.Message);
                    Logger.Logger.Debug(fe1);
                    System.Windows.Forms.MessageBox.Show(fe1);
                }
                // Returns true once the key has passed both checks, including when writing the
                // licence file failed and was only reported.
                return true;
            }
        }

        /// <summary>
        /// Prüft, ob Demo noch nicht registriert wurde...
        /// </summary>
        public static bool IsDemoversion()
        {
            // True only when the last character of AdditionalInfo is "1". Both extension writers
            // set it to "2", so after an extension this returns false. Read errors are shown to
            // the user and give false.
            try
            {
                TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                textReader.Close();

                if (licEntity.AdditionalInfo.Substring(licEntity.AdditionalInfo.Length - 1, 1) == "1")
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                string fe1 = string.Format("Fehler beim Laden vom Lizenzcode AdditionalInfoV4  Grund = {0}", e.Message);
                Logger.Logger.Debug(fe1);
                System.Windows.Forms.MessageBox.Show(fe1);
                return false;
            }
            return false;
        }
        // -----------------------
        // get Lizenz-Ablaufdatum
        // -----------------------------
        public static DateTime GetAblaufdatum()
        {
            try
            {
                TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                // Reads the day at 3–4, the month at 5–6 and the two-digit year at 11–12.
                // Non-numeric fields parse to 0, which the DateTime constructor rejects, so they
                // end up in the catch.
                String Day = licEntity.AdditionalInfo.Substring(3, 2);
                String Month = licEntity.AdditionalInfo.Substring(5, 2);
                String Year = licEntity.AdditionalInfo.Substring(11, 2);
                int iDay = 0;
                int iMonth = 0;
                int iYear = 0;
                Int32.TryParse(Day, out iDay);
                Int32.TryParse(Month, out iMonth);
                Int32.TryParse(Year, out iYear);
                textReader.Close();
                // Expiry is set to 23:59 on the stored day, so the demo runs through almost all of
                // that day.
                DateTime datenTimeAblauf = new DateTime(iYear + 2000, iMonth, iDay, 23, 59, 00);
                return datenTimeAblauf;
            }
            catch (Exception e)
            {
                string fe1 = string.Format("Fehler GetAblaufdatum() Grund = {0}", e.Message);
                Logger.Logger.Debug(fe1);
                System.Windows.Forms.MessageBox.Show(fe1);
            }
            // DateTime.MinValue signals failure; TestZeitAbgelaufen then treats the demo as
            // expired.
            return DateTime.MinValue;
        }

        // Email erster Start
        // -------------------------
        public static void SendFirstStartToGM()
        {
            // Collects contact parameters from the database and mails them together with the
            // program stand, the expiry date and the assembly version. The parameter reads are
            // outside the try, so their exceptions reach the caller. Failures from the homepage
            // lookup onward are swallowed by the empty catch.
            GMMailer gmMailer = new GMMailer();
            String strName = GlobalData.Parameter.GetParameterFromDB(2016);
            String strStrasse = GlobalData.Parameter.GetParameterFromDB(2017);
            String strMail = GlobalData.Parameter.GetParameterFromDB(2021);
            String strPlz = GlobalData.Parameter.GetParameterFromDB(2018);
            String strTel = GlobalData.Parameter.GetParameterFromDB(2019);
            String strFax = GlobalData.Parameter.GetParameterFromDB(2020);
            String strHandy = GlobalData.Parameter.GetParameterFromDB(2120);
            String strOpt2 = GlobalData.Parameter.GetParameterFromDB(2111);
            String strWordversion = GlobalData.Parameter.GetParameterFromDB(2025);
            String strWettbewerb = GlobalData.Parameter.GetParameterFromDB(2024);
            try
            {
                BestellinfoBoundary bestellinfoBoundary = new BestellinfoBoundary();
                String Homepage = bestellinfoBoundary.GetHomepage();
                // When the stored homepage equals one of two fixed values, a note naming the
                // referring partner is appended to the name line.
                if (Homepage == "www.vertriebspartner.example")
                    strName = strName + " von Max Mustermann vermittelt";
                if (Homepage == "www.zweitpartner.example")
                    strName = strName + " von Partner B vermittelt";

                // If the licence file is unreadable, this is DateTime.MinValue, and the mail shows
                // that value.
                DateTime datenTimeAblauf = CheckLicence.GetAblaufdatum();

                gmMailer.Body = "Erstmaliger Start GM  " + GlobalData.AusgabeStand + 
                                "          Ablaufdatum : " + datenTimeAblauf.ToLongDateString() + System.Environment.NewLine +
                                "Name =          " + strName + System.Environment.NewLine +
                                "Strasse =       " + strStrasse + System.Environment.NewLine +
                                "EMail =         " + strMail + System.Environment.NewLine +
                                "Ort=            " + strPlz + System.Environment.NewLine +
                                "Tel=            " + strTel + System.Environment.NewLine +
                                "Fax=            " + strFax + System.Environment.NewLine +
                                "Handy=          " + strHandy + System.Environment.NewLine +
                                "Optional =      " + strOpt2 + System.Environment.NewLine +
                                "Wordversion : (12->Word2007   14->Word2010   15->Word2013  16->Word2016)    " + strWettbewerb + System.Environment.NewLine +
                                "Word =      " + strWordversion + System.Environment.NewLine + (Assembly.GetExecutingAssembly().GetName().Version.ToString() + System.Environment.NewLine + "LIZENZ VER5 ()");
                gmMailer.SendMail(false);
            }
            catch
            { }
        }
        /// <summary>
        /// Returns false only when the checksum at 0–1 differs from the month (5–6) plus the two
        /// characters at 11–12. For example, "32" passes with "07" and "25", since 7 + 25 = 32. On
        /// success, the two characters at 7–8 become GlobalData.m_AnzGutachtenInDemoVersion, or 5
        /// if they are not numeric.
        /// </summary>
        public bool CheckCheckSumme()
        {
            string MonateS = "";
            string TageS   = "";

            try
            {
                // Lizenzfile öffnen und Werteholen
                // --------------------------------
                TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                // Strings of 13 characters or fewer skip every check and fall through to true.
                if (licEntity.AdditionalInfo.Length > 13)
                {
                    string Summe  = licEntity.AdditionalInfo.Substring(0, 2);
                    string Monate = licEntity.AdditionalInfo.Substring(5, 2);
                    MonateS = Monate;
                    string Tage   = licEntity.AdditionalInfo.Substring(11, 2);
                    TageS = Tage;

                    // Convert.ToInt16 throws on non-numeric text. The exception goes to the outer
                    // catch, which logs it, and the method still returns true.
                    short summeInt = Convert.ToInt16(Summe);
                    short monateInt = Convert.ToInt16(Monate);
                    short tageInt = Convert.ToInt16(Tage);

                    if (summeInt != monateInt + tageInt ){
                        return false;
                    }
                    else
                    {
                        string anzGutachten = licEntity.AdditionalInfo.Substring(7, 2);
                        try
                        {
                            GlobalData.m_AnzGutachtenInDemoVersion = Convert.ToInt16(anzGutachten);
                        }catch{
                            GlobalData.m_AnzGutachtenInDemoVersion = 5;
                        }
                    }
                   }
                textReader.Close();
            }
            catch(Exception ex)
            {
                string fe1 = string.Format("LizenzFile kann nicht gelesen werden Grund{0}", ex.Message);
                Logger.Logger.Debug(fe1);
            }
            return true;
        }

        /// <summary>
        /// Returns the LicenceKey element of the licence file. If the file cannot be opened or
        /// parsed, it shows and logs the error and returns the fixed fallback.
        /// </summary>
        public string GetLicenceKey()
        {
            string retVal = "FFFFFFFF";
            try
            {
                // Lizenzfile öffnen und Werteholen
                // --------------------------------
                TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                retVal = licEntity.LicenceKey;
                textReader.Close();
            }
            catch(Exception e)
            {
                string fe1 = string.Format("LizenzFile kann nicht gelesen werden Grund{0}", e.Message);
                System.Windows.Forms.MessageBox.Show(fe1);
                Logger.Logger.Debug(fe1);
            }
            return retVal;
        }
        /// <summary>
        /// Returns the month (5–6) and two-digit year (11–12) from AdditionalInfo as two-character
        /// strings; both stay "00" when reading fails.
        /// </summary>
        public void GetDemoDatum(out string Jahr,out string Monat)
        {
            Jahr = "00";
            Monat = "00";
            string retVal = "FFFFFFFF";
            try
            {
                // Lizenzfile öffnen und Werteholen
                // --------------------------------
                TextReader textReader = new StreamReader(GlobalData.LicenceFile);
                XmlSerializer deserializer = new XmlSerializer(typeof(LicenceEntity));
                LicenceEntity licEntity = (LicenceEntity)deserializer.Deserialize(textReader);
                retVal = licEntity.LicenceKey;
                Monat = licEntity.AdditionalInfo.Substring(5, 2);
                Jahr =  licEntity.AdditionalInfo.Substring(11, 2);
                textReader.Close();
            }
            catch (Exception e)
            {
                string fe1 = string.Format("LizenzFile kann nicht gelesen werden Grund{0}", e.Message);
                System.Windows.Forms.MessageBox.Show(fe1);
                Logger.Logger.Debug(fe1);
            }
        }
        //--------------------------
        // Mail wenn Demo abläuft
        // --------------------------
        private void SendMailLizenzAbgelaufen(string art)
        {
            // Mails the reason passed in art together with contact parameters, the number of
            // stored reports (#A), the start count (#S) and the assembly version. The try covers
            // everything, including the parameter reads, so a failed mail does not stop the
            // licence check.
            try
            {

                String strName = GlobalData.Parameter.GetParameterFromDB(2016);
                String strStrasse = GlobalData.Parameter.GetParameterFromDB(2017);
                String strPlz = GlobalData.Parameter.GetParameterFromDB(2018);
                String strMail = GlobalData.Parameter.GetParameterFromDB(2021);
                String strTel = GlobalData.Parameter.GetParameterFromDB(2019);
                String strFax = GlobalData.Parameter.GetParameterFromDB(2020);
                String strHandy = GlobalData.Parameter.GetParameterFromDB(2120);

                string Licenz = "LIZENZ ABGELAUFEN GM Stand : " + GlobalData.AusgabeStand;
                GMMailer gmMailer = new GMMailer();
                gmMailer.Body = Licenz + System.Environment.NewLine +
                                art + System.Environment.NewLine +
                                "Name =          " + strName + System.Environment.NewLine +
                                "Strasse =       " + strStrasse + System.Environment.NewLine +
                                "EMail =         " + strMail + System.Environment.NewLine +
                                "Plz=            " + strPlz + System.Environment.NewLine +
                                "Tel=            " + strTel + System.Environment.NewLine +
                                "Fax=            " + strFax + System.Environment.NewLine +
                                "Handy=          " + strHandy + System.Environment.NewLine +
                                (string.Format("#A={0}  ", GetAnzahlGutachten())) +
                                (string.Format("#S={0}", GetAnzahlStarts())) + System.Environment.NewLine +
                                (Assembly.GetExecutingAssembly().GetName().Version.ToString() + System.Environment.NewLine + "LIZENZ VER5");
                gmMailer.SendMail(false);
            }
            catch
            { }
        }
        public int GetAnzahlGutachten()
        {
            try
            {
                // Counts every GutachtenIDs object in the default session; any database error
                // gives 0.
                XPCollection xc = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.GutachtenIDs));
                return xc.Count;
            }
            catch
            {
                return 0;
            }
            finally
            {
                // Runs after the count is taken, whether the query succeeded or failed.
                if(GlobalData.DBCoseAfterUse)
                   Session.DefaultSession.Disconnect();
            }
        }      
        public string  GetAnzahlStarts()
        {
            // The stored parameter text is returned as-is, without parsing.
            string AnzahlStarts  =  GlobalData.Parameter.GetParameter(2023);
            return AnzahlStarts;

        }

        private void Test()
        {
            try
            {
                GMMailer gmMailer = new GMMailer();
                gmMailer.Body = "Hat auf Close gedrückt :";
                gmMailer.SendMail(false);
            }
            catch
            { }
        }
    }
}
