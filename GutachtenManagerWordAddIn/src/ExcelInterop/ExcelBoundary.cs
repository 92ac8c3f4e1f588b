/*
 * Lets the user choose an Excel workbook and then opens a placeholder-selection dialog for it.
 * AuswahlFilename stores the chosen path in Filename, and DoWork, called afterwards, checks that
 * path before showing the dialog.
 */
using System.Windows.Forms;
using System.IO;
using GutachtenManagerWordAddIn.Bilddokumentation;

namespace GutachtenManagerWordAddIn.ExcelInterop
{
    public class ExcelBoundary
    {

        #region --- PROPERTIES ---
        public string Filename { get; set; }
        #endregion

        #region --- FUNCTIONS ---
        ExcelFunction excelFunc = new ExcelFunction();
        #endregion

        #region --- METHODS ---
        public ExcelBoundary() { }

        public void AuswahlFilename()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel (*.xls,*.xlsx,*xlsm) | *.xls;*.xlsx;*.xlsm; | Alle (*.*) | *.*;";
            dlg.InitialDirectory = GetDokumentenOrdner();
            // The index is 1-based, so the Excel-only filter entry is preselected.
            dlg.FilterIndex = 1;
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // If the user cancels, Filename keeps whatever value it had before.
                this.Filename = dlg.FileName;
            }
        }

        private string GetDokumentenOrdner()
        {
            // Fallback start folder, used when the map file cannot be read.
            string path = @"c:\";
            MapfileInfo info = new MapfileInfo();
            if(info.ReadMapfile() == true)
            {
                // No separator is inserted, so DokumentenPathProject must end with a backslash:
                // "D:\P\" + "G1" gives "D:\P\G1\Dokumente".
                path = info.DokumentenPathProject + info.GutachtenID + @"\Dokumente";
            }
            return path;
        }

        public bool DoWork()
        {
            // Catches both a file that was never chosen and an empty path.
            if (Filename == null || Filename.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Bitte vorher ein Excelfile auswählen !!!", "Gutachten Manager",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            if (File.Exists(this.Filename) == false)
            {
                string msg = string.Format("Die Datei {0} ist nicht vorhanden !!!", this.Filename);
                System.Windows.Forms.MessageBox.Show(msg, "Gutachten Manager",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false; 
            }
            
            Cursor.Current = Cursors.WaitCursor;

            // The dialog is modeless, so the wait cursor covers only its creation, and true is
            // returned before the user has finished with it.
            OeffneDialog();

            Cursor.Current = Cursors.Default;
            
            return true;
        }

        private void OeffneDialog()
        {
            DlgPlatzhalterAuswahl dlg = new DlgPlatzhalterAuswahl(this.Filename);
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.Show();
        }
        #endregion


    }
}
