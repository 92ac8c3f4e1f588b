/*
 * Builds the main task pane. On load it reads numbered parameters and uses them to show and rename
 * the hidden items of the first explorer-bar group, and to hide, collapse or expand each of the
 * five groups. Every item click first checks whether the add-in may run, then hands the item's key
 * string (such as "203") to ExecuteFunction.ExecuteCmd and repaints the bottom colour strip from
 * WordFunc._color. Setup errors are only written to the trace log, so a failing parameter source
 * leaves the designer layout in place.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using GutachtenManagerWordAddIn.Bilddokumentation;
using System.Xml.Serialization;
using GutachtenManagerWordAddIn.WordInterop;
using LizenzkeyGM;

namespace GutachtenManagerWordAddIn
{
    public partial class GutachtenTaskPanel : AddinExpress.WD.ADXWordTaskPane
    {

        /// <summary>
        /// InitializeComponent must run first, because the Load handler relies on the groups and
        /// item keys it creates.
        /// </summary>
        public GutachtenTaskPanel()
        {
            InitializeComponent();
        }

        private void GutachtenTaskPanel_Load(object sender, EventArgs e)
        {
            // Any exception from setup is caught and traced with its inner message rather than
            // shown, so the pane still opens with the designer defaults.
            try
            {
                SetupMenuItems();
            }
            catch (Exception ex)
            {
                String str =
                    String.Format("ERROR in SetupItems()   Error = {0}", ex.Message);
                TraceMsg.Write(str);

                if (ex.InnerException != null)
                    TraceMsg.Write(String.Format("InnerException  = {0}", ex.InnerException.Message));
            }
        }

        private void SetupMenuItems()
        {
            TraceMsg.Write("SetupMenuItems Begin");

            #region Initialisation
            // Groups are taken by index and items by key, so reordering groups or changing keys in
            // the designer changes which controls this code touches. The five items picked are
            // keys 105 to 109, which the designer starts hidden, not the visible items 101 to 103.
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup titleGroup = this.ultraExplorerBar1.Groups[0];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem headline1Item = titleGroup.Items["105"];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem headline2Item = titleGroup.Items["106"];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem headline3Item = titleGroup.Items["107"];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem introTextItem = titleGroup.Items["108"];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem normalTextItem = titleGroup.Items["109"];

            TraceMsg.Write("1");
            // Each GetParameter call below looks up one numbered parameter as a string, and the
            // trace numbers that follow mark how far setup got before a failure.
            DraroNia.DatabaseOperation.WordAddinParamter.WordAddInParameterBoundary Data = new DraroNia.DatabaseOperation.WordAddinParamter.WordAddInParameterBoundary();

            TraceMsg.Write("2");

            // An item becomes visible and takes the parameter text only when the value is
            // non-empty; null or empty leaves it hidden with its designer text.
            String strHeadline1 = Data.GetParameter(1100);
            if (strHeadline1 != null && strHeadline1.Length > 0)
            {
                headline1Item.Visible = true;
                headline1Item.Text = strHeadline1;
            }

            TraceMsg.Write("3");

            String strHeadline2 = Data.GetParameter(1110);
            if (strHeadline2 != null && strHeadline2.Length > 0)
            {
                headline2Item.Visible = true;
                headline2Item.Text = strHeadline2;
            }

            TraceMsg.Write("4");

            String strHeadline3 = Data.GetParameter(1120);
            if (strHeadline3 != null && strHeadline3.Length > 0)
            {
                headline3Item.Visible = true;
                headline3Item.Text = strHeadline3;
            }
            TraceMsg.Write("5");


            String strIntroText = Data.GetParameter(1130);
            if (strIntroText != null && strIntroText.Length > 0)
            {
                introTextItem.Visible = true;
                introTextItem.Text = strIntroText;
            }
            TraceMsg.Write("6");

            String strNormalText = Data.GetParameter(1140);
            if (strNormalText != null && strNormalText.Length > 0)
            {
                normalTextItem.Visible = true;
                normalTextItem.Text = strNormalText;
            }
            #endregion

            TraceMsg.Write("7");
            // Parameters 1320 to 1360 are applied to groups 0 to 4 strictly in this order, pairing
            // 1320 with group 0 and 1360 with group 4, whatever the local variable names suggest.
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup groupRtfFunctions = this.ultraExplorerBar1.Groups[1];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup groupPhotoDocumentation = this.ultraExplorerBar1.Groups[2];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup groupPhotoDocumentation2 = this.ultraExplorerBar1.Groups[3];
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup groupExcelFunctions = this.ultraExplorerBar1.Groups[4];
            TraceMsg.Write("8");
            String strTextFunctions = Data.GetParameter(1320);
            String strPictureFunctions = Data.GetParameter(1330);
            String strGroupWord = Data.GetParameter(1340);
            String strGroupExcel = Data.GetParameter(1350);
            String strGroupPhoto = Data.GetParameter(1360);

            TraceMsg.Write("9");


            SetGroup(titleGroup, strTextFunctions);
            SetGroup(groupRtfFunctions, strPictureFunctions);
            SetGroup(groupPhotoDocumentation, strGroupWord);
            SetGroup(groupPhotoDocumentation2, strGroupExcel);
            SetGroup(groupExcelFunctions, strGroupPhoto);

            TraceMsg.Write("SetupMenuItems Ende");
        }

        /// <summary>
        /// Maps a parameter value to group state: "0" hides, "1" shows collapsed, "2" shows
        /// expanded. Any other value, null included, leaves the group as the designer set it.
        /// </summary>
        private static void SetGroup(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup group, String strParaGroup)
        {

            if (strParaGroup == "0")
            {
                group.Visible = false;
            }
            if (strParaGroup == "1")
            {
                group.Visible = true;
                group.Expanded = false;
            }
            if (strParaGroup == "2")
            {
                group.Visible = true;
                group.Expanded = true;
            }
        }

        /// <summary>
        /// Returns true as soon as one check passes, in this order: the local directory exists, the
        /// licence check succeeds, or the map file can be read. The later checks run only when the
        /// earlier ones fail.
        /// </summary>
        private Boolean isGMOnline()
        {
            if (System.IO.Directory.Exists(@"c:\CopyHelp\"))
                return true;


            GMLicenceCheckBoundary HasLicence = new GMLicenceCheckBoundary();
            Boolean hasLicence = HasLicence.CheckLicence();
            if (hasLicence)
                return true;

            MapfileInfo classMap = new MapfileInfo();
            if (classMap.ReadMapfile())
            {
                return true;
            }
            return false;
        }

        private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            if (this.isGMOnline())
            {
                // The key is passed as a string, so the designer keys act as command identifiers.
                // After the command the strip's colour is rebuilt from the A, R, G and B parts of
                // WordFunc._color.
                ExecuteFunction.ExecuteCmd(e.Item.Key);
                this.labelColor.BackColor = Color.FromArgb(WordFunc._color.A, WordFunc._color.R, WordFunc._color.G, WordFunc._color.B);
            }
            else
            {
                // When no check passes, no command runs and only an error box is shown.
                MessageBox.Show("Der Gutachten Manager muss gestartet sein oder eine gültige Lizenz muss eingetragen sein !", "Gutachten Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



    }
}
