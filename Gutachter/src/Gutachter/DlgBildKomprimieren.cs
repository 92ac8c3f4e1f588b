/*
 * Shrinks each file in the object's picture folder in place, using a long-edge size in
 * centimetres, a pixel density and a quality chosen in the dialog. Each setting has a text box and
 * a slider kept in step by paired handlers. The text boxes, not the sliders, are read when Start
 * runs the loop. For each file the compressor returns a new file, which replaces the original and
 * is then deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace Gutachter
{
    public partial class DlgBildKomprimieren : Form
    {
        /// <summary>
        /// Key for locating the picture folder; set it before Start.
        /// </summary>
        public string ObjectName = "";
        public DlgBildKomprimieren()
        {
            InitializeComponent();
            // Setting these texts fires the TextChanged handlers, which move the sliders to 130,
            // 300 and 80.
            tbBildLangeKante.Text = "13";
            tbDPI.Text = "300";
            tbQualitaet.Text = "80";
        }
        /// <summary>
        /// BilderKomprimieren
        /// </summary>
        public void BilderKomprimieren()
        {
            double BildLangeKante = 0;
            int Qualitaet = 90;
            int DPI = 300;
            // A failed parse sets the out value to 0, so edge length and DPI are then passed on as
            // 0. A quality of 0 or anything outside 30–100 becomes 90.
            double.TryParse(tbBildLangeKante.Text, out BildLangeKante);
            int.TryParse(tbQualitaet.Text, out Qualitaet);
            if (Qualitaet < 30 || Qualitaet > 100) Qualitaet = 90;
            int.TryParse(tbDPI.Text, out DPI);
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string BilderAblagePath = DokumentenAblagePathUtility.GetBilderAblagePath(ObjectName);
                if (Directory.Exists(BilderAblagePath))
                {
                    Array Dateien = Directory.GetFiles(BilderAblagePath);
                    int aktDateif = 1;
                    lbAnzDateien.Text = string.Format("{0} von {1}", aktDateif, Dateien.Length);
                    progressBar1.Minimum = 1;
                    progressBar1.Maximum = Dateien.Length;
                    progressBar1.Value = 1;
                    Application.DoEvents();
                    foreach (string Filename in Dateien)
                    {
                        // If compression throws, this file's original is still untouched and the
                        // remaining files are skipped.
                        string OutNewFilename = LormeTia.BildProcess.GMVintaSoft.CompressPicture(Filename, BildLangeKante, DPI, Qualitaet);
                        // The original is deleted before the copy, and the compressor's output is
                        // removed once it sits at the original path.
                        File.Delete(Filename);
                        File.Copy(OutNewFilename, Filename, true);
                        File.Delete(OutNewFilename);
                        lbDateiname.Text = string.Format("{0}", Path.GetFileName(Filename));
                        // Shows the count before incrementing; the bar takes the new count only
                        // while it is within Maximum.
                        lbAnzDateien.Text = string.Format("{0} von {1}", aktDateif++, Dateien.Length);
                        if (aktDateif <= progressBar1.Maximum) progressBar1.Value = aktDateif;
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                string Errormsg = string.Format("Fehler in DlgBildKomprimieren = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Error(Errormsg);
                MessageBox.Show(Errormsg);
            }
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
        /// <summary>
        /// trackBarBildLangeKante_Scroll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarBildLangeKante_Scroll(object sender, EventArgs e)
        {
            // The slider works in tenths of a centimetre: 130 gives 13.00, formatted with two
            // decimals in the current culture.
            double Wert = trackBarBildLangeKante.Value;
            double BildLangeKante = Wert / 10;
            tbBildLangeKante.Text = BildLangeKante.ToString("F");
        }
        /// <summary>
        /// tbBildLangeKante_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBildLangeKante_TextChanged(object sender, EventArgs e)
        {
            double BildLangeKante = 0;
            bool result = double.TryParse(tbBildLangeKante.Text, out BildLangeKante);
            if (result)
            {
                // Reverses the slider conversion: 13.57 becomes 135.7, lies within 50–180 and is
                // truncated to 135. Out-of-range or unparseable text leaves the slider where it
                // is.
                double Wert = BildLangeKante * 10;
                if (Wert >= trackBarBildLangeKante.Minimum && Wert <= trackBarBildLangeKante.Maximum) trackBarBildLangeKante.Value = (int)Wert;
            }
        }
        /// <summary>
        /// trackbarDPI_Scroll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackbarDPI_Scroll(object sender, EventArgs e)
        {
            double Wert = trackbarDPI.Value;
            // Scroll comes from user moves, so the TextChanged handler writing the same value back
            // does not start a loop.
            tbDPI.Text = Wert.ToString();
        }
        /// <summary>
        /// tbDPI_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDPI_TextChanged(object sender, EventArgs e)
        {
            double Wert = 0;
            // Parsed as a double and truncated, so 299.9 moves the slider to 299; values outside
            // 72–600 are ignored.
            bool result = double.TryParse(tbDPI.Text, out Wert);
            if (result)
            {
                if (Wert >= trackbarDPI.Minimum && Wert <= trackbarDPI.Maximum) trackbarDPI.Value = (int)Wert;
            }
        }
        /// <summary>
        /// trackbarQualitaet_Scroll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackbarQualitaet_Scroll(object sender, EventArgs e)
        {
            double Wert = trackbarQualitaet.Value;
            tbQualitaet.Text = Wert.ToString();
        }
        /// <summary>
        /// tbQualitaet_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbQualitaet_TextChanged(object sender, EventArgs e)
        {
            double Wert = 0;
            bool result = double.TryParse(tbQualitaet.Text, out Wert);
            if (result)
            {
                // Only 30–100 moves the slider; the run itself reads the text and uses 90 outside
                // that range.
                if (Wert >= trackbarQualitaet.Minimum && Wert <= trackbarQualitaet.Maximum) trackbarQualitaet.Value = (int)Wert;
            }
        }
    }
}
