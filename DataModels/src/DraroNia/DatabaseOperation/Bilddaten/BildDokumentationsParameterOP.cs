/*
 * Reads and writes the BildDokumentationsParameter row that belongs to a terminal number. It
 * selects rows by TerminaID and takes the one with the lowest Number when several match. The write
 * path first loads that row, copies the picture layout fields from the passed object onto it and
 * then stores it. Unlike the static lookup classes, neither method rethrows errors: both log the
 * message, show it in a message box and return their default result. Both are instance methods, so
 * callers must create an object first.
 */
using System;
using System.Linq;
using DataModels;
using static FendaRix.GlobalData;
using LinqToDB;
using LinqToDB.Data;
using System.Windows.Forms;


namespace DraroNia.DatabaseOperation.Bilddaten
{
    public class BildDokumentationsParameterOP
    {
        public BildDokumentationsParameter GetBildDokumentationsParameter(int TerminalNr)
        {
            // Stays null when no row matches or the query fails, and that null is what the caller
            // then receives.
            BildDokumentationsParameter entry = null;

            try
            {
                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var select = from c in theDB.BildDokumentationsParameters
                                 orderby c.Number
                                 where (c.TerminaID == TerminalNr)
                                 select c;

                    entry = select.FirstOrDefault();
                }
            }
            catch (Exception f)
            {
                string strErrorMsg = string.Format("Error in BildDokumentationsParameterOP::GetBildDokumentationsParameter Grund = {0}", f.Message);
                Logger.Logger.Error(strErrorMsg);
                System.Windows.Forms.MessageBox.Show(strErrorMsg);

            }


            return entry;
        }

        public int WriteBildDokumentationsParameter(int TerminalNr, BildDokumentationsParameter para)
        {
            try
            {
                // The update is sent through this separate DataContext, opened on the same
                // provider and connection string, while the row itself is read through theDB
                // below.
                LinqToDB.DataContext db = new LinqToDB.DataContext(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString);

                using (GutachterDBV60DB theDB = new GutachterDBV60DB(ConnectionData.m_DataProvider, ConnectionData.m_ConnectionString))
                {
                    var select = from c in theDB.BildDokumentationsParameters
                                 orderby c.Number
                                 where (c.TerminaID == TerminalNr)
                                 select c;

                    // If no row exists for TerminalNr, parameters is null and the first assignment
                    // throws. The catch block then logs the message and shows it, and no row is
                    // created.
                    BildDokumentationsParameter parameters = select.FirstOrDefault();
                    parameters.TableTyp = para.TableTyp;
                    parameters.AnzahlLeerzeichenZwischen2Bildern = para.AnzahlLeerzeichenZwischen2Bildern;
                    parameters.LangeKante = para.LangeKante;
                    parameters.RahmenStaerke = para.RahmenStaerke;
                    parameters.TabelleNachRechtsSchieben = para.TabelleNachRechtsSchieben;
                    parameters.DPI = para.DPI;
                    parameters.Quality = para.Quality;
                    parameters.SeitenUmbruchNachXBildern = para.SeitenUmbruchNachXBildern;
                    parameters.BildNummerierunginBold = para.BildNummerierunginBold;
                    parameters.BilderAufGleicheHoehe = para.BilderAufGleicheHoehe;
                    parameters.DateinameAusgeben = para.DateinameAusgeben;
                    parameters.VortextDateiname = para.VortextDateiname;
                    parameters.AufnahmeDatumAusgeben = para.AufnahmeDatumAusgeben;
                    parameters.VortextAufnahmeDatum = para.VortextAufnahmeDatum;
                    parameters.FotoNrBeschreibung = para.FotoNrBeschreibung;
                    parameters.BeschreibungAusgeben = para.BeschreibungAusgeben;
                    

                   // erg is the number of rows the update touched; it is only printed to the
                   // console, and the method returns 0 either way.
                   int erg =db.Update(parameters);
                   System.Console.WriteLine(erg);

                }
            }
            catch (Exception f)
            {
                string strErrorMsg = string.Format("Error in GetAllActivPicture Grund = {0}", f.Message);
                Logger.Logger.Error(strErrorMsg);
                System.Windows.Forms.MessageBox.Show(strErrorMsg);
            }

            return 0;
        }
    }
}
