/*
 * Opens the text block dialog non-modally and inserts text blocks into Word through the clipboard.
 * AddText saves the clipboard's current image, audio or text content and puts the block on the
 * clipboard as RTF. It then pastes the block at the Word selection. Finally it clears the
 * clipboard, puts the saved content back and returns focus to the document window.
 */
using System;
using GutachtenManagerWordAddIn.Textbaustein;
using GutachtenManagerWordAddIn.TextbausteinV2;
using GutachtenManagerWordAddIn.WordInterop;



namespace GutachtenManagerWordAddIn.Function
{
    public class Textbaustein
    {
        public static void TextbausteinEinfuegen()
        {
            DlgTextbausteinEinfuegen frmEinfuegen = new DlgTextbausteinEinfuegen();
            frmEinfuegen.Show();
        }

        public static void AddText(string strText)
        {
            try
            {
                object oldContent = null; // just to make sure we are storing the complete clipboard data
                int contentType = 0;

                // The three checks run in order and each overwrites the one before, so when
                // several formats are present only the text is kept, or else the audio, or else
                // the image.
                if (System.Windows.Clipboard.ContainsImage())
                {
                    oldContent = System.Windows.Clipboard.GetData(System.Windows.DataFormats.Bitmap);
                    contentType = 1;
                }
                if (System.Windows.Clipboard.ContainsAudio())
                {
                    oldContent = System.Windows.Clipboard.GetData(System.Windows.DataFormats.WaveAudio);
                    contentType = 2;
                }
                if (System.Windows.Clipboard.ContainsText())
                {
                    oldContent = System.Windows.Clipboard.GetData(System.Windows.DataFormats.UnicodeText);
                    contentType = 3;
                }

                Microsoft.Office.Interop.Word._Application appWordOffice = AddinModule.CurrentInstance.WordApp;

                NetOffice.WordApi.Application appWord = new NetOffice.WordApi.Application(null, appWordOffice);

                NetOffice.WordApi.Document doc = appWord.ActiveDocument;

                // Plain text is converted to RTF first; text starting with {\ is passed on as RTF
                // unchanged.
                RtfHelpClass.CopyRtfTextToClipboard(strText);
                // Pastes with Word's default paste behaviour at the current selection.
                appWord.Selection.PasteAndFormat(NetOffice.WordApi.Enums.WdRecoveryType.wdPasteDefault);


                // Clear also removes the pasted block, so if nothing was saved the clipboard is
                // left empty.
                System.Windows.Clipboard.Clear(); // after using clipboard as text;
                // Restore previous data
                if (oldContent != null)
                {
                    if (contentType == 1)
                        System.Windows.Clipboard.SetData(System.Windows.DataFormats.Bitmap, oldContent);
                    if (contentType == 2)
                        System.Windows.Clipboard.SetData(System.Windows.DataFormats.WaveAudio, oldContent);
                    if (contentType == 3)
                        System.Windows.Clipboard.SetData(System.Windows.DataFormats.UnicodeText, oldContent);
                }

                appWord.ActiveWindow.SetFocus();
            }
            catch (Exception ex)
            {
                // Any failure, clipboard access errors included, is shown in a dialog and is not
                // passed on to the caller.
                LormeTia.Dialoge.ShowExceptionInDialog.ShowException("Textbaustein:", "#00012 : Fehler in Aufruf AddText ", ex);
            }
        }
    }
}
