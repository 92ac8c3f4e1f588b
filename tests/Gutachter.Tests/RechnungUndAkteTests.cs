using System;
using System.Data.OleDb;
using System.Linq;
using DevExpress.Xpo;
using Xunit;

namespace Gutachter.Tests
{
    /// <summary>Invoice numbers and case numbers of the main program (005) on its own database.</summary>
    public class RechnungUndAkteTests
    {
        [Fact]
        public void NextInvoiceNumberCountsOnAndIsStored()
        {
            // M64: the counter is the last three digits; the prefix stays, and the new number is kept.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                Assert.Equal("RE001", NextRechnungsNrUtil.GetNextRechnungsNr());
                Assert.Equal("RE002", NextRechnungsNrUtil.GetNextRechnungsNr());
                Assert.Equal("RE002", NextRechnungsNrUtil.GetRechnungsNr());
                NextRechnungsNrUtil.SetRechnungsNr("2026-999");
                Assert.Equal("2026-1000", NextRechnungsNrUtil.GetNextRechnungsNr());
            }
        }

        [Fact]
        public void NewCaseNumberFollowsTheHighestOfTheYear()
        {
            // M23–M25: automatic numbering "yy-nnn" continues after the highest number of this year.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                int jahr = DateTime.Now.Year;
                var manager = new GutachtenIDManager();
                Assert.True(manager.LoadDatas());
                Assert.Equal(string.Format("{0:D2}-001", jahr - 2000), manager.GetNextGutachterID());

                new GutachterDBV60.GutachtenIDs { GutachtenID = "alt", Nummer = 41, Jahr = jahr }.Save();
                new GutachterDBV60.GutachtenIDs { GutachtenID = "vorjahr", Nummer = 90, Jahr = jahr - 1 }.Save();
                manager = new GutachtenIDManager();
                Assert.True(manager.LoadDatas());
                string neu = string.Format("{0:D2}-042", jahr - 2000);
                Assert.Equal(neu, manager.GetNextGutachterID());
                manager.SaveID("3 O 12/26", "Feuchte Wand", GutachtenTyp.Gerichtlich, DateTime.Today, null, "", "Bonn");
                var gespeichert = GutachtenIDManager.GetGutachtenIDs(neu);
                Assert.Equal(42, gespeichert.Nummer);
                Assert.Equal("Feuchte Wand", gespeichert.Sache);
                Assert.Equal(GutachtenTyp.Gerichtlich, manager.GetGutachtenTyp(neu));
            }
        }

        [Fact]
        public void InvoiceDeleteRemovesOnlyThatInvoice()
        {
            // M63: the invoice data of one number of one case are deleted through OleDb.
            using (var u = new ProgrammUmgebung().MitArbeitsordner())
            {
                Assert.True(u.Init());
                new GutachterDBV60.RechnungsDaten { GutachtenID = "26-007", RechnungsNr = "RE001" }.Save();
                new GutachterDBV60.RechnungsDaten { GutachtenID = "26-007", RechnungsNr = "RE002" }.Save();
                new GutachterDBV60.RechnungsDaten { GutachtenID = "26-008", RechnungsNr = "RE001" }.Save();

                RechnungLoeschen.RechnungLoeschenInRechnungGutachten("26-007", "RE001");

                var rest = new XPCollection<GutachterDBV60.RechnungsDaten>(Session.DefaultSession).Select(r => r.GutachtenID + "/" + r.RechnungsNr).OrderBy(s => s);
                Assert.Equal(new[] { "26-007/RE002", "26-008/RE001" }, rest);
            }
        }
    }
}
