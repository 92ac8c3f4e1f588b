/*
 * Lets the user edit the database settings kept in WordAddinConfigData.xml under the given app
 * data folder. On Load the file is deserialized into ConfigData and the type index, directory and
 * server name are copied into the controls. If the directory is still empty and a map file can be
 * read, its path fills in. Saving writes the control values back into that same ConfigData object
 * and serializes it to the same file, then asks for a Word restart. Cancel closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;
using GutachtenManagerWordAddIn.Bilddokumentation;

namespace GutachtenManagerWordAddIn.Parameter
{
    public partial class DialogDatenbankPath : Form
    {
        private String AppDataPath = "";
        private GMWordAddinConfigData ConfigData = null;
        public DialogDatenbankPath(String _AppDataPath)
        {
            AppDataPath = _AppDataPath;
            InitializeComponent();
        }

        private void DialogDatenbankPath_Load(object sender, EventArgs e)
        {
            ConfigData = GMWordAddinConfigDataBoundary.XmlDeserialize(AppDataPath + @"\WordAddinConfigData.xml");
            // The combo items are ordered 0, 1, 2, so the stored type number is used directly as
            // the item index.
            cbDatenbankTyp.SelectedIndex = ConfigData.DatenbankTyp;
            tbDatenbankVerzeichnis.Text = ConfigData.DatenbankPath;
            tbServername.Text = ConfigData.DatenbankServerName;
            // Must run after the directory box is filled from the config, because the map file
            // path is only used when that box is still empty.
            ReadGutachtenManagerDaten();
        }

        private void btDatenbankAuswaehlen_Click(object sender, EventArgs e)
        {
            DialogResult dbResult = folderBrowserDialog1.ShowDialog();
            if (dbResult == DialogResult.OK)
            {
                tbDatenbankVerzeichnis.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            // Relies on ConfigData having been loaded in Load, so other settings in the file are
            // kept when it is rewritten.
            ConfigData.DatenbankTyp = cbDatenbankTyp.SelectedIndex;
            ConfigData.DatenbankPath = tbDatenbankVerzeichnis.Text;
            ConfigData.DatenbankServerName = tbServername.Text;
            GMWordAddinConfigDataBoundary.XmlSerialize (AppDataPath + @"\WordAddinConfigData.xml", ConfigData);
            System.Windows.Forms.MessageBox.Show("Word einmal neu starten !");
            this.Close();
        }

        private void btAbruch_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Private Zugriffsmethoden
        /// <summary>
        /// Liest die Gutachtenmanager Mapfile aus wenn eine vorhanden ist
        /// </summary>
        private void ReadGutachtenManagerDaten()
        {
            MapfileInfo mapFile = new MapfileInfo();
            if (mapFile.ReadMapfile())
            {
                if (tbDatenbankVerzeichnis.Text.Length == 0)
                    tbDatenbankVerzeichnis.Text = mapFile.DatenbankPath;
            }
        }
        #endregion
    }
}
