using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DraroNia.DatabaseOperation;
using LinqToDB.Data;
using LinqToDB.Mapping;
using Xunit;
using ZeitenErfassen;

namespace Gutachter.Tests
{
    /// <summary>The main program's database (005): persistent classes through XPO, and the seed database.</summary>
    public class MainDatabaseTests
    {
        /// <summary>Points XPO's default session at the folder's GutachterDBV60.mdb as GlobalData.SetDatenbank does.</summary>
        static void ConnectXpo(string folder)
        {
            Session.DefaultSession.ConnectionString = string.Format("Data Source=\"{0}GutachterDBV60.mdb\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", folder.Replace('/', '\\') + "\\");
        }

        [Fact]
        public void ActivitiesAreSavedFoundByCriteriaAndDeleted()
        {
            // Jobs M51/M61: the activities of the time recording, kept in the settings (TaetigkeitenParameter).
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess))
            {
                ConnectXpo(t.Folder);
                try
                {
                    new GutachterDBV60.Taetigkeiten { Sortierung = 2, Taetigkeit = "Ortstermin", GebuehrenNummer = "M3", RechnungGruppe = "Honorar" }.Save();
                    new GutachterDBV60.Taetigkeiten { Sortierung = 1, Taetigkeit = "Aktenstudium", GebuehrenNummer = "M2", RechnungGruppe = "Honorar" }.Save();
                    var boundary = new TaetigkeitenBoundary();
                    boundary.Create();
                    Assert.Equal("M3", boundary.GetGebuehrFromTaetigkeit("Ortstermin"));
                    var box = new ComboBox();
                    boundary.FillComboBox(box);
                    Assert.Equal(new[] { "Aktenstudium", "Ortstermin" }, box.Items.Cast<string>());

                    // The settings dialog finds a row by the sort number typed into a text box.
                    var found = Session.DefaultSession.FindObject<GutachterDBV60.Taetigkeiten>(CriteriaOperator.Parse("[Sortierung] = (?)", "2"));
                    Assert.Equal("Ortstermin", found.Taetigkeit);
                    found.Delete();
                    boundary.Create();
                    Assert.Equal("", boundary.GetGebuehrFromTaetigkeit("Ortstermin"));
                    Assert.Equal("M2", boundary.GetGebuehrFromTaetigkeit("Aktenstudium"));
                }
                finally { Session.DefaultSession.Disconnect(); }
            }
        }

        [Fact]
        public void SeedDatabaseHoldsEveryTableTheLinq2dbModelsRead()
        {
            // AppLoader refuses a GutachterDBV60.mdb under 66,000 bytes; the linq2db models (DraroNia)
            // must find their tables and columns in the file that XPO and the schema file made.
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GutachterDBV60.mdb");
            Assert.True(new FileInfo(seed).Length >= 66000);
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess))
            {
                File.Copy(seed, Path.Combine(t.Folder, "GutachterDBV60.mdb"));
                var models = typeof(DataModels.RechnungsNr).Assembly.GetTypes().Where(m => m.Namespace == "DataModels" && m.GetCustomAttributes(typeof(TableAttribute), false).Any());
                var getTable = typeof(LinqToDB.DataExtensions).GetMethods().First(m => m.Name == "GetTable" && m.GetParameters().Length == 1);
                using (var db = t.Open())
                    foreach (Type model in models)
                    {
                        var ex = Record.Exception(() => ((IEnumerable)getTable.MakeGenericMethod(model).Invoke(null, new object[] { db })).Cast<object>().ToList());
                        Assert.True(ex == null, model.Name + ": " + ex?.GetBaseException().Message);
                    }
            }
        }
    }
}
