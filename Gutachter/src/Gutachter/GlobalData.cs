/*
 * Builds the application-wide settings at startup and keeps them in static members that the rest
 * of the program reads. Init must run once before other code: it calls SetDatenbank to pick the
 * Access or SQL Server database and the root folders, then creates the ParameterBoundary. It turns
 * numbered parameters into flags, texts and limits, and builds the Word template paths with
 * SetWordPath. It then loads lookup lists, some of them through the XPO default session, whose
 * connection string SetDatenbank sets. Most failures after the database step are only shown or
 * logged, so Init still returns true.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Infragistics.Win.UltraWinGrid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Configuration;
using System.Collections.Generic;
using FendaRix;
using GutachterDBV60;

namespace Gutachter
{
	/// <summary>
	/// Every member is static. The empty instance constructor adds nothing, so all state lives once
	/// per process.
	/// </summary>
	public class GlobalData
	{
		/// <summary>
		/// Root folder that the template and document paths are built on. SetDatenbank sets it, and
		/// it ends with a backslash, because SetWordPath appends the working-folder name directly.
		/// </summary>
		private static string _StartupPath = "";
		private static string _DatenbankPath = "";
		private static string _GutachtenID = "";
		private static string _RechnungsNr = "";
		private static string _AngebotsNr = "";
		private static string _ConnectionStringDBv2OleDb = "";
		private static string _ConnectionStringDBv2_XPO = "";
		public static AktenStatusDataBoundary AktenStatusListe;
		/// <summary>
		/// Created in Init and also reachable through Parameter. GetParameter takes a numeric id
		/// and returns text, which Init compares with "1" or parses.
		/// </summary>
		private static ParameterBoundary _ParaBound;
		private static double _MwSt = 0;
		private static string _Waehrung = "€";
		public static UltraGridLocalization UltragGridLocalizationObj;
		public static UltraScheduleLocalization UltragScheduleLocalizationObj;
		public static int OutlookVorhanden = 1;
		private static string _BezeichnungExperte = "";
		private static string _UnterzeichnendeExperte = "";
		public static bool GutachtenNummerAutomatisch = true;
		public static bool m_bDemoVersion = false;
		public static int m_AnzGutachtenInDemoVersion = 0;
		public static Geichtsarten GerichtsArten;
		public static bool RechnungsNummerGleichGutachtenNummer = true;
		public static bool TerminEingabeBeiLadungZwingendErforderlich = true;
		public static bool TextbausteinAktiv = false;
		public static string TextbausteinVersion = "3";

		public static ArrayList WordTags = new ArrayList( 300 );

		public static bool TerminUeberwachungEin = false;
		public static string AktenStatus_DieUeberwachtWerden = "";

		public static bool RichterNameEingeben = false;
		public static bool KostenVorschussEingeben = false;
        public static string WordExtention;
        public static string TerminalNo;
        public static Form1 Form1;
		public static bool SpellChecker;

		public static bool AktenStatusEin;
		public static bool BriekopfKannAusgewaehltWerden = false;
		public static int BriefkopfKopierOption = 0;
		public static bool DokumentGutachtennrVorstellen = true;
		public static bool DokumentNameEmpfaengerAnhaengen = true;
		public static bool DokumentÜberschreibenAbfragen = true;
		public static bool VorlagenAuswahlSpeichern = false;
		public static bool VersicherungsNehmerAnzeigen = false;
		public static bool bBilderAnzeigenAlteMethode = false;
		public static bool bKategorieAnzeigen = false;
		public static string DokumentePath = "";
		public static string AngebotsPath="";
		public static string AblagePath="";
		public static string BriefkopfVorlage="";
		public static string BriefkopfVorlagePath="";
		public static string VorlagenRootExcel = "";
		public static string VorlagenRoot="";
		public static string AngebotWord="";
		public static string AuftragBestaetigungWord="";
		public static string BerichteWord="";
		public static string BilddokumentationWord="";
		public static string EinladungPathWord="";
		public static string GutachtenDokument="";
		public static string KalkulationWord="";
		public static string KostenRahmenErhoehenWord="";
		public static string KostenVorschussBeantragenWord="";
		public static string LiquidationWord="";
		public static string MahnungWord="";
		public static string FeststellungenWord="";
		public static bool DatenPathEinzelnEinstellen = false;
		public static string AktuelleAkteJahr;
		public static string AktuelleAkteQuartal;
		public static bool TerminPlanerAktiv = false;
		public static int AnzahlVorwahlFaxUebernehmen = 0;
		public static bool LeerzeichenInGutachtenNummerErlaubt = false;
		public static string VorlagenBasis = "";
		public static string AusgabeStand = "13.05.2023";
		static public string gMoni = "#_AntiVreden_#";
		public static string FixFotoPath;

		public static string ProgrammFunktionen;

		public static string LicenceFile;
		public static string LoggingFile;
		public static bool InitDurchgefuehrt = false;
		public static bool bRadioButton2010 = false;
		public static string GM_ArbeitsOrdner = "Daten";
		public static bool ParameterDatenLocal = false;

		public static int WarteZeitWordDokumentOeffnen = 0;
		public static int WordSerienbriefFunktion = 0;
		public static bool DatumVorDateinameEinfuegen = false;
		public static bool DatumHinterDateinameEinfuegen = false;

		public static bool OfficeViewerAktiv = false;

		/// <summary>
		/// These starting values are overwritten in Init, which falls back to 80 and 90 percent.
		/// </summary>
		public static int OfficeViewerProzentAnzeigeX = 60;
		public static int OfficeViewerProzentAnzeigeY = 90;

		public static bool FragenOhneAntwortenMitOfficeViewer = false;
		public static bool OT_DatenMitOfficeViewer = false;
		public static bool FeststellungenMitOfficeViewer = false;
		public static bool FragenMitAntwortenMitOfficeViewer  = false;

		public static bool KostenkontrolleEin = false;
		public static bool AktenInfoEin = false;
		public static bool AktenGeaendertAmAnzeigen = false;
		public static ProgrammParameter ProgrammParameterXmlFirstStart;

		public static bool ZieldokumentLokalErstellenUndDannKopieren = false;
        public static string DB_Datei_SicherungsPath;
        public static bool SerienBriefMitExcelVerknuepfen = false;
		public static bool WordDokumentMitWordInteropErstellen = false;
		public static bool WordNetTemporaerNutzen;
		public static bool DBCoseAfterUse = true;
        public static string UnerlaubteZeichenInAdresse;
        public static bool GebuehrenTabelleAktiv;
        public static bool TaetigkeitseingabeFreienStundensatzWaehlbar;
        public static bool GlobalAdessdatenActiv;

		public static List<JVEG2013_AufwendungenComboValue> JVEG2013AufwendungComboValue;

		public static string SchreibLeseXMLFilename = null;
		public static int SchreibeBildBeschreibungTyp = 0;

		public GlobalData()
		{

		}

		/// <summary>
		/// The order of steps matters. SetDatenbank must run first, because it sets _StartupPath
		/// and the XPO connection. The ParameterBoundary must exist before SetWordPath, which reads
		/// parameter 2025. The logger is set up after these steps, so the earlier errors use
		/// MessageBox, and only the later ones go to the log. Returns false only when SetDatenbank
		/// fails or the startup folder is missing.
		/// </summary>
		public static bool Init()
		{
			// Set on entry, so the flag says Init was entered, not that it succeeded.
			InitDurchgefuehrt = true;

			// A value set before Init is kept. Otherwise the file goes under the user's roaming
			// application-data folder.
			if( LicenceFile == null || LicenceFile.Length == 0 )
			{
				string ss = System.Environment.GetFolderPath( System.Environment.SpecialFolder.ApplicationData );
				string tt = ss + "\\GutachtenManager65\\licence\\Licence.xml";
				LicenceFile = tt;
			}
			if( LoggingFile == null || LoggingFile.Length == 0 )
			{
				string ss = System.Environment.GetFolderPath( System.Environment.SpecialFolder.ApplicationData ) + "\\GutachtenManager65\\Logging";
				string uu = string.Format( "{0}\\GMLogging.dat", ss );
				LoggingFile = uu;
			}


			// Other code can then treat the current case id as a string without a null check.
			if( GutachtenID == null ) GutachtenID = "";

			bool bb;
			bb = SetDatenbank();
			if( !bb ) return false;

			// _StartupPath comes from SetDatenbank, so this check tests the folder that was just
			// chosen.
			if( !Directory.Exists( _StartupPath ) )
			{
				MessageBox.Show( string.Format( "Der Verzeichnispath {0} ist nicht vorhanden. Das Programm wird beendet. (1)", _StartupPath ) );
				Application.Exit();
				return false;
			}

			try
			{
				_ParaBound = new ParameterBoundary();
				_ParaBound.Create();
			}
			catch( Exception ex )
			{
				string ss = string.Format( "ParaBoundError Grund={0}", ex.Message );
				MessageBox.Show( ss );
			}

			// Needs StartupPath and the parameter object, so it cannot move above the two steps
			// before it.
			SetWordPath();
			try
			{
				FendaRix.GlobalData.Logger = FendaRix.GlobalData.InitLogger( LoggingFile );
				FendaRix.GlobalData.Logger.SetRollingFileAppender();
			}
			catch( Exception ex )
			{
				MessageBox.Show( string.Format( "Logger Error Grund={0}", ex.Message ) );
			}




			try
			{
				// If the parameter is missing or is not a number, the VAT rate becomes 0 rather
				// than aborting startup.
				_MwSt = Convert.ToDouble( _ParaBound.GetParameter( 2010 ) );
			}
			catch
			{
				_MwSt = 0;
			}

			_BezeichnungExperte = "Sachverständiger";
			// An empty value or "0" keeps the built-in label, and any other text replaces it.
			// Parameter 2117 follows the same rule below.
			if( _ParaBound.GetParameter( 2116 ).Length > 0 && _ParaBound.GetParameter( 2116 ) != "0" )
				_BezeichnungExperte = _ParaBound.GetParameter( 2116 );

			_UnterzeichnendeExperte = "der Unterzeichnende als Sachverständiger";
			if( _ParaBound.GetParameter( 2117 ).Length > 0 && _ParaBound.GetParameter( 2117 ) != "0" )
				_UnterzeichnendeExperte = _ParaBound.GetParameter( 2117 );

			if( _ParaBound.GetParameter( 2099 ) == "1" )
			{
				SpellChecker = true;
			}
			else
			{
				SpellChecker = false;
			}


			// An empty parameter gives the euro sign back.
			if( _ParaBound.GetParameter( 2115 ).Length > 0 )
				_Waehrung = _ParaBound.GetParameter( 2115 );
			else
				_Waehrung = "€";



			// The flags below are true only for the exact text "1". Any other value, including an
			// empty one, turns them off.
			if( _ParaBound.GetParameter( 2123 ) == "1" )
				DokumentGutachtennrVorstellen = true;
			else
				DokumentGutachtennrVorstellen = false;

			if( _ParaBound.GetParameter( 2124 ) == "1" )
				DokumentNameEmpfaengerAnhaengen = true;
			else
				DokumentNameEmpfaengerAnhaengen = false;
			if( _ParaBound.GetParameter( 2125 ) == "1" )
				DokumentÜberschreibenAbfragen = true;
			else
				DokumentÜberschreibenAbfragen = false;
			if( _ParaBound.GetParameter( 2126 ) == "1" )
				VorlagenAuswahlSpeichern = true;
			else
				VorlagenAuswahlSpeichern = false;
			if( _ParaBound.GetParameter( 2127 ) == "1" )
				BriekopfKannAusgewaehltWerden = true;
			else
				BriekopfKannAusgewaehltWerden = false;

			int intValue;
			intValue = 0;
			// TryParse leaves 0 if the text is not a number. Results above 2 are reset to 0, for
			// example "5" becomes 0 and "2" stays 2.
			int.TryParse( _ParaBound.GetParameter( 2128 ), out intValue );
			if( intValue <= 2 )
				BriefkopfKopierOption = intValue;
			else
				BriefkopfKopierOption = 0;


			//2080
			TextbausteinVersion = _ParaBound.GetParameter( 2080 );
			//2131
			if( _ParaBound.GetParameter( 2131 ) == "1" )
				AktenStatusEin = true;
			else
				AktenStatusEin = false;

			//2135
			if( _ParaBound.GetParameter( 2135 ) == "1" )
				VersicherungsNehmerAnzeigen = true;
			else
				VersicherungsNehmerAnzeigen = false;

            // 2081
            if ( _ParaBound.GetParameter( 2081 ) == "1" )
				bBilderAnzeigenAlteMethode = false;
			else
				bBilderAnzeigenAlteMethode = true;


			if( _ParaBound.GetParameter( 2157 ) == "1" )
				bKategorieAnzeigen = true;
			else
				bKategorieAnzeigen = false;

			// Text that is not a number gives 0.
			string AnzVorwahlFax = _ParaBound.GetParameter( 2136 );
			intValue = 0;
			int.TryParse( AnzVorwahlFax, out intValue );
			AnzahlVorwahlFaxUebernehmen = intValue;

			if( _ParaBound.GetParameter( 2137 ) == "1" )
				LeerzeichenInGutachtenNummerErlaubt = true;
			else
				LeerzeichenInGutachtenNummerErlaubt = false;

			//2151
			string swortt = _ParaBound.GetParameter( 2151 );
			int iSerienBrief = 0;
			int.TryParse( swortt, out iSerienBrief );
			WordSerienbriefFunktion = iSerienBrief;

			// Parameter 2152 holds one choice. "1" puts the date after the file name and "2" puts
			// it before. Any other value sets neither, and both flags can never be true at once.
			if( _ParaBound.GetParameter( 2152 ) == "1" )
			{
				DatumHinterDateinameEinfuegen = true;
			}
			else
			{
				DatumHinterDateinameEinfuegen = false;
			}

			if( _ParaBound.GetParameter( 2152 ) == "2" )
			{
				DatumVorDateinameEinfuegen = true;
			}
			else
			{
				DatumVorDateinameEinfuegen = false;
			}

			OfficeViewerProzentAnzeigeX = 80;
			OfficeViewerProzentAnzeigeY = 90;
			try
			{
				// Expected format is "X;Y" in percent, for example "70;85" gives X=70 and Y=85.
				// Each part outside 30 to 100 falls back on its own, so "20;85" gives X=80 and
				// Y=85.
				string sOfficeViewerProzentAnzeige = _ParaBound.GetParameter( 2162 );
				string[] sSplit = sOfficeViewerProzentAnzeige.Split( ';' );

				int iWert = 0;
				int.TryParse( sSplit[ 0 ], out iWert );
				OfficeViewerProzentAnzeigeX = iWert;
				if( iWert < 30 || iWert > 100 ) OfficeViewerProzentAnzeigeX = 80;

				// If the text has no ';', sSplit[1] throws and the catch below resets both values
				// to 80 and 90.
				int.TryParse( sSplit[ 1 ], out iWert );
				OfficeViewerProzentAnzeigeY = iWert;
				if( iWert < 30 || iWert > 100 ) OfficeViewerProzentAnzeigeY = 90;

			}
			catch
			{
				OfficeViewerProzentAnzeigeX = 80;
				OfficeViewerProzentAnzeigeY = 90;
			}

			if( _ParaBound.GetParameter( 2163 ) == "1" )
			{
				OfficeViewerAktiv = true;
			}
			else
			{
				OfficeViewerAktiv = false;
			}

			// The four viewer flags are not set one by one. They all follow the single switch
			// 2163.
			if( OfficeViewerAktiv )
			{
				FragenOhneAntwortenMitOfficeViewer = true;
				OT_DatenMitOfficeViewer = true;
				FeststellungenMitOfficeViewer = true;
				FragenMitAntwortenMitOfficeViewer = true;
			}
			else
			{
				FragenOhneAntwortenMitOfficeViewer = false;
				OT_DatenMitOfficeViewer = false;
				FeststellungenMitOfficeViewer = false;
				FragenMitAntwortenMitOfficeViewer = false;
			}

			if( _ParaBound.GetParameter( 2167 ) == "1" )
			{
				KostenkontrolleEin = true;
			}
			else
			{
				KostenkontrolleEin = false;
			}

			if( _ParaBound.GetParameter( 2169 ) == "1" )
			{
				AktenInfoEin = true;
			}
			else
			{
				AktenInfoEin = false;
			}

			if( _ParaBound.GetParameter( 2184 ) == "1" )
				AktenGeaendertAmAnzeigen = true;
			else
				AktenGeaendertAmAnzeigen = false;

			// The value of 2222 is handed on to the FendaRix library in the next statement. On
			// a parse failure TryParse writes 0 into the field.
			string sBildTyp =  _ParaBound.GetParameter( 2222 );
			if( string.IsNullOrEmpty( sBildTyp ) )
			{
				SchreibeBildBeschreibungTyp = 0;
			}
			else
			{
				int.TryParse( sBildTyp, out SchreibeBildBeschreibungTyp );
			}

			FendaRix.GlobalData.SchreibLeseXMLFilename = SchreibeBildBeschreibungTyp;

			// -----------------------------------------------------------------
			// AktenStatusListen - Init
			AktenStatusListe = new AktenStatusDataBoundary();
			AktenStatusListe.Init();

			// ---------------------------------------------------------
			// ultraGridLocalizationString - Init

			try
			{
				// Loads the grid texts and installs them through the grid resource customizer. A
				// failure here is only logged at debug level, because the grid still works with
				// its built-in texts.
				UltragGridLocalizationObj = new UltraGridLocalization();
				UltragGridLocalizationObj.Init();

				Infragistics.Shared.ResourceCustomizer rc;
				rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;
				UltragGridLocalizationObj.SetResourceUltraGrid( rc );
			}
			catch( Exception ex )
			{
				string s;
				s = string.Format( "Init UltraGridLocalization Grund={0}", ex.Message );
				FendaRix.GlobalData.Logger.Logger.Debug( s );
			}

			//UltraScheduleLocalization
			try
			{
				UltragScheduleLocalizationObj = new UltraScheduleLocalization();
				UltragScheduleLocalizationObj.Init();

				Infragistics.Shared.ResourceCustomizer rc;
				rc = Infragistics.Win.UltraWinSchedule.Resources.Customizer; //Einbinden Dll- ResourceCustomizer Stand: 08.12.2012
				UltragScheduleLocalizationObj.SetResourceUltraSchedule( rc );
			}
			catch( Exception ex )
			{
				string s;
				s = string.Format( "Init UltraScheduleLocalization Grund={0}", ex.Message );
				FendaRix.GlobalData.Logger.Logger.Debug( s );
			}

			// ---------------------------------------------------------
			// GerichtsArten - Init

			try
			{
				// On failure the field is set to null, so readers of GerichtsArten must allow for
				// null.
				GerichtsArten = new Geichtsarten();
				GerichtsArten.Init();
			}
			catch( Exception ex )
			{
				string s;
				s = string.Format( "Fehler beim Laden der GerichtsArten  Grund={0}", ex.Message );
				FendaRix.GlobalData.Logger.Logger.Debug( s );
				GerichtsArten = null;
			}

			// ---------------------------------------------------------
			RechnungsNr = "Neue Rechnung erstellen";

			// ---------------------------------------------------------
			// v6.1.20
			try
			{
				// The list is created first, so it exists even if loading fails. It may then be
				// empty or hold part of the rows.
				JVEG2013AufwendungComboValue = new List<GutachterDBV60.JVEG2013_AufwendungenComboValue>();
				// The XPCollection uses the default XPO session set in SetDatenbank. It is sorted
				// by IDD ascending and loads when it is enumerated in the loop.
				XPCollection<JVEG2013_AufwendungenComboValue> uu = new XPCollection<JVEG2013_AufwendungenComboValue>();
				uu.Sorting.AddRange(
					new SortProperty[]
					{
						new SortProperty( "IDD", DevExpress.Xpo.DB.SortingDirection.Ascending ),
					} );
				foreach( JVEG2013_AufwendungenComboValue mynew in uu )
				{
					JVEG2013AufwendungComboValue.Add( mynew );
				}

			}
			catch( Exception ex )
			{
				string s;
				s = string.Format( "Fehler beim Laden der JVEG2013_AufwendungenComboValue  Grund={0}", ex.Message );
				FendaRix.GlobalData.Logger.Logger.Debug( s );
				MessageBox.Show( s );
			}
			finally
			{
				// Runs whether loading succeeded or not, so the default session does not stay
				// connected when DBCoseAfterUse is set.
				if( DBCoseAfterUse ) Session.DefaultSession.Disconnect();
			}

			return true;
		}

		/// <summary>
		/// True only when both the Vorlagen and the Dokumente subfolders exist. strPath must not
		/// end with a backslash, for example "D:\GM\Daten" checks "D:\GM\Daten\Vorlagen".
		/// </summary>
		public static bool CheckValues( string strPath )
		{
			bool bb = Directory.Exists( strPath + @"\Vorlagen" );
			bool bb1 = Directory.Exists( strPath + @"\Dokumente" );
			if( !bb || !bb1 ) return false;
			return true;
		}

		/// <summary>
		/// Fills every template and document folder field, each ending with a backslash. Callers
		/// can append a file name directly.
		/// </summary>
		public static void SetWordPath()
		{
			WordExtention = Parameter.GetParameter( 2025 );

			// Default layout: everything lies under StartupPath plus the working folder. For
			// example "C:\GM\" and "Daten" give DokumentePath "C:\GM\Daten\Dokumente\" and
			// AngebotsPath "C:\GM\Daten\Dokumente\AngebotsAblage\".
			if( !DatenPathEinzelnEinstellen )
			{
				DokumentePath = StartupPath + string.Format( "{0}\\Dokumente\\", GM_ArbeitsOrdner );
				AngebotsPath = DokumentePath + "AngebotsAblage\\";
				AblagePath = DokumentePath + "Temp\\";

				AngebotWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Angebot\\", GM_ArbeitsOrdner );
				AuftragBestaetigungWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\AuftragBestaetigung_Vertrag\\", GM_ArbeitsOrdner );
				BerichteWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Berichte\\", GM_ArbeitsOrdner );
				BilddokumentationWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Bilddokumentation\\", GM_ArbeitsOrdner );
				EinladungPathWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Einladung\\", GM_ArbeitsOrdner );
				GutachtenDokument = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\GutachtenDokument\\", GM_ArbeitsOrdner );
				KalkulationWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Kalkulation\\", GM_ArbeitsOrdner );
				KostenRahmenErhoehenWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\KostenRahmenErhoehen\\", GM_ArbeitsOrdner );
				KostenVorschussBeantragenWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\KostenVorschussBeantragen\\", GM_ArbeitsOrdner );
				LiquidationWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Rechnung\\", GM_ArbeitsOrdner );
				MahnungWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Mahnung\\", GM_ArbeitsOrdner );
				FeststellungenWord = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\VorlagenGM\\Feststellungen\\", GM_ArbeitsOrdner );

				BriefkopfVorlagePath = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\Briefkopf\\", GM_ArbeitsOrdner );

				VorlagenRoot = _StartupPath + string.Format( "{0}\\Vorlagen\\Word\\", GM_ArbeitsOrdner );
				VorlagenRootExcel = _StartupPath + string.Format( "{0}\\Vorlagen\\Excel\\", GM_ArbeitsOrdner );
			}
			else
			{
				// Separate paths come from stored entries 1 to 4. Entry 1 is the template root and
				// must end with a backslash, because the subfolders are appended directly.
				string strVorlagenPath;
				strVorlagenPath = DBDatenPfadeBoundary.ReadPath( 1 );
				DokumentePath = DBDatenPfadeBoundary.ReadPath( 2 );
				AngebotsPath = DBDatenPfadeBoundary.ReadPath( 3 );
				AblagePath = DBDatenPfadeBoundary.ReadPath( 4 );

				AngebotWord = strVorlagenPath + @"Word\VorlagenGM\Angebot\";
				AuftragBestaetigungWord = strVorlagenPath + @"Word\VorlagenGM\AuftragBestaetigung_Vertrag\";
				BerichteWord = strVorlagenPath + @"Word\VorlagenGM\Berichte\";
				BilddokumentationWord = strVorlagenPath + @"Word\VorlagenGM\Bilddokumentation\";
				EinladungPathWord = strVorlagenPath + @"Word\VorlagenGM\Einladung\";
				GutachtenDokument = strVorlagenPath + @"Word\VorlagenGM\GutachtenDokument\";
				KalkulationWord = strVorlagenPath + @"Word\VorlagenGM\Kalkulation\";
				KostenRahmenErhoehenWord = strVorlagenPath + @"Word\VorlagenGM\KostenRahmenErhoehen\";
				KostenVorschussBeantragenWord = strVorlagenPath + @"Word\VorlagenGM\KostenVorschussBeantragen\";
				LiquidationWord = strVorlagenPath + @"Word\VorlagenGM\Rechnung\";
				MahnungWord = strVorlagenPath + @"Word\VorlagenGM\Mahnung\";
				FeststellungenWord = strVorlagenPath + @"Word\VorlagenGM\Feststellungen\";
				BriefkopfVorlagePath = strVorlagenPath + @"Word\Briefkopf\";
				VorlagenRoot = strVorlagenPath + @"Word\";
				VorlagenRootExcel = strVorlagenPath + @"Excel\";
			}
		}


		public static string StartupPath
		{
			get
			{
				return _StartupPath;
			}
			set
			{
				_StartupPath = value;
			}
		}

		public static string DatenbankPath
		{
			get
			{
				return _DatenbankPath;
			}
			set
			{
				_DatenbankPath = value;
			}
		}

		public static string GutachtenID
		{
			get
			{
				return _GutachtenID;
			}
			set
			{
				_GutachtenID = value;
			}
		}
		public static string RechnungsNr
		{
			get
			{
				return _RechnungsNr;
			}
			set
			{
				_RechnungsNr = value;
			}
		}

		public static string AngebotsNr
		{
			get
			{
				return _AngebotsNr;
			}
			set
			{
				_AngebotsNr = value;
			}
		}

		public static string ConnectionStringDBv2OleDb
		{
			get
			{
				return _ConnectionStringDBv2OleDb;
			}
			set
			{
				_ConnectionStringDBv2OleDb = value;
			}
		}

		public static string ConnectionStringDBv2_XPO
		{
			get
			{
				return _ConnectionStringDBv2_XPO;
			}
			set
			{
				_ConnectionStringDBv2_XPO = value;
			}
		}

		static public ParameterBoundary Parameter
		{
			get
			{
				return _ParaBound;
			}
			set
			{
				_ParaBound = value;
			}
		}

		/// <summary>
		/// Read-only. Only Init sets it, from parameter 2010.
		/// </summary>
		static public double MwSt
		{
			get
			{
				return _MwSt;
			}
		}

		static public string Waehrung
		{
			get
			{
				return _Waehrung;
			}
		}

		static public string BezeichnungExperte
		{
			get
			{
				return _BezeichnungExperte;
			}
		}

		static public string UnterzeichnendeExperte
		{
			get
			{
				return _UnterzeichnendeExperte;
			}
		}

		static string _DbTyp = "";
		static string _DbName = "";
		
        /// <summary>
        /// Holds the raw DBTyp setting as SetDatenbank read it. DbName below holds the raw DBName
        /// setting.
        /// </summary>
        static public string DbTyp
        {
            get
            {
                return _DbTyp;
            }
        }

        static public string DbName
        {
            get
            {
                return _DbName;
            }
        }

        public static string MA_Name { get; set; }
        public static string MA_Kuerzel {get; set;}
		public static string MA_Telefon{get; set;}
		public static string MA_Fax{get; set;}
		public static string MA_EMail{get; set;}
		public static int tTim = 0;


		/// <summary>
		/// Picks the database and root folders from the config file and the stored program
		/// parameters. It returns true only when a valid setup is found. Every other path shows a
		/// message, calls Application.Exit and returns false, including the case where a new data
		/// folder was chosen and saved.
		/// </summary>
		public static bool SetDatenbank()
		{
			// A missing DBTyp setting is turned into "", which selects Access below.
			string sDBTyp = System.Configuration.ConfigurationManager.AppSettings[ "DBTyp" ] ?? "";
			string sServerName = System.Configuration.ConfigurationManager.AppSettings[ "DBName" ];

			DraroNia.DatabaseOperation.enumDatabaseTyp iDataBaseType;

			ProgrammParameter mUserPar = new ProgrammParameter();
			ProgrammParameterData mData = mUserPar.ReadParameter();

			// Without stored program parameters, there is no database path to work from.
			if( mData == null )
			{
				MessageBox.Show( string.Format("Der Verzeichnispath ist nicht vorhanden. Das Programm wird beendet. (2)" ) );
				Application.Exit();
				return false;
			}
			TerminalNo = mData.TerminalNr;

			string sn = mData.DatenbankPath;
			// An empty stored path falls back to the program folder with a trailing backslash, so
			// sn is never empty after this line.
			if( sn.Length == 0 ) sn = Application.StartupPath + "\\";

			string strArbeitsordnerPfad = sn + "\\" + GM_ArbeitsOrdner;
			if( !Directory.Exists( strArbeitsordnerPfad ) )
			{
				MessageBox.Show("Der Arbeitsordner " + strArbeitsordnerPfad + " ist nicht vorhanden");
				System.Windows.Forms.FolderBrowserDialog dialog1 = new System.Windows.Forms.FolderBrowserDialog();
				dialog1.Description = "Wo liegt das Datenverzeichnis ?";
				System.Windows.Forms.DialogResult result;
				result = dialog1.ShowDialog();
				// The chosen folder is only checked and saved. The program then exits, so the new
				// path takes effect on the next start.
				if (result == DialogResult.OK)
				{
					ProgrammParameter arbeitsordnerParameter = new ProgrammParameter( );
					string strArbeitsordner = arbeitsordnerParameter.GetGM_Arbeitsordner();

					// Überprüfen, ob der ausgewählte Pfad auf den Arbeitsordner endet
					// Der Arbeitsordner ist meistens "Daten"
					string selectPath = dialog1.SelectedPath;
					int iLength = strArbeitsordner.Length;
					// Compares the end of the chosen path with the working-folder name, ignoring
					// case. For example "D:\Akten\Daten" with "Daten" (length 5) ends in "Daten"
					// and passes. A path shorter than the name gives "" and fails.
					string strPfadEnde = selectPath.Length >= iLength ? selectPath.Substring( selectPath.Length - iLength, iLength ) : "";

					if( strPfadEnde.ToLower() != strArbeitsordner.ToLower() )
					{
						MessageBox.Show("Das Verzeichniss ist kein Daten - Verzeichnis");
						Application.Exit();
						return false;
					}

					string strDatenbankPath = "";
					if( !CheckValues( selectPath ) )
					{
						MessageBox.Show( "Das ausgewählte Verzeichniss enthält keine gültigen Unterverzeichnisse" );
						strDatenbankPath = "";
						Application.Exit();
						return false;
					}

					// Cuts the working-folder name off the end, so "D:\Akten\Daten" is stored as
					// "D:\Akten\", in the same form that sn is read back in.
					strDatenbankPath = selectPath.Substring(0, selectPath.Length - iLength);

					ProgrammParameter datenbankPathParameter = new ProgrammParameter();
					datenbankPathParameter.SetDatenbankPath( strDatenbankPath );

					MessageBox.Show( "Das Programm wird jetzt beendet" );
					Application.Exit();
					return false;
				}
				Application.Exit();
				return false;
			}

			// v6.5.1
			string sDatenPathEinzelnEinstellen = "";
			string sGutachterDBV2Path = "";
			try
			{
				// AppSettings returns null for a missing key, so StartsWith or Length then throws.
				// The catch turns that into "", which means separate paths are off.
				sDatenPathEinzelnEinstellen = System.Configuration.ConfigurationManager.AppSettings[ "DatenPathEinzelnEinstellen" ];
				sGutachterDBV2Path = System.Configuration.ConfigurationManager.AppSettings[ "GutachterDBV2Path" ];
				if( sDatenPathEinzelnEinstellen.StartsWith( "1" )
					&& sGutachterDBV2Path.Length > 0
					 )
				{
					if( !Directory.Exists( sGutachterDBV2Path ) )
					{
						MessageBox.Show( string.Format( "Der Verzeichnispath {0} ist nicht vorhanden. Das Programm wird beendet. (3)", sGutachterDBV2Path ) );
						Application.Exit();
						return false;
					}
				}
			}
			catch
			{
				sDatenPathEinzelnEinstellen = "";
				sGutachterDBV2Path = "";
			}

			// ++++++++++++++++++++++
			// Datenbank
			_DbTyp = sDBTyp;
			_DbName = sServerName;
			iDataBaseType = DraroNia.DatabaseOperation.enumDatabaseTyp.MSAccess;

			// Access mode uses the file GutachterDBV60.mdb through Jet OLE DB, and XPO gets the
			// same string. For example sn "C:\GM\" gives _DatenbankPath "C:\GM\Daten\Datenbank\".
			if( sDBTyp.Length == 0 || sDBTyp == "0" )
			{
				if( sn.Length == 0 )
				{
					_StartupPath = Application.StartupPath + "\\";
					_DatenbankPath = _StartupPath + string.Format( "{0}\\Datenbank\\", GM_ArbeitsOrdner );
					_ConnectionStringDBv2OleDb = string.Format( "Data Source=\"{0}GutachterDBV60.mdb\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", _DatenbankPath );
					_ConnectionStringDBv2_XPO = _ConnectionStringDBv2OleDb;
				}
				else
				{
					_StartupPath = sn;
					_DatenbankPath = _StartupPath + string.Format( "{0}\\Datenbank\\", GM_ArbeitsOrdner );
					_ConnectionStringDBv2OleDb = string.Format( "Data Source=\"{0}GutachterDBV60.mdb\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", _DatenbankPath );
					_ConnectionStringDBv2_XPO = _ConnectionStringDBv2OleDb;
				}

				// v6.5.1
				DatenPathEinzelnEinstellen = false;
				// With separate paths, the program folder becomes StartupPath and the database
				// folder is taken as configured. It must end with a backslash, because the file
				// name is appended directly.
				if( sDatenPathEinzelnEinstellen.StartsWith( "1" )
					&& sGutachterDBV2Path.Length > 0
					 )
				{
					DatenPathEinzelnEinstellen = true;
					_StartupPath = Application.StartupPath + "\\";
					_DatenbankPath = sGutachterDBV2Path;
					_ConnectionStringDBv2OleDb = string.Format( "Data Source=\"{0}GutachterDBV60.mdb\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", _DatenbankPath );
					_ConnectionStringDBv2_XPO = _ConnectionStringDBv2OleDb;
				}

			}

			// SQL Server mode: the server comes from DBName and the catalog is GutachterDBV60.
			// _DatenbankPath is still built because other code reads it. The path check above has
			// already run for any DBTyp.
			if( sDBTyp.Length > 0 && sDBTyp == "1" )
			{
				// v6.5.1
				if( sDatenPathEinzelnEinstellen.StartsWith( "1" ) ) DatenPathEinzelnEinstellen = true;
				if( sn.Length == 0 )
				{
					_StartupPath = Application.StartupPath + "\\";
				}
				else
				{
					_StartupPath = sn;
				}
				_DatenbankPath = _StartupPath + string.Format( "{0}\\Datenbank\\", GM_ArbeitsOrdner );

				_ConnectionStringDBv2OleDb = string.Format( @"Provider=SQLOLEDB; Data Source={0}; Initial Catalog=GutachterDBV60;User Id=DB_USER;Password=DB_PASSWORD", sServerName );
				_ConnectionStringDBv2_XPO = MSSqlConnectionProvider.GetConnectionString( _DbName, "DB_USER", "DB_PASSWORD", "GutachterDBV60" );

				iDataBaseType = DraroNia.DatabaseOperation.enumDatabaseTyp.MSSql;
			}



			// Any DBTyp other than "", "0" or "1" stops the program. Neither branch above has set
			// the paths in that case.
			if( sDBTyp.Length > 0 && sDBTyp != "0" && sDBTyp != "1" )
			{
				MessageBox.Show( "Einstellung Configfile Datenbanken fehlerhaft. Bitte J. Beispiel anrufen 01234 567890)" );
				Application.Exit();
				return false;
			}

			// DatabaseAndSchema lets XPO create a missing database or missing tables on first
			// access.
			Session.DefaultSession.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema;
			Session.DefaultSession.ConnectionString = _ConnectionStringDBv2_XPO;
			// Drops the connection at once, so XPO reconnects on demand with the string set above.
			if( DBCoseAfterUse ) Session.DefaultSession.Disconnect();

			// The DraroNia layer is given the same type and paths as XPO, so both reach the same
			// database.
			DraroNia.ConnectionData.Init( iDataBaseType, _DatenbankPath, sServerName );

			// Passes the terminal number on from the stored program parameters.
			FendaRix.GlobalData.TerminalNo = TerminalNo;
			return true;
		}
	}
}
