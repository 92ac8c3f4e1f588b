/*
 * Checks the main program's database from two sides: XPO persistent classes saved, found and
 * deleted through the default session, and the shipped seed file read by the linq2db models and by
 * the program's parameter calls. The parameter test finds its IDs by walking the IL of every
 * method and constructor in the main assembly, without running any of it. XPO tests point
 * Session.DefaultSession at a temporary folder and disconnect it afterwards, because that session
 * is process-wide state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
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
    /// <summary>The main program's database: persistent classes through XPO, and the seed database.</summary>
    public class MainDatabaseTests
    {
        /// <summary>Points XPO's default session at the folder's GutachterDBV60.mdb as GlobalData.SetDatenbank does.</summary>
        static void ConnectXpo(string folder)
        {
            // Slashes become backslashes and a trailing backslash is added before the file name,
            // so folder "/tmp/x" gives Data Source="\tmp\x\GutachterDBV60.mdb".
            Session.DefaultSession.ConnectionString = string.Format("Data Source=\"{0}GutachterDBV60.mdb\";Provider=\"Microsoft.Jet.OLEDB.4.0\"", folder.Replace('/', '\\') + "\\");
        }

        [Fact]
        public void ActivitiesAreSavedFoundByCriteriaAndDeleted()
        {
            // Jobs the activities of the time recording, kept in the settings (TaetigkeitenParameter).
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess))
            {
                ConnectXpo(t.Folder);
                // The finally disconnects the shared default session so a later test does not keep
                // this folder's connection.
                try
                {
                    // The two rows are saved against their Sortierung, so the combo box order
                    // asserted below follows Sortierung and not the order of saving.
                    new GutachterDBV60.Taetigkeiten { Sortierung = 2, Taetigkeit = "Ortstermin", GebuehrenNummer = "M3", RechnungGruppe = "Honorar" }.Save();
                    new GutachterDBV60.Taetigkeiten { Sortierung = 1, Taetigkeit = "Aktenstudium", GebuehrenNummer = "M2", RechnungGruppe = "Honorar" }.Save();
                    var boundary = new TaetigkeitenBoundary();
                    // Create loads the rows into the boundary; lookups afterwards use that loaded
                    // state, not the table.
                    boundary.Create();
                    Assert.Equal("M3", boundary.GetGebuehrFromTaetigkeit("Ortstermin"));
                    var box = new ComboBox();
                    boundary.FillComboBox(box);
                    Assert.Equal(new[] { "Aktenstudium", "Ortstermin" }, box.Items.Cast<string>());

                    // The settings dialog finds a row by the sort number typed into a text box.
                    var found = Session.DefaultSession.FindObject<GutachterDBV60.Taetigkeiten>(CriteriaOperator.Parse("[Sortierung] = (?)", "2"));
                    Assert.Equal("Ortstermin", found.Taetigkeit);
                    found.Delete();
                    // Create runs again because the boundary holds what it loaded; after the
                    // delete an unknown activity gives "" rather than an error.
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
            // The size floor guards the seed file itself before any model reads it.
            Assert.True(new FileInfo(seed).Length >= 66000);
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess))
            {
                File.Copy(seed, Path.Combine(t.Folder, "GutachterDBV60.mdb"));
                // Models are every type in the DataModels namespace that carries a linq2db
                // TableAttribute.
                var models = typeof(DataModels.RechnungsNr).Assembly.GetTypes().Where(m => m.Namespace == "DataModels" && m.GetCustomAttributes(typeof(TableAttribute), false).Any());
                // The one-parameter GetTable overload takes only the data context; it is made
                // generic per model below.
                var getTable = typeof(LinqToDB.DataExtensions).GetMethods().First(m => m.Name == "GetTable" && m.GetParameters().Length == 1);
                using (var db = t.Open())
                    foreach (Type model in models)
                    {
                        // Cast and ToList enumerate the table, so a missing table or column fails
                        // here; Record.Exception turns the failure into a value instead of ending
                        // the loop.
                        var ex = Record.Exception(() => ((IEnumerable)getTable.MakeGenericMethod(model).Invoke(null, new object[] { db })).Cast<object>().ToList());
                        // GetBaseException unwraps the TargetInvocationException from Invoke so
                        // the message names the database error.
                        Assert.True(ex == null, model.Name + ": " + ex?.GetBaseException().Message);
                    }
            }
        }

        [Fact]
        public void SeedDatabaseHoldsEveryParameterTheProgramReadsAndDoesNotSaveItself()
        {
            // The parameter dialog changes only parameters that have a row. The IDs are the constants that the main program's IL passes
            // first to ParameterBoundary.GetParameter/GetParameterFromDB (read) or SaveParameter (saved by the program).
            var opCodes = typeof(OpCodes).GetFields().Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
            var gelesen = new HashSet<int>();
            var gespeichert = new HashSet<int>();
            const BindingFlags alle = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            foreach (Type typ in typeof(ParameterBoundary).Assembly.GetTypes())
                foreach (MethodBase methode in typ.GetMethods(alle).Concat<MethodBase>(typ.GetConstructors(alle)))
                {
                    // Abstract and extern methods have no body; they scan as an empty array.
                    byte[] il = methode.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
                    bool nachBoundary = false;
                    int? id = null;
                    for (int i = 0; i < il.Length;)
                    {
                        // A 0xFE byte starts a two-byte opcode, looked up as 0xFE00 combined with
                        // the next byte; op.Size then skips one or two bytes.
                        OpCode op = opCodes[il[i] == 0xFE ? unchecked((short)(0xFE00 | il[i + 1])) : il[i]];
                        i += op.Size;
                        OperandType art = op.OperandType;
                        // Operand length by type: none 0, short forms 1, InlineVar 2, InlineI8 and
                        // InlineR 8, a switch 4 plus 4 per target from its count, every other type
                        // 4.
                        int laenge = art == OperandType.InlineNone ? 0 : art == OperandType.ShortInlineBrTarget || art == OperandType.ShortInlineI || art == OperandType.ShortInlineVar ? 1
                            : art == OperandType.InlineVar ? 2 : art == OperandType.InlineI8 || art == OperandType.InlineR ? 8 : art == OperandType.InlineSwitch ? 4 + 4 * BitConverter.ToInt32(il, i) : 4;
                        bool boundary = false;
                        // Ldc_I4_M1 through Ldc_I4 is the contiguous range of ldc.i4 forms; a
                        // constant counts only when the instruction just before it produced a
                        // ParameterBoundary.
                        if (nachBoundary && op.Value >= OpCodes.Ldc_I4_M1.Value && op.Value <= OpCodes.Ldc_I4.Value)
                            id = op == OpCodes.Ldc_I4 ? BitConverter.ToInt32(il, i) : op == OpCodes.Ldc_I4_S ? (sbyte)il[i] : op.Value - OpCodes.Ldc_I4_0.Value;
                        else if (art == OperandType.InlineMethod || art == OperandType.InlineField)
                        {
                            // Only method and field tokens are resolved; type and string tokens
                            // are skipped by their length.
                            MemberInfo m = null;
                            // Members of WPF, which Mono does not load, are no members of ParameterBoundary.
                            try { m = methode.Module.ResolveMember(BitConverter.ToInt32(il, i), typ.GetGenericArguments(), methode.IsGenericMethod ? methode.GetGenericArguments() : null); }
                            catch (FileNotFoundException) { }
                            // A getter or field of type ParameterBoundary marks the next
                            // instruction as the one that may load the ID.
                            boundary = (m as MethodInfo)?.ReturnType == typeof(ParameterBoundary) || (m as FieldInfo)?.FieldType == typeof(ParameterBoundary);
                            // Any ParameterBoundary member other than SaveParameter counts as a
                            // read once an ID is pending.
                            if (m?.DeclaringType == typeof(ParameterBoundary) && id != null)
                                (m.Name == "SaveParameter" ? gespeichert : gelesen).Add(id.Value);
                            // The pending ID is dropped after a boundary call or load, so one
                            // constant is never counted for two calls.
                            if (boundary || m?.DeclaringType == typeof(ParameterBoundary)) id = null;
                        }
                        nachBoundary = boundary;
                        i += laenge;
                    }
                }
            // Parameters the program saves itself are removed; only read-only ones need a row in
            // the seed.
            gelesen.ExceptWith(gespeichert);
            using (var t = new TestDatabase(enumDatabaseTyp.MSAccess))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GutachterDBV60.mdb"), Path.Combine(t.Folder, "GutachterDBV60.mdb"));
                using (var db = t.Open())
                    gelesen.ExceptWith(db.Parameters.Select(p => p.ParameterID.Value).ToList());
            }
            Assert.Empty(gelesen);
        }
    }
}
