/*
 * Loads an image file, scales it down so its longer side fits the larger dimension of a PictureBox
 * while keeping its aspect ratio, and assigns the resized Bitmap to that control. Both static
 * methods follow the same sequence: debug-log the attempt, obtain an Image, compute the target
 * size, build a new Bitmap and log again. The thumbnail variant can obtain the Image from
 * ThumbnailCreator instead of a file stream, as chosen by GlobalData.bBilderAnzeigenAlteMethode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Gutachter
{
    public class ShowBildInPicturebox
    {
        public ShowBildInPicturebox()
        {
        }

        static public void BindFoto(PictureBox pbFoto, string strBilddatei)
        {
            Image img = null;
            FileStream fs = null;
            string strFile = strBilddatei;
            string strMsg = string.Empty;

            strMsg = string.Format("1. Versuche das Bild = {0} zu öffnen", strFile);
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);

            try
            {
                // FileShare.ReadWrite lets the file open even while other handles hold it for
                // reading or writing; a GDI+ Image from FromStream needs its stream open, so the
                // stream is closed only after the Bitmap copy exists.
                fs = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                img = Image.FromStream(fs);
            }
            catch (OutOfMemoryException ex)
            {
                throw ex;
            }

            strMsg = string.Format("2. Image wurde erzeugt");
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);

            // The bound is the larger control side, so for a 200x150 box the bound is 200 and a
            // landscape image may exceed the 150 height.
            int desHeight = Math.Max(pbFoto.Width, pbFoto.Height);
            int cx = img.Width, cy = img.Height;
            if (img.Width > desHeight || img.Height > desHeight)
            {
                // Example with bound 200: an 800x600 image becomes 200x150 (600*200/800), a
                // 600x800 image becomes 150x200; integer division truncates, and images already
                // within the bound are not enlarged.
                if (img.Width > img.Height)
                {
                    cx = desHeight;
                    cy = (img.Height * desHeight) / img.Width;
                }
                else
                {
                    cx = (img.Width * desHeight) / img.Height;
                    cy = desHeight;
                }
            }
            // The new Bitmap holds its own scaled pixels, which is why img can be disposed right
            // after.
            pbFoto.Image = new Bitmap(img, cx, cy);
            strMsg = string.Format("3. Bitmap an Fotocontrol gebunden");
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);

            img.Dispose();
            fs.Close();
            return;
        }

        static public void BindFotoThumbnail(PictureBox pbFoto, string strBilddatei)
        {
            Image img = null;
            FileStream fs = null;
            string strFile = strBilddatei;
            string strMsg = string.Empty;

            strMsg = string.Format("1. Versuche das Bild = {0} zu öffnen", strFile);
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);

            try
            {
                // In this branch no FileStream is opened, so fs stays null and the close below
                // must be guarded.
                if (!GlobalData.bBilderAnzeigenAlteMethode)
                {
                    ThumbnailCreator ex = new ThumbnailCreator();
                    ex.DesiredSize = new Size(pbFoto.Width, pbFoto.Height);
                    img = ex.GetThumbNail(strFile);
                }
                else
                {
                    fs = new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    img = Image.FromStream(fs);
                }
            }
            catch (OutOfMemoryException ex)
            {
                throw ex;
            }

            strMsg = string.Format("2. Image wurde erzeugt");
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);

            int desHeight = Math.Max(pbFoto.Width, pbFoto.Height);
            int cx = img.Width, cy = img.Height;
            if (img.Width > desHeight || img.Height > desHeight)
            {
                if (img.Width > img.Height)
                {
                    cx = desHeight;
                    cy = (img.Height * desHeight) / img.Width;
                }
                else
                {
                    cx = (img.Width * desHeight) / img.Height;
                    cy = desHeight;
                }
            }
            pbFoto.Image = new Bitmap(img, cx, cy);
            strMsg = string.Format("3. Bitmap an Fotocontrol gebunden");
            FendaRix.GlobalData.Logger.Logger.Debug(strMsg);
            if (fs != null)
                fs.Close();

        }

    }
}
