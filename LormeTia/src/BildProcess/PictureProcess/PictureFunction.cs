/*
 * Picture helpers for the picture documentation. ZeichneRahmenUmsBild uses ImageMagick to write a
 * black-bordered copy of an image file, then transliterates German umlauts in the copy's file
 * name. Other methods work on GDI+ Bitmaps: they add a scaled border, compare the two sides to
 * find orientation and ratio, and load images from files. Further methods read the EXIF
 * description and capture date through GMVintaSoft, turning the description into a Word Run. The
 * class holds no state, and Bitmaps it returns belong to the caller. Most failures are logged and
 * rethrown as BilddokumentationException with CommonError, but several methods log and return a
 * fallback instead.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using Independentsoft.Office.Word;
using ImageMagick;
using LormeTia.WordNet.Bilddokumentation;

using DraroNia;
using static FendaRix.GlobalData;
using LormeTia.GMException;

namespace LormeTia.BildProcess.PictureProcess
{
  public class PictureFunction
  {

    /// <summary>
    /// Writes "_" plus the file name into the same folder, then renames it without umlauts and
    /// returns that final path; "Übersicht.jpg" becomes "_Übersicht.jpg" and then
    /// "_UEbersicht.jpg".
    /// </summary>
    public string ZeichneRahmenUmsBild(string PathUndFilename,Bitmap bmp, double RahmenStaerke, double BildLangeKante)
    {
      string Dir = Path.GetDirectoryName(PathUndFilename);
      string Filename = Path.GetFileName(PathUndFilename);
      string newPathName = Path.Combine(Dir, "_" + Filename);
      string newPathName2 = "";

      try
      {
        // Border takes an int, so a thickness of 2.7 is cut to 2 pixels; zero or negative
        // thickness just copies the file, overwriting an existing "_" file.
        if (RahmenStaerke > 0)
        {
          MagickImage image = new MagickImage(PathUndFilename);
          image.BorderColor = MagickColors.Black;
          image.Border((int)RahmenStaerke);
          image.Write(newPathName);
          image.Dispose();
        }
        else
        {
          File.Copy(PathUndFilename, newPathName, true);
        }


      }
      catch (Exception e)
      {
        // Removes a partly written output before the error is rethrown.
        if (File.Exists(newPathName)) File.Delete(newPathName);


        string strError = string.Format("!!!!!  Fehler beim RAHMENZEICHNEN Grund = {0}", e.Message);
        Logger.Logger.Error(strError);
        throw new BilddokumentationException(enumBilddokumentationsException.CommonError, strError);
      }

      newPathName2 = "";
      try
      {
        string Dir2 = Path.GetDirectoryName(newPathName);
        string File2 = Path.GetFileName(newPathName);
        // Replace is case-sensitive, so each umlaut case is listed separately; all other
        // characters stay as they are.
        string newfile = File2.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue").Replace("Ä", "AE").Replace("Ö", "OE").Replace("Ü", "UE").Replace("ß", "ss");

        newPathName2 = Path.Combine(Dir2, newfile);

        // Dateiname kopieren in der temp kopieren und den Filenamen aenderen
        if (newPathName != newPathName2)
        {
          File.Copy(newPathName, newPathName2, true);

          // DeleteFile only logs failures, so a failed delete leaves both files and the method
          // still returns newPathName2.
          DeleteFile(newPathName);
        }


      }
      catch (Exception e)
      {
        if (File.Exists(newPathName)) File.Delete(newPathName);
        string Text = string.Format("Fehler Datei kopieren Grund = Quelle = {0} Ziel = {1} Grund = {2}", newPathName, newPathName2, e.Message);
        Logger.Logger.Error(Text);
        throw new BilddokumentationException(enumBilddokumentationsException.CommonError, Text);
      }

      return newPathName2;
    }



    /// <summary>
    /// Rahmen um das Bild zeichnen
    /// </summary>
    public Bitmap AddBorder1(Bitmap image, System.Drawing.Color color, double FrameSize, double BildLangeKante)
    {
      try
      {

        double dImageSize = image.Width;

        if (image.Height > image.Width)
        {
          dImageSize = image.Height;
        }



        // Border width grows with the image's longer side; for 3000x2000 pixels, FrameSize 5 and
        // BildLangeKante 15 this gives 3000*5/150 = 100.
        double dpixel = ((double)dImageSize * (double)FrameSize) / ((double)(BildLangeKante * 10));
        int pixel = (int)dpixel;

        // The full pixel count is added to each dimension and split between both sides, giving
        // 3100x2100 with 50 pixels per side; an odd count puts the extra pixel right and bottom.
        Bitmap newBitmap = new Bitmap(image.Width + pixel, image.Height + pixel);

        Graphics g = Graphics.FromImage(newBitmap);
        g.Clear(color);


        int X = (newBitmap.Width - image.Width) / 2;
        int Y = (newBitmap.Height - image.Height) / 2;
        // Drawing over the cleared canvas leaves only the margin in the frame colour.
        g.DrawImage(image, new Rectangle(X, Y, image.Width, image.Height));
        g.Dispose();

        return newBitmap;
      }
      catch (Exception e)
      {
        string strError = string.Format("Fehler in AddBorder Grund = {0}", e.Message);
        Logger.Logger.Error(strError);
        throw new BilddokumentationException(enumBilddokumentationsException.CommonError, strError);
      }
    }

    /// <summary>
    /// Prüft welche Seite bei welchem Bild die längere ist
    /// und stellts diese Info zur VErfügung
    /// Die gebraute Info wird für die berechnung der Rahmenstärke benoetigt
    /// </summary>
    /// <param name="bmp">Zu prüfendes Bild</param>
    /// <param name="BildLangeKante">Bildlaenge DB Wert   z.B. 15cm</param>
    public double GetBildKurzeKante(Bitmap bmp, double BildLangeKante)
    {
      try
      {
        // Scales BildLangeKante by the ratio of the short to the long side; 4000x3000 with 15
        // gives 3000/4000*15 = 11.25. A square image takes the else branch and returns
        // BildLangeKante unchanged.
        if (bmp.Width > bmp.Height)
        {
          double BildBreite = bmp.Width;
          double BildHoehe = bmp.Height;
          double ParamBreite = BildLangeKante;


          double ParamHoehe = BildHoehe / BildBreite * ParamBreite;
          return ParamHoehe;
        }
        else
        {
          double BildBreite = bmp.Height;
          double BildHoehe = bmp.Width;
          double ParamBreite = BildLangeKante;


          double ParamHoehe = BildHoehe / BildBreite * ParamBreite;
          return ParamHoehe;
        }
      }
      catch (Exception e)
      {
        string strError = string.Format("!!!!!  Fehler in CompressPicture Grund = {0}", e.Message);
        if (e.InnerException != null && e.InnerException.Message != null) strError += string.Format("InnerException : {0}", e.InnerException.Message);

        Logger.Logger.Error(strError);
        throw new BilddokumentationException(enumBilddokumentationsException.CommonError, strError);
      }
    }

    /// <summary>
    /// Ermittelt bei einem übergebenen Bild, sein Ausrichtung
    /// Hochformat =1
    /// Querformat =2
    /// </summary>
    /// <param name="bmp">Bild, welches geprüft werden soll</param>
    /// <returns>Ermittelter Wert</returns>
    public BildFormat GetBildFormat(Bitmap bmp)
    {

      // Equal sides count as Hochformat.
      if (bmp.Width > bmp.Height)
      {
        return BildFormat.Querformat;
      }
      else
      {
        return BildFormat.Hochformat;
      }
    }

    /// <summary>
    /// Löscht einen File
    /// </summary>
    public void DeleteFile(string filename)
    {
      // Errors are logged and swallowed, so callers never see a failed delete.
      try
      {
        File.Delete(filename);
      }
      catch (Exception e)
      {
        string Text = string.Format("Error in BildDokumentationWordkflow::GetDrawingObjectFromFile  Delete File {1}  Grund = {0}", e.Message, filename);
        Logger.Logger.Error(Text);
      }

    }

    /// <summary>
    /// Ermittelt die Bitmap aus dem Filename
    /// </summary>
    public Bitmap GetBitmapFromFile(string filenameBild)
    {
      try
      {

        // The new Bitmap belongs to the caller, who must dispose it, for instance through
        // BitmapDispose.
        Bitmap bmp = new Bitmap(filenameBild);


        return bmp;
      }
      catch (Exception e)
      {
        string strError = string.Format("!!!!!  Fehler in GetBitmapFromFile = {0}", e.Message);
        Logger.Logger.Error(strError);
        throw new BilddokumentationException(enumBilddokumentationsException.CommonError, strError);
      }
    }


    public void BitmapDispose(Bitmap bitmap)
    {
      bitmap.Dispose();

    }


    public Run GetRunFromExif(string strFilename)
    {
      Run run = new Run();

      // ReadDescription runs outside the try, so its exceptions reach the caller.
      string strText = GMVintaSoft.ReadDescription(strFilename);

      try
      {
        int iLen = strText.Length;


        // A description of zero or one character yields an empty Run.
        if (iLen > 1)
        {
          // Splitting on both characters turns "A\r\nB" into "A", "", "B"; empty entries are
          // skipped.
          string[] TextArray = strText.Split(new char[] { '\r', '\n' });


          int iAnz = 0;
          foreach (string strTemp in TextArray)
          {

            if (strTemp != string.Empty)
            {
              run.AddText(strTemp);
              // The break depends on the array index, not on the remaining text: "A\r\nB" gives A,
              // break, B, while a trailing "\r\n" leaves a break at the end.
              if (iAnz < TextArray.Length - 1)
                run.AddBreak();

            }
            iAnz++;
          }
        }

      }
      catch (Exception e)
      {
        // Failures are only logged, and the Run built so far is returned.
        string strError = string.Format("Error in GetRunFromExif Grund = {0}", e.Message);
        Logger.Logger.Error(strError);
      }

      return run;
    }


    public string GetBeschreibungVonExif(string strFilename)
    {
      string strText = GMVintaSoft.ReadDescription(strFilename);
      return strText;
    }

    public DateTime GetAufnahmeDatum(string strFilename)
    {

      string strVon = GMVintaSoft.ReadAufnahmeDatum(strFilename);

      string strJahr = "";
      string strMonat = "";
      string strTag = "";
      string strStunde = "";
      string strMin = "";
      string strSek = "";

      int iJahr = 0;
      int iMonat = 0;
      int iTag = 0;
      int iStunde = 0;
      int iMin = 0;
      int iSek = 0;

      // Reads fixed positions of the EXIF form "YYYY:MM:DD HH:MM:SS"; a field that fails to parse
      // stays 0.
      if (strVon.Length > 10)
      {
        strJahr = strVon.Substring(0, 4);
        int.TryParse(strJahr, out iJahr);

        strMonat = strVon.Substring(5, 2);
        int.TryParse(strMonat, out iMonat);

        strTag = strVon.Substring(8, 2);
        int.TryParse(strTag, out iTag);

        strStunde = strVon.Substring(11, 2);
        int.TryParse(strStunde, out iStunde);

        strMin = strVon.Substring(14, 2);
        int.TryParse(strMin, out iMin);

        strSek = strVon.Substring(17, 2);
        int.TryParse(strSek, out iSek);


      }


      // A zero month or day, or a string of ten characters or fewer, makes the constructor throw,
      // so DateTime.MinValue is returned.
      try
      {
        DateTime dateTime = new DateTime(iJahr, iMonat, iTag, iStunde, iMin, iSek);
        return dateTime;
      }
      catch
      {
      }
      return DateTime.MinValue;
    }

    /// <summary>
    /// Returns the first decoder whose FormatID equals the format's Guid, or null when none
    /// matches.
    /// </summary>
    private ImageCodecInfo GetEncoder(ImageFormat format)
    {
      ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
      foreach (ImageCodecInfo codec in codecs)
      {
        if (codec.FormatID == format.Guid)
          return codec;
      }
      return null;
    }

    /// <summary>
    /// Returns the short side divided by the long side, in the range from above 0 up to 1;
    /// 4000x3000 gives 0.75.
    /// </summary>
    public double GetBildVerhaeltniss(string strFilename)
    {
      double dRes = 0;

      try
      {
        Bitmap bmp = GetBitmapFromFile(strFilename);
        if (bmp != null)
        {

          double imageHeight = bmp.Height;
          double imageWidth = bmp.Width;


          if (imageHeight > imageWidth)
            dRes = imageWidth / imageHeight;
          else
            dRes = imageHeight / imageWidth;
          bmp.Dispose();
        }
      }
      catch (Exception e)
      {
        string strError = string.Format("Fehler in GetBildVerhaeltniss Grund = {0}", e.Message);
        Logger.Logger.Error(strError);

        // On failure the user sees a message box and the method returns 0.
        MessageBox.Show(strError);

      }

      return dRes;
    }
  }




}
