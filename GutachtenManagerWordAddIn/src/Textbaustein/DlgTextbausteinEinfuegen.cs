/*
 * Lets the user browse a folder of text blocks, preview .docx files and insert one into the Word
 * document. Load reads parameter 1200 (the base under which "\DateiEinfuegen" is the tree root),
 * 1220 (the saved "width;height" client size) and 1210 (the last selected folder). Picking a file
 * stores its path and shows the preview, and the insert button checks that path again before
 * calling WordFunc.InsertFile. Later size changes and folder selections are written back under
 * 1220 and 1210 through ParameterBoundary.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DraroNia.DatabaseOperation.WordAddinParamter;
using LogicNP.FileViewControl;
using LogicNP.FolderViewControl;

namespace GutachtenManagerWordAddIn.Textbaustein
{
    public partial class DlgTextbausteinEinfuegen : Form
    {
        private String SelectedFile = "";
        private WordAddInParameterBoundary wordAddinPara = null;
        /// <summary>
        /// Stays true until the end of Load, so restoring the last folder is not written back as a
        /// new selection.
        /// </summary>
        private bool bStartUp = true;

        public DlgTextbausteinEinfuegen()
        {
            InitializeComponent();
        }

        private void DlgTextbausteinEinfuegen_Load(object sender, EventArgs e)
        {
            wordAddinPara = new WordAddInParameterBoundary();
            String strRootFolder = wordAddinPara.GetParameter(1200) + @"\DateiEinfuegen";
            folderView1.RootFolder = strRootFolder;

            String strSize = wordAddinPara.GetParameter(1220);
            String[] sizeParts = strSize.Split(';');
            // For "800;600" the client area becomes 800 by 600. A part that fails to parse leaves
            // that side at 0. Any other number of parts keeps the designer size.
            if (sizeParts.Length == 2)
            {
                int width = 0;
                int height = 0;
                int.TryParse(sizeParts[0], out width);
                int.TryParse(sizeParts[1], out height);
                this.ClientSize = new Size(width, height);
            }

            String strLastFolder = wordAddinPara.GetParameter(1210);
            folderView1.SelectNode(strLastFolder, true);
            bStartUp = false;
        }

        private void fileView1_AfterSelectionChange(object sender, FileViewEventArgs e)
        {
            // The path is stored even for files that are not .docx, which is why the insert button
            // checks the extension again.
            SelectedFile = e.Item.Path;
            String strExtension = Path.GetExtension(SelectedFile);
            // The lower-casing also accepts ".DOCX". A file with no extension gets an empty string
            // here and falls to the message.
            if (strExtension.ToLower() == ".docx")
                WpfVorschau.Laden(wpfWordContainer1, SelectedFile);
            else
                MessageBox.Show("Nur Worddateien können angezeigt werden !");
        }

        private void btWordClipoardToWord_Click(object sender, EventArgs e)
        {
            String strExtension = Path.GetExtension(SelectedFile);
            // If nothing has been chosen, SelectedFile is empty and File.Exists fails, so only the
            // message is shown.
            if (File.Exists(SelectedFile) && strExtension.ToLower() == ".docx")
            {
                WordInterop.WordFunc.InsertFile(SelectedFile);
                if (cbCloseDialog.Checked)
                {
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show("Bitte eine Worddatei auswählen !!!");
            }
        }

        private void DlgTextbausteinEinfuegen_SizeChanged(object sender, EventArgs e)
        {
            // Skipped while minimized, so the minimized size is not saved as the dialog size.
            if (this.WindowState == FormWindowState.Minimized)
                return;
            Size clientSize = this.ClientSize;
            String strSizeText = clientSize.ToString();
            // A 1360 by 678 client area gives "1360;678", the same form Load splits on ';'.
            String strSize = String.Format("{0};{1}", clientSize.Width, clientSize.Height);
            Debug.WriteLine(strSizeText);
            // Runs on every size change except minimizing, including the one Load causes, so the
            // stored size follows the window.
            Parameter.ParameterBoundary.WriteParameterString(1220, strSize);
        }

        private void folderView1_AfterSelect(object sender, FolderViewEventArgs e)
        {
            if (!bStartUp)
            {
                Parameter.ParameterBoundary.WriteParameterString(1210, folderView1.SelectedNode.Path);
            }
        }

        private void btExplorerOeffnen_Click(object sender, EventArgs e)
        {
            StartExplorer();
        }

        private void StartExplorer()
        {
            try
            {
                Process explorer = new Process();
                explorer.StartInfo.FileName = "Explorer";
                // The path is quoted so folders with spaces reach Explorer as one argument.
                explorer.StartInfo.Arguments = "\"" + folderView1.SelectedNode.Path + "\"";
                explorer.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                explorer.Start();
            }
            catch (Exception ex)
            {
                // Any failure to start Explorer is logged and shown, and the dialog stays open.
                String strMessage = String.Format("Fehler beim starten des Explorers Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strMessage);
                MessageBox.Show(strMessage);
            }
        }
    }
}
