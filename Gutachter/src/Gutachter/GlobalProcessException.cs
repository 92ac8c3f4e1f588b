/*
 * Reports errors in one place: it writes the error to the shared FendaRix logger and can show it
 * in a formatted Infragistics message box. GetCompleteMessage joins an exception's message chain
 * and stack trace for the log and the optional footer.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win.UltraMessageBox;

namespace Gutachter
{
	public static class GlobalProcessException
	{
		/// <summary>
		/// Logs even when bShowMsgBox is false. The footer is shown only when bShowFooter is set
		/// and an exception is given. Its own errors are logged, not rethrown.
		/// </summary>
		public static void ShowException( string Kategorie, string FehlerText, Exception exception, bool bShowFooter = false, bool bShowMsgBox = true )
		{
			try
			{
				UltraMessageBoxInfo objUltraMessageBoxInfo = new UltraMessageBoxInfo();
				objUltraMessageBoxInfo.Caption = "Gutachten Manager";
				objUltraMessageBoxInfo.Header = Kategorie;
				objUltraMessageBoxInfo.TextFormatted = "<span style='font-weight:bold;font-size:3'>Fehler: </span>" +
					string.Format( "<span style= 'font-size:3;color:Red'>{0}</span>", FehlerText );
				objUltraMessageBoxInfo.Icon = MessageBoxIcon.Error;

				string ss = "";
				if( exception != null )
				{
					ss = GetCompleteMessage( exception );
					if( bShowFooter ) objUltraMessageBoxInfo.Footer = ss;
				}

				FendaRix.GlobalData.Logger.Logger.Error( "" );
				FendaRix.GlobalData.Logger.Logger.Error( "" );
				FendaRix.GlobalData.Logger.Logger.Error( "Exception:" );
				FendaRix.GlobalData.Logger.Logger.Error( Kategorie );
				FendaRix.GlobalData.Logger.Logger.Error( FehlerText );
				FendaRix.GlobalData.Logger.Logger.Error( ss );
				FendaRix.GlobalData.Logger.Logger.Error( "" );

				UltraMessageBoxManager ultraMessageBoxManager = new UltraMessageBoxManager();
				ultraMessageBoxManager.MaximumWidth = 1000;
				ultraMessageBoxManager.MinimumWidth = 800;
				if( bShowMsgBox ) ultraMessageBoxManager.ShowMessageBox( objUltraMessageBoxInfo );
			}
			catch( Exception ex )
			{
				string s = string.Format( "GlobalProcessException.ShowException  Grund = {0}", ex.Message );
				FendaRix.GlobalData.Logger.Logger.Error( s );
			}
		}

		/// <summary>
		/// exception must not be null. The result holds the outer message, each inner message after
		/// a blank line, then only the outer stack trace.
		/// </summary>
		public static string GetCompleteMessage( Exception exception )
		{
			Exception inE = exception.InnerException;

			var res = new System.Text.StringBuilder( "Info für den Programmierer:\r\n" );
			res.Append( exception.Message );
			for( ; inE != null; inE = inE.InnerException )
			{
				res.AppendFormat( "\r\n\r\n{0}", inE.Message );
			}
			res.Append( "\r\nStacktrace: \r\n" );
			res.Append( exception.StackTrace );
			return res.ToString();
		}
	}
}
