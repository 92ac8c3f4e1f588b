/*
 * Hosts a WordControlAntworten inside a panel that sits centered on a darker background and is
 * sized to configurable percentages of this control's width and height. Showing and hiding are
 * passed on to the inner control. Showing is skipped while no GutachtenID is set. Errors in either
 * step are logged and shown in a message box instead of being thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable RCS1213,IDE0060,RCS1163

namespace Gutachter
{
    /// <summary>
    /// Benutzersteuerelment für OfficeViewer dient zur Anzeige der Feststellungen in üblicher 
    /// Formatierung = A4
    /// </summary>
    public partial class GutachterAntwortenOfficeViewer : UserControlBase
    {
        private Form1 m_Form1= null;


        /// <summary>
        /// GutachtenID at the time the inner control was last shown; it is only assigned after the
        /// inner control was shown for a non-empty ID.
        /// </summary>
        String m_strGutachtenID;


        /// <summary>
        /// 
        /// </summary>
        /// <param name="fm"></param>
        public GutachterAntwortenOfficeViewer(Form1 fm)
        {
            m_Form1 = fm;
            
            InitializeComponent();

       

        }

        public override bool ControlEinblenden()
        {
            try {

                // A null or empty ID skips the inner control, so no document is loaded without a
                // selected case; the method still returns true.
                if (GlobalData.GutachtenID != null && GlobalData.GutachtenID.Length > 0)
                {
                    wordControlAntworten1.ControlEinblenden();

                    m_strGutachtenID = GlobalData.GutachtenID;

                }
            }
            catch (Exception ex)
            {
                // Exceptions from the inner control end here, so the caller gets true even when
                // loading failed.
                String str = String.Format("Fehler ControlEinblenden  Grund= {0} ", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(str);
                MessageBox.Show(str);
            }
            Console.WriteLine("Feststellungen::ControlEinblenden");
            return true;
        }




        public override void ControlAusblenden()
        {
    try
    {
            // Hiding is always passed on, whatever the current GutachtenID.
            wordControlAntworten1.ControlAusblenden();

            Console.WriteLine("Feststellungen::ControlAusblenden");
        }
                catch (Exception ex)
        {
            String str = String.Format("Fehler ControlAusblenden  Grund= {0} ", ex.Message);
            FendaRix.GlobalData.Logger.Logger.Debug(str);
            MessageBox.Show(str);
        }
    }



        private void GutachterAntwortenOfficeViewer_SizeChanged(object sender, EventArgs e)
        {
            // Centers panelMain at the configured percentages. For example, 80 on a 1178 px wide
            // control gives a width of (int)942.4 = 942 and X = (1178 - 942) / 2 = 118. The height
            // uses the Y percentage the same way. The casts truncate, and the integer division
            // drops an odd leftover pixel.
            double dbl = (double)GlobalData.OfficeViewerProzentAnzeigeX / (double)100;
            double dblBreite = this.Size.Width * dbl;
            int iWidth = (int)dblBreite;
            int iLocationX = (this.Size.Width - iWidth) / 2;

            double dblH = (double)GlobalData.OfficeViewerProzentAnzeigeY / (double)100;
            double dblBreiteH = this.Size.Height * dblH;
            int iHegith = (int)dblBreiteH;
            int iLocationY = (this.Size.Height - iHegith) / 2;

            // Runs on every resize, so the panel stays centered as the host grows or shrinks.
            panelMain.Location = new Point(iLocationX, iLocationY);
            panelMain.Size = new Size(iWidth, iHegith);


        }
    }
}
