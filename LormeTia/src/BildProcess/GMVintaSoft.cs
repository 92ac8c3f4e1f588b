/*
 * Prepares photos with the VintaSoft imaging library. CompressPicture loads an image and scales it
 * so its longer edge matches a length in centimetres at a target DPI. It then resamples the image,
 * rotates it by the angle MussBildGedrehtWerden reads from the EXIF orientation tag, and saves it
 * as JPEG into a Temp folder under the user's application data folder, returning that path. Other
 * helpers write and read the image description tag and read the DateTime tag of JPEG files.
 * CompressPicture and MussBildGedrehtWerden build the same temp path from the bare file name, so
 * they share one file location per name.
 */
using Vintasoft;
using System;
using System.IO;
using System.Drawing.Imaging;
using System.Diagnostics.CodeAnalysis;


namespace LormeTia.BildProcess
{
    public class GMVintaSoft
    {

        /// <summary>
        /// Komprimieren und in das Tempverzeichnis speichern
        /// </summary>
        public static string CompressPicture(string strPathUndBildname, double bildLangeKante, int _DPI, int quality)
        {            
            // Declared before the try so the catch block can delete a partly written output; it
            // stays empty when the failure happens before the path is built, and File.Exists
            // returns false for an empty path.
            string strTempFile = "";

            try
            {                        
                //Verzeichnis Temp erstellen (falls noch nicht da ist)
                string strPathInput = Path.GetDirectoryName(strPathUndBildname);
                string strInputFile = Path.GetFileName(strPathUndBildname);
                // The path ends with a directory separator so a file name can be appended by plain
                // concatenation below; MussBildGedrehtWerden builds exactly the same path.
                string sharedTempFolderLocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "GutachtenManager65", "Temp") + Path.DirectorySeparatorChar;

                if (!Directory.Exists(sharedTempFolderLocation))
                {
                    Directory.CreateDirectory(sharedTempFolderLocation);
                }


                // Only the file name of the input is kept, so inputs with equal names in different
                // folders map to the same output file.
                strTempFile = sharedTempFolderLocation + strInputFile;

                //JPEG Compressionsfactor   
                Vintasoft.Imaging.Codecs.Encoders.JpegEncoderSettings encoderSettings = new Vintasoft.Imaging.Codecs.Encoders.JpegEncoderSettings(quality);
                // quality is handed unchanged to the JPEG encoder settings; the encoder is used
                // only by the final Save.
                Vintasoft.Imaging.Codecs.Encoders.EncoderBase encoder = new Vintasoft.Imaging.Codecs.Encoders.JpegEncoder(encoderSettings);


                Vintasoft.Imaging.VintasoftImage imgBild = new Vintasoft.Imaging.VintasoftImage(strPathUndBildname);

                //Skalieren
                Vintasoft.Imaging.ImageProcessing.ResizeCommand resizeCommand = null;

                double inchDPI = _DPI;
                // Converts dots per inch to dots per centimetre, because bildLangeKante is
                // multiplied as a length in centimetres: at 300 DPI, 300 / 2.54 gives about 118.11
                // dots per cm.
                double cmDPI = inchDPI / 2.54f;

                double cmBild = bildLangeKante;
                // Target pixel length of the longer edge: a 10 cm edge at 300 DPI gives about
                // 1181.1 pixels.
                double pixelBild = cmBild * cmDPI;

                double compareKante = pixelBild;


                double bildHeight = imgBild.Height;
                double bildWidth = imgBild.Width;



                // The longer side gets pixelBild and the shorter side is scaled by the side ratio
                // to keep the aspect ratio. A 4000 x 3000 landscape image with pixelBild 1181.1
                // gives 3000 / 4000 * 1181.1 ≈ 885.8, so the resize target is 1181 x 885 after the
                // int casts truncate. A square image takes the else branch, where the ratio is 1
                // and both sides become pixelBild.
                if (imgBild.Width > imgBild.Height)
                {
                    compareKante = (bildHeight / bildWidth) * pixelBild;
                    resizeCommand = new Vintasoft.Imaging.ImageProcessing.ResizeCommand((int)pixelBild, (int)compareKante);
                }
                else
                {
                    compareKante = (bildWidth / bildHeight) * pixelBild;
                    resizeCommand = new Vintasoft.Imaging.ImageProcessing.ResizeCommand((int)compareKante, (int)pixelBild);
                }

                

                // Sets both horizontal and vertical resolution to _DPI.
                Vintasoft.Imaging.ImageProcessing.ResampleCommand resampleCommand = new Vintasoft.Imaging.ImageProcessing.ResampleCommand((float)_DPI, (float)_DPI);

                // Errors from these three commands are only shown in a message box and are not
                // rethrown, so the method goes on to rotate and save the image in whatever state
                // the commands left it.
                try
                {



                    // The resize runs a second time after the resample, with the same target width
                    // and height.
                    resizeCommand.ExecuteInPlace(imgBild);
                    resampleCommand.ExecuteInPlace(imgBild);
                    resizeCommand.ExecuteInPlace(imgBild);


                }
                catch (Vintasoft.Imaging.ImageProcessing.ImageProcessingException ipEx)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Resize/Resample Error1 = {0}", ipEx.Message));
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Resize/Resample Error2 = {0}", ex.Message));
                }

