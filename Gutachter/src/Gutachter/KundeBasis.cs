/*
 * Base control for customer-specific panels. It holds the shared data values as plain properties
 * and defines virtual hooks that derived controls override to load, validate and store them. By
 * default the hooks do nothing, accept any input and report no Gutachten number.
 */
using System;
using System.Windows.Forms;

namespace Gutachter
{
    public partial class KundeBasis : UserControlBase
    {
        public KundeBasis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Plain storage with no change notification; derived controls fill these in LoadDatas,
        /// SetValues or CheckValues.
        /// </summary>
        public string Sachbearbeiter { get; set; }
        public string Niederlassung { get; set; }
        public string Wegen { get; set; }
        public string KS1 { get; set; }
        public string KS2 { get; set; }
        public string KS3 { get; set; }
        public string Sachverstaendiger { get; set; }
        public string KostenVorschuss { get; set; }
        public string Kostenstand { get; set; }
        public long AktenNummer { get; set; }
        public DateTime DatumKunde1 { get; set; }
        public string StringKunde1 { get; set; }



        public virtual void LoadDatas()
        {
        }
        public virtual bool CheckValues()
        {
            return true;
        }
        public virtual void SetValues()
        {
        }

        public virtual bool IsGutachtenNr()
        {
            return false;
        }

        public virtual string GetGutachtenID()
        {
            return "";
        }
    }
}
