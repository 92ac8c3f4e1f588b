/*
 * Checks the template and target files before a Word document is built, and can poll a process
 * until it exits, logging to the console. CheckVorlagenFiles stops at the first failed check,
 * shows a dialog titled "Worddokument erstellen" and returns false; it returns true only when
 * every check passes.
 */
using System;
using System.Diagnostics;
using System.Threading;
using LormeTia;
using LormeTia.Dialoge;
using LormeTia.Utilities.DateiOperation;
using Process = System.Diagnostics.Process;

namespace Gutachter {
	public partial class ReplaceTextPlatzhalter {
		private static bool CheckVorlagenFiles(string strQuellDokument, string strZielDokument) {
			var bFile = true;
			// The letterhead is optional: an empty path skips both of its checks, so only the
			// source and target are checked.
			if (GlobalData.BriefkopfVorlage.Length > 0) {
				bFile = CheckDatei.IsDateiVorhanden(GlobalData.BriefkopfVorlage);
				if (!bFile) {
					ShowExceptionInDialog.ShowException("Worddokument erstellen",
						"Ausgewählter Briefkopf nicht vorhanden !", null, false, true);
					return false;
				}

				bFile = CheckDatei.DateiNichtImZugriff(GlobalData.BriefkopfVorlage);
				if (!bFile) {
					ShowExceptionInDialog.ShowException("Worddokument erstellen",
						"Ausgewählter Briefkopf bereits im Zugriff !", null, false, true);
					return false;
				}
			}

			bFile = CheckDatei.IsDateiVorhanden(strQuellDokument);
			if (!bFile) {
				ShowExceptionInDialog.ShowException("Worddokument erstellen",
					"Ausgewählter Vorlage nicht vorhanden !", null, false, true);
				return false;
			}

			bFile = CheckDatei.DateiNichtImZugriff(strQuellDokument);
			if (!bFile) {
				ShowExceptionInDialog.ShowException("Worddokument erstellen",
					"Ausgewählter Vorlage bereits im Zugriff !", null, false, true);
				return false;
			}

			// A missing target passes; an existing target fails only when DateiNichtImZugriff
			// reports it as in use.
			bFile = CheckDatei.IsDateiVorhanden(strZielDokument);
			if (bFile) {
				bFile = CheckDatei.DateiNichtImZugriff(strZielDokument);
				if (!bFile) {
					ShowExceptionInDialog.ShowException("Worddokument erstellen",
						"Zieldatei bereits im Zugriff !, Bitte Word schliessen",
						null, false, true);
					return false;
				}
			}


			return true;
		}
		#region old
		public void WatchProcessID(uint ProcessID) {
			Console.WriteLine($"Start ProcessID = {ProcessID.ToString()}");
			System.Diagnostics.Process p;
			var now = DateTime.Now;

			// Polls every 500 ms; the loop ends only when GetProcessById throws, as it does once
			// no process with that id is running, and the catch then sets p to null.
			do {
				try {
					p = Process.GetProcessById((int)ProcessID);

					if (p != null) {
						Console.WriteLine($"Start ProcessID = {ProcessID.ToString()} RUN");
						if (DateTime.Now - now > TimeSpan.FromSeconds(3)) {
						}
					}
					Thread.Sleep(500);
				}
				catch (Exception ex) {
					Console.WriteLine($"Exception in WatchProcessID  = {ex.Message} ");
					p = null;
				}
			} while (p != null);

			Console.WriteLine($"Start ProcessID = {ProcessID.ToString()} BENENDET");
		} //WatchProcessID
		#endregion
	}
}
