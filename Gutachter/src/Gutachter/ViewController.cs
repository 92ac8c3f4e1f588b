/*
 * Switches which user control fills the main form's panel, building each view on first request and
 * caching it under an integer key. The constructor adds the main window control to the panel.
 * SelectView hides every panel child, looks the key up in the cache and falls back to CreateView,
 * which builds a control only for known numbers; most of those also need a "1" at a given index of
 * GlobalData.ProgrammFunktionen. m_LastView and m_LastKey record the shown view, so asking for the
 * same key twice returns early. SelectView and CreateView disconnect the default XPO session
 * afterwards when GlobalData.DBCoseAfterUse is set.
 */
using DevExpress.Xpo;
using System;
using System.Windows.Forms;

namespace Gutachter
{
    public class ViewController
    {
        /// <summary>
        /// Form whose MainPanel hosts the main window and every view built by CreateView.
        /// </summary>
        private Form1 m_MainForm;
        /// <summary>
        /// Built by the constructor and never put into m_Liste, so SelectView cannot match it by
        /// key; only ShowMainWindow makes it visible again.
        /// </summary>
        private UserControlBase m_MainUserControl;

        /// <summary>
        /// Maps the parsed int key to the UserControlBase built for it; Hashtable.Add throws if the
        /// same int is added twice.
        /// </summary>
        System.Collections.Hashtable m_Liste = new System.Collections.Hashtable();
        private UserControlBase m_LastView = null;
        /// <summary>
        /// An empty string means no view is selected, so any requested key passes the early-return
        /// check in SelectView.
        /// </summary>
        private string m_LastKey = "";
        /// <summary>
        /// Docks the main window into the panel at fill size and hands it to the form as
        /// m_MainWindow, which requires it to be a MainWindow.
        /// </summary>
        public ViewController(Form1 form)
        {
            m_MainForm = form;
            UserControlBase usrctr = null;
            usrctr = new MainWindow();
            usrctr.Location = new System.Drawing.Point(0, 0);
            usrctr.Dock = System.Windows.Forms.DockStyle.Fill;
            usrctr.Visible = true;
            usrctr.ControlAusblenden();
            m_MainForm.MainPanel.Controls.Add(usrctr);

            m_MainUserControl = usrctr;
            m_MainForm.m_MainWindow = (MainWindow)usrctr;

            // ProgrammFunktionen is read as a string of "0"/"1" flags by position; Substring(17,
            // 1) needs at least 18 characters. The same index also gates view 17 in CreateView.
            if (GlobalData.ProgrammFunktionen.Substring(17, 1) == "1")
            {
                GlobalData.GlobalAdessdatenActiv = true;
            }
        }

        /// <summary>
        /// Shows the view for strKey, taking it from m_Liste or creating it; shows a message box if
        /// no view can be built for the key.
        /// </summary>
        public void SelectView(string strKey)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                // The finally block still runs on this early return, so the session may be
                // disconnected even when nothing changes.
                if (strKey == m_LastKey) return;

