/*
 * Inserts a list of image files into the active Word document. Each file is copied to a working
 * file in roaming AppData and compressed through GMVintaSoft. It is then added as a picture,
 * turned into a tightly wrapped 13 × 9 cm floating shape, and followed by a "Bild" caption between
 * line breaks at the selection.
 */
using System;
using System.Collections.Generic;
using NetOffice.WordApi;
using NetOffice.WordApi.Enums;
using AddinExpress.MSO;
using LormeTia.BildProcess;
using LormeTia;
using log4net;
using System.Reflection;
using System.IO;

namespace GutachtenManagerWordAddIn.Bilddokumentation
{
    public class InsertPicturesToWord
    {
        /// <summary>
        /// Multiplies by 566.929…, the twips in one centimetre (1440 per inch ÷ 2.54), and
        /// truncates toward zero: 2 cm gives 1133.86, returned as 1133.
        /// </summary>
        public static int PointsFromCM(double cm)
        {
            double oneCmInTwips = 566.9291338582677;
            double value = oneCmInTwips * cm;
            int result = (int)value;
            return result;
        }

        public static void InsertPictures(List<string> li)
        {
            Microsoft.Office.Interop.Word._Application wordApp = AddinModule.CurrentInstance.WordApp;
            var app = new NetOffice.WordApi.Application(null, wordApp);
            var doc = app.ActiveDocument;

            string applicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string GMDataPath = applicationData + @"\GutachtenManagerAddinData";
            foreach (var item in li)
            {
                // Every file overwrites the same working copy, so each picture must be compressed
                // and inserted before the next iteration copies over it.
                string newpath = GMDataPath + @"\foto" + Path.GetExtension(item);
                File.Copy(item, newpath, true);

                string picpath = GMVintaSoft.CompressPicture(newpath, 13, 220, 89);
                var shape = doc.InlineShapes.AddPicture(picpath, Type.Missing, Type.Missing, Type.Missing);
                Shape shape2 = shape.ConvertToShape();
                shape2.WrapFormat.Type = WdWrapType.wdWrapTight;
                // Width and height are set independently, so each image is stretched to 13 × 9 cm
                // (368 × 255 points after truncation) whatever its aspect ratio.
                int marginW = (int)app.CentimetersToPoints(13f);
                int marginH = (int)app.CentimetersToPoints(9f);
                shape2.Width = (float)marginW;
                shape2.Height = (float)marginH;

                app.Selection.MoveDown(WdUnits.wdParagraph, 3, WdMovementType.wdMove);
                app.Selection.InsertBreak(WdBreakType.wdLineBreak);
                app.Selection.InsertCaption("Bild", "", "", WdCaptionPosition.wdCaptionPositionBelow, 0);
                app.Selection.InsertBreak(WdBreakType.wdLineBreak);
                app.Selection.InsertBreak(WdBreakType.wdLineBreak);


            }

        }

    }
}
