/*
 * Three subclasses of CreatePlatzhalterWerteAdressen each load one kind of case data by
 * GutachtenID in Create: court, private or insurance data. The court variant loads its data before
 * calling base.Create and supplies court-specific texts through five overridden getters. The
 * private and insurance variants call base.Create first and load their data afterwards.
 */
namespace LormeTia.GMPlatzhalter
{
    public class CreatePlatzhalterWerteGericht : CreatePlatzhalterWerteAdressen
    {
        private DataModels.GutachtenGerichtsDaten GerichtsData { get; set; }


        public override void Create()
        {
            // Must run before base.Create, because each getter override below reads GerichtsData
            // and throws a NullReferenceException while it is still null.
            GerichtsData = DraroNia.DatabaseOperation.Aktendaten.GutachtenGerichtsDatenOP.GetGutachtenGerichtsDaten(GutachtenID);

            base.Create();   // Jetzt erledigt die Basisklasse die restlichen Abfragen

        }


        protected override string GetAktenzeichen()
        {
            return GerichtsData.Aktenzeichen;
        }

        protected override string GetSache()
        {
            return GerichtsData.Sache;
        }


        protected override string GetGutAuf()
        {
            return GerichtsData.Gutachterauftrag;
        }

        protected override string GetAktEin()
        {
            return GerichtsData.Akteneingang;
        }

        protected override string GetBewBesch()
        {
            return GerichtsData.Beweisbeschluss;
        }
    }

    public class CreatePlatzhalterWertePrivat : CreatePlatzhalterWerteAdressen
    {
        private DataModels.GutachtenPrivatDaten PrivatData { get; set; }



        public override void Create()
        {
            base.Create();
            // PrivatData is assigned only after base.Create returns, so it is still null during
            // the base class work.
            PrivatData = DraroNia.DatabaseOperation.Aktendaten.GutachtenPrivatDatenOP.GetGutachtenPrivatDaten(GutachtenID);

        }
    }

    public class CreatePlatzhalterWerteVS : CreatePlatzhalterWerteAdressen
    {
        private DataModels.GutachtenVersicherungDaten VSData { get; set; }

        public override void Create()
        {
            base.Create();
            // As with the private variant, VSData is null until base.Create has returned.
            VSData = DraroNia.DatabaseOperation.Aktendaten.GutachtenVersicherungDatenOP.GetGutachtenVSDaten(GutachtenID);
        }
    }
}
