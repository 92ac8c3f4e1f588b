/*
 * Shows a date picker and a free-text field for the current Gutachten. LoadDatas looks up the XPO
 * GutachtenIDs record matching GlobalData.GutachtenID and fills both controls from it. SetValues
 * copies the controls into the inherited DatumKunde1 and StringKunde1 properties.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using GutachterDBV60;
using Infragistics.Win;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

#endregion

namespace Gutachter
{
    public partial class Bradavia : KundeBasis
    {
        public Bradavia()
            : base()
		{
            InitializeComponent();
		}

        public override void LoadDatas()
        {

            try
            {
                GutachtenIDs borrowed;
                borrowed = (GutachtenIDs)Session.DefaultSession.FindObject(typeof(GutachtenIDs), new BinaryOperator("GutachtenID", GlobalData.GutachtenID));
                if (borrowed != null)
                {
                    // Assigning a date outside the picker's MinDate to MaxDate range throws; the
                    // empty catch keeps the picker's current value, so the text field is still
                    // loaded.
                    try
                    {
                        dtBesichtungstermin.Value = borrowed.DatumKunde1;
                    }
                    catch
                    {
                    }
                    tbInterval.Text = borrowed.StringKunde1;
                }
            }
            catch (Exception ex)
            {
                string info = string.Format("Fehler LoadDatas BradaviaCtrl  Grund = {0}", ex.Message);
                FendaRix.GlobalData.Logger.Logger.Debug(info);
                MessageBox.Show(info);
            }
            finally
            {
                if (GlobalData.DBCoseAfterUse) Session.DefaultSession.Disconnect();
            }
        }

        public override void SetValues()
        {
            DatumKunde1 = dtBesichtungstermin.Value;
            StringKunde1 = tbInterval.Text;
        }
    }
}
