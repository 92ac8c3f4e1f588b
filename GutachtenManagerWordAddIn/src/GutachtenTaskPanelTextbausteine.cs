/*
 * Builds a text-block pane from .docx files found under the HilfsLeiste folder of the path in
 * parameter 1200. On load, each file name is split into a group name and an item name and
 * collected into li. InitUltraExplorerBar then turns li into one explorer-bar group per distinct
 * group name, with one item per file whose Tag carries the record. Clicking an item inserts that
 * file's content into Word through WordFunc.InsertFile.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GutachtenManagerWordAddIn.Parameter;
using System.IO;
using DataModels;
using LormeTia.Dialoge;
using GutachtenManagerWordAddIn.WordInterop;

namespace GutachtenManagerWordAddIn
{
    public partial class GutachtenTaskPanelTextbausteine : AddinExpress.WD.ADXWordTaskPane
    {
        /// <summary>
        /// Filled only by the Load handler and read by InitUltraExplorerBar; each record's Text
        /// holds the full file path, not text.
        /// </summary>
        List<DataModels.TextbausteinV2> li = new List<DataModels.TextbausteinV2>();
        public GutachtenTaskPanelTextbausteine()
        {
            InitializeComponent();
        }


        private void GutachtenTaskPanelTextbausteine_Load(object sender, EventArgs e)
        {
            //Pfad zu Dateien
            String strPath = ParameterBoundary.GetParameterString(1200);
            String strFullPath = strPath + @"\HilfsLeiste\";
            // A missing or empty path or a missing folder ends loading with an empty pane and no
            // message.
            if (String.IsNullOrEmpty(strPath) || !Directory.Exists(strFullPath))
            {
                return;
            }

            // The search includes subfolders, and the Where keeps only names ending in lowercase
            // ".docx", since EndsWith here is case-sensitive.
            IEnumerable<String> strOrigFiles = Directory.EnumerateFiles(strFullPath, "*.docx", SearchOption.AllDirectories).Where(s => s.EndsWith(".docx"));
            List<String> docFils = strOrigFiles.ToList();

            if (docFils.Count() >= 1)
            {
                foreach (String strFile in docFils)
                {
                    String ss = Path.GetFileNameWithoutExtension(strFile);
                    string[] name = ss.Split('-');
                    // Example: "123456Bericht-Einleitung.docx" gives Gruppe "Bericht" and
                    // Textbaustein "Einleitung". Names without a dash are skipped silently.
                    if(name.Length == 2)
                    {
                        DataModels.TextbausteinV2 teb = new DataModels.TextbausteinV2();
                        // A first part shorter than six characters is skipped; exactly six
                        // characters gives an empty group name.
                        if (name[0].Length < 6)
                        {
                            continue;
                        }
                        teb.Gruppe = (name[0]).Substring(6, name[0].Length - 6);
                        teb.Textbaustein = name[1];
                        teb.Text = strFile;
                        this.li.Add(teb);
                    }
                    // A second dash stops loading at once, so InitUltraExplorerBar is not called
                    // and no group appears, even for files already read.
                    if (name.Length > 2)
                    {
                        MessageBox.Show("Im Dateiname darf nur 1 mal ein - vorkommen !!! (Dateiname bitte ändern)");
                        return;
                    }
                }
            }
            InitUltraExplorerBar();
        }

        private void InitUltraExplorerBar()
        {
            try
            {
                if (this.li == null || this.li.Count == 0) return;

                // One record per distinct Gruppe, in order of first appearance, decides the group
                // order. Items are then matched by rescanning li, so each group lists its files in
                // enumeration order.
                List<DataModels.TextbausteinV2> liSelected = this.li.GroupBy(test => test.Gruppe).Select(grp => grp.First()).ToList();

                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup = null;
                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem = null;
                foreach (DataModels.TextbausteinV2 teb in liSelected)
                {
                    ultraExplorerBarGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
                    ultraExplorerBarGroup.Text = teb.Gruppe;
                    this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
                       ultraExplorerBarGroup});

                    foreach (DataModels.TextbausteinV2 tebItem in this.li)
                    {
                        if (tebItem.Gruppe == teb.Gruppe)
                        {
                            ultraExplorerBarItem = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
                            ultraExplorerBarItem.Text = tebItem.Textbaustein;
                            // Every item gets the same key; the click handler finds the file
                            // through Tag, not through the key.
                            ultraExplorerBarItem.Key = "101";
                            ultraExplorerBarItem.Tag = tebItem;
                            ultraExplorerBarItem.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
                            ultraExplorerBarGroup.Items.Add(ultraExplorerBarItem);

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown in a dialog instead of being thrown, and groups added before
                // the failure stay in the bar.
                ShowExceptionInDialog.ShowException("GM", "Fehler in InitUltraExplorerBar", ex, true, true);
            }
        }

        private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // Items without a TextbausteinV2 tag do nothing when clicked.
            DataModels.TextbausteinV2 teb = e.Item.Tag as DataModels.TextbausteinV2;
            if(teb != null)
            {
                WordFunc.InsertFile(teb.Text);
            }
        }

    }
}
