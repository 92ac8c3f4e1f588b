/*
 * Sizes a template table from a DOCX schema document to fit one picture layout, then returns a
 * clone of it for the picture output. The constructor loads the schema file once, and
 * ModifyTableForPictureOutput picks the schema table at the position given by the layout value.
 * That table goes to the layout's sizing method, and the result is cloned. Each sizing method
 * works out column widths and row heights in centimetres from the long and short picture edge, the
 * orientation and the usable page width. It then passes them to AdjustTableOnlyRow1 or
 * AdjustTableAllRow, which write them into the table. The loaded schema document is state shared
 * by every call on one instance.
 */
using LormeTia.WordInterop;
using LormeTia.WordNet.Bilddokumentation;
using LormeTia.WordNet.WordNetBasic;
using Independentsoft.Office.Word.Tables;
using System;
using System.Linq;

namespace LormeTia.WordNet.Bilddokumentation
{
	/// <summary>
	/// Ändert die Vorgabetabelle ab, abhängig von Bildgröße und Bildformat
	/// Zusätzlich wird der Rahmen von dieser Tabelle eingestellt
	/// </summary>
	public class ModifyTable
	{
		/// <summary>
		/// Schemadokument
		/// </summary>
		private Independentsoft.Office.Word.WordDocument docSchema;

		/// <summary>
		/// Parameter
		/// </summary>
		/// <param name="para"></param>
		public ModifyTable(FotodokumentationParameter para)
		{
			// Loading happens once per instance, and every later call of
			// ModifyTableForPictureOutput reads its tables from this one loaded document, so a
			// changed schema file needs a new ModifyTable.
			docSchema = new Independentsoft.Office.Word.WordDocument(para.BilddokumentationSchemaDatei);
		}