                //DrehungBild:
                int iDrehen = MussBildGedrehtWerden(strPathUndBildname);
                // The angle is read from the original file, not from the scaled image; 0 means no
                // rotation, otherwise 90, 180 or 270 degrees are applied.
                if (iDrehen > 0)
                    imgBild.Rotate(iDrehen);

                //Bild speichern

                System.Console.WriteLine("Save Start " + strTempFile);

                // MussBildGedrehtWerden has already copied the source to this same temp path and
                // deleted that copy when it ran without error, so this Save writes the final JPEG
                // with the chosen quality.
                imgBild.Save(strTempFile, encoder);

                //Speicher freigeben
                imgBild.Dispose();

                System.Console.WriteLine("Save Ende " + strTempFile);


            }
            catch (System.Exception ex)
            {
                // Removes whatever file sits at the output path so a failed run does not leave a
                // file behind that looks like a finished result.
                if (File.Exists(strTempFile))
                    File.Delete(strTempFile);

                string strException = string.Format("!!!!!  Fehler in CompressPicture Grund = {0}", ex.Message);
                // Only the first inner exception's message is appended; deeper inner exceptions
                // are not included.
                if (ex.InnerException != null && ex.InnerException.Message != null)
                    strException = strException + string.Format("InnerException :{0}", ex.InnerException.Message);

                FendaRix.GlobalData.Logger.Logger.Error(strException);


                // Any failure inside the try reaches the caller as a BilddokumentationException
                // with CommonError, carrying the text built above as its message.
                throw new LormeTia.GMException.BilddokumentationException
                    (LormeTia.GMException.enumBilddokumentationsException.CommonError, strException);
            }