                if (m_LastView != null)
                {
                    // ControlAusblenden runs on the previous view before all panel children are
                    // hidden, the main window included.
                    m_LastView.ControlAusblenden();
                }
                foreach (System.Windows.Forms.Control ctrl in m_MainForm.MainPanel.Controls)
                {
                    ctrl.Visible = false;

                }
                // Cleared before the search so that, if no view is found or created, the state
                // records that nothing is shown.
                m_LastView = null;
                m_LastKey = "";
                UserControlBase view = null;
                System.Collections.IDictionaryEnumerator myEnumerator = m_Liste.GetEnumerator();
                bool bFound = false;
                while (myEnumerator.MoveNext())
                {
                    // Keys are ints, so their string form is compared; for example "5" matches key
                    // 5, but "05" does not.
                    if (((int)myEnumerator.Key).ToString() == strKey)
                    {
                        // A matching entry gets ControlEinblenden before it is made visible; every
                        // other cached view is hidden in the else branch.
                        view = (UserControlBase)myEnumerator.Value;
                        view.ControlEinblenden();
                        view.Visible = true;
                        m_LastView = view;
                        m_LastKey = strKey;
                        bFound = true;
                    }
                    else
                    {
                        view = (UserControlBase)myEnumerator.Value;
                        view.Visible = false;
                    }
                }
                if (!bFound)
                {
                    // CreateView has already added the new control to the panel and to m_Liste,
                    // but hidden, so it is shown here.
                    view = CreateView(strKey);
                    if (view != null)
                    {

                        view.ControlEinblenden();
                        view.Visible = true;
                        m_LastView = view;
                        m_LastKey = strKey;

                    }
                    else
                    {
                        // Reached when the key is unknown, its flag is not "1", or the constructor
                        // of an office viewer view failed.
                        MessageBox.Show("View nicht vorhanden ");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the key and the message, then passes the exception on to the caller.
                string strText = string.Format("View = {0} konnte nicht erstellt werden Grund = {1}", strKey, ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(strText);
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
        }

        /// <summary>
        /// Builds, docks and caches the view for a numeric key, returning null when no branch
        /// applies. A key that fails int.TryParse leaves result at 0, which no branch matches. For
        /// example, "4" gives result 4, and the check on index 3 being "1" then builds a
        /// ZeiterfassungContainer. Keys 2 to 6 check index key minus one, keys 11 to 33 check the
        /// index equal to the key, and key 1 and keys 42 to 60 have no flag check.
        /// </summary>
        public UserControlBase CreateView(string strKey)
        {
            UserControlBase ctrl = null;
            System.Windows.Forms.Application.DoEvents();
            FendaRix.GlobalData.Logger.Logger.Debug(string.Format("Start ViewController.Create  {0} ", System.Environment.TickCount));
            try
            {
                int result = 0;
                int.TryParse(strKey, out result);
                ctrl = null;

                if (result == 1) ctrl = new UebersichtGutachten(m_MainForm);

                if (result == 2 && GlobalData.ProgrammFunktionen.Substring(1, 1) == "1") ctrl = new Bilddokumentation(m_MainForm);

                if (result == 3 && GlobalData.ProgrammFunktionen.Substring(2, 1) == "1") ctrl = new TerminPlaner(m_MainForm);

                if (result == 4 && GlobalData.ProgrammFunktionen.Substring(3, 1) == "1") ctrl = new ZeitenErfassen.ZeiterfassungContainer(m_MainForm);

                if (result == 5 && GlobalData.ProgrammFunktionen.Substring(4, 1) == "1") ctrl = new Auslagen(m_MainForm);

                if (result == 6 && GlobalData.ProgrammFunktionen.Substring(5, 1) == "1") ctrl = new NotizenCtrl(m_MainForm);

                // The office viewer views are built inside their own try; on failure ctrl stays
                // null and the user only sees a message.
                if (result == 11 && GlobalData.ProgrammFunktionen.Substring(11, 1) == "1")
                {
                    try
                    {
                        ctrl = new GutachterFragenOfficeViewer(m_MainForm);
                    }
                    catch (Exception ex)
                    {
                        // If GlobalData.OfficeViewerAktiv is set, the user is offered to start
                        // OfficeViewerSetup.msi from the application's startup folder.
                        if (GlobalData.OfficeViewerAktiv == true)
                        {
                            var result1 = MessageBox.Show("OfficeViewer nicht installiert, Setup durchführen ?", "GM", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                            if (result1 == DialogResult.Yes)
                            {
                                string strName = Application.StartupPath + "\\OfficeViewerSetup.msi";
                                System.Diagnostics.Process.Start(strName);
                            }
                        }
                        else MessageBox.Show("Fehler in WpfFragenErfassenWinForm Grund = " + ex.Message);
                    }
                }

                if (result == 12 && GlobalData.ProgrammFunktionen.Substring(12, 1) == "1")
                {
                    try
                    {
                        ctrl = new OrtsterminOfficeViewer(m_MainForm);
                    }
                    catch (Exception ex)
                    {
                        if (GlobalData.OfficeViewerAktiv == true) MessageBox.Show("Bitte die Datei OfficeViewerSetup.msi einmal ausführen");
                        else MessageBox.Show("Fehler in WpfOrtsterminInWinFormCtrl Grund = " + ex.Message);
                    }

                }

                if (result == 13 && GlobalData.ProgrammFunktionen.Substring(13, 1) == "1")
                {
                    try
                    {
                        ctrl = new FeststellungenOfficeViewer(m_MainForm);
                    }
                    catch (Exception ex)
                    {
                        if (GlobalData.OfficeViewerAktiv == true) MessageBox.Show("Bitte die Datei OfficeViewerSetup.msi einmal ausführen");
                        else MessageBox.Show("Fehler in FeststellungenWpfView Grund = " + ex.Message);
                    }
                }

                if (result == 14 && GlobalData.ProgrammFunktionen.Substring(14, 1) == "1")
                {
                    try
                    {
                        ctrl = new GutachterAntwortenOfficeViewer(m_MainForm);
                    }
                    catch (Exception ex)
                    {
                        if (GlobalData.OfficeViewerAktiv == true) MessageBox.Show("Bitte die Datei OfficeViewerSetup.msi einmal ausführen");
                        else MessageBox.Show("Fehler in FeststellungenWpfView Grund = " + ex.Message);
                    }
                }

                if (result == 15 && GlobalData.ProgrammFunktionen.Substring(15, 1) == "1") ctrl = new Kalkulation(m_MainForm);

                if (result == 16 && GlobalData.ProgrammFunktionen.Substring(16, 1) == "1") ctrl = new Aktenzusatzdaten(m_MainForm);

                if (result == 17 && GlobalData.ProgrammFunktionen.Substring(17, 1) == "1")
                {
                    ctrl = new GlobalAdressdatenbank(m_MainForm);
                }

                // Keys 21 and 22 both build LiquidationGerichtJVEG2013, each under its own flag.
                if (result == 21 && GlobalData.ProgrammFunktionen.Substring(21, 1) == "1") ctrl = new LiquidationGerichtJVEG2013(m_MainForm);

                if (result == 22 && GlobalData.ProgrammFunktionen.Substring(22, 1) == "1") ctrl = new LiquidationGerichtJVEG2013(m_MainForm);

                if (result == 25 && GlobalData.ProgrammFunktionen.Substring(25, 1) == "1") ctrl = new RechnungNachPositionenCtrl(m_MainForm);

                if (result == 26 && GlobalData.ProgrammFunktionen.Substring(26, 1) == "1") ctrl = new RechnungBezahlt(m_MainForm);

                if (result == 31 && GlobalData.ProgrammFunktionen.Substring(31, 1) == "1") ctrl = new GutachtenInfoBlatt(m_MainForm);

                if (result == 32 && GlobalData.ProgrammFunktionen.Substring(32, 1) == "1") ctrl = new GutachtenUebersichtCtrl(m_MainForm);

                if (result == 33 && GlobalData.ProgrammFunktionen.Substring(33, 1) == "1") ctrl = new Jahresbericht(m_MainForm);

                if (result == 42) ctrl = new MandantenAdressDatenVerwaltung(m_MainForm);

                if (result == 43) ctrl = new GerichtsdatenAnlegen();

                if (result == 51) ctrl = new StammdatenAendern(m_MainForm);

                if (result == 52) ctrl = new AlleWordVorlagen(m_MainForm);

                if (result == 60) ctrl = new AlleExcelVorlagen(m_MainForm);

                if (result == 53) ctrl = new LeistungenRechnungNachPositionen();

                if (result == 54) ctrl = new RechnungsGruppenParameter();

                if (result == 55) ctrl = new TaetigkeitenParameter();

                if (result == 56) ctrl = new AuslagenParameter();

                if (result == 57) ctrl = new MitarbeiterParameter();

                if (result == 58) ctrl = new GebuehrenParameter();

                if (result == 59) ctrl = new KategorieBearbeiten();

                // The new control starts hidden and docked at fill size; SelectView decides when
                // it becomes visible.
                if (ctrl != null)
                {
                    ctrl.Location = new System.Drawing.Point(0, 0);
                    ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                    ctrl.Visible = false;
                    m_MainForm.MainPanel.Controls.Add(ctrl);
                    // Stored under the parsed int, not the string, which is why SelectView
                    // compares ToString() of the key.
                    m_Liste.Add(result, ctrl);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) DevExpress.Xpo.Session.DefaultSession.Disconnect();
            }
            return ctrl;
        }

        /// <summary>
        /// Builds and caches the view for key 3 (flag index 2) without showing it, so a later
        /// SelectView("3") finds it in m_Liste.
        /// </summary>
        public void CreateTerminViewer()
        {
            UserControlBase ctrl = null;
            if (GlobalData.ProgrammFunktionen.Substring(2, 1) == "1")
            {
                ctrl = CreateView("3");
            }
        }
        /// <summary>
        /// Calls ControlAusblenden only on panel children that are UserControlBase and have
        /// m_bBeiProgEndeConrolAusblendenAufrufen set; visibility is left unchanged.
        /// </summary>
        public void CloseAll()
        {
            foreach (System.Windows.Forms.Control ctrl in m_MainForm.MainPanel.Controls)
            {
                UserControlBase ctr = ctrl as UserControlBase;
                if (ctr != null)
                {
                    if (ctr.m_bBeiProgEndeConrolAusblendenAufrufen) ctr.ControlAusblenden();
                }
            }
        }

        /// <summary>
        /// Leaves m_LastKey unchanged, so a SelectView with the same key right after this returns
        /// early and the panel stays empty.
        /// </summary>
        public void HideAll()
        {
            foreach (System.Windows.Forms.Control ctrl in m_MainForm.MainPanel.Controls)
            {
                ctrl.Visible = false;
            }
        }
        public void SetStandardBild()
        {
            HideAll();
        }
        /// <summary>
        /// Hides all panel children, calls ControlAusblenden on the last view and shows the main
        /// window. Clearing m_LastKey lets the next SelectView go ahead even for the same key.
        /// m_LastView is not cleared, so it gets ControlAusblenden again on the next SelectView or
        /// ShowMainWindow.
        /// </summary>
        public void ShowMainWindow()
        {
            foreach (System.Windows.Forms.Control ctrl in m_MainForm.MainPanel.Controls)
            {
                ctrl.Visible = false;
            }
            if (m_LastView != null)
            {
                m_LastView.ControlAusblenden();
            }
            m_MainUserControl.Visible = true;
            m_LastKey = "";

        }


    }
}