		/// <summary>
		/// Modifiziert die Tabelle neu
		/// </summary>
		/// <param name="para">Fotodokumentationsparameter</param>
		/// <param name="bildFormat">Bildformat</param>
		/// <param name="pageDocInfo">Seiteninformation</param>
		/// <returns></returns>
		public Table ModifyTableForPictureOutput( FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
		
			System.Collections.Generic.IList<Table> tables = docSchema.GetTables();

			// The layout value doubles as a zero-based table index, so the schema's tables must be
			// ordered like the numeric values of enumTabletyp; the null check only covers an empty
			// entry, and an index past the table count throws from the list uncaught here.
			Independentsoft.Office.Word.Tables.Table tbl = tables[(int)para.TableTyp];
			if (tbl == null)
				return null;

			// Each case edits tbl in place. A layout value without a case falls to default, and
			// the table is cloned with the schema's own sizes.
			switch (para.TableTyp)
			{
				// Cases 0, 1, 2, 5 and 6 end in AdjustTableOnlyRow1, which sets widths on the
				// first row only; cases 3, 4, 7 and 8 end in AdjustTableAllRow, which sets them on
				// every touched row.
				case enumTabletyp.Table0_NummerierungUnten_BeschreibungUnten:
					NummerierungUnten_BeschreibungUnten(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table1_NummerierungUnten_BeschriftungLinks:
					NummerierungUnten_BeschreibungLinks(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table2_NummerierungUnten_BeschriftungRechts:
					NummerierungUnten_BeschreibungRechts(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table3_NummerierungLinks_BeschriftungLinks:
					NummerierungLinks_BeschriftungLinks(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table4_NummerierungRechts_BeschriftungRechts:
					NummerierungRechts_BeschriftungRechts(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table5_NummerierungUnten_NummerierungLinks_BeschriftungLinks:
					NummerierungUnten_NummerierungLinks_BeschriftungLinks(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table6_NummerierungUnten_NummerierungRechts_BeschriftungRechts:
					NummerierungUnten_NummerierungRechts_BeschriftungRechts(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table7_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten:
					Table_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten(tbl, para, bildFormat, pageDocInfo);
					break;
				case enumTabletyp.Table8_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten:
					Table_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten(tbl, para, bildFormat, pageDocInfo);
					break;
				default:
					break;
			}
			// The clone is returned rather than tbl, which stays part of the schema document held
			// by this instance.
			Table tblNew = tbl.Clone();
			return tblNew;
		}

		/// <summary>
		/// Spalten bei Tabellen einstellen
		///     beside                   
		/// 2|bild  | 2  |bild  | 2 |
		/// ----------------------
		///     unten  über        2 Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		///      
		///TableType 1
		///     bewöllt
		/// 2|bild-------------------|
		/// 2|--------------------- |2
		/// 2|weiß  nach links-------------------|2
		/// 2|unter---------------unter---- |2
		///      unten      über Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		/// </summary>
		/// <param name="tbl">aktuelle Tabelle</param>
		/// <param name="para">Fotodokuparameter</param>
		/// <param name="bildFormat">Bildformat</param>
		/// <param name="pageDocInfo">Seiteninformation</param>
		private void NummerierungUnten_BeschreibungUnten(Independentsoft.Office.Word.Tables.Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			// Landscape is the default, with the width from the long edge and the height from the
			// short edge, and Hochformat swaps them. Example: LangeKante 12 and KurzeKante 9 give
			// 12 wide by 9 high in landscape and 9 wide by 12 high in portrait.
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
			}

			// Only one width is given, so AdjustTableOnlyRow1 sizes just the first cell of the
			// first row.
			Double[] arrayBreite = new Double[] {bildBreite};

			// Three heights mean three rows are touched: the picture row at the picture height,
			// then two rows of 0.5 cm each.
			Double[] arrayHoehe = new Double[] { bildHoehe, 0.5, 0.5 };

			AdjustTableOnlyRow1(tbl, arrayBreite, arrayHoehe);
		}


		/// <summary>
		///TableType 1
		///     bewöllt
		/// 2|bild-------------------|
		/// 2|--------------------- |2
		/// 2|weiß  nach links-------------------|2
		/// 2|unter---------------unter---- |2
		///      unten      über Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void NummerierungUnten_BeschreibungLinks(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo )
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			// breite1 is computed from the long edge before the portrait swap and is not
			// recomputed afterwards. Example: a 21 cm page with margins of 2.5 and 2.5 leaves 16
			// cm usable, so LangeKante 12 gives breite1 = 4.
			Double breite1 = pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite;
			// 0.1f is a float literal, so the gap stored here is the float 0.1 widened to double,
			// slightly above 0.1.
			Double breite2 = 0.1f;
			Double breite3 = bildBreite;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
				// In portrait the middle column absorbs the difference between the edges, so the
				// three columns add up to the usable width. With the numbers above and KurzeKante
				// 9: breite2 = 21 - 2.5 - 2.5 - 9 - 4 = 3, and 4 + 3 + 9 = 16.
				breite2 = (Double)pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - (Double)bildBreite - breite1;
				breite3 = bildBreite;
				
			}

			Double[] arrayBreite = new Double[] { breite1, breite2, breite3 };

			// Two rows are touched: the picture row, and a 0.6 cm row below it.
			Double[] arrayHoehe = new Double[] { bildHoehe, 0.6 };
			AdjustTableOnlyRow1(tbl, arrayBreite, arrayHoehe);
		}
		/// <summary>
		///TableType 2
		///     bewöllt
		/// 2|------------------- |2
		/// 2|Dummy---------------------- |2
		///      unten      über Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void NummerierungUnten_BeschreibungRechts(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			Double breite1 = bildBreite;
			Double breite2 = 0.3f;
			// This mirrors the left-caption layout: the picture column comes first and the
			// remaining usable width goes to the last column. With 16 cm usable and LangeKante 12,
			// the widths are 12, 0.3 and 4.
			Double breite3 = pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
				breite1 = bildBreite;
				// In portrait breite3 keeps its landscape value and the middle column takes the
				// rest; for KurzeKante 9 that is 16 - 9 - 4 = 3.
				breite2 = (Double)pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite - breite3; 

			}

			Double[] arrayBreite = new Double[] { breite1, breite2, breite3 };

			Double[] arrayHoehe = new Double[] { bildHoehe, 0.6 };
			AdjustTableOnlyRow1(tbl, arrayBreite, arrayHoehe);
		}

		/// <summary>
		///TableType 3
		///     bewöllt
		/// 2|bild|2 | 2| text alles links----- 
		/// 2|dammy|2 | 2| ----------------|2
		///      links   über Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void NummerierungLinks_BeschriftungLinks(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			// The width arithmetic is the same as in NummerierungUnten_BeschreibungLinks:
			// remainder, gap, then picture, with breite1 fixed from the long edge before the swap.
			Double breite1 = pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite;
			Double breite2 = 0.1f;
			Double breite3 = bildBreite;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
				breite2 = (Double)pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - (Double)bildBreite - breite1;
				breite3 = bildBreite;

			}

			Double[] arrayBreite = new Double[] { breite1, breite2, breite3 };

			Double[] arrayHoehe = new Double[] { bildHoehe, 0.6 };
			// Both rows receive the three widths here, unlike the layouts sized through
			// AdjustTableOnlyRow1, whose later rows keep the schema's widths.
			AdjustTableAllRow(tbl, arrayBreite, arrayHoehe);
		}
		/// <summary>
		///TableType 4
		///     bewöllt
		/// 2|  2 |beschriftung rechts nach links alle rechts | 2| bild| 2
		/// 2|dammy|
		///      links   über Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void NummerierungRechts_BeschriftungRechts(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			Double breite1 = bildBreite;
			Double breite2 = 0.1f;
			// Widths follow the right-caption pattern of picture, gap, then remainder. In portrait
			// breite3 stays at its landscape value and breite2 takes what is left.
			Double breite3 = pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
				breite1 = bildBreite;
				breite2 = (Double)pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - (Double)bildBreite - (Double)breite3;
			}

