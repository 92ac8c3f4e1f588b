/*
 * Supplies the address parts of case placeholders. Create loads the case's address list once per
 * call. Each getter finds the first entry with the asked role number and returns one field, with
 * an empty string when the address or the field is missing.
 */
using System.Collections.Generic;
using System.Linq;
using DataModels;
using DraroNia.DatabaseOperation.AdressDaten;

namespace LormeTia.GMPlatzhalter
{
    /// <summary>
    /// Adds the persons of the case to the placeholder values: the address with the role number
    /// asked for (StatusNr) is read from the case's addresses.
    /// </summary>
    public class CreatePlatzhalterWerteAdressen : CreatePlatzhalterWerteBase
    {
        /// <summary>
        /// Adressen der Akte, nach StatusNr sortiert
        /// </summary>
        protected List<GutachtenAdressen> ListeAdressen { get; set; }

        public override void Create()
        {
            // The list is loaded before base.Create runs, so it is set when that runs. Each call
            // reloads it for the current GutachtenID.
            ListeAdressen = GutachtenAdressenOP.GetGutachtenAdressen(GutachtenID);
            base.Create();
        }

        /// <summary>
        /// The first address of the case with this role number, or null.
        /// </summary>
        private GutachtenAdressen Adresse(int _RollenNr)
        {
            // A null list or no match gives null. With several addresses sharing a role number,
            // only the first in list order is used.
            return ListeAdressen?.FirstOrDefault(a => a.StatusNr == _RollenNr);
        }

        /// <summary>
        /// Example: with no address of role 3, GetAdrStatus(3) returns "" rather than null.
        /// </summary>
        protected override string GetAdrStatus(int _RollenNr) { return Adresse(_RollenNr)?.Status ?? ""; }
        protected override string GetAdrAn(int _RollenNr) { return Adresse(_RollenNr)?.An ?? ""; }
        protected override string GetAdrTitel(int _RollenNr) { return Adresse(_RollenNr)?.Titel ?? ""; }
        protected override string GetAdrVorname(int _RollenNr) { return Adresse(_RollenNr)?.Vorname ?? ""; }
        protected override string GetAdrName(int _RollenNr) { return Adresse(_RollenNr)?.Name ?? ""; }
        protected override string GetAdrZusatz(int _RollenNr) { return Adresse(_RollenNr)?.Zusatz ?? ""; }
        protected override string GetAdrStrasse(int _RollenNr) { return Adresse(_RollenNr)?.Strasse ?? ""; }
        protected override string GetAdrPlz(int _RollenNr) { return Adresse(_RollenNr)?.Plz ?? ""; }
        protected override string GetAdrStadt(int _RollenNr) { return Adresse(_RollenNr)?.Stadt ?? ""; }
        protected override string GetAdrTelefon1(int _RollenNr) { return Adresse(_RollenNr)?.Telefon1 ?? ""; }
        protected override string GetAdrTelefon2(int _RollenNr) { return Adresse(_RollenNr)?.Telefon2 ?? ""; }
        protected override string GetAdrFax(int _RollenNr) { return Adresse(_RollenNr)?.Fax ?? ""; }
        protected override string GetAdrEMail(int _RollenNr) { return Adresse(_RollenNr)?.EMail ?? ""; }
        protected override string GetAdrHandy(int _RollenNr) { return Adresse(_RollenNr)?.Handy ?? ""; }
        protected override string GetAdrAnrede(int _RollenNr) { return Adresse(_RollenNr)?.Anrede ?? ""; }
        protected override string GetAdrIhrZeichen(int _RollenNr) { return Adresse(_RollenNr)?.IhrZeichen ?? ""; }
        /// <summary>
        /// Each getter runs its own search over the list, so a placeholder set that reads all 17
        /// fields for one role searches it 17 times.
        /// </summary>
        protected override string GetAdrBemerkung(int _RollenNr) { return Adresse(_RollenNr)?.Bemerkung ?? ""; }
    }
}
