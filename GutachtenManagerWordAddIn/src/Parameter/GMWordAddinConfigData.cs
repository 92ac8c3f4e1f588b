/*
 * Stores GMWordAddinConfigData as XML using XmlSerializer. If the file is missing or cannot be
 * deserialized, the reader writes a default instance back to that path and returns that default.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GutachtenManagerWordAddIn.Parameter
{
    public class GMWordAddinConfigDataBoundary
    {
        public static void XmlSerialize(string filename, GMWordAddinConfigData conf)
        {
            XmlSerializer sr = null;
            FileStream fs = null;
            try
            {
                sr = new XmlSerializer(typeof(GMWordAddinConfigData));
                // FileMode.Create replaces any existing file, truncating it first.
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                sr.Serialize(fs, conf);
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        public static GMWordAddinConfigData XmlDeserialize(string filename)
        {
            XmlSerializer sr = null;
            FileStream fs = null;
            GMWordAddinConfigData conf = new GMWordAddinConfigData();
            try
            {
                sr = new XmlSerializer(typeof(GMWordAddinConfigData));
                fs = new FileStream(filename, FileMode.Open);
                conf = (GMWordAddinConfigData)sr.Deserialize(fs);
            }
            catch (Exception)
            {
                // The read stream is closed before XmlSerialize opens the same path for writing;
                // an exception from that write escapes to the caller.
                if (fs != null) fs.Close();
                XmlSerialize(filename, conf);
            }
            finally
            {
                if (fs != null) fs.Close();
            }
            return conf;
        }
    }


    [Serializable]
    public class GMWordAddinConfigData
    {
        public int DatenbankTyp { get; set; }

        public string DatenbankPath { get; set; }

        public string DatenbankServerName { get; set; }
    }
}
