/*
 * Clears the embedded description of each file in the object's picture folder, one file at a time,
 * while showing progress. Start reveals the progress controls and runs the loop. Each file is
 * copied to a temp folder, the description writer is called with an empty text, and the result
 * replaces the original only if it is large enough. Any exception ends the loop, is logged and
 * shown, and the dialog then closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace Gutachter
{
    public partial class DlgBildBeschreibungEntfernen : Form
    {
        /// <summary>
        /// Key the path utility uses to find the picture folder; set it before Start is clicked.
        /// </summary>
        public string ObjectName = "";
        public DlgBildBeschreibungEntfernen()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BilderKomprimieren
        /// </summary>
        public void BilderKomprimieren()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string BilderAblagePath = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
                if (Directory.Exists(BilderAblagePath))
                {
                    // Lists only files directly in the folder; subfolders are not visited.
                    Array Dateien = Directory.GetFiles(BilderAblagePath);
                    int aktDateif = 1;
                    lbAnzDateien.Text = string.Format("{0} von {1}", aktDateif, Dateien.Length);
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = Dateien.Length;
                    progressBar1.Value = 1;
                    Application.DoEvents();
                    string outFilename = "";
                    foreach (string Filename in Dateien)
                    {
                        string datei = Path.GetFileName(Filename);

                        string OutDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GutachtenManager65\Temp\";
                        if (!Directory.Exists(OutDir))
                        {
                            Directory.CreateDirectory(OutDir);
                        }
                        outFilename = OutDir + datei;
                        // Copying first with overwrite means the temp file exists even if the
                        // writer produces nothing, and a leftover from an earlier run is replaced.
                        File.Copy(Filename, outFilename, true);
                        LormeTia.BildProcess.GMVintaSoft.WriteDescription(Filename, "", outFilename);
                        if (File.Exists(outFilename))
                        {
                            FileInfo fi = new FileInfo(outFilename);
                            // Output of 10 bytes or less is treated as unusable and the original
                            // is kept; the temp copy is deleted in both cases.
                            if (fi.Length > 10L)
                            {
                                File.Copy(outFilename, Filename, true);
                            }

                            File.Delete(outFilename);
                        }
                        lbDateiname.Text = string.Format("{0}", Path.GetFileName(Filename));
                        // Post-increment shows the file just handled: with 3 files the label reads
                        // 1, 2, 3 von 3, while the bar moves to 2, 3 and then stays at 3 because 4
                        // exceeds Maximum.
                        lbAnzDateien.Text = string.Format("{0} von {1}", aktDateif++, Dateien.Length);
                        if (aktDateif <= progressBar1.Maximum) progressBar1.Value = aktDateif;
                        // Lets the labels and bar repaint, since the loop runs on the UI thread.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                string Errormsg = string.Format("Fehler in DlgBildBeschreibungEntfernen = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(Errormsg);
                MessageBox.Show(Errormsg);
            }
            // Reached after success and after a caught error alike.
            Cursor.Current = Cursors.Default;
            Close();
        }
        /// <summary>
        /// btAbrechen_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// btStart_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btStart_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            label1.Visible = true;
            lbDateiname.Visible = true;
            lbAnzDateien.Visible = true;

            BilderKomprimieren();
        }
    }
}