			Double[] arrayBreite = new Double[] { breite1, breite2, breite3 };

			// The caption row is 0.5 cm here, against 0.6 cm in
			// NummerierungLinks_BeschriftungLinks.
			Double[] arrayHoehe = new Double[] { bildHoehe, 0.5 };
			AdjustTableAllRow(tbl, arrayBreite, arrayHoehe);
		}



		/// <summary>
		/// //TableType 5
		///     bewöllt
		/// 2|text alles links----- 2| 2 | bild | 2
		/// 2|----------------|2 | 2 |dammy | 2
		///      unten      oben  ganz Höhe 
		///-----------------------
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void NummerierungUnten_NummerierungLinks_BeschriftungLinks(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			// Widths follow the left-caption pattern of remainder, gap, then picture. Only the
			// first row gets them through AdjustTableOnlyRow1, so the second row keeps the
			// schema's cell widths.
			Double breite1 = pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite;
			Double breite2 = 0.1f;
			Double breite3 = bildBreite;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
				breite2 = (Double)pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - (Double)bildBreite - breite1;
				breite3 = bildBreite;
			}

			Double[] arrayBreite = new Double[] { breite1, breite2, breite3 };

			Double[] arrayHoehe = new Double[] { bildHoehe, 0.5 };

			AdjustTableOnlyRow1(tbl, arrayBreite, arrayHoehe);
		}

		/// <summary>
		///TableType 6
		///     bewöllt
		/// 2| 2 | beschriftung links alles anch links | 2| bild| box 2cm
		/// 2| 2 | nach links
		///      links   über Höhe 1. Zeile
		///-----------------------
		///      unten  unter  2 Höhe 2. Zeile
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void NummerierungUnten_NummerierungRechts_BeschriftungRechts(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			Double breite1 = bildBreite;
			Double breite2 = 0.1f;
			// Widths follow the right-caption pattern of picture, gap, then remainder. Only the
			// first row receives them, and the second keeps its schema widths.
			Double breite3 = pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - bildBreite;
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.KurzeKante;
				bildHoehe = para.LangeKante;
				breite1 = bildBreite;
				breite2 = (Double)pageDocInfo.PageWidthCM - pageDocInfo.PageMarginLeft - pageDocInfo.PageMarginRight - (Double)bildBreite - breite3;
			}

			Double[] arrayBreite = new Double[] { breite1, breite2, breite3 };

			Double[] arrayHoehe = new Double[] { bildHoehe, 0.5 };

			AdjustTableOnlyRow1(tbl, arrayBreite, arrayHoehe);
		}


		/// <summary>
		/// Tabelle mit 2 Bildern nebeneinander
		///  1                 |.           2|
		///  1                |   .          2|
		///  Bildbeschriftung  | . 2          2|
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void Table_2BilderNebeneinander_NummerierungUnten_BeschreibungUnten(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			// Portrait here makes width and height both the long edge, giving a square cell,
			// instead of swapping them. Example: LangeKante 8 and KurzeKante 6 give 8 by 6 in
			// landscape and 8 by 8 in portrait.
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.LangeKante;
				bildHoehe = para.LangeKante;
			}

			// There are two picture columns of equal width with a 0.3 cm gap between them, so
			// LangeKante 8 makes the row 8 + 0.3 + 8 = 16.3 cm wide.
			Double[] arrayBreite = new Double[] { bildBreite, 0.3, bildBreite };

			Double[] arrayHoehe = new Double[] { bildHoehe, 0.5 };

			AdjustTableAllRow(tbl, arrayBreite, arrayHoehe);
		}

		/// <summary>
		/// Tabelle mit 3 Bildern nebeneinander
		///  1       |.         2|.         2|
		///  1       |  .       2|   .      2|
		///  Bildbeschriftung   | . 2|   .   2|
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="para"></param>
		/// <param name="bildFormat"></param>
		private void Table_3BilderNebeneinander_NummerierungUnten_BeschreibungUnten(Table tbl, FotodokumentationParameter para, BildFormat bildFormat, DocPageInformation pageDocInfo)
		{
			Double bildBreite = para.LangeKante;
			Double bildHoehe = para.KurzeKante;
			// As in the two-picture layout, portrait gives a square cell built from the long edge.
			if (bildFormat == BildFormat.Hochformat)
			{
				bildBreite = para.LangeKante;
				bildHoehe = para.LangeKante;
			}

			// There are three picture columns with two 0.2 cm gaps, so LangeKante 5 gives 5 + 0.2
			// + 5 + 0.2 + 5 = 15.4 cm.
			Double[] arrayBreite = new Double[] { bildBreite, 0.2, bildBreite, 0.2, bildBreite };

			Double[] arrayHoehe = new Double[] { bildHoehe, 0.5 };

			AdjustTableAllRow(tbl, arrayBreite, arrayHoehe);
		}


		/// <summary>
		/// Tabelle einstellen
		/// Höhe aller Zeilen, Spaltenbreiten nur in der ersten Zeile
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="breite"></param>
		/// <param name="hoehe"></param>
		private void AdjustTableOnlyRow1( Table tbl, double[] breite, double[] hoehe)
		{
			try
			{
				// The length of hoehe decides how many rows are touched. The loop counts from 1
				// while the array counts from 0, hence hoehe[idxRow - 1].
				for (int idxRow = 1; idxRow <= hoehe.Count(); idxRow++)
				{
					Row tableRow = WordNetTableFunction.GetRowFromTable(tbl, idxRow);
					// Each row gets an exact height, so Word neither grows nor shrinks it to fit
					// its content. The centimetre value goes through PointsFromCM first.
					tableRow.Height = new RowHeight(Independentsoft.Office.Word.HeightRule.Exactly, WordNetFunction.PointsFromCM(hoehe[idxRow - 1]));
					tableRow.Height.HeightRule = Independentsoft.Office.Word.HeightRule.Exactly;
					if (tableRow == null)
						return;
					if (idxRow == 1)
					{
						// Widths go to the first row only, and the number of cells set equals the
						// length of breite, so a one-element array touches only cell 1.
						for (int idxCol = 1; idxCol <= breite.Count(); idxCol++)
						{
							Cell celloriginal = WordNetTableFunction.GetCell(tbl, idxRow, idxCol);

							celloriginal.Width = new Width(TableWidthUnit.DXA, WordNetFunction.PointsFromCM(breite[idxCol - 1]));
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged and shown in a message box, and the method returns
				// normally. Rows set before the failure keep their new sizes, and the caller still
				// clones the partly adjusted table.
				string strError = string.Format("Error in ModifyTable::AdjustTable  Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
				System.Windows.Forms.MessageBox.Show(strError);
			}
		}


		/// <summary>
		/// Tabelle einstellen
		/// alle Zeilen 
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="breite"></param>
		/// <param name="hoehe"></param>
		private void AdjustTableAllRow(Table tbl, double[] breite, double[] hoehe)
		{
			try
			{
				for (int idxRow = 1; idxRow <= hoehe.Count(); idxRow++)
				{
					Row tableRow = WordNetTableFunction.GetRowFromTable(tbl, idxRow);
					tableRow.Height = new RowHeight(Independentsoft.Office.Word.HeightRule.Exactly, WordNetFunction.PointsFromCM(hoehe[idxRow - 1]));
					tableRow.Height.HeightRule = Independentsoft.Office.Word.HeightRule.Exactly;
					if (tableRow == null)
						return;

					{
						// Unlike in AdjustTableOnlyRow1, every touched row gets the same widths,
						// so all rows share one column grid.
						for (int idxCol = 1; idxCol <= breite.Count(); idxCol++)
						{
							Cell celloriginal = WordNetTableFunction.GetCell(tbl, idxRow, idxCol);
							celloriginal.Width = new Width(TableWidthUnit.DXA, WordNetFunction.PointsFromCM(breite[idxCol - 1]));
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Handling matches AdjustTableOnlyRow1: the error is logged and shown, not
				// rethrown.
				string strError = string.Format("Error in ModifyTable::AdjustTable  Grund = {0}", ex.Message);
				FendaRix.GlobalData.Logger.Logger.Error(strError);
				System.Windows.Forms.MessageBox.Show(strError);
			}
		}

		/// <summary>
		/// Zeiger auf die Zelle wird übergeben und ein Borderrahmen aufgesetzt
		/// der noch verstellbar ist... so auf 1
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="para"></param>
		private void SetRahmen( Cell cell, FotodokumentationParameter para )
		{
			// Borders are set only when RahmenStaerke equals 0.1f widened to double. Any other
			// value leaves the cell's borders as they are.
			if (para.RahmenStaerke == 0.1f)
			{
				// All four sides get the same settings: the bold thick-lines style, black colour,
				// no spacing and width 3.
				cell.TopBorder = new TopBorder(Independentsoft.Office.Word.StandardBorderStyle.BoldThickLines);
				cell.TopBorder.Color = "black";
				cell.TopBorder.Space = 0;
				cell.TopBorder.Width = 3;

				cell.LeftBorder = new LeftBorder(Independentsoft.Office.Word.StandardBorderStyle.BoldThickLines);
				cell.LeftBorder.Color = "black";
				cell.LeftBorder.Space = 0;
				cell.LeftBorder.Width = 3;

				cell.RightBorder = new RightBorder(Independentsoft.Office.Word.StandardBorderStyle.BoldThickLines);
				cell.RightBorder.Color = "black";
				cell.RightBorder.Space = 0;
				cell.RightBorder.Width = 3;

				cell.BottomBorder = new BottomBorder(Independentsoft.Office.Word.StandardBorderStyle.BoldThickLines);
				cell.BottomBorder.Color = "black";
				cell.BottomBorder.Space = 0;
				cell.BottomBorder.Width = 3;

			}
		}
	}
}
