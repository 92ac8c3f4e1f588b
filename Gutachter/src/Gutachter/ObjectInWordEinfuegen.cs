/*
 * Inserts an Excel file into the Gutachten document of the current GutachtenID. The document is
 * picked from the list GutachtenDokumenteVerwalten returns, with the user choosing in a dialog
 * when there are several, and it must exist on disk. The insertion itself runs in
 * DateiInWordEinfuegen.ObjectInsWorddokumentEinfuegen while a wait dialog is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FendaRix;
using System.Threading;
using System.Collections.Generic;


namespace Gutachter
{
    public class ObjectInWordEinfuegen
    {
        public static void ObjectEinfuegen(string excelDatei)
        {
            List<String> liGutachtenDocuments = GutachtenDokumenteVerwalten.GetAllGutachtenDokumente(DokumentenAblagePathUtility.GetDokumentenAblagePath(), GlobalData.GutachtenID);

         

            string worddatei = "";

            if (liGutachtenDocuments.Count == 0)
            {
                MessageBox.Show("Zu diesem Gutachten ist kein bekanntes Gutachten-Dokument vorhanden");
                return;
            }
            else if (liGutachtenDocuments.Count == 1)
            {
                worddatei = liGutachtenDocuments[0];
            }

            // With several candidates the user chooses; cancelling leaves worddatei empty, which
            // the next check turns into a message and an early return.
            if (liGutachtenDocuments.Count > 1)
            {
                DlgAuswahlGutachtenDokument dlg = new DlgAuswahlGutachtenDokument();
                dlg.SetDokuments(liGutachtenDocuments);
                DialogResult res = dlg.ShowDialog();

                if (res == DialogResult.OK) worddatei = dlg.FileName;
            }

               
            if( worddatei.Length ==0 )
            {
                MessageBox.Show("Es wurde keine Gutachtendokument zur Akte gefunden");
                return;
            }

                
            string dateinameWord = Path.GetFileName(worddatei);
            // A listed document can be absent from disk, so its existence is checked before the
            // wait dialog opens.
            if (File.Exists(worddatei) == false)
            {
                MessageBox.Show(string.Format( "Das Gutachtendokument {0} kann nicht gefunden werden",dateinameWord));
                MessageBox.Show(string.Format("Bitte zuerst ein Gutachtendokument erstellen (Funktion Gutachtendokument erstellen)"));
                return;
            }
            ShowWaitDialog showWaitDialog = new ShowWaitDialog();
            showWaitDialog.Show();
            string excelDateiTemp = excelDatei;
            try
            {
                GlobalData.BriefkopfVorlage = "";
                DateiInWordEinfuegen.ObjectInsWorddokumentEinfuegen("#Excel", excelDateiTemp, worddatei);
            }
            catch (Exception ex)
            {
                // Insertion failures are logged and shown to the user, not rethrown.
                string log = string.Format("Fehler in ObjectInWordEinfuegen Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(log);
                MessageBox.Show(log);
            }
            finally
            {
                // The wait dialog stays up a further half second before closing, and finally makes
                // sure it closes on success and failure alike.
                Thread.Sleep(500);
                showWaitDialog.Close();
            }
        }
    }
}
