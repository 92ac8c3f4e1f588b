/*
 * Reports errors to both the log and the user. ShowException builds an Infragistics message box
 * with a category header and the error text in bold red markup, logs category, text and the full
 * exception trace, and shows the box only when asked. GetException and GetCompleteMessage flatten
 * an exception and its chain of inner exceptions into text, and the latter adds the outer stack
 * trace.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraMessageBox;
using System.Diagnostics.CodeAnalysis;

namespace LormeTia.Dialoge
{
    [ExcludeFromCodeCoverage]
    public class ShowExceptionInDialog
    {
        public static void ShowException(string Kategorie, string FehlerText, System.Exception exception, bool bShowFooter = false, bool bShowMsgBox = true)
        {
            try
            {
                UltraMessageBoxInfo messageBoxInfo = new UltraMessageBoxInfo();
                messageBoxInfo.Caption = "Gutachten Manager";
                messageBoxInfo.Header = Kategorie;
                messageBoxInfo.TextFormatted = string.Format("<span style='font-weight:bold;font-size:3'>Fehler: </span><span style= 'font-size:3;color:Red'>{0}</span>", FehlerText);
                messageBoxInfo.Icon = MessageBoxIcon.Error;

                string strExceptionTrace = "";

                // With a null exception the log gets an empty trace and no footer is set, whatever
                // bShowFooter says.
                if(exception!= null)
                {

                    strExceptionTrace = GetCompleteMessage(exception);
                    var strException = GetException(exception);

                    // The footer shows only the message chain, while the log gets the longer text
                    // that includes the stack trace.
                    if (bShowFooter)
                        messageBoxInfo.Footer = strException; 
                }



                // Logging happens regardless of bShowMsgBox, so a call with bShowMsgBox false only
                // logs.
                FendaRix.GlobalData.Logger.Logger.Error("");
                FendaRix.GlobalData.Logger.Logger.Error("");
                FendaRix.GlobalData.Logger.Logger.Error("Exception:"); 
                FendaRix.GlobalData.Logger.Logger.Error(Kategorie);
                FendaRix.GlobalData.Logger.Logger.Error(FehlerText);
                FendaRix.GlobalData.Logger.Logger.Error(strExceptionTrace);
                FendaRix.GlobalData.Logger.Logger.Error("");

                UltraMessageBoxManager manager = new UltraMessageBoxManager();
                manager.MaximumWidth = 1000;
                manager.MinimumWidth = 800;
                if (bShowMsgBox)
                {
                    // DoEvents before and after the modal box lets pending window messages be
                    // processed around it.
                    Application.DoEvents();
                    manager.ShowMessageBox(messageBoxInfo);
                    Application.DoEvents();
                }
            }
            catch (System.Exception ex)
            {
                string strEx = string.Format("GlobalProcessException.ShowException  Grund = {0}", ex.Message);
                // Logging the failure has its own empty catch, so ShowException does not throw
                // even when the logger fails.
                try
                {
                    FendaRix.GlobalData.Logger.Logger.Error(strEx);
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Example: an exception "A" with inner exception "B" gives the header line, then A, a
        /// blank line and B. exception must not be null, since its InnerException is read first.
        /// </summary>
        public static string GetException(System.Exception exception)
        {
            Exception ex = exception.InnerException;
            System.Text.StringBuilder builder = new System.Text.StringBuilder("\r\nAusnahmetext:\r\n");
            builder.Append(exception.Message);
            while (ex != null)
            {
                builder.AppendFormat("\r\n\r\n{0}", ex.Message);
                ex = ex.InnerException;
            }

            return builder.ToString();
        }

        /// <summary>
        /// The message chain is the same as in GetException under a different header, followed by
        /// the stack trace of the outer exception only.
        /// </summary>
        public static string GetCompleteMessage(System.Exception exception)
        {
            Exception ex = exception.InnerException;
            System.Text.StringBuilder builder = new System.Text.StringBuilder("\r\n\r\nInfo für den Programmierer:\r\n");
            builder.Append(exception.Message);
            while (ex != null)
            {
                builder.AppendFormat("\r\n\r\n{0}", ex.Message);
                ex = ex.InnerException;
            }
            builder.Append("\r\nStacktrace: \r\n\r\n");

            builder.Append(exception.StackTrace);
            return builder.ToString();
        }
    }
}