            // Path of the written JPEG in the temp folder.
            return strTempFile;
        }



        /// <summary>
        /// Bildbeschreibung in das Bild schreiben                
        /// </summary>
        public static void WriteDescription(string strPathUndSourceFilename, string strDescription, string strTempFile)
        {
            // Every exception in this method is logged and swallowed, so the caller gets no signal
            // that writing the description failed.
            try
            {
                // A null description leaves the file untouched.
                if (strDescription != null)
                {
                    if (strDescription.Length >= 0)
                    {
                        string strExtension = Path.GetExtension(strPathUndSourceFilename);
                        // Only a .jpg extension in any letter case is handled; .jpeg and all other
                        // extensions return without changes.
                        if (strExtension.ToLower() != ".jpg")
                            return;

                        using (Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile jpegFile = new Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile(strPathUndSourceFilename))
                        {
                            // When the JPEG has no EXIF block, an empty one is attached so that
                            // the tag can be added below.
                            if (jpegFile.Page.Exif == null)
                            {
                                Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData exifData = new Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData();
                                jpegFile.Page.Exif = exifData;
                            }
                            if (jpegFile.Page.Exif != null)
                            {
                                Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData exif = jpegFile.Page.Exif;
                                if (exif.ImageFileDirectory != null)
                                {
                                    bool doesTagExist = false;

                                    foreach (Vintasoft.Imaging.Codecs.ImageFiles.Tiff.TiffTag iTag in exif.ImageFileDirectory.Tags)
                                    {
                                        // 0x010e and the 270 in the Add call below are the same
                                        // tag number, so an existing entry is overwritten in place
                                        // and a new one is added only when none exists.
                                        if (iTag.Id == 0x010e)
                                        {
                                            iTag.Data = strDescription;
                                            doesTagExist = true;
                                            break;
                                        }
                                    }

                                    if (!doesTagExist)
                                    {
                                        exif.ImageFileDirectory.Tags.Add(
                                            (ushort)270,
                                            strDescription);
                                    }
                                    // The opened file is written back in place only when source
                                    // and target are the same path; otherwise the changed file is
                                    // saved to strTempFile and the source stays as it was.
                                    if (strPathUndSourceFilename == strTempFile)
                                    {
                                        jpegFile.SaveChanges();
                                    }
                                    else
                                    {
                                        jpegFile.Save(strTempFile);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string strException = string.Format("Message: {0}", ex.Message);
                if (ex.InnerException != null && ex.InnerException.Message != null)
                    strException = strException + string.Format("InnerException :{0}", ex.InnerException.Message);

                string strEx = string.Format("Fehler WriteDescription  Fehler = {0}", strException);
                FendaRix.GlobalData.Logger.Logger.Error(strEx);
            }
        }


        /// <summary>
        ///  Bildbeschreibung aus dem Bild lesen
        /// </summary>
        public static string ReadDescription(string strPathUndBildname)
        {
            string sExtendion = Path.GetExtension(strPathUndBildname);
            // Files without a .jpg extension (compared case-insensitively) return an empty string
            // without being opened.
            if (sExtendion.ToLower() != ".jpg")
                return "";

            using (Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile jpegFile = new Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile(strPathUndBildname))
            {
                if (jpegFile.Page.Exif != null)
                {
                    Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData exif = jpegFile.Page.Exif;
                    if (exif.ImageFileDirectory != null)
                    {
                        foreach (Vintasoft.Imaging.Codecs.ImageFiles.Tiff.TiffTag iTag in exif.ImageFileDirectory.Tags)
                        {
                            // Only the first tag with this number is read, and its value is
                            // returned at once.
                            if (iTag.Id == 0x010e)
                            {
                                try
                                {
                                    //Nicht darstellbare Zeichen Raus Ersetzen durch Leerzeichen
                                    string strRückgabe = (string)iTag.Data;
                                    // Replaces each character code 0 to 31 with a space, except
                                    // line feed 0x0A and carriage return 0x0D, so multi-line
                                    // descriptions keep their line breaks; a tab inside the text,
                                    // for example, becomes a space.
                                    for (int i = 0; i < 32; i++)
                                    {
                                        if (i != 0x0A && i != 0x0d)
                                            strRückgabe = strRückgabe.Replace((char)i, ' ');
                                    }

                                    return strRückgabe;
                                }
                                catch
                                {


                                }

                                // Reached only when the cleanup above throws; the tag data is then
                                // returned without cleaning.
                                return (string)iTag.Data;
                            }
                        }
                    }
                }
            }

            // An empty string means there is no EXIF block, no image file directory or no
            // description tag.
            return "";
        }

        /// <summary>
        /// Liefert das Aufnahmedatum aus den Exif Daten des Bildes
        /// </summary>
        public static string ReadAufnahmeDatum(string strPathUndBildname)
        {
            // Unlike ReadDescription, no extension check is made before the file is opened as
            // JPEG.
            using (Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile jpegFile = new Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile(strPathUndBildname))
            {
                if (jpegFile.Page.Exif != null)
                {
                    Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData exif = jpegFile.Page.Exif;


                    if (exif.ImageFileDirectory != null)
                    {
                        foreach (Vintasoft.Imaging.Codecs.ImageFiles.Tiff.TiffTag iTag in exif.ImageFileDirectory.Tags)
                        {
                            // The tag is matched by name, not by number, and its data is returned
                            // as stored, without the control-character cleanup ReadDescription
                            // applies; an empty string comes back when no such tag exists.
                            if (iTag.Name == "DateTime")
                            {
                                return (string)iTag.Data;
                            }
                        }
                    }
                }
            }

            return "";
        }


        /// <summary>
        /// Bestimmung des notwendigen Drehwinkels anhand der EXIF Daten 
        /// </summary>
        public static int MussBildGedrehtWerden(string strBild)
        {
            string strFilenameSource = Path.GetFileName(strBild);
            string sharedTempFolderLocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "GutachtenManager65", "Temp") + Path.DirectorySeparatorChar;

            if (!Directory.Exists(sharedTempFolderLocation))
            {
                Directory.CreateDirectory(sharedTempFolderLocation);
            }

            string strTempFile = sharedTempFolderLocation + strFilenameSource;
            // The source is copied into the temp folder, overwriting any file of the same name,
            // and the EXIF data is read from that copy rather than from the source. A failing copy
            // is outside the try and propagates to the caller.
            File.Copy(strBild, strTempFile, true);


            // Stays 0 for a missing tag, an unlisted value or a read error raised before any
            // match.
            int iDrehen = 0;

            try
            {
                using (Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile jpegFile = new Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile(strTempFile))
                {
                    if (jpegFile.Page.Exif != null)
                    {
                        Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData exif = jpegFile.Page.Exif;
                        if (exif.ImageFileDirectory != null)
                        {
                            foreach (Vintasoft.Imaging.Codecs.ImageFiles.Tiff.TiffTag iTag in exif.ImageFileDirectory.Tags)
                            {
                                // 0x0112 is the EXIF orientation tag. Its values 3, 6 and 8 map to
                                // 180, 90 and 270 degrees, and every other value, 1 included,
                                // leaves 0.
                                if (iTag.Id == 0x0112)
                                {
                                    // The value is compared as text, so it must format as "3", "6"
                                    // or "8" to match.
                                    string iTagData = iTag.Data.ToString();
                                    switch (iTagData)
                                    {
                                        case "3":
                                            iDrehen = 180;
                                            break;

                                        case "6":
                                            iDrehen = 90;
                                            break;

                                        case "8":
                                            iDrehen = 270;
                                            break;

                                        default:
                                            break;

                                    }
                                }
                            }
                        }
                    }

                    jpegFile.Dispose();
                }

                // The delete is inside the try, so after a read error the copy stays in the temp
                // folder and the method returns whatever angle was found up to that point.
                File.Delete(strTempFile);
            }
            catch (System.Exception)
            {
            }

            return iDrehen;
        }




        /// <summary>
        /// True when any tag with the given number exists in the EXIF image file directory; false
        /// when there is no EXIF block, no directory or no such tag.
        /// </summary>
        private static bool IsTagVorhanden(Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.JpegFile jpegFile, ushort tagID)
        {
            if (jpegFile.Page.Exif != null)
            {
                Vintasoft.Imaging.Codecs.ImageFiles.Jpeg.ExifData exif = jpegFile.Page.Exif;
                if (exif.ImageFileDirectory != null)
                {
                    foreach (Vintasoft.Imaging.Codecs.ImageFiles.Tiff.TiffTag tag in exif.ImageFileDirectory.Tags)
                    {
                        if (tag.Id == tagID)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fills a PropertyItem with the text as a zero-terminated byte array. Each char is cast to
        /// byte, keeping only its low eight bits, so a two-character text gives three bytes, the
        /// last one zero, and Len 3.
        /// </summary>
        private static void SetProperty(ref PropertyItem prop, int iId, string sTxt)
        {
            int iLen = sTxt.Length + 1;
            byte[] bTxt = new byte[iLen];
            for (int j = 0; j < iLen - 1; j++)
                bTxt[j] = (byte)sTxt[j];
            bTxt[iLen - 1] = 0x00;

            prop.Id = iId;
            prop.Type = 2;
            prop.Value = bTxt;
            prop.Len = iLen;
        }
    }
}
