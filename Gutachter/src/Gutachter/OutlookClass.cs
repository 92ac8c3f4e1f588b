/*
 * Turns a date and a time entered on the form into an Outlook appointment for the current
 * GutachtenID, and manages such appointments in the default calendar. TerminFromGUIToOutlook
 * builds the subject as the GutachtenID followed by ":->". Through LoescheTerminInOutlook, it then
 * deletes every calendar appointment whose subject starts with that same ID and marker, and only
 * afterwards creates the new one through SetTerminInOutlook. This subject format is the link
 * between the two methods. Errors are reported through GlobalProcessException and the error log,
 * not thrown to the caller.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using FendaRix;
using Infragistics.Win.UltraWinMaskedEdit;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using NetOffice;

namespace Gutachter
{
    public class OutlookClass
    {
       
        public OutlookClass()
        {
        }

       
        public static void TerminFromGUIToOutlook(DateTimePicker dtPicker, UltraMaskedEdit uhrZeit, string Aktenzeichen, string Sache, string BesichtigungsObjekt)
        {
            try
            {
                DateTime Datumvon;
                DateTime date = dtPicker.Value;
                string Uhr = uhrZeit.Text;

                string StrStunde = "";
                string StrMinute = "";
                int Stunde = 0;
                int Minute = 0;

                // The time text is read at fixed positions, hours at 0–1 and minutes at 3–4, so
                // "09:30" gives 9 and 30. Text shorter than five characters leaves both strings
                // empty.
                if (Uhr.Length >= 5)
                {
                    StrStunde = Uhr.Substring(0, 2);
                    StrMinute = Uhr.Substring(3, 2);
                }

                // Convert.ToInt16 throws on an empty or non-numeric string, and both parts then
                // fall back to 0.
                try
                {
                    Stunde = Convert.ToInt16(StrStunde);
                    Minute = Convert.ToInt16(StrMinute);
                }
                catch
                {
                    Stunde = 0;
                    Minute = 0;
                }

                // An hour above 23 or a minute above 59 makes this constructor throw, which the
                // outer catch reports.
                Datumvon = new DateTime(date.Year, date.Month, date.Day, Stunde, Minute, 0);


                string Betreff = string.Format("{0}:-> Ortstermin in Sachen {1}", GlobalData.GutachtenID, Sache);
                string TerminKommentar = string.Format("Aktenzeichen : {0}", Aktenzeichen) + Environment.NewLine;
                TerminKommentar = TerminKommentar + string.Format("Sache\t\t   : {0}", Sache) + Environment.NewLine;
                TerminKommentar += string.Format("Ort\t\t   : {0}", BesichtigungsObjekt);

                string Ortstermin = TerminKommentar ;



                // Nothing is written when the hour is 0, which covers unparsable input but also
                // any time from 00:00 to 00:59. Deleting before creating makes a repeated save
                // replace the appointment instead of adding another.
                if (Stunde > 0)
                {
                    FendaRix.GlobalData.Logger.Logger.Error("Start Loeschen Outlook termins");
                    //Loesche alle Termine in Outlook die zu dieser GUTACHTEN-ID gehören
                    LoescheTerminInOutlook(GlobalData.GutachtenID);
                    FendaRix.GlobalData.Logger.Logger.Error("Ende Loeschen Outlook termins");


                    FendaRix.GlobalData.Logger.Logger.Error("Start Eintragen Outlook termins");
                    SetTerminInOutlook(Betreff, Ortstermin, Datumvon);
                    FendaRix.GlobalData.Logger.Logger.Error("End Eintragen Outlook termins");
                }
                else
                { 
                }


            }
            catch (System.Exception ex)
            {
                GlobalProcessException.ShowException("Outlook", "Fehler beim eintragen des OT Termins ", ex, false, true);
            }
        }

        public static void SetTerminInOutlook(string strBetreff, string strKommentar, DateTime dt)
        {
            try
            {
                NetOffice.OutlookApi.Application oOutlook = new NetOffice.OutlookApi.Application();
                NetOffice.OutlookApi._NameSpace oMapiNamespace = oOutlook.GetNamespace("MAPI");
                string profile = "";
                oMapiNamespace.Logon(profile, null, null, null);
                AppointmentItem oAppItem = (AppointmentItem)oOutlook.CreateItem(OlItemType.olAppointmentItem);

                // Set a Subject for the appointment
                oAppItem.Subject = strBetreff;
                // Set a Body text for the appointment
                oAppItem.Body = strKommentar;
                // set the Start and End times for the appointment
                oAppItem.Start = dt;
                // The appointment lasts a fixed 30 minutes from dt. Save without a target folder
                // stores it in the default calendar, the same folder LoescheTerminInOutlook scans.
                oAppItem.End = dt.AddMinutes(30);
                // Allow the reminder to popup 10 minutes before.
                oAppItem.ReminderSet = true;
                oAppItem.ReminderMinutesBeforeStart = 10;
                // Set a high importance
                oAppItem.Importance = OlImportance.olImportanceHigh;
                // Mark it as tentative during that time.
                oAppItem.BusyStatus = OlBusyStatus.olTentative;
                // All day event?
                oAppItem.AllDayEvent = false;
                // Optional location details
                oAppItem.Location = "";
                // Save the appointment
                oAppItem.Save();
            }
            catch (Exception ex)
            {
                GlobalProcessException.ShowException("Outlook", "Fehler beim eintragen des OT Termins ", ex, false, true);
                string strError = string.Format("Fehler : Termin in Outlook Fehlerhaft  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
            }
        }
        /// <summary>
        /// Deletes every appointment in the default calendar whose subject is strGutachtenID
        /// followed directly by ":-&gt;". Matches are collected first and deleted after the scan,
        /// because deleting inside the 1-based indexed loop would shift later items down and skip
        /// some.
        /// </summary>
        public static void LoescheTerminInOutlook(string strGutachtenID)
        {

            List<AppointmentItem> liAppItem = new List<AppointmentItem>();
            int iItemCount = 0;

            try
            {

                NetOffice.OutlookApi.Application oOutlook = new NetOffice.OutlookApi.Application();
                NetOffice.OutlookApi._NameSpace oMapiNamespace = oOutlook.GetNamespace("MAPI");



                //Hole den Default Folder
                NetOffice.OutlookApi.MAPIFolder calenderFolder = oMapiNamespace.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
                iItemCount = calenderFolder.Items.Count;


                // Outlook's Items collection is 1-based, so the loop runs from 1 to Count
                // inclusive.
                for (int i = 1; i <= iItemCount; i++)
                {
                    object item = calenderFolder.Items[i];
                    if (item != null)
                    {
                        if (item is AppointmentItem)
                        {
                            AppointmentItem appointItem = (AppointmentItem)item;

                            string strBetreff = appointItem.Subject;
                            if (strBetreff.Length < 2) continue;
                            //Finde Doppelpunkt im String
                            int iIndex = strBetreff.IndexOfAny(new char[] { ':' }, 0, strBetreff.Length);
                            // Example: "4711:-> Ortstermin" gives iIndex 4, the characters at 5
                            // and 6 are '-' and '>', and the prefix "4711" is compared with
                            // strGutachtenID. A colon at position 0 is rejected by iIndex > 0.
                            if (iIndex > 0)
                            {
                                // This check ensures both characters after the colon exist before
                                // Substring reads them.
                                if (strBetreff.Length > iIndex + 2)
                                {
                                    string strMinus = strBetreff.Substring(iIndex + 1, 1);
                                    string strGroesser = strBetreff.Substring(iIndex + 2, 1);
                                    if (strMinus == "-" && strGroesser == ">")
                                    {
                                        string strGutachtenIDTermin = strBetreff.Substring(0, iIndex);
                                        if (strGutachtenID == strGutachtenIDTermin)
                                        {
                                            liAppItem.Add(appointItem);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                foreach (AppointmentItem item in liAppItem) item.Delete();

            }
            catch (Exception ex)
            {
                GlobalProcessException.ShowException("Outlook", "Fehler beim eintragen des OT Termins ", ex, false, true);
                string strError = string.Format("OUTLOOK_LOESCHEN_ERROR  Fehler : Loeschen Termin in Outlook Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(strError);
            }
        }
    }
}
