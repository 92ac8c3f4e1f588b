/*
 * Opens the photo documentation dialog and offers a photo number refresh that delegates to
 * WordFunc.FotoNrAktualisieren. When parameter 1010 reads "1", the active Word document must be
 * saved before the dialog opens. Otherwise the dialog opens with no check.
 */
using GutachtenManagerWordAddIn.Bilddokumentation;
using DraroNia.DatabaseOperation.WordAddinParamter;


namespace GutachtenManagerWordAddIn.Function
{
    public class FotoDokumentation
    {
        public static void CallDialog()
        {
            WordAddInParameterBoundary paraClass = new WordAddInParameterBoundary();
            string strNewBilddokumentation = paraClass.GetParameter(1010);

            // Any value other than the exact string "1", an empty one included, skips the save
            // check.
            if (strNewBilddokumentation == "1")
            {
                Microsoft.Office.Interop.Word._Application appWordOffice = AddinModule.CurrentInstance.WordApp;
                // NetOffice wraps the add-in's interop Word application so that
                // ActiveDocument.Saved can be queried through it.
                NetOffice.WordApi.Application appWord = new NetOffice.WordApi.Application(null, appWordOffice);
                NetOffice.WordApi.Document doc = appWord.ActiveDocument;
                bool isSaved = appWord.ActiveDocument.Saved;
                if (isSaved == false)
                {
                    System.Windows.Forms.MessageBox.Show("Bitte das Worddokument speichern, bevor Sie Bilder einfügen !!!");
                    return;
                }
            }


            
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf Bilddokumentation Begin");
            Bilddokumentation.DlgBilddokumentation frmBilddokumentation = new DlgBilddokumentation();
            // Show is non-modal, so the method logs End and returns while the dialog stays open.
            frmBilddokumentation.Show();
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf Bilddokumentation End");
        }

        public static void FotoNrRefresh()
        {
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf RefreshFotoNr Begin");
            WordInterop.WordFunc.FotoNrAktualisieren();
            FendaRix.GlobalData.Logger.Logger.Debug("Aufruf RefreshFotoNr End");
        }
    }
}
