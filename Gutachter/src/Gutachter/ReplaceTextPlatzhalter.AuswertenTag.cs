/*
 * Resolves one template placeholder, such as "$Aktenzeichen", to the text that replaces it in a
 * generated Word document. AuswertenTag switches on the exact tag string and draws the result from
 * one of several sources: string fields set on this instance before the call, static lookups keyed
 * by a case ID, an invitation number, a site-visit container or a role number, and settings read
 * by parameter number. Some cases run the text through TextboxConvert or RichTextConvert, and the
 * instance flag m_bWandelnNachRtf chooses RTF or Word output. A lookup that throws is logged with
 * its tag and the method returns "" instead of passing the exception on.
 */
using System;
using System.Windows.Forms;

using Independentsoft.Office.Word;




namespace Gutachter
{
    public partial class ReplaceTextPlatzhalter
    {
        /// <summary>
        /// Takes the placeholder exactly as it appears in the template and returns its replacement.
        /// Only the $BeteiligtePersonen family reads the optional _doc, which it hands on to
        /// BeteiligtePersonenEintragen; every other tag ignores it. An unknown tag and a tag whose
        /// lookup threw both return "", so from the return value alone a caller cannot tell an
        /// empty source from an unknown tag or a failed lookup.
        /// </summary>
        public string AuswertenTag(string TextTag, WordDocument _doc = null)
        {
            // This starting value reaches the return when no case matches or when the matching
            // case throws before its assignment completes. Every case assigns as its last step, so
            // a failure leaves "" here rather than a partly built value.
            string sResult = "";

            // One try covers the whole switch, so the catch at the end handles failures from any
            // lookup, field read or converter. Nothing is retried, and the return value does not
            // show that a failure happened.
            try
            {
                // A C# string switch compares the whole tag with ordinal, case-sensitive equality.
                // "$datum", or "$Datum" with a trailing space, matches nothing, and "$Ad1Name" can
                // never be taken for "$Ad10Name" or the reverse. The compiler rejects duplicate
                // labels, so each tag string appears once across all regions; tags that share
                // behaviour stack their labels. With no default label, an unknown tag leaves
                // sResult at "".
                switch (TextTag)
                {
                    // Reads the case number held by this instance. Several cases further down use
                    // GlobalData.GutachtenID instead, so their data follows the global case while
                    // this one follows the instance field.
                    case "$GutachtenNr": sResult = m_strGutachtenID; break;

                    #region Grundlegende Daten vom Gutachten
                    // The plain field cases return the string as it was set on this instance
                    // before the call. Nothing is trimmed, converted or checked, so a null field
                    // gives a null result and an empty field gives "".
                    case "$Aktenzeichen": sResult = _strAktenzeichen; break;
                    // $Sache returns _strSache, the same field behind $PrSache and
                    // $PrGutachtenThema in the private section.
                    case "$Sache": sResult = _strSache; break;
                    // $GutAuf reads _strGutachterAuftragVom, a different field from the
                    // _strGutachterAuftrag that $PrAufVon returns further down.
                    case "$GutAuf":
                        {
                            sResult = _strGutachterAuftragVom; break;
                        }
                    // File-receipt date as the stored string; no date parsing or formatting
                    // happens in this method.
                    case "$AktEin": sResult = _strAktenEingang; break;
                    // _strBeweissBeschluss is returned unconverted, unlike the description and
                    // remark boxes below, which go through TextboxConvert first.
                    case "$BewBesch": sResult = _strBeweissBeschluss; break;
                    // Date and time of the site visit come as ready-made strings. The same two
                    // fields also back $PrOrtsTerm and $PrOrtsZeitTerm in the private section.
                    case "$OrtTermDat": sResult = _strBesichtigungsDatum; break;
                    case "$OrtTermZeit": sResult = _strBesichtigungsZeit; break;
                    // The start date and time are instance fields, but the end time is fetched
                    // from GutachtenGerichtsDatenUtil when the tag is resolved. It therefore
                    // reflects that utility's state at call time, not a value captured on this
                    // instance.
                    case "$OrtTermZeitEnde": sResult = GutachtenGerichtsDatenUtil.GetOrtsterminEnde(); break;
                    // $Ortstermin and $PrOrtstermin both return _strBesichtigungsText.
                    case "$Ortstermin": sResult = _strBesichtigungsText; break;
                    // $Honorar returns the hourly-rate string field, not a record from the honorar
                    // table; only $SachgebNr consults that table.
                    case "$Honorar":
                        {
                            sResult = _strKostenProStunde;
                            break;
                        }
                    // Honorar group as held on this instance, with no lookup.
                    case "$HonGrupp": sResult = _strHonorarGruppe; break;
                    // $Sachgeb returns the raw subject-area text. The same value is the key that
                    // $SachgebNr uses for its lookup next.
                    case "$Sachgeb":
                        {
                            sResult = _strSachgebiet;
                            break;
                        }
                    // The number is derived rather than stored: the subject-area text selects a
                    // HonorarTabelle record, and that record's SachgebietsNr is returned. If the
                    // lookup yields null, reading SachgebietsNr throws, the catch logs it and the
                    // tag resolves to "".
                    case "$SachgebNr":
                        {
                            GutachterDBV60.HonorarTabelle honorar = HonorarUtility.FindHonorarFromSachgebiet(_strSachgebiet);
                            sResult = honorar.SachgebietsNr;
                            break;
                        }
                    // The object description goes through TextboxConvert.ConvertToWord before
                    // insertion. $BemerkungZurAkte, $PrBesichObj, $ZweckDesGutachtens and $Notizen
                    // are treated the same way; the other plain fields are inserted unconverted.
                    case "$BesichtObj": sResult = TextboxConvert.ConvertToWord(_strBesichtigungsObjekt); break;
                    // Remark to the file, converted the same way as the object description above.
                    case "$BemerkungZurAkte": sResult = TextboxConvert.ConvertToWord(_strBemerkungZurAkte); break;
                    #endregion

                    #region $Datum - das Datum welches im Word.Dokument angezeigt werden soll
                    // Returns the stored date string. The date printed is whatever was put into
                    // _strDatumHeute when the instance was prepared, not the clock time at which
                    // this tag is resolved.
                    case "$Datum": sResult = _strDatumHeute; break;
                    #endregion

                    #region Gerichtsdaten
                    // $GerRichterName reads the field m_strRichter, whereas $NameRichter in the
                    // next region calls GutachtenGerichtsDatenUtil.GetNameRichter. The two
                    // judge-name tags come from different sources and can print different text.
                    case "$GerRichterName": sResult = m_strRichter; break;
                    // Page count of the court file as a stored string.
                    case "$GerAkteSeiten": sResult = m_strGerichtsAkteSeiten; break;
                    // The number of copies comes from the court utility at call time rather than
                    // from a field; the private counterpart is $PrAnzAus.
                    case "$GerAnzAus":
                        {
                            sResult = GutachtenGerichtsDatenUtil.GetAusfertigungGutachten(); break;
                        }
                    // Cost frame as held in m_strKostenRahmen; no amount is calculated here.
                    case "$GerKosten": sResult = m_strKostenRahmen; break;
                    // m_strFertigstellung backs $GerFertigstellung, $PrFertigstellung and
                    // $VSFertigstellung alike, so all three tags print the same completion value.
                    case "$GerFertigstellung": sResult = m_strFertigstellung; break;
                    // Short and long court names come from instance fields. The long name is also
                    // the lookup key for every $AdGer tag near the end of the switch.
                    case "$GerKurz": sResult = _strGerichtNameKurz; break;
                    case "$GerLang": sResult = _strGerichtNameLang; break;
                    #endregion

                    #region Gerichtsdaten vom Richter
                    // All three judge tags call the court utility with no arguments. Their output
                    // depends on the state of that utility, not on TextTag or on this instance's
                    // fields.
                    case "$NameRichter": sResult = GutachtenGerichtsDatenUtil.GetNameRichter(); break;
                    case "$AnredeRichter": sResult = GutachtenGerichtsDatenUtil.GetAnredeRichter(); break;
                    case "$BriefAnredeRichter": sResult = GutachtenGerichtsDatenUtil.GetBriefAnredeRichter(); break;
                    #endregion

                    // The procedure type comes from the same court utility, again with no
                    // argument.
                    case "$VerfahrensType": sResult = GutachtenGerichtsDatenUtil.GetVerfahrenTyp(); break;

                    // Lawyer addresses are fetched for GlobalData.GutachtenID and returned as the
                    // single string that AdressenAnschriftManager builds. The label contains "ä",
                    // and ordinal matching needs exactly that character: a template that spells it
                    // as a plain "a" followed by a combining umlaut does not match.
                    case "$Rechtsanwälte":
                        {
                            sResult = AdressenAnschriftManager.GetRechtsanwaltAnschriften(GlobalData.GutachtenID);
                            break;
                        }
                    #region - Daten aus dem Gerichtsstammdaten Formular
                    #region - $GerAnschriftX
                    // Each court-data tag calls GetGerichtsDaten_FromGutachtenID again and reads
                    // one property. A letterhead using all twelve of these tags performs twelve
                    // separate lookups for the same case. If a lookup returns null, the property
                    // read throws and that tag resolves to "" through the catch.
                    case "$GerAnschrift1": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).GerichtAnschrift1; break;
                    case "$GerAnschrift2": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).GerichtAnschrift2; break;
                    case "$GerAnschrift3": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).GerichtAnschrift3; break;
                    #endregion

                    // Street, postcode and city of the court come from the same per-tag lookup and
                    // are returned as stored.
                    case "$GerStrasse": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).Strasse; break;
                    case "$GerPlz": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).Plz; break;
                    case "$GerStadt": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).Stadt; break;
                    // Post office box of the court record, returned as stored, so an empty box
                    // yields whatever the record holds.
                    case "$GerPostfach": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).Postfach; break;
                    case "$GerTelefon": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).Telefon; break;
                    case "$GerFax": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).Fax; break;
                    // $GerMail maps to the EMail1 property of the court record.
                    case "$GerMail": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).EMail1; break;
                    // Full and short court designations come from the court record of the global
                    // case. The $GerKurz and $GerLang tags above read instance fields instead, so
                    // the two pairs can differ.
                    case "$GerBezeichnungGericht": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).BezeichnungGericht; break;
                    case "$GerKurzBezeichnungGericht": sResult = GerichtsdatenBoundary.GetGerichtsDaten_FromGutachtenID(GlobalData.GutachtenID).KurzBezeichnungGericht; break;
                    #endregion

                    #region Privatdaten
                    // Private-report data: form, cost, hourly cost and mileage money are plain
                    // instance strings, returned unchanged and with no arithmetic.
                    case "$PrGutForm": sResult = _strPrivatGutachtenForm; break;
                    case "$PrGutKosten": sResult = _strPrivatGutachtenKosten; break;
                    case "$PrGutStKost": sResult = _strPrivatGutachtenKostenStunde; break;
                    case "$PrGutKmKost": sResult = _strPrivatGutachtenKMGeld; break;
                    // $PrKundZeich returns _strAktenzeichen, the same field as $Aktenzeichen, so a
                    // customer reference in a private template prints the case's file reference.
                    case "$PrKundZeich":
                        {
                            sResult = _strAktenzeichen;
                            break;
                        }
                    // $PrAufVon reads _strGutachterAuftrag, not the _strGutachterAuftragVom field
                    // behind $GutAuf.
                    case "$PrAufVon":
                        {
                            sResult = _strGutachterAuftrag;
                            break;
                        }
                    // The private site-visit tags read the same date, time and text fields as
                    // $OrtTermDat, $OrtTermZeit and $Ortstermin; only the end time has a different
                    // source.
                    case "$PrOrtsTerm": sResult = this._strBesichtigungsDatum; break;
                    case "$PrOrtsZeitTerm": sResult = this._strBesichtigungsZeit; break;
                    // For private cases the end time comes from GutachtenPrivatDatenUtil instead
                    // of the court utility used by $OrtTermZeitEnde.
                    case "$PrOrtsEndeZeitTerm": sResult = GutachtenPrivatDatenUtil.GetOrtsterminEnde(); break;
                    case "$PrOrtstermin": sResult = this._strBesichtigungsText; break;
                    // $PrGutachtenThema has no body and falls through to the $PrSache label, so
                    // both tags return _strSache. C# allows this stacking only because the first
                    // label has no statements.
                    case "$PrGutachtenThema":
                    case "$PrSache": sResult = this._strSache; break;
                    // $PrBesichObj lacks the "t" of $BesichtObj but reads and converts the same
                    // field. Each spelling is its own label, so removing one would leave templates
                    // that use it empty.
                    case "$PrBesichObj": sResult = TextboxConvert.ConvertToWord(_strBesichtigungsObjekt); break;
                    // Purpose text is converted with TextboxConvert, like the other form-box
                    // texts.
                    case "$ZweckDesGutachtens": sResult = TextboxConvert.ConvertToWord(_strZweckDesGutachtens); break;
                    // Shares m_strFertigstellung with the court and insurance completion tags.
                    case "$PrFertigstellung": sResult = this.m_strFertigstellung; break;
                    // The number of copies for private cases comes from GutachtenPrivatDatenUtil
                    // at call time.
                    case "$PrAnzAus": sResult = GutachtenPrivatDatenUtil.GetAusfertigungGutachten(); break;
                    #endregion

                    #region VersicherungsDaten 
                    // Each insurance tag calls a parameterless static getter on
                    // GutachtenVersicherungsDaten. They return data for whatever state that class
                    // holds, independent of this instance's fields.
                    case "$VSAuftragVom": sResult = GutachtenVersicherungsDaten.GetGutachterAuftrag(); break;
                    // Loss day and loss time come from separate getters, so a template shows them
                    // with two tags.
                    case "$VSSchadenstag": sResult = GutachtenVersicherungsDaten.GetSchadenstag(); break;
                    case "$VSSchadensZeitpunkt": sResult = GutachtenVersicherungsDaten.GetSchadensZeitpunkt(); break;
                    case "$VSSchadensNr": sResult = GutachtenVersicherungsDaten.GetSchadensNr(); break;
                    case "$VSSchadensObjekt": sResult = GutachtenVersicherungsDaten.GetSchadensObjekt(); break;
                    case "$VSAdresseSchadensObjekt": sResult = GutachtenVersicherungsDaten.GetAdresseSchadensObjekt(); break;
                    case "$VSVersicherungsNummer": sResult = GutachtenVersicherungsDaten.GetVersicherungsNummer(); break;
                    case "$VSSachbearbeiter": sResult = GutachtenVersicherungsDaten.GetSachbearbeiter(); break;
                    // Site-visit date, time and end time for insurance cases come from
                    // GutachtenVersicherungsDaten, not from the _strBesichtigung fields used by
                    // the court and private tags.
                    case "$VSOrtsterminDatum": sResult = GutachtenVersicherungsDaten.GetOrtsterminDatum(); break;
                    case "$VSOrtsterminZeit": sResult = GutachtenVersicherungsDaten.GetOrtsterminZeit(); break;
                    case "$VSOrtsterminZeitEnde": sResult = GutachtenVersicherungsDaten.GetOrtsterminZeitEnde(); break;
                    // The tag keeps the "Get" prefix in its name, and ordinal matching means
                    // templates must write "$VSGetKostenStunde" exactly.
                    case "$VSGetKostenStunde": sResult = GutachtenVersicherungsDaten.GetKostenStunde(); break;
                    case "$VSVersicherungsUmfang": sResult = GutachtenVersicherungsDaten.GetVersicherungsUmfang(); break;
                    case "$VSBemerkung": sResult = GutachtenVersicherungsDaten.GetBemerkung(); break;
                    // $VSFertigstellung does not come from GutachtenVersicherungsDaten; it reads
                    // the shared instance field m_strFertigstellung.
                    case "$VSFertigstellung": sResult = this.m_strFertigstellung; break;
                    // Notes are read for GlobalData.GutachtenID and then passed through
                    // TextboxConvert. A failure in either the read or the conversion leaves the
                    // tag empty through the catch. The tag sits in the insurance region but has no
                    // insurance prefix.
                    case "$Notizen": sResult = TextboxConvert.ConvertToWord(NotizDBBoundary.ReadNotizAusDB(GlobalData.GutachtenID)); break;
                    #endregion

                    #region AZ - Aktenzeichen
                    // $AktenInfo falls through to $AZ. Both look up the GutachtenIDs record for
                    // m_strGutachtenID and return its AktenInfo, so a missing record makes the
                    // property read throw and yields "".
                    case "$AktenInfo":
                    case "$AZ":
                        {
                            GutachterDBV60.GutachtenIDs gutachtenIDs = GutachtenDatenUtil.GetGutachtenIDs(m_strGutachtenID);
                            sResult = gutachtenIDs.AktenInfo;
                            break;
                        }
                    #endregion

                    #region Platzhalter für das Angebot
                    // The offer tags call parameterless getters on AngebotDatenBoundary. They
                    // reflect whichever offer that class holds at call time; no case ID or role
                    // number is passed from here.
                    case "$AngAuftraggeber":
                        {
                            sResult = AngebotDatenBoundary.GetAuftraggeber();
                            break;
                        }
                    // Address-line tags of the offer follow the same pattern: one getter per tag,
                    // result returned unchanged.
                    case "$AngAn":
                        {
                            sResult = AngebotDatenBoundary.GetAn();
                            break;
                        }
                    case "$AngTitel":
                        {
                            sResult = AngebotDatenBoundary.GetTitel();
                            break;
                        }
                    // First name and surname of the offer recipient are separate tags, so a full
                    // name line is assembled in the template.
                    case "$AngVorname":
                        {
                            sResult = AngebotDatenBoundary.GetVorname();
                            break;
                        }
                    case "$AngName":
                        {
                            sResult = AngebotDatenBoundary.GetName();
                            break;
                        }
                    case "$AngZusatz":
                        {
                            sResult = AngebotDatenBoundary.GetZusatz();
                            break;
                        }
                    case "$AngStrasse":
                        {
                            sResult = AngebotDatenBoundary.GetStrasse();
                            break;
                        }
                    // Offer postcode and city come from separate getters, just as in the role
                    // blocks.
                    case "$AngPlz":
                        {
                            sResult = AngebotDatenBoundary.GetPlz();
                            break;
                        }
                    case "$AngStadt":
                        {
                            sResult = AngebotDatenBoundary.GetStadt();
                            break;
                        }
                    // $AngBriefAnrede and $AngAnrede both call GetAnrede, so the two tags return
                    // identical text.
                    case "$AngBriefAnrede":
                        {
                            sResult = AngebotDatenBoundary.GetAnrede();
                            break;
                        }
                    case "$AngAnrede":
                        {
                            sResult = AngebotDatenBoundary.GetAnrede();
                            break;
                        }
                    // Two telephone getters, fax, mobile and e-mail follow, each bound to exactly
                    // one tag.
                    case "$AngTelefon1":
                        {
                            sResult = AngebotDatenBoundary.GetTelefon1();
                            break;
                        }
                    case "$AngTelefon2":
                        {
                            sResult = AngebotDatenBoundary.GetTelefon2();
                            break;
                        }
                    case "$AngFaxnr":
                        {
                            sResult = AngebotDatenBoundary.GetFax();
                            break;
                        }
                    case "$AngHandy":
                        {
                            sResult = AngebotDatenBoundary.GetHandy();
                            break;
                        }
                    case "$AngEMail":
                        {
                            sResult = AngebotDatenBoundary.GetEMail();
                            break;
                        }
                    // $AngIhrZeichen is one of three reference sources: $IhrZeichen uses this
                    // class's own GetIhrZeichen, and the $AdrIhrZeichen and numbered role tags go
                    // through AdressenHlp by role.
                    case "$AngIhrZeichen":
                        {
                            sResult = AngebotDatenBoundary.GetIhrZeichen();
                            break;
                        }
                    case "$AngObjekt":
                        {
                            sResult = AngebotDatenBoundary.GetObjekt();
                            break;
                        }
                    // The cost range bounds come back as strings; no arithmetic or formatting
                    // happens here, so $AngKostenVon and $AngKostenBis print exactly what the
                    // getters return.
                    case "$AngKostenVon":
                        {
                            sResult = AngebotDatenBoundary.GetKostenVon();
                            break;
                        }
                    case "$AngKostenBis":
                        {
                            sResult = AngebotDatenBoundary.GetKostenBis();
                            break;
                        }
                    // $AngVorschuss is separate from $Vorschuss, which reads the instance field
                    // _strVorschuss in the invoice region.
                    case "$AngVorschuss":
                        {
                            sResult = AngebotDatenBoundary.GetVorschuss();
                            break;
                        }
                    // Questions and purpose of the report are returned as the offer getters give
                    // them, without the TextboxConvert or RTF conversion that the form-box texts
                    // elsewhere receive.
                    case "$AngFragenZumGutachten":
                        {
                            sResult = AngebotDatenBoundary.GetFragenZumGutachten();
                            break;
                        }
                    case "$AngZweckDesGutachten":
                        {
                            sResult = AngebotDatenBoundary.GetZweckDesGutachtens();
                            break;
                        }
                    #endregion

                    #region $EinNr - die Einladungsnummer
                    // The invitation number is looked up by m_strGutachtenID. It is not taken from
                    // the instance field _EinladungsNr that the neighbouring invitation tags pass
                    // along.
                    case "$EinNr": sResult = EinladungInfo.GetEinladungNr(this.m_strGutachtenID); break;
                    #endregion

                    #region $Verteiler - das Verteiler-Text aus dem Ortstermin Formular
                    // Returns the distribution text held in _Verteiler, unconverted.
                    case "$Verteiler": sResult = this._Verteiler; break;
                    #endregion

                    #region $LetzteEinDatum - das Datum der letzte Einladung
                    // Subtracts one from _EinladungsNr to address the previous invitation: with
                    // _EinladungsNr = 3 the call asks for invitation 2's date. With _EinladungsNr
                    // = 1 the argument becomes 0, and what that returns is up to EinladungInfo.
                    case "$LetzteEinDatum": sResult = EinladungInfo.GetLetzteEinladungsDatum(this.m_strGutachtenID, (this._EinladungsNr - 1)); break;
                    #endregion

                    #region $GeladenAm - die Angaben bei der Einladung 'Geladen am'
                    // Unlike $LetzteEinDatum, this passes _EinladungsNr unchanged, so in one
                    // document the two tags refer to different invitations. With _EinladungsNr =
                    // 3, $GeladenAm reads invitation 3 while $LetzteEinDatum reads invitation 2.
                    case "$GeladenAm": sResult = EinladungInfo.GetLetzteEinladungGeladenAm(this.m_strGutachtenID, this._EinladungsNr); break;
                    #endregion

                    #region $ZusatzText - der Zusatztext der Einladung
                    // Extra invitation text, keyed by the instance's case ID and the current
                    // invitation number.
                    case "$ZusatzText": sResult = GrundUmladungBoundary.GetDataEinladungsTextZusatz(m_strGutachtenID, _EinladungsNr); break;
                    #endregion

                    #region $GrundUmladung - bei Umlodung die Angaben Grund für die Umladung
                    // The reason for rescheduling is keyed the same way as $ZusatzText, so both
                    // follow _EinladungsNr.
                    case "$GrundUmladung": sResult = GrundUmladungBoundary.GetDataGrundUmladung(this.m_strGutachtenID, this._EinladungsNr); break;
                    #endregion

                    #region Ortstermin Termine anzeigen
                    // These tags read the site-visit container selected by EinladungNrGA, turned
                    // into a string with ToString. When EinladungNrGA renders as "2", $OrtDatum
                    // yields the same value as $Ort2Datum. Changing EinladungNrGA between calls
                    // changes which container later tags read.
                    case "$OrtGeladenAm": sResult = OrtsterminDatenBoundary.GetGeladenAm(EinladungNrGA.ToString()); break;
                    case "$OrtDatum": sResult = OrtsterminDatenBoundary.GetOrtsterminDatum(EinladungNrGA.ToString()); break;
                    case "$OrtBeginn": sResult = OrtsterminDatenBoundary.GetOrtsterminBeginn(EinladungNrGA.ToString()); break;
                    case "$OrtEnde": sResult = OrtsterminDatenBoundary.GetOrtsterminEnde(EinladungNrGA.ToString()); break;
                    case "$OrtTeilnehmer": sResult = OrtsterminDatenBoundary.GetOrtsterminTeilnehmer(EinladungNrGA.ToString()); break;
                    // $OTNr prints the selector itself, so a template can show which container the
                    // tags above were filled from.
                    case "$OTNr": sResult = EinladungNrGA.ToString(); break;
                    #endregion

                    #region Platzhalter für Orttemin Datencontainer 1
                    // Container 1 is fixed, whatever EinladungNrGA holds. Together with containers
                    // 2 to 5 this lets one template list several visits side by side. There is no
                    // case for a sixth container, so "$Ort6Datum" resolves to "".
                    case "$Ort1GeladenAm": sResult = OrtsterminDatenBoundary.GetGeladenAm("1"); break;
                    case "$Ort1Datum": sResult = OrtsterminDatenBoundary.GetOrtsterminDatum("1"); break;
                    case "$Ort1Beginn": sResult = OrtsterminDatenBoundary.GetOrtsterminBeginn("1"); break;
                    case "$Ort1Ende": sResult = OrtsterminDatenBoundary.GetOrtsterminEnde("1"); break;
                    case "$Ort1Teilnehmer": sResult = OrtsterminDatenBoundary.GetOrtsterminTeilnehmer("1"); break;
                    #endregion

                    #region Platzhalter für Orttemin Datencontainer 2
                    // Container 2 uses the same five getters with the key "2".
                    case "$Ort2GeladenAm": sResult = OrtsterminDatenBoundary.GetGeladenAm("2"); break;
                    case "$Ort2Datum": sResult = OrtsterminDatenBoundary.GetOrtsterminDatum("2"); break;
                    case "$Ort2Beginn": sResult = OrtsterminDatenBoundary.GetOrtsterminBeginn("2"); break;
                    case "$Ort2Ende": sResult = OrtsterminDatenBoundary.GetOrtsterminEnde("2"); break;
                    case "$Ort2Teilnehmer": sResult = OrtsterminDatenBoundary.GetOrtsterminTeilnehmer("2"); break;
                    #endregion

                    #region Platzhalter für Orttemin Datencontainer 3
                    // Container 3 uses the key "3"; the getters take the key as a string, not an
                    // int.
                    case "$Ort3GeladenAm": sResult = OrtsterminDatenBoundary.GetGeladenAm("3"); break;
                    case "$Ort3Datum": sResult = OrtsterminDatenBoundary.GetOrtsterminDatum("3"); break;
                    case "$Ort3Beginn": sResult = OrtsterminDatenBoundary.GetOrtsterminBeginn("3"); break;
                    case "$Ort3Ende": sResult = OrtsterminDatenBoundary.GetOrtsterminEnde("3"); break;
                    case "$Ort3Teilnehmer": sResult = OrtsterminDatenBoundary.GetOrtsterminTeilnehmer("3"); break;
                    #endregion

                    #region Platzhalter für Orttemin Datencontainer 4
                    // Container 4 passes "4".
                    case "$Ort4GeladenAm": sResult = OrtsterminDatenBoundary.GetGeladenAm("4"); break;
                    case "$Ort4Datum": sResult = OrtsterminDatenBoundary.GetOrtsterminDatum("4"); break;
                    case "$Ort4Beginn": sResult = OrtsterminDatenBoundary.GetOrtsterminBeginn("4"); break;
                    case "$Ort4Ende": sResult = OrtsterminDatenBoundary.GetOrtsterminEnde("4"); break;
                    case "$Ort4Teilnehmer": sResult = OrtsterminDatenBoundary.GetOrtsterminTeilnehmer("4"); break;
                    #endregion

                    #region Platzhalter für Orttemin Datencontainer 5
                    // Container 5 passes "5" and is the last fixed container.
                    case "$Ort5GeladenAm": sResult = OrtsterminDatenBoundary.GetGeladenAm("5"); break;
                    case "$Ort5Datum": sResult = OrtsterminDatenBoundary.GetOrtsterminDatum("5"); break;
                    case "$Ort5Beginn": sResult = OrtsterminDatenBoundary.GetOrtsterminBeginn("5"); break;
                    case "$Ort5Ende": sResult = OrtsterminDatenBoundary.GetOrtsterminEnde("5"); break;
                    case "$Ort5Teilnehmer": sResult = OrtsterminDatenBoundary.GetOrtsterminTeilnehmer("5"); break;
                    #endregion

                    #region Platzhalter für die Rechnung
                    // Invoice and dunning values: the $RechVom, $OffenBetrag, $ZahlBetrag,
                    // $MahnStufe and $ZahlBis tags read instance strings set before the call,
                    // while the remaining-amount tags are fetched from RechnungsDatenBoundary at
                    // call time.
                    case "$Vorschuss": sResult = this._strVorschuss; break;
                    // $RechnungsNr reads GlobalData rather than an instance field, so it shows the
                    // invoice number currently held globally.
                    case "$RechnungsNr": sResult = GlobalData.RechnungsNr; break;
                    case "$RechVom": sResult = this._strMahnungRechnungVom; break;
                    case "$OffenBetrag": sResult = this._strMahnungOffenerBetrag; break;
                    case "$ZahlBetrag": sResult = this._strMahnungGezahlterBetrag; break;
                    case "$MahnStufe": sResult = this._strMahnungMahnungsstufe; break;
                    case "$ZahlBis": sResult = this._strMahnungZahlbarBis; break;
                    // Net, VAT and gross remaining amounts come from three separate getters. Each
                    // is printed as its getter returns it, and no sum is computed here.
                    case "$RestbetragNetto": sResult = RechnungsDatenBoundary.GetRestbetragNetto(); break;
                    case "$RestbetragMwst": sResult = RechnungsDatenBoundary.GetRestbetragMwst(); break;
                    case "$RestbetragBrutto": sResult = RechnungsDatenBoundary.GetRestbetragBrutto(); break;
                    // $W prints GlobalData.Waehrung. Matching is on the whole string, so only the
                    // exact two characters "$W" hit this case.
                    case "$W": sResult = GlobalData.Waehrung; break;
                    #endregion

                    #region Kostenvorschuss Gericht
                    // Court cost advance and extra costs are instance fields, returned as stored.
                    case "$KostenGericht": sResult = _strKostenVorschussGericht; break;
                    case "$MehrKosten": sResult = _strMehrKosten; break;
                    #endregion

                    #region $Begruendung - die Begründung aus dem Formular
                    // m_bWandelnNachRtf picks the converter: true applies
                    // RichTextConvert.ConvertToRTF and false applies ConvertToWord, both to the
                    // same _strBegruendung. The same flag drives $KoVorGrund, $Auftraggeber,
                    // $Adresse, $FaxAdresse, $TelAdresse and $Anrede, so setting it once before a
                    // run switches all of them together.
                    case "$Begruendung": sResult = m_bWandelnNachRtf ? RichTextConvert.ConvertToRTF(_strBegruendung) : RichTextConvert.ConvertToWord(_strBegruendung); break;
                    #endregion

                    #region $Vorschuss - der Text des Vorschusses
                    // $KoVorBean returns the amount field unconverted; only the reason text in the
                    // next case goes through the flag-controlled converter.
                    case "$KoVorBean": sResult = _strKostenvorschussEuro; break;
                    case "$KoVorGrund": sResult = m_bWandelnNachRtf ? RichTextConvert.ConvertToRTF(_strKostenvorschussGrund) : RichTextConvert.ConvertToWord(_strKostenvorschussGrund); break;
                    #endregion

                    #region $Auftraggeber - der Auftraggeber im Anschreiben/-blatt
                    // The two modes take the client from different sources. RTF mode converts the
                    // cached _Auftraggeber field, while Word mode builds a new
                    // AdressenAnschriftManager and fetches the client data for m_strGutachtenID.
                    // The same case can therefore print different text in the two modes if the
                    // field and the stored data disagree.
                    case "$Auftraggeber":
                        {
                            if (m_bWandelnNachRtf)
                                sResult = RichTextConvert.ConvertToRTF(this._Auftraggeber);
                            else
                            {
                                // A new manager is created on every Word-mode call, so this tag
                                // performs a fresh lookup each time it is resolved.
                                AdressenAnschriftManager adressenAnschriftManager = new AdressenAnschriftManager();
                                sResult = RichTextConvert.ConvertToWord(adressenAnschriftManager.GetAuftraggeberDaten(m_strGutachtenID));
                            }

                            break;
                        }
                    #endregion

                    #region $Adresse - die Adresse im Anschreiben/-blatt
                    // The recipient address goes through the same flag-controlled conversion as
                    // $Begruendung.
                    case "$Adresse": sResult = m_bWandelnNachRtf ? RichTextConvert.ConvertToRTF(this._strAdresse) : RichTextConvert.ConvertToWord(this._strAdresse); break;
                    #endregion

                    #region $FaxAdresse - die Faxadresse im Anschreiben/-blatt
                    // The fax and phone address blocks follow the same pattern, each from its own
                    // instance field.
                    case "$FaxAdresse": sResult = m_bWandelnNachRtf ? RichTextConvert.ConvertToRTF(this._strFaxAdresse) : RichTextConvert.ConvertToWord(this._strFaxAdresse); break;
                    #endregion

                    #region $TelAdresse - die Telefonadresse im Anschreiben/-blatt
                    case "$TelAdresse": sResult = m_bWandelnNachRtf ? RichTextConvert.ConvertToRTF(this._strTelAdresse) : RichTextConvert.ConvertToWord(this._strTelAdresse); break;
                    #endregion

                    #region $Anrede - die Anrede im Anschreiben/-blatt
                    // $Anrede converts _strAnredeAdresse; it is separate from $AngAnrede and from
                    // the role-based BriefAnrede tags.
                    case "$Anrede": sResult = m_bWandelnNachRtf ? RichTextConvert.ConvertToRTF(this._strAnredeAdresse) : RichTextConvert.ConvertToWord(this._strAnredeAdresse); break;
                    #endregion

                    #region $IhrZeichen - ihr Zeichen im Anschreiben/-blatt
                    // $IhrZeichen calls this class's GetIhrZeichen with no argument, unlike
                    // $AdrIhrZeichen, which is keyed by _RollenNr.
                    case "$IhrZeichen": sResult = GetIhrZeichen(); break;
                    #endregion

                    #region $Anschrift1 - Anschrift 1 im Anschreiben/-blatt
                    // $Anschrift1 to $Anschrift32 each read one of 32 numbered instance fields,
                    // one case per tag, with no loop or index. "$Anschrift33" therefore matches no
                    // case and yields "". These values skip the flag-controlled conversion that
                    // $Adresse receives.
                    case "$Anschrift1": sResult = _strAnschrift1; break;
                    #endregion

                    #region $Anschrift2 - Anschrift2 im Anschreiben/-blatt
                    // The number in the tag and the number in the field name match by hand:
                    // "$Anschrift2" reads _strAnschrift2.
                    case "$Anschrift2": sResult = _strAnschrift2; break;
                    #endregion

                    #region $Anschrift3 - Anschrift3 im Anschreiben/-blatt
                    case "$Anschrift3": sResult = _strAnschrift3; break;
                    #endregion

                    #region $Anschrift4 - Anschrift4 im Anschreiben/-blatt
                    case "$Anschrift4": sResult = _strAnschrift4; break;
                    #endregion

                    #region $Anschrift5 - Anschrift5 im Anschreiben/-blatt
                    // Each numbered field is returned exactly as set, so an unset line gives null
                    // or "" depending on how the field was filled.
                    case "$Anschrift5": sResult = _strAnschrift5; break;
                    #endregion

                    #region $Anschrift6 - Anschrift6 im Anschreiben/-blatt
                    case "$Anschrift6": sResult = _strAnschrift6; break;
                    #endregion

                    #region $Anschrift7 - Anschrift7 im Anschreiben/-blatt
                    case "$Anschrift7": sResult = _strAnschrift7; break;
                    #endregion

                    #region $Anschrift8 - Anschrift8 im Anschreiben/-blatt
                    case "$Anschrift8": sResult = _strAnschrift8; break;
                    #endregion

                    #region $Anschrift9 - Anschrift9 im Anschreiben/-blatt
                    case "$Anschrift9": sResult = _strAnschrift9; break;
                    #endregion

                    #region $Anschrift10 - Anschrift10 im Anschreiben/-blatt
                    // From 10 upward the tags have two digits, and the whole-string comparison
                    // keeps "$Anschrift10" apart from "$Anschrift1".
                    case "$Anschrift10": sResult = _strAnschrift10; break;
                    #endregion

                    #region $Anschrift11 - Anschrift11 im Anschreiben/-blatt
                    case "$Anschrift11": sResult = _strAnschrift11; break;
                    #endregion

                    #region $Anschrift12 - Anschrift12 im Anschreiben/-blatt
                    case "$Anschrift12": sResult = _strAnschrift12; break;
                    #endregion

                    #region $Anschrift13 - Anschrift13 im Anschreiben/-blatt
                    case "$Anschrift13": sResult = _strAnschrift13; break;
                    #endregion

                    #region $Anschrift14 - Anschrift14 im Anschreiben/-blatt
                    case "$Anschrift14": sResult = _strAnschrift14; break;
                    #endregion

                    #region $Anschrift15 - Anschrift15 im Anschreiben/-blatt
                    case "$Anschrift15": sResult = _strAnschrift15; break;
                    #endregion

                    #region $Anschrift16 - Anschrift16 im Anschreiben/-blatt
                    case "$Anschrift16": sResult = _strAnschrift16; break;
                    #endregion

                    #region $Anschrift17 - Anschrift17 im Anschreiben/-blatt
                    case "$Anschrift17": sResult = _strAnschrift17; break;
                    #endregion

                    #region $Anschrift18 - Anschrift18 im Anschreiben/-blatt
                    case "$Anschrift18": sResult = _strAnschrift18; break;
                    #endregion

                    #region $Anschrift19 - Anschrift19 im Anschreiben/-blatt
                    case "$Anschrift19": sResult = _strAnschrift19; break;
                    #endregion

                    #region $Anschrift20 - Anschrift20 im Anschreiben/-blatt
                    // "$Anschrift20" reads _strAnschrift20; nothing about these fields is derived
                    // or converted here.
                    case "$Anschrift20": sResult = _strAnschrift20; break;
                    #endregion

                    #region $Anschrift21 - Anschrift21 im Anschreiben/-blatt
                    case "$Anschrift21": sResult = _strAnschrift21; break;
                    #endregion

                    #region $Anschrift22 - Anschrift22 im Anschreiben/-blatt
                    case "$Anschrift22": sResult = _strAnschrift22; break;
                    #endregion

                    #region $Anschrift23 - Anschrift23 im Anschreiben/-blatt
                    case "$Anschrift23": sResult = _strAnschrift23; break;
                    #endregion

                    #region $Anschrift24 - Anschrift24 im Anschreiben/-blatt
                    case "$Anschrift24": sResult = _strAnschrift24; break;
                    #endregion

                    #region $Anschrift25 - Anschrift25 im Anschreiben/-blatt
                    case "$Anschrift25": sResult = _strAnschrift25; break;
                    #endregion

                    #region $Anschrift26 - Anschrift26 im Anschreiben/-blatt
                    case "$Anschrift26": sResult = _strAnschrift26; break;
                    #endregion

                    #region $Anschrift27 - Anschrift27 im Anschreiben/-blatt
                    case "$Anschrift27": sResult = _strAnschrift27; break;
                    #endregion

                    #region $Anschrift28 - Anschrift28 im Anschreiben/-blatt
                    case "$Anschrift28": sResult = _strAnschrift28; break;
                    #endregion

                    #region $Anschrift29 - Anschrift29 im Anschreiben/-blatt
                    case "$Anschrift29": sResult = _strAnschrift29; break;
                    #endregion

                    #region $Anschrift30 - Anschrift30 im Anschreiben/-blatt
                    case "$Anschrift30": sResult = _strAnschrift30; break;
                    #endregion

                    #region $Anschrift31 - Anschrift31 im Anschreiben/-blatt
                    case "$Anschrift31": sResult = _strAnschrift31; break;
                    #endregion

                    #region $Anschrift32 - Anschrift32 im Anschreiben/-blatt
                    // _strAnschrift32 is the highest numbered line these tags reach.
                    case "$Anschrift32": sResult = _strAnschrift32; break;
                    #endregion

                    #region $Adresse1 - Adresse1 im Anschreiben/-blatt
                    // $Adresse1 to $Adresse32 are aliases that read the same _strAnschrift fields
                    // as $Anschrift1 to $Anschrift32, so "$Adresse7" and "$Anschrift7" give
                    // identical text. Unlike the plain $Adresse tag, these aliases are not
                    // converted by the RTF flag, and whole-string matching keeps "$Adresse" and
                    // "$Adresse1" apart.
                    case "$Adresse1": sResult = _strAnschrift1; break;
                    #endregion

                    #region $Adresse2 - Adresse2 im Anschreiben/-blatt
                    case "$Adresse2": sResult = _strAnschrift2; break;
                    #endregion

                    #region $Adresse3 - Adresse3 im Anschreiben/-blatt
                    case "$Adresse3": sResult = _strAnschrift3; break;
                    #endregion

                    #region $Adresse4 - Adresse4 im Anschreiben/-blatt
                    case "$Adresse4": sResult = _strAnschrift4; break;
                    #endregion

                    #region $Adresse5 - Adresse5 im Anschreiben/-blatt
                    case "$Adresse5": sResult = _strAnschrift5; break;
                    #endregion

                    #region $Adresse6 - Adresse6 im Anschreiben/-blatt
                    case "$Adresse6": sResult = _strAnschrift6; break;
                    #endregion

                    #region $Adresse7 - Adresse7 im Anschreiben/-blatt
                    case "$Adresse7": sResult = _strAnschrift7; break;
                    #endregion

                    #region $Adresse8 - Adresse8 im Anschreiben/-blatt
                    case "$Adresse8": sResult = _strAnschrift8; break;
                    #endregion

                    #region $Adresse9 - Adresse9 im Anschreiben/-blatt
                    case "$Adresse9": sResult = _strAnschrift9; break;
                    #endregion

                    #region $Adresse10- Adresse10 im Anschreiben/-blatt
                    // "$Adresse10" is its own label; matching on the whole tag means it is never
                    // treated as "$Adresse1".
                    case "$Adresse10": sResult = _strAnschrift10; break;
                    #endregion

                    #region $Adresse11- Adresse11 im Anschreiben/-blatt
                    case "$Adresse11": sResult = _strAnschrift11; break;
                    #endregion

                    #region $Adresse12- Adresse12 im Anschreiben/-blatt
                    case "$Adresse12": sResult = _strAnschrift12; break;
                    #endregion

                    #region $Adresse13- Adresse13 im Anschreiben/-blatt
                    case "$Adresse13": sResult = _strAnschrift13; break;
                    #endregion

                    #region $Adresse14- Adresse14 im Anschreiben/-blatt
                    case "$Adresse14": sResult = _strAnschrift14; break;
                    #endregion

                    #region $Adresse15- Adresse15 im Anschreiben/-blatt
                    case "$Adresse15": sResult = _strAnschrift15; break;
                    #endregion

                    #region $Adresse16- Adresse16 im Anschreiben/-blatt
                    case "$Adresse16": sResult = _strAnschrift16; break;
                    #endregion

                    #region $Adresse17- Adresse17 im Anschreiben/-blatt
                    case "$Adresse17": sResult = _strAnschrift17; break;
                    #endregion

                    #region $Adresse18- Adresse18 im Anschreiben/-blatt
                    case "$Adresse18": sResult = _strAnschrift18; break;
                    #endregion

                    #region $Adresse19- Adresse19 im Anschreiben/-blatt
                    case "$Adresse19": sResult = _strAnschrift19; break;
                    #endregion

                    #region $Adresse20- Adresse20 im Anschreiben/-blatt
                    // "$Adresse20" reads _strAnschrift20, the same field as "$Anschrift20".
                    case "$Adresse20": sResult = _strAnschrift20; break;
                    #endregion

                    #region $Adresse21- Adresse21 im Anschreiben/-blatt
                    case "$Adresse21": sResult = _strAnschrift21; break;
                    #endregion

                    #region $Adresse22- Adresse22 im Anschreiben/-blatt
                    case "$Adresse22": sResult = _strAnschrift22; break;
                    #endregion

                    #region $Adresse23- Adresse23 im Anschreiben/-blatt
                    case "$Adresse23": sResult = _strAnschrift23; break;
                    #endregion

                    #region $Adresse24- Adresse24 im Anschreiben/-blatt
                    case "$Adresse24": sResult = _strAnschrift24; break;
                    #endregion

                    #region $Adresse25- Adresse25 im Anschreiben/-blatt
                    case "$Adresse25": sResult = _strAnschrift25; break;
                    #endregion

                    #region $Adresse26- Adresse26 im Anschreiben/-blatt
                    case "$Adresse26": sResult = _strAnschrift26; break;
                    #endregion

                    #region $Adresse27- Adresse27 im Anschreiben/-blatt
                    case "$Adresse27": sResult = _strAnschrift27; break;
                    #endregion

                    #region $Adresse28- Adresse28 im Anschreiben/-blatt
                    case "$Adresse28": sResult = _strAnschrift28; break;
                    #endregion

                    #region $Adresse29- Adresse29 im Anschreiben/-blatt
                    case "$Adresse29": sResult = _strAnschrift29; break;
                    #endregion

                    #region $Adresse30- Adresse30 im Anschreiben/-blatt
                    case "$Adresse30": sResult = _strAnschrift30; break;
                    #endregion

                    #region $Adresse31- Adresse31 im Anschreiben/-blatt
                    case "$Adresse31": sResult = _strAnschrift31; break;
                    #endregion

                    #region $Adresse32- Adresse32 im Anschreiben/-blatt
                    // The last alias reads _strAnschrift32, matching $Anschrift32.
                    case "$Adresse32": sResult = _strAnschrift32; break;
                    #endregion
                    #region - Personen für den Ortstermin
                    // Twelve numbered site-visit person fields are read directly with no
                    // conversion. "$OrtstermPerson13" has no case and resolves to "".
                    case "$OrtstermPerson1": sResult = this._strOrtsterminPerson1; break;
                    case "$OrtstermPerson2": sResult = this._strOrtsterminPerson2; break;
                    case "$OrtstermPerson3": sResult = this._strOrtsterminPerson3; break;
                    case "$OrtstermPerson4": sResult = this._strOrtsterminPerson4; break;
                    case "$OrtstermPerson5": sResult = this._strOrtsterminPerson5; break;
                    case "$OrtstermPerson6": sResult = this._strOrtsterminPerson6; break;
                    case "$OrtstermPerson7": sResult = this._strOrtsterminPerson7; break;
                    case "$OrtstermPerson8": sResult = this._strOrtsterminPerson8; break;
                    case "$OrtstermPerson9": sResult = this._strOrtsterminPerson9; break;
                    case "$OrtstermPerson10": sResult = this._strOrtsterminPerson10; break;
                    case "$OrtstermPerson11": sResult = this._strOrtsterminPerson11; break;
                    // _strOrtsterminPerson12 is the highest person field these tags reach.
                    case "$OrtstermPerson12": sResult = this._strOrtsterminPerson12; break;
                    #endregion

                    #region $GutName - der Name des Gutachters im Briefkopf
                    // The expert's letterhead values are read from GlobalData.Parameter by fixed
                    // parameter numbers. The number in each call is the only link between tag and
                    // stored setting, so editing a number here changes which setting the tag
                    // prints in every template.
                    case "$GutName": sResult = GlobalData.Parameter.GetParameter(2016); break;
                    #endregion

                    #region $GutStrasse - die Strasse des Gutachters im Briefkopf
                    case "$GutStrasse": sResult = GlobalData.Parameter.GetParameter(2017); break;
                    #endregion

                    #region $GutPlzStadt - die Plz und Stadt des Gutachters im Briefkopf
                    // Postcode and city come as one parameter value here, unlike the separate
                    // postcode and city tags used for roles.
                    case "$GutPlzStadt": sResult = GlobalData.Parameter.GetParameter(2018); break;
                    #endregion

                    #region $GutStadt - nur die Stadt des Gutachters im Briefkopf
                    // $GutStadt is the one letterhead tag that does not read a parameter number
                    // directly; it calls this class's GetGutStadt.
                    case "$GutStadt": sResult = GetGutStadt(); break;
                    #endregion

                    #region $GutTel - das Telefon des Gutachters im Briefkopf
                    case "$GutTel": sResult = GlobalData.Parameter.GetParameter(2019); break;
                    #endregion

                    #region $GutFax - das Fax des Gutachters im Briefkopf
                    case "$GutFax": sResult = GlobalData.Parameter.GetParameter(2020); break;
                    #endregion

                    #region $GutHandy - das Handy des Gutachters im Briefkopf
                    // $GutHandy reads 2120, outside the consecutive numbers 2016 to 2021 that
                    // name, street, postcode-city, telephone, fax and e-mail use.
                    case "$GutHandy": sResult = GlobalData.Parameter.GetParameter(2120); break;
                    #endregion

                    #region $GutEMail - die EMail-Adresse des Gutachters im Briefkopf
                    case "$GutEMail": sResult = GlobalData.Parameter.GetParameter(2021); break;
                    #endregion

                    #region $GutBestallung - die Bestallung des Gutachters im Briefkopf
                    // $GutBestallung and $GutWeb read 2111 and 2112 through the same GetParameter
                    // accessor.
                    case "$GutBestallung": sResult = GlobalData.Parameter.GetParameter(2111); break;
                    #endregion

                    #region $GutWeb - die WEB-Adresse des Gutachters im Briefkopf
                    case "$GutWeb": sResult = GlobalData.Parameter.GetParameter(2112); break;
                    #endregion

                    #region $SteuerID - die SteuerID wegen mandantenfähig
                    // Both tax IDs use GetParameter, like the letterhead tags.
                    case "$SteuerID": sResult = GlobalData.Parameter.GetParameter(2011); break;
                    #endregion

                    #region $UmsSteuerID - die UmsSteuerID wegen mandantenfähig
                    case "$UmsSteuerID": sResult = GlobalData.Parameter.GetParameter(2012); break;
                    #endregion

                    #region $NameBank - der Banknamen
                    // From here on, the bank and VAT tags call GetParameterFromDB rather than
                    // GetParameter, a different accessor on the same parameter object.
                    case "$NameBank": sResult = GlobalData.Parameter.GetParameterFromDB(2013); break;
                    #endregion

                    #region $KontoNr - Kontonummer
                    case "$KontoNr": sResult = GlobalData.Parameter.GetParameterFromDB(2014); break;
                    #endregion

                    #region $BLZ - Bankleitzahl wegen mandantenfähig
                    // The label is "$Blz" in this exact case, and ordinal matching means a
                    // template writing "$BLZ" gets "".
                    case "$Blz": sResult = GlobalData.Parameter.GetParameterFromDB(2015); break;
                    #endregion

                    #region $IBAN - Ersatz für $Knotonummer im Standardbriefkopf
                    // $IBAN reads 2014, the same number as $KontoNr, and $BIC below reads 2015,
                    // like $Blz. Each pair prints identical text, so a template can use either
                    // name for the same stored value.
                    case "$IBAN": sResult = GlobalData.Parameter.GetParameterFromDB(2014); break;
                    #endregion

                    #region $BIC - Ersatz für $Blz im Standardbriefkopf
                    case "$BIC": sResult = GlobalData.Parameter.GetParameterFromDB(2015); break;
                    #endregion

                    #region $MwSt - die MWst wegen mandantenfähig
                    // $MwSt returns the stored rate as text; no VAT is calculated in this method.
                    case "$MwSt": sResult = GlobalData.Parameter.GetParameterFromDB(2010); break;
                    #endregion

                    #region $BeteiligtePersonen - Daten der im Gutachten Beteiligten Personen
                    // With a document supplied, BeteiligtePerson receives it together with the
                    // tag. Without one, the overload taking this instance's oWordApp and vk_my_doc
                    // is used instead, with the same four flag values but no tag argument.
                    case "$BeteiligtePersonen":
                        {
                            if (_doc != null)
                                sResult = BeteiligtePersonenEintragen.BeteiligtePerson(_doc, false, false, false, true, TextTag);
                            else
                                sResult = BeteiligtePersonenEintragen.BeteiligtePerson(oWordApp, vk_my_doc, false, false, false, true);
                            break;
                        }
                    // The four participant tags differ only in the first three boolean arguments,
                    // switched on one more per variant: PlusTel sets the first, AllInfo and
                    // PlusTeluFax the first two, and PIZ all three. The fourth is true in every
                    // variant. These variants pass _doc as received.
                    case "$BeteiligtePersonenPlusTel":
                        {
                            sResult = BeteiligtePersonenEintragen.BeteiligtePerson(_doc, true, false, false, true, TextTag);
                            break;
                        }
                    // $BeteiligtePersonenAllInfo falls through to $BeteiligtePersonenPlusTeluFax,
                    // so the two names give the same output.
                    case "$BeteiligtePersonenAllInfo":
                    case "$BeteiligtePersonenPlusTeluFax":
                        {
                            sResult = BeteiligtePersonenEintragen.BeteiligtePerson(_doc, true, true, false, true, TextTag);
                            break;
                        }
                    // The PIZ variant sets all four flags to true.
                    case "$BeteiligtePersonenPIZ":
                        {
                            sResult = BeteiligtePersonenEintragen.BeteiligtePerson(_doc, true, true, true, true, TextTag);
                            break;
                        }

                    #endregion

                    #region $Adresse+X - liest die Adresse anhand des Rollennamen aus der Tabelle aus

                    #region $AdrStatus
                    // The $Adr tags read the role number held in _RollenNr, so one template can be
                    // filled for different roles by changing _RollenNr between runs. With
                    // _RollenNr = 4, "$AdrName" returns the same as "$Ad4Name".
                    case "$AdrStatus": sResult = AdressenHlp.GetStatus(this._RollenNr); break;
                    #endregion

                    #region $AdrAn
                    case "$AdrAn": sResult = AdressenHlp.GetAn(this._RollenNr); break;
                    #endregion

                    #region $AdrTitel
                    case "$AdrTitel": sResult = AdressenHlp.GetTitel(this._RollenNr); break;
                    #endregion

                    #region $AdrVorname
                    case "$AdrVorname": sResult = AdressenHlp.GetVorname(this._RollenNr); break;
                    #endregion

                    #region $AdrName
                    // $AdrName calls GetName with the current role; first name and title are
                    // separate tags.
                    case "$AdrName": sResult = AdressenHlp.GetName(this._RollenNr); break;
                    #endregion

                    #region $AdrZusatz
                    case "$AdrZusatz": sResult = AdressenHlp.GetZusatz(this._RollenNr); break;
                    #endregion

                    #region $AdrStrasse
                    case "$AdrStrasse": sResult = AdressenHlp.GetStrasse(this._RollenNr); break;
                    #endregion

                    #region $AdrPlz
                    case "$AdrPlz": sResult = AdressenHlp.GetPlz(this._RollenNr); break;
                    #endregion

                    #region $AdrStadt
                    case "$AdrStadt": sResult = AdressenHlp.GetStadt(this._RollenNr); break;
                    #endregion

                    #region $AdrTelefon1
                    case "$AdrTelefon1": sResult = AdressenHlp.GetTelefon1(this._RollenNr); break;
                    #endregion

                    #region $AdrTelefon2
                    case "$AdrTelefon2": sResult = AdressenHlp.GetTelefon2(this._RollenNr); break;
                    #endregion

                    #region $AdrFax
                    case "$AdrFax": sResult = AdressenHlp.GetFax(this._RollenNr); break;
                    #endregion

                    #region $AdrEMail
                    case "$AdrEMail": sResult = AdressenHlp.GetEMail(this._RollenNr); break;
                    #endregion

                    #region $AdrHandy
                    case "$AdrHandy": sResult = AdressenHlp.GetHandy(this._RollenNr); break;
                    #endregion

                    #region $AdrBriefAnrede
                    // $AdrBriefAnrede calls GetAnrede; there is no separate letter-salutation
                    // getter, so both salutation tags of a role come from one call.
                    case "$AdrBriefAnrede": sResult = AdressenHlp.GetAnrede(this._RollenNr); break;
                    #endregion

                    #region $AdrIhrZeichen
                    // The reference here is keyed by role, unlike the parameterless GetIhrZeichen
                    // behind $IhrZeichen.
                    case "$AdrIhrZeichen": sResult = AdressenHlp.GetIhrZeichen(this._RollenNr); break;
                    #endregion

                    #region $AdrBemerkung
                    // The remark of the current role is inserted without TextboxConvert or the RTF
                    // flag.
                    case "$AdrBemerkung": sResult = AdressenHlp.GetBemerkung(this._RollenNr); break;
                    #endregion


                    #region $Ad1Status
                    // The role 1 tags pass the literal 1, so unlike the $Adr tags they ignore
                    // _RollenNr and can sit beside other roles' tags in one template. Each role
                    // block has 17 tags, from Status to Bemerkung, and each calls the AdressenHlp
                    // getter of the same name with the role number; for example "$Ad1Plz" becomes
                    // GetPlz(1).
                    case "$Ad1Status": sResult = AdressenHlp.GetStatus(1); break;
                    #endregion

                    #region $Ad1An
                    case "$Ad1An": sResult = AdressenHlp.GetAn(1); break;
                    #endregion

                    #region $Ad1Titel
                    case "$Ad1Titel": sResult = AdressenHlp.GetTitel(1); break;
                    #endregion

                    #region $Ad1Vorname
                    case "$Ad1Vorname": sResult = AdressenHlp.GetVorname(1); break;
                    #endregion

                    #region $Ad1Name
                    case "$Ad1Name": sResult = AdressenHlp.GetName(1); break;
                    #endregion

                    #region $Ad1Zusatz
                    case "$Ad1Zusatz": sResult = AdressenHlp.GetZusatz(1); break;
                    #endregion

                    #region $Ad1Strasse
                    case "$Ad1Strasse": sResult = AdressenHlp.GetStrasse(1); break;
                    #endregion

                    #region $Ad1Plz
                    case "$Ad1Plz": sResult = AdressenHlp.GetPlz(1); break;
                    #endregion

                    #region $Ad1Stadt
                    case "$Ad1Stadt": sResult = AdressenHlp.GetStadt(1); break;
                    #endregion

                    #region $Ad1Telefon1
                    case "$Ad1Telefon1": sResult = AdressenHlp.GetTelefon1(1); break;
                    #endregion

                    #region $Ad1Telefon2
                    case "$Ad1Telefon2": sResult = AdressenHlp.GetTelefon2(1); break;
                    #endregion

                    #region $Ad1Fax
                    case "$Ad1Fax": sResult = AdressenHlp.GetFax(1); break;
                    #endregion

                    #region $Ad1EMail
                    case "$Ad1EMail": sResult = AdressenHlp.GetEMail(1); break;
                    #endregion

                    #region $Ad1Handy
                    case "$Ad1Handy": sResult = AdressenHlp.GetHandy(1); break;
                    #endregion

                    #region $Ad1BriefAnrede
                    // $Ad1BriefAnrede calls GetAnrede(1), while $Ad1An calls the different getter
                    // GetAn(1); the role blocks have no tag named Anrede.
                    case "$Ad1BriefAnrede": sResult = AdressenHlp.GetAnrede(1); break;
                    #endregion

                    #region $Ad1IhrZeichen
                    case "$Ad1IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(1); break;
                    #endregion

                    #region $Ad1Bemerkung
                    case "$Ad1Bemerkung": sResult = AdressenHlp.GetBemerkung(1); break;
                    #endregion


                    #region Rolle 2
                    #region $Ad2Status
                    // Role 2 repeats the block with 2 as the literal, so "$Ad2Strasse" reaches
                    // GetStrasse(2). Because matching is on the whole tag, "$Ad2Name" never
                    // collides with "$Ad20Name" to "$Ad29Name", which have their own blocks
                    // further down.
                    case "$Ad2Status": sResult = AdressenHlp.GetStatus(2); break;
                    #endregion

                    #region $Ad2An
                    case "$Ad2An": sResult = AdressenHlp.GetAn(2); break;
                    #endregion

                    #region $Ad2Titel
                    case "$Ad2Titel": sResult = AdressenHlp.GetTitel(2); break;
                    #endregion

                    #region $Ad2Vorname
                    case "$Ad2Vorname": sResult = AdressenHlp.GetVorname(2); break;
                    #endregion

                    #region $Ad2Name
                    case "$Ad2Name": sResult = AdressenHlp.GetName(2); break;
                    #endregion

                    #region $Ad2Zusatz
                    case "$Ad2Zusatz": sResult = AdressenHlp.GetZusatz(2); break;
                    #endregion

                    #region $Ad2Strasse
                    case "$Ad2Strasse": sResult = AdressenHlp.GetStrasse(2); break;
                    #endregion

                    #region $Ad2Plz
                    case "$Ad2Plz": sResult = AdressenHlp.GetPlz(2); break;
                    #endregion

                    #region $Ad2Stadt
                    case "$Ad2Stadt": sResult = AdressenHlp.GetStadt(2); break;
                    #endregion

                    #region $Ad2Telefon1
                    case "$Ad2Telefon1": sResult = AdressenHlp.GetTelefon1(2); break;
                    #endregion

                    #region $Ad2Telefon2
                    case "$Ad2Telefon2": sResult = AdressenHlp.GetTelefon2(2); break;
                    #endregion

                    #region $Ad2Fax
                    case "$Ad2Fax": sResult = AdressenHlp.GetFax(2); break;
                    #endregion

                    #region $Ad2EMail
                    case "$Ad2EMail": sResult = AdressenHlp.GetEMail(2); break;
                    #endregion

                    #region $Ad2Handy
                    case "$Ad2Handy": sResult = AdressenHlp.GetHandy(2); break;
                    #endregion

                    #region $Ad2BriefAnrede
                    case "$Ad2BriefAnrede": sResult = AdressenHlp.GetAnrede(2); break;
                    #endregion

                    #region $Ad2IhrZeichen
                    case "$Ad2IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(2); break;
                    #endregion

                    #region $Ad2Bemerkung
                    // The remark for role 2 is returned as GetBemerkung(2) gives it, with neither
                    // TextboxConvert nor the RTF flag applied, unlike $BemerkungZurAkte near the
                    // top.
                    case "$Ad2Bemerkung": sResult = AdressenHlp.GetBemerkung(2); break;
                    #endregion
                    #endregion

                    #region Rolle 3
                    #region $Ad3Status
                    // Role 3: each tag is resolved by its own call to this method, so a letter
                    // using $Ad3Name, $Ad3Strasse, $Ad3Plz and $Ad3Stadt leads to four separate
                    // AdressenHlp calls for role 3.
                    case "$Ad3Status": sResult = AdressenHlp.GetStatus(3); break;
                    #endregion

                    #region $Ad3An
                    case "$Ad3An": sResult = AdressenHlp.GetAn(3); break;
                    #endregion

                    #region $Ad3Titel
                    case "$Ad3Titel": sResult = AdressenHlp.GetTitel(3); break;
                    #endregion

                    #region $Ad3Vorname
                    case "$Ad3Vorname": sResult = AdressenHlp.GetVorname(3); break;
                    #endregion

                    #region $Ad3Name
                    case "$Ad3Name": sResult = AdressenHlp.GetName(3); break;
                    #endregion

                    #region $Ad3Zusatz
                    case "$Ad3Zusatz": sResult = AdressenHlp.GetZusatz(3); break;
                    #endregion

                    #region $Ad3Strasse
                    case "$Ad3Strasse": sResult = AdressenHlp.GetStrasse(3); break;
                    #endregion

                    #region $Ad3Plz
                    case "$Ad3Plz": sResult = AdressenHlp.GetPlz(3); break;
                    #endregion

                    #region $Ad3Stadt
                    case "$Ad3Stadt": sResult = AdressenHlp.GetStadt(3); break;
                    #endregion

                    #region $Ad3Telefon1
                    case "$Ad3Telefon1": sResult = AdressenHlp.GetTelefon1(3); break;
                    #endregion

                    #region $Ad3Telefon2
                    case "$Ad3Telefon2": sResult = AdressenHlp.GetTelefon2(3); break;
                    #endregion

                    #region $Ad3Fax
                    // If GetFax(3) throws, only this placeholder becomes "" after logging; the
                    // other role 3 tags are unaffected because each is resolved in a separate
                    // call.
                    case "$Ad3Fax": sResult = AdressenHlp.GetFax(3); break;
                    #endregion

                    #region $Ad3EMail
                    case "$Ad3EMail": sResult = AdressenHlp.GetEMail(3); break;
                    #endregion

                    #region $Ad3Handy
                    case "$Ad3Handy": sResult = AdressenHlp.GetHandy(3); break;
                    #endregion

                    #region $Ad3BriefAnrede
                    case "$Ad3BriefAnrede": sResult = AdressenHlp.GetAnrede(3); break;
                    #endregion

                    #region $Ad3IhrZeichen
                    case "$Ad3IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(3); break;
                    #endregion

                    #region $Ad3Bemerkung
                    case "$Ad3Bemerkung": sResult = AdressenHlp.GetBemerkung(3); break;
                    #endregion
                    #endregion

                    #region Rolle 4
                    #region $Ad4Status
                    // Role 4: the number is fixed in each case, so adding a new address field for
                    // every role means adding one case to each of the 49 role blocks and one to
                    // the $Adr block, each with its own literal.
                    case "$Ad4Status": sResult = AdressenHlp.GetStatus(4); break;
                    #endregion

                    #region $Ad4An
                    case "$Ad4An": sResult = AdressenHlp.GetAn(4); break;
                    #endregion

                    #region $Ad4Titel
                    case "$Ad4Titel": sResult = AdressenHlp.GetTitel(4); break;
                    #endregion

                    #region $Ad4Vorname
                    case "$Ad4Vorname": sResult = AdressenHlp.GetVorname(4); break;
                    #endregion

                    #region $Ad4Name
                    case "$Ad4Name": sResult = AdressenHlp.GetName(4); break;
                    #endregion

                    #region $Ad4Zusatz
                    case "$Ad4Zusatz": sResult = AdressenHlp.GetZusatz(4); break;
                    #endregion

                    #region $Ad4Strasse
                    case "$Ad4Strasse": sResult = AdressenHlp.GetStrasse(4); break;
                    #endregion

                    #region $Ad4Plz
                    case "$Ad4Plz": sResult = AdressenHlp.GetPlz(4); break;
                    #endregion

                    #region $Ad4Stadt
                    // Postcode and city are separate tags with separate getters. There is no
                    // combined postcode-and-city tag for a role, so templates place $Ad4Plz and
                    // $Ad4Stadt side by side.
                    case "$Ad4Stadt": sResult = AdressenHlp.GetStadt(4); break;
                    #endregion

                    #region $Ad4Telefon1
                    case "$Ad4Telefon1": sResult = AdressenHlp.GetTelefon1(4); break;
                    #endregion

                    #region $Ad4Telefon2
                    case "$Ad4Telefon2": sResult = AdressenHlp.GetTelefon2(4); break;
                    #endregion

                    #region $Ad4Fax
                    case "$Ad4Fax": sResult = AdressenHlp.GetFax(4); break;
                    #endregion

                    #region $Ad4EMail
                    case "$Ad4EMail": sResult = AdressenHlp.GetEMail(4); break;
                    #endregion

                    #region $Ad4Handy
                    case "$Ad4Handy": sResult = AdressenHlp.GetHandy(4); break;
                    #endregion

                    #region $Ad4BriefAnrede
                    case "$Ad4BriefAnrede": sResult = AdressenHlp.GetAnrede(4); break;
                    #endregion

                    #region $Ad4IhrZeichen
                    case "$Ad4IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(4); break;
                    #endregion

                    #region $Ad4Bemerkung
                    case "$Ad4Bemerkung": sResult = AdressenHlp.GetBemerkung(4); break;
                    #endregion
                    #endregion

                    #region Rolle 5
                    #region $Ad5Status
                    // Role 5 block with the literal 5; "$Ad5EMail", for instance, calls
                    // GetEMail(5), and the string comes back without conversion.
                    case "$Ad5Status": sResult = AdressenHlp.GetStatus(5); break;
                    #endregion

                    #region $Ad5An
                    case "$Ad5An": sResult = AdressenHlp.GetAn(5); break;
                    #endregion

                    #region $Ad5Titel
                    case "$Ad5Titel": sResult = AdressenHlp.GetTitel(5); break;
                    #endregion

                    #region $Ad5Vorname
                    case "$Ad5Vorname": sResult = AdressenHlp.GetVorname(5); break;
                    #endregion

                    #region $Ad5Name
                    case "$Ad5Name": sResult = AdressenHlp.GetName(5); break;
                    #endregion

                    #region $Ad5Zusatz
                    case "$Ad5Zusatz": sResult = AdressenHlp.GetZusatz(5); break;
                    #endregion

                    #region $Ad5Strasse
                    case "$Ad5Strasse": sResult = AdressenHlp.GetStrasse(5); break;
                    #endregion

                    #region $Ad5Plz
                    case "$Ad5Plz": sResult = AdressenHlp.GetPlz(5); break;
                    #endregion

                    #region $Ad5Stadt
                    case "$Ad5Stadt": sResult = AdressenHlp.GetStadt(5); break;
                    #endregion

                    #region $Ad5Telefon1
                    case "$Ad5Telefon1": sResult = AdressenHlp.GetTelefon1(5); break;
                    #endregion

                    #region $Ad5Telefon2
                    // The second telephone number has its own getter. This method adds no label or
                    // separator between $Ad5Telefon1 and $Ad5Telefon2, so any wording between them
                    // belongs in the template.
                    case "$Ad5Telefon2": sResult = AdressenHlp.GetTelefon2(5); break;
                    #endregion

                    #region $Ad5Fax
                    case "$Ad5Fax": sResult = AdressenHlp.GetFax(5); break;
                    #endregion

                    #region $Ad5EMail
                    case "$Ad5EMail": sResult = AdressenHlp.GetEMail(5); break;
                    #endregion

                    #region $Ad5Handy
                    case "$Ad5Handy": sResult = AdressenHlp.GetHandy(5); break;
                    #endregion

                    #region $Ad5BriefAnrede
                    case "$Ad5BriefAnrede": sResult = AdressenHlp.GetAnrede(5); break;
                    #endregion

                    #region $Ad5IhrZeichen
                    case "$Ad5IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(5); break;
                    #endregion

                    #region $Ad5Bemerkung
                    case "$Ad5Bemerkung": sResult = AdressenHlp.GetBemerkung(5); break;
                    #endregion
                    #endregion

                    #region Rolle 6
                    #region $Ad6Status
                    // Role 6: the role number comes from the case label and not from parsing
                    // TextTag, so the digits in the tag and the literal argument must be kept in
                    // step by hand. A mismatch would print another role's data under this tag.
                    case "$Ad6Status": sResult = AdressenHlp.GetStatus(6); break;
                    #endregion

                    #region $Ad6An
                    case "$Ad6An": sResult = AdressenHlp.GetAn(6); break;
                    #endregion

                    #region $Ad6Titel
                    case "$Ad6Titel": sResult = AdressenHlp.GetTitel(6); break;
                    #endregion

                    #region $Ad6Vorname
                    case "$Ad6Vorname": sResult = AdressenHlp.GetVorname(6); break;
                    #endregion

                    #region $Ad6Name
                    case "$Ad6Name": sResult = AdressenHlp.GetName(6); break;
                    #endregion

                    #region $Ad6Zusatz
                    case "$Ad6Zusatz": sResult = AdressenHlp.GetZusatz(6); break;
                    #endregion

                    #region $Ad6Strasse
                    case "$Ad6Strasse": sResult = AdressenHlp.GetStrasse(6); break;
                    #endregion

                    #region $Ad6Plz
                    case "$Ad6Plz": sResult = AdressenHlp.GetPlz(6); break;
                    #endregion

                    #region $Ad6Stadt
                    case "$Ad6Stadt": sResult = AdressenHlp.GetStadt(6); break;
                    #endregion

                    #region $Ad6Telefon1
                    case "$Ad6Telefon1": sResult = AdressenHlp.GetTelefon1(6); break;
                    #endregion

                    #region $Ad6Telefon2
                    case "$Ad6Telefon2": sResult = AdressenHlp.GetTelefon2(6); break;
                    #endregion

                    #region $Ad6Fax
                    case "$Ad6Fax": sResult = AdressenHlp.GetFax(6); break;
                    #endregion

                    #region $Ad6EMail
                    case "$Ad6EMail": sResult = AdressenHlp.GetEMail(6); break;
                    #endregion

                    #region $Ad6Handy
                    case "$Ad6Handy": sResult = AdressenHlp.GetHandy(6); break;
                    #endregion

                    #region $Ad6BriefAnrede
                    // The letter salutation for role 6 comes from GetAnrede(6), the same call
                    // $AdrBriefAnrede makes when _RollenNr is 6.
                    case "$Ad6BriefAnrede": sResult = AdressenHlp.GetAnrede(6); break;
                    #endregion

                    #region $Ad6IhrZeichen
                    case "$Ad6IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(6); break;
                    #endregion

                    #region $Ad6Bemerkung
                    case "$Ad6Bemerkung": sResult = AdressenHlp.GetBemerkung(6); break;
                    #endregion
                    #endregion

                    #region Rolle 7
                    #region $Ad7Status
                    // Role 7: with _RollenNr = 7, each $Ad7 tag and its $Adr counterpart call the
                    // same getter with the same number and so print the same text.
                    case "$Ad7Status": sResult = AdressenHlp.GetStatus(7); break;
                    #endregion

                    #region $Ad7An
                    case "$Ad7An": sResult = AdressenHlp.GetAn(7); break;
                    #endregion

                    #region $Ad7Titel
                    case "$Ad7Titel": sResult = AdressenHlp.GetTitel(7); break;
                    #endregion

                    #region $Ad7Vorname
                    case "$Ad7Vorname": sResult = AdressenHlp.GetVorname(7); break;
                    #endregion

                    #region $Ad7Name
                    case "$Ad7Name": sResult = AdressenHlp.GetName(7); break;
                    #endregion

                    #region $Ad7Zusatz
                    case "$Ad7Zusatz": sResult = AdressenHlp.GetZusatz(7); break;
                    #endregion

                    #region $Ad7Strasse
                    case "$Ad7Strasse": sResult = AdressenHlp.GetStrasse(7); break;
                    #endregion

                    #region $Ad7Plz
                    case "$Ad7Plz": sResult = AdressenHlp.GetPlz(7); break;
                    #endregion

                    #region $Ad7Stadt
                    case "$Ad7Stadt": sResult = AdressenHlp.GetStadt(7); break;
                    #endregion

                    #region $Ad7Telefon1
                    case "$Ad7Telefon1": sResult = AdressenHlp.GetTelefon1(7); break;
                    #endregion

                    #region $Ad7Telefon2
                    case "$Ad7Telefon2": sResult = AdressenHlp.GetTelefon2(7); break;
                    #endregion

                    #region $Ad7Fax
                    case "$Ad7Fax": sResult = AdressenHlp.GetFax(7); break;
                    #endregion

                    #region $Ad7EMail
                    case "$Ad7EMail": sResult = AdressenHlp.GetEMail(7); break;
                    #endregion

                    #region $Ad7Handy
                    case "$Ad7Handy": sResult = AdressenHlp.GetHandy(7); break;
                    #endregion

                    #region $Ad7BriefAnrede
                    case "$Ad7BriefAnrede": sResult = AdressenHlp.GetAnrede(7); break;
                    #endregion

                    #region $Ad7IhrZeichen
                    // The reference for role 7 comes from AdressenHlp.GetIhrZeichen(7), which
                    // takes a role number, unlike the parameterless GetIhrZeichen of this class
                    // behind $IhrZeichen.
                    case "$Ad7IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(7); break;
                    #endregion

                    #region $Ad7Bemerkung
                    case "$Ad7Bemerkung": sResult = AdressenHlp.GetBemerkung(7); break;
                    #endregion
                    #endregion

                    #region Rolle 8
                    #region $Ad8Status
                    // Role 8: the getters are static on AdressenHlp, so no object is created per
                    // tag here, in contrast to the AdressenAnschriftManager built for each
                    // Word-mode $Auftraggeber.
                    case "$Ad8Status": sResult = AdressenHlp.GetStatus(8); break;
                    #endregion

                    #region $Ad8An
                    case "$Ad8An": sResult = AdressenHlp.GetAn(8); break;
                    #endregion

                    #region $Ad8Titel
                    case "$Ad8Titel": sResult = AdressenHlp.GetTitel(8); break;
                    #endregion

                    #region $Ad8Vorname
                    case "$Ad8Vorname": sResult = AdressenHlp.GetVorname(8); break;
                    #endregion

                    #region $Ad8Name
                    // $Ad8Name calls GetName(8); title and first name come from their own tags, so
                    // a full name line is put together in the template from $Ad8Titel, $Ad8Vorname
                    // and $Ad8Name.
                    case "$Ad8Name": sResult = AdressenHlp.GetName(8); break;
                    #endregion

                    #region $Ad8Zusatz
                    case "$Ad8Zusatz": sResult = AdressenHlp.GetZusatz(8); break;
                    #endregion

                    #region $Ad8Strasse
                    case "$Ad8Strasse": sResult = AdressenHlp.GetStrasse(8); break;
                    #endregion

                    #region $Ad8Plz
                    case "$Ad8Plz": sResult = AdressenHlp.GetPlz(8); break;
                    #endregion

                    #region $Ad8Stadt
                    case "$Ad8Stadt": sResult = AdressenHlp.GetStadt(8); break;
                    #endregion

                    #region $Ad8Telefon1
                    case "$Ad8Telefon1": sResult = AdressenHlp.GetTelefon1(8); break;
                    #endregion

                    #region $Ad8Telefon2
                    case "$Ad8Telefon2": sResult = AdressenHlp.GetTelefon2(8); break;
                    #endregion

                    #region $Ad8Fax
                    case "$Ad8Fax": sResult = AdressenHlp.GetFax(8); break;
                    #endregion

                    #region $Ad8EMail
                    case "$Ad8EMail": sResult = AdressenHlp.GetEMail(8); break;
                    #endregion

                    #region $Ad8Handy
                    case "$Ad8Handy": sResult = AdressenHlp.GetHandy(8); break;
                    #endregion

                    #region $Ad8BriefAnrede
                    case "$Ad8BriefAnrede": sResult = AdressenHlp.GetAnrede(8); break;
                    #endregion

                    #region $Ad8IhrZeichen
                    case "$Ad8IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(8); break;
                    #endregion

                    #region $Ad8Bemerkung
                    case "$Ad8Bemerkung": sResult = AdressenHlp.GetBemerkung(8); break;
                    #endregion
                    #endregion

                    #region Rolle 9
                    #region $Ad9Status
                    // Role 9: whatever GetStatus(9) and the other getters return, including "" or
                    // null, is passed back unchanged; only an exception is turned into "" by the
                    // catch.
                    case "$Ad9Status": sResult = AdressenHlp.GetStatus(9); break;
                    #endregion

                    #region $Ad9An
                    case "$Ad9An": sResult = AdressenHlp.GetAn(9); break;
                    #endregion

                    #region $Ad9Titel
                    case "$Ad9Titel": sResult = AdressenHlp.GetTitel(9); break;
                    #endregion

                    #region $Ad9Vorname
                    case "$Ad9Vorname": sResult = AdressenHlp.GetVorname(9); break;
                    #endregion

                    #region $Ad9Name
                    case "$Ad9Name": sResult = AdressenHlp.GetName(9); break;
                    #endregion

                    #region $Ad9Zusatz
                    case "$Ad9Zusatz": sResult = AdressenHlp.GetZusatz(9); break;
                    #endregion

                    #region $Ad9Strasse
                    case "$Ad9Strasse": sResult = AdressenHlp.GetStrasse(9); break;
                    #endregion

                    #region $Ad9Plz
                    case "$Ad9Plz": sResult = AdressenHlp.GetPlz(9); break;
                    #endregion

                    #region $Ad9Stadt
                    case "$Ad9Stadt": sResult = AdressenHlp.GetStadt(9); break;
                    #endregion

                    #region $Ad9Telefon1
                    case "$Ad9Telefon1": sResult = AdressenHlp.GetTelefon1(9); break;
                    #endregion

                    #region $Ad9Telefon2
                    case "$Ad9Telefon2": sResult = AdressenHlp.GetTelefon2(9); break;
                    #endregion

                    #region $Ad9Fax
                    case "$Ad9Fax": sResult = AdressenHlp.GetFax(9); break;
                    #endregion

                    #region $Ad9EMail
                    case "$Ad9EMail": sResult = AdressenHlp.GetEMail(9); break;
                    #endregion

                    #region $Ad9Handy
                    // The mobile number of role 9 comes from GetHandy(9), separate from the two
                    // telephone tags and from $Ad9Fax.
                    case "$Ad9Handy": sResult = AdressenHlp.GetHandy(9); break;
                    #endregion

                    #region $Ad9BriefAnrede
                    case "$Ad9BriefAnrede": sResult = AdressenHlp.GetAnrede(9); break;
                    #endregion

                    #region $Ad9IhrZeichen
                    case "$Ad9IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(9); break;
                    #endregion

                    #region $Ad9Bemerkung
                    case "$Ad9Bemerkung": sResult = AdressenHlp.GetBemerkung(9); break;
                    #endregion
                    #endregion

                    #region Rolle 10
                    #region $Ad10Status
                    // Role 10 starts the two-digit tags. "$Ad10Name" and "$Ad1Name" are distinct
                    // labels, and the whole-string comparison means neither can be matched by the
                    // other despite the shared prefix.
                    case "$Ad10Status": sResult = AdressenHlp.GetStatus(10); break;
                    #endregion

                    #region $Ad10An
                    case "$Ad10An": sResult = AdressenHlp.GetAn(10); break;
                    #endregion

                    #region $Ad10Titel
                    case "$Ad10Titel": sResult = AdressenHlp.GetTitel(10); break;
                    #endregion

                    #region $Ad10Vorname
                    case "$Ad10Vorname": sResult = AdressenHlp.GetVorname(10); break;
                    #endregion

                    #region $Ad10Name
                    case "$Ad10Name": sResult = AdressenHlp.GetName(10); break;
                    #endregion

                    #region $Ad10Zusatz
                    case "$Ad10Zusatz": sResult = AdressenHlp.GetZusatz(10); break;
                    #endregion

                    #region $Ad10Strasse
                    case "$Ad10Strasse": sResult = AdressenHlp.GetStrasse(10); break;
                    #endregion

                    #region $Ad10Plz
                    case "$Ad10Plz": sResult = AdressenHlp.GetPlz(10); break;
                    #endregion

                    #region $Ad10Stadt
                    case "$Ad10Stadt": sResult = AdressenHlp.GetStadt(10); break;
                    #endregion

                    #region $Ad10Telefon1
                    case "$Ad10Telefon1": sResult = AdressenHlp.GetTelefon1(10); break;
                    #endregion

                    #region $Ad10Telefon2
                    case "$Ad10Telefon2": sResult = AdressenHlp.GetTelefon2(10); break;
                    #endregion

                    #region $Ad10Fax
                    case "$Ad10Fax": sResult = AdressenHlp.GetFax(10); break;
                    #endregion

                    #region $Ad10EMail
                    case "$Ad10EMail": sResult = AdressenHlp.GetEMail(10); break;
                    #endregion

                    #region $Ad10Handy
                    case "$Ad10Handy": sResult = AdressenHlp.GetHandy(10); break;
                    #endregion

                    #region $Ad10BriefAnrede
                    case "$Ad10BriefAnrede": sResult = AdressenHlp.GetAnrede(10); break;
                    #endregion

                    #region $Ad10IhrZeichen
                    case "$Ad10IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(10); break;
                    #endregion

                    #region $Ad10Bemerkung
                    // The remark of role 10 is inserted unconverted, like every role field.
                    case "$Ad10Bemerkung": sResult = AdressenHlp.GetBemerkung(10); break;
                    #endregion
                    #endregion

                    #region Rolle 11
                    #region $Ad11Status
                    // Role 11 passes the int 11. Nothing derives the number from the tag text, so
                    // a copied block needs both the label digits and the argument changed.
                    case "$Ad11Status": sResult = AdressenHlp.GetStatus(11); break;
                    #endregion

                    #region $Ad11An
                    case "$Ad11An": sResult = AdressenHlp.GetAn(11); break;
                    #endregion

                    #region $Ad11Titel
                    case "$Ad11Titel": sResult = AdressenHlp.GetTitel(11); break;
                    #endregion

                    #region $Ad11Vorname
                    case "$Ad11Vorname": sResult = AdressenHlp.GetVorname(11); break;
                    #endregion

                    #region $Ad11Name
                    case "$Ad11Name": sResult = AdressenHlp.GetName(11); break;
                    #endregion

                    #region $Ad11Zusatz
                    case "$Ad11Zusatz": sResult = AdressenHlp.GetZusatz(11); break;
                    #endregion

                    #region $Ad11Strasse
                    case "$Ad11Strasse": sResult = AdressenHlp.GetStrasse(11); break;
                    #endregion

                    #region $Ad11Plz
                    case "$Ad11Plz": sResult = AdressenHlp.GetPlz(11); break;
                    #endregion

                    #region $Ad11Stadt
                    // City of role 11 via GetStadt(11); the postcode is the separate $Ad11Plz.
                    case "$Ad11Stadt": sResult = AdressenHlp.GetStadt(11); break;
                    #endregion

                    #region $Ad11Telefon1
                    case "$Ad11Telefon1": sResult = AdressenHlp.GetTelefon1(11); break;
                    #endregion

                    #region $Ad11Telefon2
                    case "$Ad11Telefon2": sResult = AdressenHlp.GetTelefon2(11); break;
                    #endregion

                    #region $Ad11Fax
                    case "$Ad11Fax": sResult = AdressenHlp.GetFax(11); break;
                    #endregion

                    #region $Ad11EMail
                    case "$Ad11EMail": sResult = AdressenHlp.GetEMail(11); break;
                    #endregion

                    #region $Ad11Handy
                    case "$Ad11Handy": sResult = AdressenHlp.GetHandy(11); break;
                    #endregion

                    #region $Ad11BriefAnrede
                    case "$Ad11BriefAnrede": sResult = AdressenHlp.GetAnrede(11); break;
                    #endregion

                    #region $Ad11IhrZeichen
                    case "$Ad11IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(11); break;
                    #endregion

                    #region $Ad11Bemerkung
                    case "$Ad11Bemerkung": sResult = AdressenHlp.GetBemerkung(11); break;
                    #endregion
                    #endregion

                    #region Rolle 12
                    #region $Ad12Status
                    // Role 12: the 17 tags appear in the same order in every block, status first
                    // and remark last, so comparing two blocks line by line quickly shows a
                    // missing or misnumbered case.
                    case "$Ad12Status": sResult = AdressenHlp.GetStatus(12); break;
                    #endregion

                    #region $Ad12An
                    case "$Ad12An": sResult = AdressenHlp.GetAn(12); break;
                    #endregion

                    #region $Ad12Titel
                    case "$Ad12Titel": sResult = AdressenHlp.GetTitel(12); break;
                    #endregion

                    #region $Ad12Vorname
                    case "$Ad12Vorname": sResult = AdressenHlp.GetVorname(12); break;
                    #endregion

                    #region $Ad12Name
                    case "$Ad12Name": sResult = AdressenHlp.GetName(12); break;
                    #endregion

                    #region $Ad12Zusatz
                    case "$Ad12Zusatz": sResult = AdressenHlp.GetZusatz(12); break;
                    #endregion

                    #region $Ad12Strasse
                    case "$Ad12Strasse": sResult = AdressenHlp.GetStrasse(12); break;
                    #endregion

                    #region $Ad12Plz
                    case "$Ad12Plz": sResult = AdressenHlp.GetPlz(12); break;
                    #endregion

                    #region $Ad12Stadt
                    case "$Ad12Stadt": sResult = AdressenHlp.GetStadt(12); break;
                    #endregion

                    #region $Ad12Telefon1
                    case "$Ad12Telefon1": sResult = AdressenHlp.GetTelefon1(12); break;
                    #endregion

                    #region $Ad12Telefon2
                    case "$Ad12Telefon2": sResult = AdressenHlp.GetTelefon2(12); break;
                    #endregion

                    #region $Ad12Fax
                    case "$Ad12Fax": sResult = AdressenHlp.GetFax(12); break;
                    #endregion

                    #region $Ad12EMail
                    case "$Ad12EMail": sResult = AdressenHlp.GetEMail(12); break;
                    #endregion

                    #region $Ad12Handy
                    case "$Ad12Handy": sResult = AdressenHlp.GetHandy(12); break;
                    #endregion

                    #region $Ad12BriefAnrede
                    case "$Ad12BriefAnrede": sResult = AdressenHlp.GetAnrede(12); break;
                    #endregion

                    #region $Ad12IhrZeichen
                    // The reference of role 12 comes from GetIhrZeichen(12) and is independent of
                    // $IhrZeichen and $AngIhrZeichen.
                    case "$Ad12IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(12); break;
                    #endregion

                    #region $Ad12Bemerkung
                    case "$Ad12Bemerkung": sResult = AdressenHlp.GetBemerkung(12); break;
                    #endregion
                    #endregion

                    #region Rolle 13
                    #region $Ad13Status
                    // Role 13: a failure in any getter here goes to the shared catch, which logs
                    // the exact tag, such as "$Ad13Name", with the exception message, and the tag
                    // resolves to "".
                    case "$Ad13Status": sResult = AdressenHlp.GetStatus(13); break;
                    #endregion

                    #region $Ad13An
                    case "$Ad13An": sResult = AdressenHlp.GetAn(13); break;
                    #endregion

                    #region $Ad13Titel
                    case "$Ad13Titel": sResult = AdressenHlp.GetTitel(13); break;
                    #endregion

                    #region $Ad13Vorname
                    case "$Ad13Vorname": sResult = AdressenHlp.GetVorname(13); break;
                    #endregion

                    #region $Ad13Name
                    case "$Ad13Name": sResult = AdressenHlp.GetName(13); break;
                    #endregion

                    #region $Ad13Zusatz
                    case "$Ad13Zusatz": sResult = AdressenHlp.GetZusatz(13); break;
                    #endregion

                    #region $Ad13Strasse
                    case "$Ad13Strasse": sResult = AdressenHlp.GetStrasse(13); break;
                    #endregion

                    #region $Ad13Plz
                    case "$Ad13Plz": sResult = AdressenHlp.GetPlz(13); break;
                    #endregion

                    #region $Ad13Stadt
                    case "$Ad13Stadt": sResult = AdressenHlp.GetStadt(13); break;
                    #endregion

                    #region $Ad13Telefon1
                    // The first telephone of role 13 comes from GetTelefon1(13); $Ad13Telefon2 is
                    // read by a separate call.
                    case "$Ad13Telefon1": sResult = AdressenHlp.GetTelefon1(13); break;
                    #endregion

                    #region $Ad13Telefon2
                    case "$Ad13Telefon2": sResult = AdressenHlp.GetTelefon2(13); break;
                    #endregion

                    #region $Ad13Fax
                    case "$Ad13Fax": sResult = AdressenHlp.GetFax(13); break;
                    #endregion

                    #region $Ad13EMail
                    case "$Ad13EMail": sResult = AdressenHlp.GetEMail(13); break;
                    #endregion

                    #region $Ad13Handy
                    case "$Ad13Handy": sResult = AdressenHlp.GetHandy(13); break;
                    #endregion

                    #region $Ad13BriefAnrede
                    case "$Ad13BriefAnrede": sResult = AdressenHlp.GetAnrede(13); break;
                    #endregion

                    #region $Ad13IhrZeichen
                    case "$Ad13IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(13); break;
                    #endregion

                    #region $Ad13Bemerkung
                    case "$Ad13Bemerkung": sResult = AdressenHlp.GetBemerkung(13); break;
                    #endregion
                    #endregion

                    #region Rolle 14
                    #region $Ad14Status
                    // Role 14: for "$Ad14Plz" the switch matches that label, calls GetPlz(14) and
                    // breaks out with the result; no other role number is involved.
                    case "$Ad14Status": sResult = AdressenHlp.GetStatus(14); break;
                    #endregion

                    #region $Ad14An
                    case "$Ad14An": sResult = AdressenHlp.GetAn(14); break;
                    #endregion

                    #region $Ad14Titel
                    case "$Ad14Titel": sResult = AdressenHlp.GetTitel(14); break;
                    #endregion

                    #region $Ad14Vorname
                    case "$Ad14Vorname": sResult = AdressenHlp.GetVorname(14); break;
                    #endregion

                    #region $Ad14Name
                    case "$Ad14Name": sResult = AdressenHlp.GetName(14); break;
                    #endregion

                    #region $Ad14Zusatz
                    case "$Ad14Zusatz": sResult = AdressenHlp.GetZusatz(14); break;
                    #endregion

                    #region $Ad14Strasse
                    case "$Ad14Strasse": sResult = AdressenHlp.GetStrasse(14); break;
                    #endregion

                    #region $Ad14Plz
                    case "$Ad14Plz": sResult = AdressenHlp.GetPlz(14); break;
                    #endregion

                    #region $Ad14Stadt
                    case "$Ad14Stadt": sResult = AdressenHlp.GetStadt(14); break;
                    #endregion

                    #region $Ad14Telefon1
                    case "$Ad14Telefon1": sResult = AdressenHlp.GetTelefon1(14); break;
                    #endregion

                    #region $Ad14Telefon2
                    case "$Ad14Telefon2": sResult = AdressenHlp.GetTelefon2(14); break;
                    #endregion

                    #region $Ad14Fax
                    case "$Ad14Fax": sResult = AdressenHlp.GetFax(14); break;
                    #endregion

                    #region $Ad14EMail
                    case "$Ad14EMail": sResult = AdressenHlp.GetEMail(14); break;
                    #endregion

                    #region $Ad14Handy
                    case "$Ad14Handy": sResult = AdressenHlp.GetHandy(14); break;
                    #endregion

                    #region $Ad14BriefAnrede
                    case "$Ad14BriefAnrede": sResult = AdressenHlp.GetAnrede(14); break;
                    #endregion

                    #region $Ad14IhrZeichen
                    // The reference of role 14 comes from GetIhrZeichen(14), returned as given.
                    case "$Ad14IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(14); break;
                    #endregion

                    #region $Ad14Bemerkung
                    case "$Ad14Bemerkung": sResult = AdressenHlp.GetBemerkung(14); break;
                    #endregion
                    #endregion

                    #region Rolle 15
                    #region $Ad15Status
                    // Role 15: the $Ad15 tags work even when _RollenNr points at another role,
                    // because they pass 15 directly; only the $Adr tags read _RollenNr.
                    case "$Ad15Status": sResult = AdressenHlp.GetStatus(15); break;
                    #endregion

                    #region $Ad15An
                    case "$Ad15An": sResult = AdressenHlp.GetAn(15); break;
                    #endregion

                    #region $Ad15Titel
                    case "$Ad15Titel": sResult = AdressenHlp.GetTitel(15); break;
                    #endregion

                    #region $Ad15Vorname
                    case "$Ad15Vorname": sResult = AdressenHlp.GetVorname(15); break;
                    #endregion

                    #region $Ad15Name
                    case "$Ad15Name": sResult = AdressenHlp.GetName(15); break;
                    #endregion

                    #region $Ad15Zusatz
                    case "$Ad15Zusatz": sResult = AdressenHlp.GetZusatz(15); break;
                    #endregion

                    #region $Ad15Strasse
                    case "$Ad15Strasse": sResult = AdressenHlp.GetStrasse(15); break;
                    #endregion

                    #region $Ad15Plz
                    case "$Ad15Plz": sResult = AdressenHlp.GetPlz(15); break;
                    #endregion

                    #region $Ad15Stadt
                    case "$Ad15Stadt": sResult = AdressenHlp.GetStadt(15); break;
                    #endregion

                    #region $Ad15Telefon1
                    case "$Ad15Telefon1": sResult = AdressenHlp.GetTelefon1(15); break;
                    #endregion

                    #region $Ad15Telefon2
                    case "$Ad15Telefon2": sResult = AdressenHlp.GetTelefon2(15); break;
                    #endregion

                    #region $Ad15Fax
                    case "$Ad15Fax": sResult = AdressenHlp.GetFax(15); break;
                    #endregion

                    #region $Ad15EMail
                    case "$Ad15EMail": sResult = AdressenHlp.GetEMail(15); break;
                    #endregion

                    #region $Ad15Handy
                    case "$Ad15Handy": sResult = AdressenHlp.GetHandy(15); break;
                    #endregion

                    #region $Ad15BriefAnrede
                    // The letter salutation for role 15 comes from GetAnrede(15), like every
                    // BriefAnrede tag in these blocks.
                    case "$Ad15BriefAnrede": sResult = AdressenHlp.GetAnrede(15); break;
                    #endregion

                    #region $Ad15IhrZeichen
                    case "$Ad15IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(15); break;
                    #endregion

                    #region $Ad15Bemerkung
                    case "$Ad15Bemerkung": sResult = AdressenHlp.GetBemerkung(15); break;
                    #endregion
                    #endregion

                    #region Rolle 16
                    #region $Ad16Status
                    // Role 16 block with the literal 16; status, the An line and title are the
                    // first three tags, each read by its own getter.
                    case "$Ad16Status": sResult = AdressenHlp.GetStatus(16); break;
                    #endregion

                    #region $Ad16An
                    case "$Ad16An": sResult = AdressenHlp.GetAn(16); break;
                    #endregion

                    #region $Ad16Titel
                    case "$Ad16Titel": sResult = AdressenHlp.GetTitel(16); break;
                    #endregion

                    #region $Ad16Vorname
                    case "$Ad16Vorname": sResult = AdressenHlp.GetVorname(16); break;
                    #endregion

                    #region $Ad16Name
                    case "$Ad16Name": sResult = AdressenHlp.GetName(16); break;
                    #endregion

                    #region $Ad16Zusatz
                    case "$Ad16Zusatz": sResult = AdressenHlp.GetZusatz(16); break;
                    #endregion

                    #region $Ad16Strasse
                    case "$Ad16Strasse": sResult = AdressenHlp.GetStrasse(16); break;
                    #endregion

                    #region $Ad16Plz
                    case "$Ad16Plz": sResult = AdressenHlp.GetPlz(16); break;
                    #endregion

                    #region $Ad16Stadt
                    case "$Ad16Stadt": sResult = AdressenHlp.GetStadt(16); break;
                    #endregion

                    #region $Ad16Telefon1
                    case "$Ad16Telefon1": sResult = AdressenHlp.GetTelefon1(16); break;
                    #endregion

                    #region $Ad16Telefon2
                    case "$Ad16Telefon2": sResult = AdressenHlp.GetTelefon2(16); break;
                    #endregion

                    #region $Ad16Fax
                    // The fax of role 16 comes from GetFax(16) and is returned without formatting.
                    case "$Ad16Fax": sResult = AdressenHlp.GetFax(16); break;
                    #endregion

                    #region $Ad16EMail
                    case "$Ad16EMail": sResult = AdressenHlp.GetEMail(16); break;
                    #endregion

                    #region $Ad16Handy
                    case "$Ad16Handy": sResult = AdressenHlp.GetHandy(16); break;
                    #endregion

                    #region $Ad16BriefAnrede
                    case "$Ad16BriefAnrede": sResult = AdressenHlp.GetAnrede(16); break;
                    #endregion

                    #region $Ad16IhrZeichen
                    case "$Ad16IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(16); break;
                    #endregion

                    #region $Ad16Bemerkung
                    case "$Ad16Bemerkung": sResult = AdressenHlp.GetBemerkung(16); break;
                    #endregion
                    #endregion

                    #region Rolle 17
                    #region $Ad17Status
                    // Role 17: the 49 role blocks are fixed by the cases written here. A role
                    // number outside 1 to 49 can only be reached through the $Adr tags via
                    // _RollenNr.
                    case "$Ad17Status": sResult = AdressenHlp.GetStatus(17); break;
                    #endregion

                    #region $Ad17An
                    case "$Ad17An": sResult = AdressenHlp.GetAn(17); break;
                    #endregion

                    #region $Ad17Titel
                    case "$Ad17Titel": sResult = AdressenHlp.GetTitel(17); break;
                    #endregion

                    #region $Ad17Vorname
                    case "$Ad17Vorname": sResult = AdressenHlp.GetVorname(17); break;
                    #endregion

                    #region $Ad17Name
                    case "$Ad17Name": sResult = AdressenHlp.GetName(17); break;
                    #endregion

                    #region $Ad17Zusatz
                    case "$Ad17Zusatz": sResult = AdressenHlp.GetZusatz(17); break;
                    #endregion

                    #region $Ad17Strasse
                    case "$Ad17Strasse": sResult = AdressenHlp.GetStrasse(17); break;
                    #endregion

                    #region $Ad17Plz
                    case "$Ad17Plz": sResult = AdressenHlp.GetPlz(17); break;
                    #endregion

                    #region $Ad17Stadt
                    case "$Ad17Stadt": sResult = AdressenHlp.GetStadt(17); break;
                    #endregion

                    #region $Ad17Telefon1
                    case "$Ad17Telefon1": sResult = AdressenHlp.GetTelefon1(17); break;
                    #endregion

                    #region $Ad17Telefon2
                    case "$Ad17Telefon2": sResult = AdressenHlp.GetTelefon2(17); break;
                    #endregion

                    #region $Ad17Fax
                    case "$Ad17Fax": sResult = AdressenHlp.GetFax(17); break;
                    #endregion

                    #region $Ad17EMail
                    case "$Ad17EMail": sResult = AdressenHlp.GetEMail(17); break;
                    #endregion

                    #region $Ad17Handy
                    case "$Ad17Handy": sResult = AdressenHlp.GetHandy(17); break;
                    #endregion

                    #region $Ad17BriefAnrede
                    case "$Ad17BriefAnrede": sResult = AdressenHlp.GetAnrede(17); break;
                    #endregion

                    #region $Ad17IhrZeichen
                    // The reference of role 17 comes from GetIhrZeichen(17).
                    case "$Ad17IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(17); break;
                    #endregion

                    #region $Ad17Bemerkung
                    case "$Ad17Bemerkung": sResult = AdressenHlp.GetBemerkung(17); break;
                    #endregion
                    #endregion

                    #region Rolle 18
                    #region $Ad18Status
                    // Role 18: every tag in a role block gets its text from AdressenHlp alone, and
                    // no instance field of this class is read in any numbered role block.
                    case "$Ad18Status": sResult = AdressenHlp.GetStatus(18); break;
                    #endregion

                    #region $Ad18An
                    case "$Ad18An": sResult = AdressenHlp.GetAn(18); break;
                    #endregion

                    #region $Ad18Titel
                    case "$Ad18Titel": sResult = AdressenHlp.GetTitel(18); break;
                    #endregion

                    #region $Ad18Vorname
                    case "$Ad18Vorname": sResult = AdressenHlp.GetVorname(18); break;
                    #endregion

                    #region $Ad18Name
                    // $Ad18Name calls GetName(18) and returns the result unchanged.
                    case "$Ad18Name": sResult = AdressenHlp.GetName(18); break;
                    #endregion

                    #region $Ad18Zusatz
                    case "$Ad18Zusatz": sResult = AdressenHlp.GetZusatz(18); break;
                    #endregion

                    #region $Ad18Strasse
                    case "$Ad18Strasse": sResult = AdressenHlp.GetStrasse(18); break;
                    #endregion

                    #region $Ad18Plz
                    case "$Ad18Plz": sResult = AdressenHlp.GetPlz(18); break;
                    #endregion

                    #region $Ad18Stadt
                    case "$Ad18Stadt": sResult = AdressenHlp.GetStadt(18); break;
                    #endregion

                    #region $Ad18Telefon1
                    case "$Ad18Telefon1": sResult = AdressenHlp.GetTelefon1(18); break;
                    #endregion

                    #region $Ad18Telefon2
                    case "$Ad18Telefon2": sResult = AdressenHlp.GetTelefon2(18); break;
                    #endregion

                    #region $Ad18Fax
                    case "$Ad18Fax": sResult = AdressenHlp.GetFax(18); break;
                    #endregion

                    #region $Ad18EMail
                    case "$Ad18EMail": sResult = AdressenHlp.GetEMail(18); break;
                    #endregion

                    #region $Ad18Handy
                    case "$Ad18Handy": sResult = AdressenHlp.GetHandy(18); break;
                    #endregion

                    #region $Ad18BriefAnrede
                    case "$Ad18BriefAnrede": sResult = AdressenHlp.GetAnrede(18); break;
                    #endregion

                    #region $Ad18IhrZeichen
                    case "$Ad18IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(18); break;
                    #endregion

                    #region $Ad18Bemerkung
                    case "$Ad18Bemerkung": sResult = AdressenHlp.GetBemerkung(18); break;
                    #endregion
                    #endregion

                    #region Rolle 19
                    #region $Ad19Status
                    // Role 19: a template can mix $Ad19 tags with tags of any other role, because
                    // each label fixes its own number.
                    case "$Ad19Status": sResult = AdressenHlp.GetStatus(19); break;
                    #endregion

                    #region $Ad19An
                    case "$Ad19An": sResult = AdressenHlp.GetAn(19); break;
                    #endregion

                    #region $Ad19Titel
                    case "$Ad19Titel": sResult = AdressenHlp.GetTitel(19); break;
                    #endregion

                    #region $Ad19Vorname
                    case "$Ad19Vorname": sResult = AdressenHlp.GetVorname(19); break;
                    #endregion

                    #region $Ad19Name
                    case "$Ad19Name": sResult = AdressenHlp.GetName(19); break;
                    #endregion

                    #region $Ad19Zusatz
                    case "$Ad19Zusatz": sResult = AdressenHlp.GetZusatz(19); break;
                    #endregion

                    #region $Ad19Strasse
                    case "$Ad19Strasse": sResult = AdressenHlp.GetStrasse(19); break;
                    #endregion

                    #region $Ad19Plz
                    case "$Ad19Plz": sResult = AdressenHlp.GetPlz(19); break;
                    #endregion

                    #region $Ad19Stadt
                    case "$Ad19Stadt": sResult = AdressenHlp.GetStadt(19); break;
                    #endregion

                    #region $Ad19Telefon1
                    case "$Ad19Telefon1": sResult = AdressenHlp.GetTelefon1(19); break;
                    #endregion

                    #region $Ad19Telefon2
                    case "$Ad19Telefon2": sResult = AdressenHlp.GetTelefon2(19); break;
                    #endregion

                    #region $Ad19Fax
                    case "$Ad19Fax": sResult = AdressenHlp.GetFax(19); break;
                    #endregion

                    #region $Ad19EMail
                    // The e-mail of role 19 comes from GetEMail(19).
                    case "$Ad19EMail": sResult = AdressenHlp.GetEMail(19); break;
                    #endregion

                    #region $Ad19Handy
                    case "$Ad19Handy": sResult = AdressenHlp.GetHandy(19); break;
                    #endregion

                    #region $Ad19BriefAnrede
                    case "$Ad19BriefAnrede": sResult = AdressenHlp.GetAnrede(19); break;
                    #endregion

                    #region $Ad19IhrZeichen
                    case "$Ad19IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(19); break;
                    #endregion

                    #region $Ad19Bemerkung
                    case "$Ad19Bemerkung": sResult = AdressenHlp.GetBemerkung(19); break;
                    #endregion
                    #endregion

                    #region Rolle 20
                    #region $Ad20Status
                    // Role 20 block with the literal 20. "$Ad20Titel" matches only itself;
                    // "$Ad2Titel" goes to role 2.
                    case "$Ad20Status": sResult = AdressenHlp.GetStatus(20); break;
                    #endregion

                    #region $Ad20An
                    case "$Ad20An": sResult = AdressenHlp.GetAn(20); break;
                    #endregion

                    #region $Ad20Titel
                    case "$Ad20Titel": sResult = AdressenHlp.GetTitel(20); break;
                    #endregion

                    #region $Ad20Vorname
                    case "$Ad20Vorname": sResult = AdressenHlp.GetVorname(20); break;
                    #endregion

                    #region $Ad20Name
                    case "$Ad20Name": sResult = AdressenHlp.GetName(20); break;
                    #endregion

                    #region $Ad20Zusatz
                    case "$Ad20Zusatz": sResult = AdressenHlp.GetZusatz(20); break;
                    #endregion

                    #region $Ad20Strasse
                    case "$Ad20Strasse": sResult = AdressenHlp.GetStrasse(20); break;
                    #endregion

                    #region $Ad20Plz
                    case "$Ad20Plz": sResult = AdressenHlp.GetPlz(20); break;
                    #endregion

                    #region $Ad20Stadt
                    case "$Ad20Stadt": sResult = AdressenHlp.GetStadt(20); break;
                    #endregion

                    #region $Ad20Telefon1
                    case "$Ad20Telefon1": sResult = AdressenHlp.GetTelefon1(20); break;
                    #endregion

                    #region $Ad20Telefon2
                    case "$Ad20Telefon2": sResult = AdressenHlp.GetTelefon2(20); break;
                    #endregion

                    #region $Ad20Fax
                    case "$Ad20Fax": sResult = AdressenHlp.GetFax(20); break;
                    #endregion

                    #region $Ad20EMail
                    case "$Ad20EMail": sResult = AdressenHlp.GetEMail(20); break;
                    #endregion

                    #region $Ad20Handy
                    case "$Ad20Handy": sResult = AdressenHlp.GetHandy(20); break;
                    #endregion

                    #region $Ad20BriefAnrede
                    case "$Ad20BriefAnrede": sResult = AdressenHlp.GetAnrede(20); break;
                    #endregion

                    #region $Ad20IhrZeichen
                    case "$Ad20IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(20); break;
                    #endregion

                    #region $Ad20Bemerkung
                    // The remark of role 20 is returned unconverted.
                    case "$Ad20Bemerkung": sResult = AdressenHlp.GetBemerkung(20); break;
                    #endregion
                    #endregion

                    #region - Rolle 21
                    #region $Ad21Status
                    // Role 21 opens the blocks whose region names begin with a dash; region names
                    // have no effect on matching or behaviour.
                    case "$Ad21Status": sResult = AdressenHlp.GetStatus(21); break;
                    #endregion

                    #region $Ad21An
                    case "$Ad21An": sResult = AdressenHlp.GetAn(21); break;
                    #endregion

                    #region $Ad21Titel
                    case "$Ad21Titel": sResult = AdressenHlp.GetTitel(21); break;
                    #endregion

                    #region $Ad21Vorname
                    case "$Ad21Vorname": sResult = AdressenHlp.GetVorname(21); break;
                    #endregion

                    #region $Ad21Name
                    case "$Ad21Name": sResult = AdressenHlp.GetName(21); break;
                    #endregion

                    #region $Ad21Zusatz
                    case "$Ad21Zusatz": sResult = AdressenHlp.GetZusatz(21); break;
                    #endregion

                    #region $Ad21Strasse
                    case "$Ad21Strasse": sResult = AdressenHlp.GetStrasse(21); break;
                    #endregion

                    #region $Ad21Plz
                    case "$Ad21Plz": sResult = AdressenHlp.GetPlz(21); break;
                    #endregion

                    #region $Ad21Stadt
                    case "$Ad21Stadt": sResult = AdressenHlp.GetStadt(21); break;
                    #endregion

                    #region $Ad21Telefon1
                    case "$Ad21Telefon1": sResult = AdressenHlp.GetTelefon1(21); break;
                    #endregion

                    #region $Ad21Telefon2
                    case "$Ad21Telefon2": sResult = AdressenHlp.GetTelefon2(21); break;
                    #endregion

                    #region $Ad21Fax
                    case "$Ad21Fax": sResult = AdressenHlp.GetFax(21); break;
                    #endregion

                    #region $Ad21EMail
                    // The e-mail of role 21 comes from GetEMail(21).
                    case "$Ad21EMail": sResult = AdressenHlp.GetEMail(21); break;
                    #endregion

                    #region $Ad21Handy
                    case "$Ad21Handy": sResult = AdressenHlp.GetHandy(21); break;
                    #endregion

                    #region $Ad21BriefAnrede
                    case "$Ad21BriefAnrede": sResult = AdressenHlp.GetAnrede(21); break;
                    #endregion

                    #region $Ad21IhrZeichen
                    case "$Ad21IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(21); break;
                    #endregion

                    #region $Ad21Bemerkung
                    case "$Ad21Bemerkung": sResult = AdressenHlp.GetBemerkung(21); break;
                    #endregion
                    #endregion

                    #region - Rolle 22
                    #region $Ad22Status
                    // Role 22: "$Ad22Zusatz" calls GetZusatz(22) and returns that text unchanged.
                    case "$Ad22Status": sResult = AdressenHlp.GetStatus(22); break;
                    #endregion

                    #region $Ad22An
                    case "$Ad22An": sResult = AdressenHlp.GetAn(22); break;
                    #endregion

                    #region $Ad22Titel
                    case "$Ad22Titel": sResult = AdressenHlp.GetTitel(22); break;
                    #endregion

                    #region $Ad22Vorname
                    case "$Ad22Vorname": sResult = AdressenHlp.GetVorname(22); break;
                    #endregion

                    #region $Ad22Name
                    case "$Ad22Name": sResult = AdressenHlp.GetName(22); break;
                    #endregion

                    #region $Ad22Zusatz
                    case "$Ad22Zusatz": sResult = AdressenHlp.GetZusatz(22); break;
                    #endregion

                    #region $Ad22Strasse
                    case "$Ad22Strasse": sResult = AdressenHlp.GetStrasse(22); break;
                    #endregion

                    #region $Ad22Plz
                    case "$Ad22Plz": sResult = AdressenHlp.GetPlz(22); break;
                    #endregion

                    #region $Ad22Stadt
                    case "$Ad22Stadt": sResult = AdressenHlp.GetStadt(22); break;
                    #endregion

                    #region $Ad22Telefon1
                    case "$Ad22Telefon1": sResult = AdressenHlp.GetTelefon1(22); break;
                    #endregion

                    #region $Ad22Telefon2
                    case "$Ad22Telefon2": sResult = AdressenHlp.GetTelefon2(22); break;
                    #endregion

                    #region $Ad22Fax
                    case "$Ad22Fax": sResult = AdressenHlp.GetFax(22); break;
                    #endregion

                    #region $Ad22EMail
                    case "$Ad22EMail": sResult = AdressenHlp.GetEMail(22); break;
                    #endregion

                    #region $Ad22Handy
                    case "$Ad22Handy": sResult = AdressenHlp.GetHandy(22); break;
                    #endregion

                    #region $Ad22BriefAnrede
                    // The letter salutation of role 22 comes from GetAnrede(22).
                    case "$Ad22BriefAnrede": sResult = AdressenHlp.GetAnrede(22); break;
                    #endregion

                    #region $Ad22IhrZeichen
                    case "$Ad22IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(22); break;
                    #endregion

                    #region $Ad22Bemerkung
                    case "$Ad22Bemerkung": sResult = AdressenHlp.GetBemerkung(22); break;
                    #endregion
                    #endregion

                    #region - Rolle 23
                    #region $Ad23Status
                    // Role 23: nothing here caches results, so every call with "$Ad23Name" calls
                    // GetName(23) again.
                    case "$Ad23Status": sResult = AdressenHlp.GetStatus(23); break;
                    #endregion

                    #region $Ad23An
                    case "$Ad23An": sResult = AdressenHlp.GetAn(23); break;
                    #endregion

                    #region $Ad23Titel
                    case "$Ad23Titel": sResult = AdressenHlp.GetTitel(23); break;
                    #endregion

                    #region $Ad23Vorname
                    case "$Ad23Vorname": sResult = AdressenHlp.GetVorname(23); break;
                    #endregion

                    #region $Ad23Name
                    case "$Ad23Name": sResult = AdressenHlp.GetName(23); break;
                    #endregion

                    #region $Ad23Zusatz
                    case "$Ad23Zusatz": sResult = AdressenHlp.GetZusatz(23); break;
                    #endregion

                    #region $Ad23Strasse
                    case "$Ad23Strasse": sResult = AdressenHlp.GetStrasse(23); break;
                    #endregion

                    #region $Ad23Plz
                    case "$Ad23Plz": sResult = AdressenHlp.GetPlz(23); break;
                    #endregion

                    #region $Ad23Stadt
                    case "$Ad23Stadt": sResult = AdressenHlp.GetStadt(23); break;
                    #endregion

                    #region $Ad23Telefon1
                    case "$Ad23Telefon1": sResult = AdressenHlp.GetTelefon1(23); break;
                    #endregion

                    #region $Ad23Telefon2
                    case "$Ad23Telefon2": sResult = AdressenHlp.GetTelefon2(23); break;
                    #endregion

                    #region $Ad23Fax
                    case "$Ad23Fax": sResult = AdressenHlp.GetFax(23); break;
                    #endregion

                    #region $Ad23EMail
                    case "$Ad23EMail": sResult = AdressenHlp.GetEMail(23); break;
                    #endregion

                    #region $Ad23Handy
                    // The mobile number of role 23 comes from GetHandy(23).
                    case "$Ad23Handy": sResult = AdressenHlp.GetHandy(23); break;
                    #endregion

                    #region $Ad23BriefAnrede
                    case "$Ad23BriefAnrede": sResult = AdressenHlp.GetAnrede(23); break;
                    #endregion

                    #region $Ad23IhrZeichen
                    case "$Ad23IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(23); break;
                    #endregion

                    #region $Ad23Bemerkung
                    case "$Ad23Bemerkung": sResult = AdressenHlp.GetBemerkung(23); break;
                    #endregion
                    #endregion

                    #region - Rolle 24
                    #region $Ad24Status
                    // Role 24: this method keeps nothing between calls for the role tags, so their
                    // results depend only on the number passed and on what AdressenHlp returns for
                    // it.
                    case "$Ad24Status": sResult = AdressenHlp.GetStatus(24); break;
                    #endregion

                    #region $Ad24An
                    case "$Ad24An": sResult = AdressenHlp.GetAn(24); break;
                    #endregion

                    #region $Ad24Titel
                    case "$Ad24Titel": sResult = AdressenHlp.GetTitel(24); break;
                    #endregion

                    #region $Ad24Vorname
                    case "$Ad24Vorname": sResult = AdressenHlp.GetVorname(24); break;
                    #endregion

                    #region $Ad24Name
                    case "$Ad24Name": sResult = AdressenHlp.GetName(24); break;
                    #endregion

                    #region $Ad24Zusatz
                    case "$Ad24Zusatz": sResult = AdressenHlp.GetZusatz(24); break;
                    #endregion

                    #region $Ad24Strasse
                    case "$Ad24Strasse": sResult = AdressenHlp.GetStrasse(24); break;
                    #endregion

                    #region $Ad24Plz
                    case "$Ad24Plz": sResult = AdressenHlp.GetPlz(24); break;
                    #endregion

                    #region $Ad24Stadt
                    case "$Ad24Stadt": sResult = AdressenHlp.GetStadt(24); break;
                    #endregion

                    #region $Ad24Telefon1
                    case "$Ad24Telefon1": sResult = AdressenHlp.GetTelefon1(24); break;
                    #endregion

                    #region $Ad24Telefon2
                    case "$Ad24Telefon2": sResult = AdressenHlp.GetTelefon2(24); break;
                    #endregion

                    #region $Ad24Fax
                    case "$Ad24Fax": sResult = AdressenHlp.GetFax(24); break;
                    #endregion

                    #region $Ad24EMail
                    case "$Ad24EMail": sResult = AdressenHlp.GetEMail(24); break;
                    #endregion

                    #region $Ad24Handy
                    case "$Ad24Handy": sResult = AdressenHlp.GetHandy(24); break;
                    #endregion

                    #region $Ad24BriefAnrede
                    case "$Ad24BriefAnrede": sResult = AdressenHlp.GetAnrede(24); break;
                    #endregion

                    #region $Ad24IhrZeichen
                    // The reference of role 24 comes from GetIhrZeichen(24).
                    case "$Ad24IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(24); break;
                    #endregion

                    #region $Ad24Bemerkung
                    case "$Ad24Bemerkung": sResult = AdressenHlp.GetBemerkung(24); break;
                    #endregion
                    #endregion

                    #region - Rolle 25
                    #region $Ad25Status
                    // Role 25: "$Ad25Vorname" calls GetVorname(25), and the title comes separately
                    // from $Ad25Titel.
                    case "$Ad25Status": sResult = AdressenHlp.GetStatus(25); break;
                    #endregion

                    #region $Ad25An
                    case "$Ad25An": sResult = AdressenHlp.GetAn(25); break;
                    #endregion

                    #region $Ad25Titel
                    case "$Ad25Titel": sResult = AdressenHlp.GetTitel(25); break;
                    #endregion

                    #region $Ad25Vorname
                    case "$Ad25Vorname": sResult = AdressenHlp.GetVorname(25); break;
                    #endregion

                    #region $Ad25Name
                    case "$Ad25Name": sResult = AdressenHlp.GetName(25); break;
                    #endregion

                    #region $Ad25Zusatz
                    case "$Ad25Zusatz": sResult = AdressenHlp.GetZusatz(25); break;
                    #endregion

                    #region $Ad25Strasse
                    case "$Ad25Strasse": sResult = AdressenHlp.GetStrasse(25); break;
                    #endregion

                    #region $Ad25Plz
                    case "$Ad25Plz": sResult = AdressenHlp.GetPlz(25); break;
                    #endregion

                    #region $Ad25Stadt
                    case "$Ad25Stadt": sResult = AdressenHlp.GetStadt(25); break;
                    #endregion

                    #region $Ad25Telefon1
                    case "$Ad25Telefon1": sResult = AdressenHlp.GetTelefon1(25); break;
                    #endregion

                    #region $Ad25Telefon2
                    case "$Ad25Telefon2": sResult = AdressenHlp.GetTelefon2(25); break;
                    #endregion

                    #region $Ad25Fax
                    case "$Ad25Fax": sResult = AdressenHlp.GetFax(25); break;
                    #endregion

                    #region $Ad25EMail
                    case "$Ad25EMail": sResult = AdressenHlp.GetEMail(25); break;
                    #endregion

                    #region $Ad25Handy
                    case "$Ad25Handy": sResult = AdressenHlp.GetHandy(25); break;
                    #endregion

                    #region $Ad25BriefAnrede
                    case "$Ad25BriefAnrede": sResult = AdressenHlp.GetAnrede(25); break;
                    #endregion

                    #region $Ad25IhrZeichen
                    case "$Ad25IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(25); break;
                    #endregion

                    #region $Ad25Bemerkung
                    // The remark closes the role 25 block; as in every block, it is the 17th tag.
                    case "$Ad25Bemerkung": sResult = AdressenHlp.GetBemerkung(25); break;
                    #endregion

                    #endregion
                    #region - Rolle 26
                    #region $Ad26Status
                    // Role 26 block with the literal 26; status and the An line lead the block as
                    // in every other role.
                    case "$Ad26Status": sResult = AdressenHlp.GetStatus(26); break;
                    #endregion

                    #region $Ad26An
                    case "$Ad26An": sResult = AdressenHlp.GetAn(26); break;
                    #endregion

                    #region $Ad26Titel
                    case "$Ad26Titel": sResult = AdressenHlp.GetTitel(26); break;
                    #endregion

                    #region $Ad26Vorname
                    case "$Ad26Vorname": sResult = AdressenHlp.GetVorname(26); break;
                    #endregion

                    #region $Ad26Name
                    case "$Ad26Name": sResult = AdressenHlp.GetName(26); break;
                    #endregion

                    #region $Ad26Zusatz
                    case "$Ad26Zusatz": sResult = AdressenHlp.GetZusatz(26); break;
                    #endregion

                    #region $Ad26Strasse
                    case "$Ad26Strasse": sResult = AdressenHlp.GetStrasse(26); break;
                    #endregion

                    #region $Ad26Plz
                    case "$Ad26Plz": sResult = AdressenHlp.GetPlz(26); break;
                    #endregion

                    #region $Ad26Stadt
                    case "$Ad26Stadt": sResult = AdressenHlp.GetStadt(26); break;
                    #endregion

                    #region $Ad26Telefon1
                    case "$Ad26Telefon1": sResult = AdressenHlp.GetTelefon1(26); break;
                    #endregion

                    #region $Ad26Telefon2
                    case "$Ad26Telefon2": sResult = AdressenHlp.GetTelefon2(26); break;
                    #endregion

                    #region $Ad26Fax
                    // The fax of role 26 comes from GetFax(26).
                    case "$Ad26Fax": sResult = AdressenHlp.GetFax(26); break;
                    #endregion

                    #region $Ad26EMail
                    case "$Ad26EMail": sResult = AdressenHlp.GetEMail(26); break;
                    #endregion

                    #region $Ad26Handy
                    case "$Ad26Handy": sResult = AdressenHlp.GetHandy(26); break;
                    #endregion

                    #region $Ad26BriefAnrede
                    case "$Ad26BriefAnrede": sResult = AdressenHlp.GetAnrede(26); break;
                    #endregion

                    #region $Ad26IhrZeichen
                    case "$Ad26IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(26); break;
                    #endregion

                    #region $Ad26Bemerkung
                    case "$Ad26Bemerkung": sResult = AdressenHlp.GetBemerkung(26); break;
                    #endregion
                    #endregion

                    #region - Rolle 27
                    #region $Ad27Status
                    // Role 27: as with every role, an unknown field name, such as "$Ad27Mobil", is
                    // not a case and yields "", because the mobile tag is spelled "Handy".
                    case "$Ad27Status": sResult = AdressenHlp.GetStatus(27); break;
                    #endregion

                    #region $Ad27An
                    case "$Ad27An": sResult = AdressenHlp.GetAn(27); break;
                    #endregion

                    #region $Ad27Titel
                    case "$Ad27Titel": sResult = AdressenHlp.GetTitel(27); break;
                    #endregion

                    #region $Ad27Vorname
                    case "$Ad27Vorname": sResult = AdressenHlp.GetVorname(27); break;
                    #endregion

                    #region $Ad27Name
                    case "$Ad27Name": sResult = AdressenHlp.GetName(27); break;
                    #endregion

                    #region $Ad27Zusatz
                    case "$Ad27Zusatz": sResult = AdressenHlp.GetZusatz(27); break;
                    #endregion

                    #region $Ad27Strasse
                    case "$Ad27Strasse": sResult = AdressenHlp.GetStrasse(27); break;
                    #endregion

                    #region $Ad27Plz
                    case "$Ad27Plz": sResult = AdressenHlp.GetPlz(27); break;
                    #endregion

                    #region $Ad27Stadt
                    case "$Ad27Stadt": sResult = AdressenHlp.GetStadt(27); break;
                    #endregion

                    #region $Ad27Telefon1
                    case "$Ad27Telefon1": sResult = AdressenHlp.GetTelefon1(27); break;
                    #endregion

                    #region $Ad27Telefon2
                    case "$Ad27Telefon2": sResult = AdressenHlp.GetTelefon2(27); break;
                    #endregion

                    #region $Ad27Fax
                    case "$Ad27Fax": sResult = AdressenHlp.GetFax(27); break;
                    #endregion

                    #region $Ad27EMail
                    case "$Ad27EMail": sResult = AdressenHlp.GetEMail(27); break;
                    #endregion

                    #region $Ad27Handy
                    case "$Ad27Handy": sResult = AdressenHlp.GetHandy(27); break;
                    #endregion

                    #region $Ad27BriefAnrede
                    case "$Ad27BriefAnrede": sResult = AdressenHlp.GetAnrede(27); break;
                    #endregion

                    #region $Ad27IhrZeichen
                    // The reference of role 27 comes from GetIhrZeichen(27).
                    case "$Ad27IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(27); break;
                    #endregion

                    #region $Ad27Bemerkung
                    case "$Ad27Bemerkung": sResult = AdressenHlp.GetBemerkung(27); break;
                    #endregion
                    #endregion

                    #region - Rolle 28
                    #region $Ad28Status
                    // Role 28 block; the street of the role, for instance, comes from
                    // GetStrasse(28) through "$Ad28Strasse".
                    case "$Ad28Status": sResult = AdressenHlp.GetStatus(28); break;
                    #endregion

                    #region $Ad28An
                    case "$Ad28An": sResult = AdressenHlp.GetAn(28); break;
                    #endregion

                    #region $Ad28Titel
                    case "$Ad28Titel": sResult = AdressenHlp.GetTitel(28); break;
                    #endregion

                    #region $Ad28Vorname
                    case "$Ad28Vorname": sResult = AdressenHlp.GetVorname(28); break;
                    #endregion

                    #region $Ad28Name
                    case "$Ad28Name": sResult = AdressenHlp.GetName(28); break;
                    #endregion

                    #region $Ad28Zusatz
                    case "$Ad28Zusatz": sResult = AdressenHlp.GetZusatz(28); break;
                    #endregion

                    #region $Ad28Strasse
                    case "$Ad28Strasse": sResult = AdressenHlp.GetStrasse(28); break;
                    #endregion

                    #region $Ad28Plz
                    case "$Ad28Plz": sResult = AdressenHlp.GetPlz(28); break;
                    #endregion

                    #region $Ad28Stadt
                    case "$Ad28Stadt": sResult = AdressenHlp.GetStadt(28); break;
                    #endregion

                    #region $Ad28Telefon1
                    case "$Ad28Telefon1": sResult = AdressenHlp.GetTelefon1(28); break;
                    #endregion

                    #region $Ad28Telefon2
                    case "$Ad28Telefon2": sResult = AdressenHlp.GetTelefon2(28); break;
                    #endregion

                    #region $Ad28Fax
                    case "$Ad28Fax": sResult = AdressenHlp.GetFax(28); break;
                    #endregion

                    #region $Ad28EMail
                    case "$Ad28EMail": sResult = AdressenHlp.GetEMail(28); break;
                    #endregion

                    #region $Ad28Handy
                    case "$Ad28Handy": sResult = AdressenHlp.GetHandy(28); break;
                    #endregion

                    #region $Ad28BriefAnrede
                    // The letter salutation of role 28 comes from GetAnrede(28).
                    case "$Ad28BriefAnrede": sResult = AdressenHlp.GetAnrede(28); break;
                    #endregion

                    #region $Ad28IhrZeichen
                    case "$Ad28IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(28); break;
                    #endregion

                    #region $Ad28Bemerkung
                    case "$Ad28Bemerkung": sResult = AdressenHlp.GetBemerkung(28); break;
                    #endregion
                    #endregion

                    #region - Rolle 29
                    #region $Ad29Status
                    // Role 29 is the last of the blocks whose tags start with "$Ad2"; whole-string
                    // matching keeps them apart from "$Ad2" and "$Ad20" to "$Ad28".
                    case "$Ad29Status": sResult = AdressenHlp.GetStatus(29); break;
                    #endregion

                    #region $Ad29An
                    case "$Ad29An": sResult = AdressenHlp.GetAn(29); break;
                    #endregion

                    #region $Ad29Titel
                    case "$Ad29Titel": sResult = AdressenHlp.GetTitel(29); break;
                    #endregion

                    #region $Ad29Vorname
                    case "$Ad29Vorname": sResult = AdressenHlp.GetVorname(29); break;
                    #endregion

                    #region $Ad29Name
                    case "$Ad29Name": sResult = AdressenHlp.GetName(29); break;
                    #endregion

                    #region $Ad29Zusatz
                    case "$Ad29Zusatz": sResult = AdressenHlp.GetZusatz(29); break;
                    #endregion

                    #region $Ad29Strasse
                    case "$Ad29Strasse": sResult = AdressenHlp.GetStrasse(29); break;
                    #endregion

                    #region $Ad29Plz
                    case "$Ad29Plz": sResult = AdressenHlp.GetPlz(29); break;
                    #endregion

                    #region $Ad29Stadt
                    case "$Ad29Stadt": sResult = AdressenHlp.GetStadt(29); break;
                    #endregion

                    #region $Ad29Telefon1
                    case "$Ad29Telefon1": sResult = AdressenHlp.GetTelefon1(29); break;
                    #endregion

                    #region $Ad29Telefon2
                    case "$Ad29Telefon2": sResult = AdressenHlp.GetTelefon2(29); break;
                    #endregion

                    #region $Ad29Fax
                    case "$Ad29Fax": sResult = AdressenHlp.GetFax(29); break;
                    #endregion

                    #region $Ad29EMail
                    case "$Ad29EMail": sResult = AdressenHlp.GetEMail(29); break;
                    #endregion

                    #region $Ad29Handy
                    // The mobile number of role 29 comes from GetHandy(29).
                    case "$Ad29Handy": sResult = AdressenHlp.GetHandy(29); break;
                    #endregion

                    #region $Ad29BriefAnrede
                    case "$Ad29BriefAnrede": sResult = AdressenHlp.GetAnrede(29); break;
                    #endregion

                    #region $Ad29IhrZeichen
                    case "$Ad29IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(29); break;
                    #endregion

                    #region $Ad29Bemerkung
                    case "$Ad29Bemerkung": sResult = AdressenHlp.GetBemerkung(29); break;
                    #endregion
                    #endregion

                    #region - Rolle 30
                    #region $Ad30Status
                    // Role 30 block with the literal 30; as in all blocks, the literal is an int
                    // even though the tag text holds it as characters.
                    case "$Ad30Status": sResult = AdressenHlp.GetStatus(30); break;
                    #endregion

                    #region $Ad30An
                    case "$Ad30An": sResult = AdressenHlp.GetAn(30); break;
                    #endregion

                    #region $Ad30Titel
                    case "$Ad30Titel": sResult = AdressenHlp.GetTitel(30); break;
                    #endregion

                    #region $Ad30Vorname
                    case "$Ad30Vorname": sResult = AdressenHlp.GetVorname(30); break;
                    #endregion

                    #region $Ad30Name
                    case "$Ad30Name": sResult = AdressenHlp.GetName(30); break;
                    #endregion

                    #region $Ad30Zusatz
                    case "$Ad30Zusatz": sResult = AdressenHlp.GetZusatz(30); break;
                    #endregion

                    #region $Ad30Strasse
                    case "$Ad30Strasse": sResult = AdressenHlp.GetStrasse(30); break;
                    #endregion

                    #region $Ad30Plz
                    case "$Ad30Plz": sResult = AdressenHlp.GetPlz(30); break;
                    #endregion

                    #region $Ad30Stadt
                    case "$Ad30Stadt": sResult = AdressenHlp.GetStadt(30); break;
                    #endregion

                    #region $Ad30Telefon1
                    case "$Ad30Telefon1": sResult = AdressenHlp.GetTelefon1(30); break;
                    #endregion

                    #region $Ad30Telefon2
                    case "$Ad30Telefon2": sResult = AdressenHlp.GetTelefon2(30); break;
                    #endregion

                    #region $Ad30Fax
                    case "$Ad30Fax": sResult = AdressenHlp.GetFax(30); break;
                    #endregion

                    #region $Ad30EMail
                    case "$Ad30EMail": sResult = AdressenHlp.GetEMail(30); break;
                    #endregion

                    #region $Ad30Handy
                    case "$Ad30Handy": sResult = AdressenHlp.GetHandy(30); break;
                    #endregion

                    #region $Ad30BriefAnrede
                    case "$Ad30BriefAnrede": sResult = AdressenHlp.GetAnrede(30); break;
                    #endregion

                    #region $Ad30IhrZeichen
                    case "$Ad30IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(30); break;
                    #endregion

                    #region $Ad30Bemerkung
                    // The remark of role 30 comes from GetBemerkung(30).
                    case "$Ad30Bemerkung": sResult = AdressenHlp.GetBemerkung(30); break;
                    #endregion
                    #endregion

                    #region - Rolle 31
                    #region $Ad31Status
                    // Role 31: tags ending in "Telefon1" and "Telefon2" differ only in their last
                    // character, and ordinal matching separates them exactly.
                    case "$Ad31Status": sResult = AdressenHlp.GetStatus(31); break;
                    #endregion

                    #region $Ad31An
                    case "$Ad31An": sResult = AdressenHlp.GetAn(31); break;
                    #endregion

                    #region $Ad31Titel
                    case "$Ad31Titel": sResult = AdressenHlp.GetTitel(31); break;
                    #endregion

                    #region $Ad31Vorname
                    case "$Ad31Vorname": sResult = AdressenHlp.GetVorname(31); break;
                    #endregion

                    #region $Ad31Name
                    case "$Ad31Name": sResult = AdressenHlp.GetName(31); break;
                    #endregion

                    #region $Ad31Zusatz
                    case "$Ad31Zusatz": sResult = AdressenHlp.GetZusatz(31); break;
                    #endregion

                    #region $Ad31Strasse
                    case "$Ad31Strasse": sResult = AdressenHlp.GetStrasse(31); break;
                    #endregion

                    #region $Ad31Plz
                    case "$Ad31Plz": sResult = AdressenHlp.GetPlz(31); break;
                    #endregion

                    #region $Ad31Stadt
                    case "$Ad31Stadt": sResult = AdressenHlp.GetStadt(31); break;
                    #endregion

                    #region $Ad31Telefon1
                    case "$Ad31Telefon1": sResult = AdressenHlp.GetTelefon1(31); break;
                    #endregion

                    #region $Ad31Telefon2
                    case "$Ad31Telefon2": sResult = AdressenHlp.GetTelefon2(31); break;
                    #endregion

                    #region $Ad31Fax
                    case "$Ad31Fax": sResult = AdressenHlp.GetFax(31); break;
                    #endregion

                    #region $Ad31EMail
                    case "$Ad31EMail": sResult = AdressenHlp.GetEMail(31); break;
                    #endregion

                    #region $Ad31Handy
                    case "$Ad31Handy": sResult = AdressenHlp.GetHandy(31); break;
                    #endregion

                    #region $Ad31BriefAnrede
                    case "$Ad31BriefAnrede": sResult = AdressenHlp.GetAnrede(31); break;
                    #endregion

                    #region $Ad31IhrZeichen
                    // The reference of role 31 comes from GetIhrZeichen(31).
                    case "$Ad31IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(31); break;
                    #endregion

                    #region $Ad31Bemerkung
                    case "$Ad31Bemerkung": sResult = AdressenHlp.GetBemerkung(31); break;
                    #endregion
                    #endregion

                    #region - Rolle 32
                    #region $Ad32Status
                    // Role 32 block with the literal 32. The number of numbered $Anschrift fields
                    // is also 32, but the two sets are unrelated: role tags go to AdressenHlp, and
                    // $Anschrift tags read instance fields.
                    case "$Ad32Status": sResult = AdressenHlp.GetStatus(32); break;
                    #endregion

                    #region $Ad32An
                    case "$Ad32An": sResult = AdressenHlp.GetAn(32); break;
                    #endregion

                    #region $Ad32Titel
                    case "$Ad32Titel": sResult = AdressenHlp.GetTitel(32); break;
                    #endregion

                    #region $Ad32Vorname
                    case "$Ad32Vorname": sResult = AdressenHlp.GetVorname(32); break;
                    #endregion

                    #region $Ad32Name
                    case "$Ad32Name": sResult = AdressenHlp.GetName(32); break;
                    #endregion

                    #region $Ad32Zusatz
                    case "$Ad32Zusatz": sResult = AdressenHlp.GetZusatz(32); break;
                    #endregion

                    #region $Ad32Strasse
                    case "$Ad32Strasse": sResult = AdressenHlp.GetStrasse(32); break;
                    #endregion

                    #region $Ad32Plz
                    case "$Ad32Plz": sResult = AdressenHlp.GetPlz(32); break;
                    #endregion

                    #region $Ad32Stadt
                    case "$Ad32Stadt": sResult = AdressenHlp.GetStadt(32); break;
                    #endregion

                    #region $Ad32Telefon1
                    case "$Ad32Telefon1": sResult = AdressenHlp.GetTelefon1(32); break;
                    #endregion

                    #region $Ad32Telefon2
                    case "$Ad32Telefon2": sResult = AdressenHlp.GetTelefon2(32); break;
                    #endregion

                    #region $Ad32Fax
                    case "$Ad32Fax": sResult = AdressenHlp.GetFax(32); break;
                    #endregion

                    #region $Ad32EMail
                    case "$Ad32EMail": sResult = AdressenHlp.GetEMail(32); break;
                    #endregion

                    #region $Ad32Handy
                    case "$Ad32Handy": sResult = AdressenHlp.GetHandy(32); break;
                    #endregion

                    #region $Ad32BriefAnrede
                    // The letter salutation of role 32 comes from GetAnrede(32).
                    case "$Ad32BriefAnrede": sResult = AdressenHlp.GetAnrede(32); break;
                    #endregion

                    #region $Ad32IhrZeichen
                    case "$Ad32IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(32); break;
                    #endregion

                    #region $Ad32Bemerkung
                    case "$Ad32Bemerkung": sResult = AdressenHlp.GetBemerkung(32); break;
                    #endregion
                    #endregion

                    #region - Rolle 33
                    #region $Ad33Status
                    // Role 33 block; each of its 17 tags maps one to one onto an AdressenHlp
                    // getter with the argument 33.
                    case "$Ad33Status": sResult = AdressenHlp.GetStatus(33); break;
                    #endregion

                    #region $Ad33An
                    case "$Ad33An": sResult = AdressenHlp.GetAn(33); break;
                    #endregion

                    #region $Ad33Titel
                    case "$Ad33Titel": sResult = AdressenHlp.GetTitel(33); break;
                    #endregion

                    #region $Ad33Vorname
                    case "$Ad33Vorname": sResult = AdressenHlp.GetVorname(33); break;
                    #endregion

                    #region $Ad33Name
                    case "$Ad33Name": sResult = AdressenHlp.GetName(33); break;
                    #endregion

                    #region $Ad33Zusatz
                    case "$Ad33Zusatz": sResult = AdressenHlp.GetZusatz(33); break;
                    #endregion

                    #region $Ad33Strasse
                    case "$Ad33Strasse": sResult = AdressenHlp.GetStrasse(33); break;
                    #endregion

                    #region $Ad33Plz
                    case "$Ad33Plz": sResult = AdressenHlp.GetPlz(33); break;
                    #endregion

                    #region $Ad33Stadt
                    case "$Ad33Stadt": sResult = AdressenHlp.GetStadt(33); break;
                    #endregion

                    #region $Ad33Telefon1
                    case "$Ad33Telefon1": sResult = AdressenHlp.GetTelefon1(33); break;
                    #endregion

                    #region $Ad33Telefon2
                    case "$Ad33Telefon2": sResult = AdressenHlp.GetTelefon2(33); break;
                    #endregion

                    #region $Ad33Fax
                    case "$Ad33Fax": sResult = AdressenHlp.GetFax(33); break;
                    #endregion

                    #region $Ad33EMail
                    // The e-mail of role 33 comes from GetEMail(33).
                    case "$Ad33EMail": sResult = AdressenHlp.GetEMail(33); break;
                    #endregion

                    #region $Ad33Handy
                    case "$Ad33Handy": sResult = AdressenHlp.GetHandy(33); break;
                    #endregion

                    #region $Ad33BriefAnrede
                    case "$Ad33BriefAnrede": sResult = AdressenHlp.GetAnrede(33); break;
                    #endregion

                    #region $Ad33IhrZeichen
                    case "$Ad33IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(33); break;
                    #endregion

                    #region $Ad33Bemerkung
                    case "$Ad33Bemerkung": sResult = AdressenHlp.GetBemerkung(33); break;
                    #endregion
                    #endregion

                    #region - Rolle 34
                    #region $Ad34Status
                    // Role 34: postcode, city and street come from three separate calls, so an
                    // address block built from them reflects AdressenHlp at the moment each tag is
                    // resolved.
                    case "$Ad34Status": sResult = AdressenHlp.GetStatus(34); break;
                    #endregion

                    #region $Ad34An
                    case "$Ad34An": sResult = AdressenHlp.GetAn(34); break;
                    #endregion

                    #region $Ad34Titel
                    case "$Ad34Titel": sResult = AdressenHlp.GetTitel(34); break;
                    #endregion

                    #region $Ad34Vorname
                    case "$Ad34Vorname": sResult = AdressenHlp.GetVorname(34); break;
                    #endregion

                    #region $Ad34Name
                    case "$Ad34Name": sResult = AdressenHlp.GetName(34); break;
                    #endregion

                    #region $Ad34Zusatz
                    case "$Ad34Zusatz": sResult = AdressenHlp.GetZusatz(34); break;
                    #endregion

                    #region $Ad34Strasse
                    case "$Ad34Strasse": sResult = AdressenHlp.GetStrasse(34); break;
                    #endregion

                    #region $Ad34Plz
                    case "$Ad34Plz": sResult = AdressenHlp.GetPlz(34); break;
                    #endregion

                    #region $Ad34Stadt
                    case "$Ad34Stadt": sResult = AdressenHlp.GetStadt(34); break;
                    #endregion

                    #region $Ad34Telefon1
                    case "$Ad34Telefon1": sResult = AdressenHlp.GetTelefon1(34); break;
                    #endregion

                    #region $Ad34Telefon2
                    case "$Ad34Telefon2": sResult = AdressenHlp.GetTelefon2(34); break;
                    #endregion

                    #region $Ad34Fax
                    case "$Ad34Fax": sResult = AdressenHlp.GetFax(34); break;
                    #endregion

                    #region $Ad34EMail
                    case "$Ad34EMail": sResult = AdressenHlp.GetEMail(34); break;
                    #endregion

                    #region $Ad34Handy
                    case "$Ad34Handy": sResult = AdressenHlp.GetHandy(34); break;
                    #endregion

                    #region $Ad34BriefAnrede
                    case "$Ad34BriefAnrede": sResult = AdressenHlp.GetAnrede(34); break;
                    #endregion

                    #region $Ad34IhrZeichen
                    // The reference of role 34 comes from GetIhrZeichen(34).
                    case "$Ad34IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(34); break;
                    #endregion

                    #region $Ad34Bemerkung
                    case "$Ad34Bemerkung": sResult = AdressenHlp.GetBemerkung(34); break;
                    #endregion
                    #endregion

                    #region - Rolle 35
                    #region $Ad35Status
                    // Role 35 block with the literal 35; "$Ad35Zusatz" reaches GetZusatz(35).
                    case "$Ad35Status": sResult = AdressenHlp.GetStatus(35); break;
                    #endregion

                    #region $Ad35An
                    case "$Ad35An": sResult = AdressenHlp.GetAn(35); break;
                    #endregion

                    #region $Ad35Titel
                    case "$Ad35Titel": sResult = AdressenHlp.GetTitel(35); break;
                    #endregion

                    #region $Ad35Vorname
                    case "$Ad35Vorname": sResult = AdressenHlp.GetVorname(35); break;
                    #endregion

                    #region $Ad35Name
                    case "$Ad35Name": sResult = AdressenHlp.GetName(35); break;
                    #endregion

                    #region $Ad35Zusatz
                    case "$Ad35Zusatz": sResult = AdressenHlp.GetZusatz(35); break;
                    #endregion

                    #region $Ad35Strasse
                    case "$Ad35Strasse": sResult = AdressenHlp.GetStrasse(35); break;
                    #endregion

                    #region $Ad35Plz
                    case "$Ad35Plz": sResult = AdressenHlp.GetPlz(35); break;
                    #endregion

                    #region $Ad35Stadt
                    case "$Ad35Stadt": sResult = AdressenHlp.GetStadt(35); break;
                    #endregion

                    #region $Ad35Telefon1
                    case "$Ad35Telefon1": sResult = AdressenHlp.GetTelefon1(35); break;
                    #endregion

                    #region $Ad35Telefon2
                    case "$Ad35Telefon2": sResult = AdressenHlp.GetTelefon2(35); break;
                    #endregion

                    #region $Ad35Fax
                    case "$Ad35Fax": sResult = AdressenHlp.GetFax(35); break;
                    #endregion

                    #region $Ad35EMail
                    case "$Ad35EMail": sResult = AdressenHlp.GetEMail(35); break;
                    #endregion

                    #region $Ad35Handy
                    // The mobile number of role 35 comes from GetHandy(35).
                    case "$Ad35Handy": sResult = AdressenHlp.GetHandy(35); break;
                    #endregion

                    #region $Ad35BriefAnrede
                    case "$Ad35BriefAnrede": sResult = AdressenHlp.GetAnrede(35); break;
                    #endregion

                    #region $Ad35IhrZeichen
                    case "$Ad35IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(35); break;
                    #endregion

                    #region $Ad35Bemerkung
                    case "$Ad35Bemerkung": sResult = AdressenHlp.GetBemerkung(35); break;
                    #endregion
                    #endregion

                    #region - Rolle 36
                    #region $Ad36Status
                    // Role 36: each case ends with break, so no role tag falls through into the
                    // next getter; only the stacked labels elsewhere share a body.
                    case "$Ad36Status": sResult = AdressenHlp.GetStatus(36); break;
                    #endregion

                    #region $Ad36An
                    case "$Ad36An": sResult = AdressenHlp.GetAn(36); break;
                    #endregion

                    #region $Ad36Titel
                    case "$Ad36Titel": sResult = AdressenHlp.GetTitel(36); break;
                    #endregion

                    #region $Ad36Vorname
                    case "$Ad36Vorname": sResult = AdressenHlp.GetVorname(36); break;
                    #endregion

                    #region $Ad36Name
                    case "$Ad36Name": sResult = AdressenHlp.GetName(36); break;
                    #endregion

                    #region $Ad36Zusatz
                    case "$Ad36Zusatz": sResult = AdressenHlp.GetZusatz(36); break;
                    #endregion

                    #region $Ad36Strasse
                    case "$Ad36Strasse": sResult = AdressenHlp.GetStrasse(36); break;
                    #endregion

                    #region $Ad36Plz
                    case "$Ad36Plz": sResult = AdressenHlp.GetPlz(36); break;
                    #endregion

                    #region $Ad36Stadt
                    case "$Ad36Stadt": sResult = AdressenHlp.GetStadt(36); break;
                    #endregion

                    #region $Ad36Telefon1
                    case "$Ad36Telefon1": sResult = AdressenHlp.GetTelefon1(36); break;
                    #endregion

                    #region $Ad36Telefon2
                    case "$Ad36Telefon2": sResult = AdressenHlp.GetTelefon2(36); break;
                    #endregion

                    #region $Ad36Fax
                    case "$Ad36Fax": sResult = AdressenHlp.GetFax(36); break;
                    #endregion

                    #region $Ad36EMail
                    case "$Ad36EMail": sResult = AdressenHlp.GetEMail(36); break;
                    #endregion

                    #region $Ad36Handy
                    case "$Ad36Handy": sResult = AdressenHlp.GetHandy(36); break;
                    #endregion

                    #region $Ad36BriefAnrede
                    case "$Ad36BriefAnrede": sResult = AdressenHlp.GetAnrede(36); break;
                    #endregion

                    #region $Ad36IhrZeichen
                    case "$Ad36IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(36); break;
                    #endregion

                    #region $Ad36Bemerkung
                    // The remark of role 36 comes from GetBemerkung(36).
                    case "$Ad36Bemerkung": sResult = AdressenHlp.GetBemerkung(36); break;
                    #endregion
                    #endregion

                    #region - Rolle 37
                    #region $Ad37Status
                    // Role 37 block with the literal 37; "$Ad37Telefon1" calls GetTelefon1(37).
                    case "$Ad37Status": sResult = AdressenHlp.GetStatus(37); break;
                    #endregion

                    #region $Ad37An
                    case "$Ad37An": sResult = AdressenHlp.GetAn(37); break;
                    #endregion

                    #region $Ad37Titel
                    case "$Ad37Titel": sResult = AdressenHlp.GetTitel(37); break;
                    #endregion

                    #region $Ad37Vorname
                    case "$Ad37Vorname": sResult = AdressenHlp.GetVorname(37); break;
                    #endregion

                    #region $Ad37Name
                    case "$Ad37Name": sResult = AdressenHlp.GetName(37); break;
                    #endregion

                    #region $Ad37Zusatz
                    case "$Ad37Zusatz": sResult = AdressenHlp.GetZusatz(37); break;
                    #endregion

                    #region $Ad37Strasse
                    case "$Ad37Strasse": sResult = AdressenHlp.GetStrasse(37); break;
                    #endregion

                    #region $Ad37Plz
                    case "$Ad37Plz": sResult = AdressenHlp.GetPlz(37); break;
                    #endregion

                    #region $Ad37Stadt
                    case "$Ad37Stadt": sResult = AdressenHlp.GetStadt(37); break;
                    #endregion

                    #region $Ad37Telefon1
                    case "$Ad37Telefon1": sResult = AdressenHlp.GetTelefon1(37); break;
                    #endregion

                    #region $Ad37Telefon2
                    case "$Ad37Telefon2": sResult = AdressenHlp.GetTelefon2(37); break;
                    #endregion

                    #region $Ad37Fax
                    case "$Ad37Fax": sResult = AdressenHlp.GetFax(37); break;
                    #endregion

                    #region $Ad37EMail
                    case "$Ad37EMail": sResult = AdressenHlp.GetEMail(37); break;
                    #endregion

                    #region $Ad37Handy
                    case "$Ad37Handy": sResult = AdressenHlp.GetHandy(37); break;
                    #endregion

                    #region $Ad37BriefAnrede
                    // The letter salutation of role 37 comes from GetAnrede(37).
                    case "$Ad37BriefAnrede": sResult = AdressenHlp.GetAnrede(37); break;
                    #endregion

                    #region $Ad37IhrZeichen
                    case "$Ad37IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(37); break;
                    #endregion

                    #region $Ad37Bemerkung
                    case "$Ad37Bemerkung": sResult = AdressenHlp.GetBemerkung(37); break;
                    #endregion
                    #endregion

                    #region - Rolle 38
                    #region $Ad38Status
                    // Role 38: when a template holds "$Ad38Name" but the case has no role 38, the
                    // result is whatever GetName(38) returns, and this method adds no placeholder
                    // text of its own.
                    case "$Ad38Status": sResult = AdressenHlp.GetStatus(38); break;
                    #endregion

                    #region $Ad38An
                    case "$Ad38An": sResult = AdressenHlp.GetAn(38); break;
                    #endregion

                    #region $Ad38Titel
                    case "$Ad38Titel": sResult = AdressenHlp.GetTitel(38); break;
                    #endregion

                    #region $Ad38Vorname
                    case "$Ad38Vorname": sResult = AdressenHlp.GetVorname(38); break;
                    #endregion

                    #region $Ad38Name
                    case "$Ad38Name": sResult = AdressenHlp.GetName(38); break;
                    #endregion

                    #region $Ad38Zusatz
                    case "$Ad38Zusatz": sResult = AdressenHlp.GetZusatz(38); break;
                    #endregion

                    #region $Ad38Strasse
                    case "$Ad38Strasse": sResult = AdressenHlp.GetStrasse(38); break;
                    #endregion

                    #region $Ad38Plz
                    case "$Ad38Plz": sResult = AdressenHlp.GetPlz(38); break;
                    #endregion

                    #region $Ad38Stadt
                    case "$Ad38Stadt": sResult = AdressenHlp.GetStadt(38); break;
                    #endregion

                    #region $Ad38Telefon1
                    case "$Ad38Telefon1": sResult = AdressenHlp.GetTelefon1(38); break;
                    #endregion

                    #region $Ad38Telefon2
                    case "$Ad38Telefon2": sResult = AdressenHlp.GetTelefon2(38); break;
                    #endregion

                    #region $Ad38Fax
                    case "$Ad38Fax": sResult = AdressenHlp.GetFax(38); break;
                    #endregion

                    #region $Ad38EMail
                    case "$Ad38EMail": sResult = AdressenHlp.GetEMail(38); break;
                    #endregion

                    #region $Ad38Handy
                    case "$Ad38Handy": sResult = AdressenHlp.GetHandy(38); break;
                    #endregion

                    #region $Ad38BriefAnrede
                    case "$Ad38BriefAnrede": sResult = AdressenHlp.GetAnrede(38); break;
                    #endregion

                    #region $Ad38IhrZeichen
                    // The reference of role 38 comes from GetIhrZeichen(38).
                    case "$Ad38IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(38); break;
                    #endregion

                    #region $Ad38Bemerkung
                    case "$Ad38Bemerkung": sResult = AdressenHlp.GetBemerkung(38); break;
                    #endregion
                    #endregion

                    #region - Rolle 39
                    #region $Ad39Status
                    // Role 39 block with the literal 39; the first name comes from GetVorname(39).
                    case "$Ad39Status": sResult = AdressenHlp.GetStatus(39); break;
                    #endregion

                    #region $Ad39An
                    case "$Ad39An": sResult = AdressenHlp.GetAn(39); break;
                    #endregion

                    #region $Ad39Titel
                    case "$Ad39Titel": sResult = AdressenHlp.GetTitel(39); break;
                    #endregion

                    #region $Ad39Vorname
                    case "$Ad39Vorname": sResult = AdressenHlp.GetVorname(39); break;
                    #endregion

                    #region $Ad39Name
                    case "$Ad39Name": sResult = AdressenHlp.GetName(39); break;
                    #endregion

                    #region $Ad39Zusatz
                    case "$Ad39Zusatz": sResult = AdressenHlp.GetZusatz(39); break;
                    #endregion

                    #region $Ad39Strasse
                    case "$Ad39Strasse": sResult = AdressenHlp.GetStrasse(39); break;
                    #endregion

                    #region $Ad39Plz
                    case "$Ad39Plz": sResult = AdressenHlp.GetPlz(39); break;
                    #endregion

                    #region $Ad39Stadt
                    case "$Ad39Stadt": sResult = AdressenHlp.GetStadt(39); break;
                    #endregion

                    #region $Ad39Telefon1
                    case "$Ad39Telefon1": sResult = AdressenHlp.GetTelefon1(39); break;
                    #endregion

                    #region $Ad39Telefon2
                    case "$Ad39Telefon2": sResult = AdressenHlp.GetTelefon2(39); break;
                    #endregion

                    #region $Ad39Fax
                    // The fax of role 39 comes from GetFax(39).
                    case "$Ad39Fax": sResult = AdressenHlp.GetFax(39); break;
                    #endregion

                    #region $Ad39EMail
                    case "$Ad39EMail": sResult = AdressenHlp.GetEMail(39); break;
                    #endregion

                    #region $Ad39Handy
                    case "$Ad39Handy": sResult = AdressenHlp.GetHandy(39); break;
                    #endregion

                    #region $Ad39BriefAnrede
                    case "$Ad39BriefAnrede": sResult = AdressenHlp.GetAnrede(39); break;
                    #endregion

                    #region $Ad39IhrZeichen
                    case "$Ad39IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(39); break;
                    #endregion

                    #region $Ad39Bemerkung
                    case "$Ad39Bemerkung": sResult = AdressenHlp.GetBemerkung(39); break;
                    #endregion
                    #endregion

                    #region - Rolle 40
                    #region $Ad40Status
                    // Role 40: the title is read by GetTitel(40) and is returned even when empty,
                    // so any spacing around it is up to the template.
                    case "$Ad40Status": sResult = AdressenHlp.GetStatus(40); break;
                    #endregion

                    #region $Ad40An
                    case "$Ad40An": sResult = AdressenHlp.GetAn(40); break;
                    #endregion

                    #region $Ad40Titel
                    case "$Ad40Titel": sResult = AdressenHlp.GetTitel(40); break;
                    #endregion

                    #region $Ad40Vorname
                    case "$Ad40Vorname": sResult = AdressenHlp.GetVorname(40); break;
                    #endregion

                    #region $Ad40Name
                    case "$Ad40Name": sResult = AdressenHlp.GetName(40); break;
                    #endregion

                    #region $Ad40Zusatz
                    case "$Ad40Zusatz": sResult = AdressenHlp.GetZusatz(40); break;
                    #endregion

                    #region $Ad40Strasse
                    case "$Ad40Strasse": sResult = AdressenHlp.GetStrasse(40); break;
                    #endregion

                    #region $Ad40Plz
                    case "$Ad40Plz": sResult = AdressenHlp.GetPlz(40); break;
                    #endregion

                    #region $Ad40Stadt
                    case "$Ad40Stadt": sResult = AdressenHlp.GetStadt(40); break;
                    #endregion

                    #region $Ad40Telefon1
                    case "$Ad40Telefon1": sResult = AdressenHlp.GetTelefon1(40); break;
                    #endregion

                    #region $Ad40Telefon2
                    case "$Ad40Telefon2": sResult = AdressenHlp.GetTelefon2(40); break;
                    #endregion

                    #region $Ad40Fax
                    case "$Ad40Fax": sResult = AdressenHlp.GetFax(40); break;
                    #endregion

                    #region $Ad40EMail
                    case "$Ad40EMail": sResult = AdressenHlp.GetEMail(40); break;
                    #endregion

                    #region $Ad40Handy
                    case "$Ad40Handy": sResult = AdressenHlp.GetHandy(40); break;
                    #endregion

                    #region $Ad40BriefAnrede
                    case "$Ad40BriefAnrede": sResult = AdressenHlp.GetAnrede(40); break;
                    #endregion

                    #region $Ad40IhrZeichen
                    case "$Ad40IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(40); break;
                    #endregion

                    #region $Ad40Bemerkung
                    // The remark of role 40 comes from GetBemerkung(40).
                    case "$Ad40Bemerkung": sResult = AdressenHlp.GetBemerkung(40); break;
                    #endregion
                    #endregion

                    #region - Rolle 41
                    #region $Ad41Status
                    // Role 41 block with the literal 41; "$Ad41Stadt" calls GetStadt(41).
                    case "$Ad41Status": sResult = AdressenHlp.GetStatus(41); break;
                    #endregion

                    #region $Ad41An
                    case "$Ad41An": sResult = AdressenHlp.GetAn(41); break;
                    #endregion

                    #region $Ad41Titel
                    case "$Ad41Titel": sResult = AdressenHlp.GetTitel(41); break;
                    #endregion

                    #region $Ad41Vorname
                    case "$Ad41Vorname": sResult = AdressenHlp.GetVorname(41); break;
                    #endregion

                    #region $Ad41Name
                    case "$Ad41Name": sResult = AdressenHlp.GetName(41); break;
                    #endregion

                    #region $Ad41Zusatz
                    case "$Ad41Zusatz": sResult = AdressenHlp.GetZusatz(41); break;
                    #endregion

                    #region $Ad41Strasse
                    case "$Ad41Strasse": sResult = AdressenHlp.GetStrasse(41); break;
                    #endregion

                    #region $Ad41Plz
                    case "$Ad41Plz": sResult = AdressenHlp.GetPlz(41); break;
                    #endregion

                    #region $Ad41Stadt
                    case "$Ad41Stadt": sResult = AdressenHlp.GetStadt(41); break;
                    #endregion

                    #region $Ad41Telefon1
                    case "$Ad41Telefon1": sResult = AdressenHlp.GetTelefon1(41); break;
                    #endregion

                    #region $Ad41Telefon2
                    case "$Ad41Telefon2": sResult = AdressenHlp.GetTelefon2(41); break;
                    #endregion

                    #region $Ad41Fax
                    case "$Ad41Fax": sResult = AdressenHlp.GetFax(41); break;
                    #endregion

                    #region $Ad41EMail
                    case "$Ad41EMail": sResult = AdressenHlp.GetEMail(41); break;
                    #endregion

                    #region $Ad41Handy
                    case "$Ad41Handy": sResult = AdressenHlp.GetHandy(41); break;
                    #endregion

                    #region $Ad41BriefAnrede
                    // The letter salutation of role 41 comes from GetAnrede(41).
                    case "$Ad41BriefAnrede": sResult = AdressenHlp.GetAnrede(41); break;
                    #endregion

                    #region $Ad41IhrZeichen
                    case "$Ad41IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(41); break;
                    #endregion

                    #region $Ad41Bemerkung
                    case "$Ad41Bemerkung": sResult = AdressenHlp.GetBemerkung(41); break;
                    #endregion
                    #endregion

                    #region - Rolle 42
                    #region $Ad42Status
                    // Role 42: the An line comes from GetAn(42), a different getter from the
                    // salutation behind $Ad42BriefAnrede.
                    case "$Ad42Status": sResult = AdressenHlp.GetStatus(42); break;
                    #endregion

                    #region $Ad42An
                    case "$Ad42An": sResult = AdressenHlp.GetAn(42); break;
                    #endregion

                    #region $Ad42Titel
                    case "$Ad42Titel": sResult = AdressenHlp.GetTitel(42); break;
                    #endregion

                    #region $Ad42Vorname
                    case "$Ad42Vorname": sResult = AdressenHlp.GetVorname(42); break;
                    #endregion

                    #region $Ad42Name
                    case "$Ad42Name": sResult = AdressenHlp.GetName(42); break;
                    #endregion

                    #region $Ad42Zusatz
                    case "$Ad42Zusatz": sResult = AdressenHlp.GetZusatz(42); break;
                    #endregion

                    #region $Ad42Strasse
                    case "$Ad42Strasse": sResult = AdressenHlp.GetStrasse(42); break;
                    #endregion

                    #region $Ad42Plz
                    case "$Ad42Plz": sResult = AdressenHlp.GetPlz(42); break;
                    #endregion

                    #region $Ad42Stadt
                    case "$Ad42Stadt": sResult = AdressenHlp.GetStadt(42); break;
                    #endregion

                    #region $Ad42Telefon1
                    case "$Ad42Telefon1": sResult = AdressenHlp.GetTelefon1(42); break;
                    #endregion

                    #region $Ad42Telefon2
                    case "$Ad42Telefon2": sResult = AdressenHlp.GetTelefon2(42); break;
                    #endregion

                    #region $Ad42Fax
                    case "$Ad42Fax": sResult = AdressenHlp.GetFax(42); break;
                    #endregion

                    #region $Ad42EMail
                    // The e-mail of role 42 comes from GetEMail(42).
                    case "$Ad42EMail": sResult = AdressenHlp.GetEMail(42); break;
                    #endregion

                    #region $Ad42Handy
                    case "$Ad42Handy": sResult = AdressenHlp.GetHandy(42); break;
                    #endregion

                    #region $Ad42BriefAnrede
                    case "$Ad42BriefAnrede": sResult = AdressenHlp.GetAnrede(42); break;
                    #endregion

                    #region $Ad42IhrZeichen
                    case "$Ad42IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(42); break;
                    #endregion

                    #region $Ad42Bemerkung
                    case "$Ad42Bemerkung": sResult = AdressenHlp.GetBemerkung(42); break;
                    #endregion
                    #endregion

                    #region - Rolle 43
                    #region $Ad43Status
                    // Role 43 block with the literal 43; status comes from GetStatus(43) and is
                    // returned as text.
                    case "$Ad43Status": sResult = AdressenHlp.GetStatus(43); break;
                    #endregion

                    #region $Ad43An
                    case "$Ad43An": sResult = AdressenHlp.GetAn(43); break;
                    #endregion

                    #region $Ad43Titel
                    case "$Ad43Titel": sResult = AdressenHlp.GetTitel(43); break;
                    #endregion

                    #region $Ad43Vorname
                    case "$Ad43Vorname": sResult = AdressenHlp.GetVorname(43); break;
                    #endregion

                    #region $Ad43Name
                    case "$Ad43Name": sResult = AdressenHlp.GetName(43); break;
                    #endregion

                    #region $Ad43Zusatz
                    case "$Ad43Zusatz": sResult = AdressenHlp.GetZusatz(43); break;
                    #endregion

                    #region $Ad43Strasse
                    case "$Ad43Strasse": sResult = AdressenHlp.GetStrasse(43); break;
                    #endregion

                    #region $Ad43Plz
                    case "$Ad43Plz": sResult = AdressenHlp.GetPlz(43); break;
                    #endregion

                    #region $Ad43Stadt
                    case "$Ad43Stadt": sResult = AdressenHlp.GetStadt(43); break;
                    #endregion

                    #region $Ad43Telefon1
                    case "$Ad43Telefon1": sResult = AdressenHlp.GetTelefon1(43); break;
                    #endregion

                    #region $Ad43Telefon2
                    case "$Ad43Telefon2": sResult = AdressenHlp.GetTelefon2(43); break;
                    #endregion

                    #region $Ad43Fax
                    case "$Ad43Fax": sResult = AdressenHlp.GetFax(43); break;
                    #endregion

                    #region $Ad43EMail
                    case "$Ad43EMail": sResult = AdressenHlp.GetEMail(43); break;
                    #endregion

                    #region $Ad43Handy
                    case "$Ad43Handy": sResult = AdressenHlp.GetHandy(43); break;
                    #endregion

                    #region $Ad43BriefAnrede
                    case "$Ad43BriefAnrede": sResult = AdressenHlp.GetAnrede(43); break;
                    #endregion

                    #region $Ad43IhrZeichen
                    // The reference of role 43 comes from GetIhrZeichen(43).
                    case "$Ad43IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(43); break;
                    #endregion

                    #region $Ad43Bemerkung
                    case "$Ad43Bemerkung": sResult = AdressenHlp.GetBemerkung(43); break;
                    #endregion
                    #endregion

                    #region - Rolle 44
                    #region $Ad44Status
                    // Role 44: "$Ad44Plz" calls GetPlz(44); the postcode is passed back as a
                    // string, so leading zeros stay as the getter gives them.
                    case "$Ad44Status": sResult = AdressenHlp.GetStatus(44); break;
                    #endregion

                    #region $Ad44An
                    case "$Ad44An": sResult = AdressenHlp.GetAn(44); break;
                    #endregion

                    #region $Ad44Titel
                    case "$Ad44Titel": sResult = AdressenHlp.GetTitel(44); break;
                    #endregion

                    #region $Ad44Vorname
                    case "$Ad44Vorname": sResult = AdressenHlp.GetVorname(44); break;
                    #endregion

                    #region $Ad44Name
                    case "$Ad44Name": sResult = AdressenHlp.GetName(44); break;
                    #endregion

                    #region $Ad44Zusatz
                    case "$Ad44Zusatz": sResult = AdressenHlp.GetZusatz(44); break;
                    #endregion

                    #region $Ad44Strasse
                    case "$Ad44Strasse": sResult = AdressenHlp.GetStrasse(44); break;
                    #endregion

                    #region $Ad44Plz
                    case "$Ad44Plz": sResult = AdressenHlp.GetPlz(44); break;
                    #endregion

                    #region $Ad44Stadt
                    case "$Ad44Stadt": sResult = AdressenHlp.GetStadt(44); break;
                    #endregion

                    #region $Ad44Telefon1
                    case "$Ad44Telefon1": sResult = AdressenHlp.GetTelefon1(44); break;
                    #endregion

                    #region $Ad44Telefon2
                    case "$Ad44Telefon2": sResult = AdressenHlp.GetTelefon2(44); break;
                    #endregion

                    #region $Ad44Fax
                    case "$Ad44Fax": sResult = AdressenHlp.GetFax(44); break;
                    #endregion

                    #region $Ad44EMail
                    case "$Ad44EMail": sResult = AdressenHlp.GetEMail(44); break;
                    #endregion

                    #region $Ad44Handy
                    // The mobile number of role 44 comes from GetHandy(44).
                    case "$Ad44Handy": sResult = AdressenHlp.GetHandy(44); break;
                    #endregion

                    #region $Ad44BriefAnrede
                    case "$Ad44BriefAnrede": sResult = AdressenHlp.GetAnrede(44); break;
                    #endregion

                    #region $Ad44IhrZeichen
                    case "$Ad44IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(44); break;
                    #endregion

                    #region $Ad44Bemerkung
                    case "$Ad44Bemerkung": sResult = AdressenHlp.GetBemerkung(44); break;
                    #endregion
                    #endregion

                    #region - Rolle 45
                    #region $Ad45Status
                    // Role 45 block with the literal 45; surname, first name and title come from
                    // three separate calls.
                    case "$Ad45Status": sResult = AdressenHlp.GetStatus(45); break;
                    #endregion

                    #region $Ad45An
                    case "$Ad45An": sResult = AdressenHlp.GetAn(45); break;
                    #endregion

                    #region $Ad45Titel
                    case "$Ad45Titel": sResult = AdressenHlp.GetTitel(45); break;
                    #endregion

                    #region $Ad45Vorname
                    case "$Ad45Vorname": sResult = AdressenHlp.GetVorname(45); break;
                    #endregion

                    #region $Ad45Name
                    case "$Ad45Name": sResult = AdressenHlp.GetName(45); break;
                    #endregion

                    #region $Ad45Zusatz
                    case "$Ad45Zusatz": sResult = AdressenHlp.GetZusatz(45); break;
                    #endregion

                    #region $Ad45Strasse
                    case "$Ad45Strasse": sResult = AdressenHlp.GetStrasse(45); break;
                    #endregion

                    #region $Ad45Plz
                    case "$Ad45Plz": sResult = AdressenHlp.GetPlz(45); break;
                    #endregion

                    #region $Ad45Stadt
                    case "$Ad45Stadt": sResult = AdressenHlp.GetStadt(45); break;
                    #endregion

                    #region $Ad45Telefon1
                    case "$Ad45Telefon1": sResult = AdressenHlp.GetTelefon1(45); break;
                    #endregion

                    #region $Ad45Telefon2
                    case "$Ad45Telefon2": sResult = AdressenHlp.GetTelefon2(45); break;
                    #endregion

                    #region $Ad45Fax
                    case "$Ad45Fax": sResult = AdressenHlp.GetFax(45); break;
                    #endregion

                    #region $Ad45EMail
                    case "$Ad45EMail": sResult = AdressenHlp.GetEMail(45); break;
                    #endregion

                    #region $Ad45Handy
                    case "$Ad45Handy": sResult = AdressenHlp.GetHandy(45); break;
                    #endregion

                    #region $Ad45BriefAnrede
                    case "$Ad45BriefAnrede": sResult = AdressenHlp.GetAnrede(45); break;
                    #endregion

                    #region $Ad45IhrZeichen
                    case "$Ad45IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(45); break;
                    #endregion

                    #region $Ad45Bemerkung
                    // The remark of role 45 comes from GetBemerkung(45).
                    case "$Ad45Bemerkung": sResult = AdressenHlp.GetBemerkung(45); break;
                    #endregion
                    #endregion

                    #region - Rolle 46
                    #region $Ad46Status
                    // Role 46: the second telephone comes from GetTelefon2(46), independent of the
                    // first.
                    case "$Ad46Status": sResult = AdressenHlp.GetStatus(46); break;
                    #endregion

                    #region $Ad46An
                    case "$Ad46An": sResult = AdressenHlp.GetAn(46); break;
                    #endregion

                    #region $Ad46Titel
                    case "$Ad46Titel": sResult = AdressenHlp.GetTitel(46); break;
                    #endregion

                    #region $Ad46Vorname
                    case "$Ad46Vorname": sResult = AdressenHlp.GetVorname(46); break;
                    #endregion

                    #region $Ad46Name
                    case "$Ad46Name": sResult = AdressenHlp.GetName(46); break;
                    #endregion

                    #region $Ad46Zusatz
                    case "$Ad46Zusatz": sResult = AdressenHlp.GetZusatz(46); break;
                    #endregion

                    #region $Ad46Strasse
                    case "$Ad46Strasse": sResult = AdressenHlp.GetStrasse(46); break;
                    #endregion

                    #region $Ad46Plz
                    case "$Ad46Plz": sResult = AdressenHlp.GetPlz(46); break;
                    #endregion

                    #region $Ad46Stadt
                    case "$Ad46Stadt": sResult = AdressenHlp.GetStadt(46); break;
                    #endregion

                    #region $Ad46Telefon1
                    case "$Ad46Telefon1": sResult = AdressenHlp.GetTelefon1(46); break;
                    #endregion

                    #region $Ad46Telefon2
                    case "$Ad46Telefon2": sResult = AdressenHlp.GetTelefon2(46); break;
                    #endregion

                    #region $Ad46Fax
                    case "$Ad46Fax": sResult = AdressenHlp.GetFax(46); break;
                    #endregion

                    #region $Ad46EMail
                    case "$Ad46EMail": sResult = AdressenHlp.GetEMail(46); break;
                    #endregion

                    #region $Ad46Handy
                    case "$Ad46Handy": sResult = AdressenHlp.GetHandy(46); break;
                    #endregion

                    #region $Ad46BriefAnrede
                    // The letter salutation of role 46 comes from GetAnrede(46).
                    case "$Ad46BriefAnrede": sResult = AdressenHlp.GetAnrede(46); break;
                    #endregion

                    #region $Ad46IhrZeichen
                    case "$Ad46IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(46); break;
                    #endregion

                    #region $Ad46Bemerkung
                    case "$Ad46Bemerkung": sResult = AdressenHlp.GetBemerkung(46); break;
                    #endregion
                    #endregion

                    #region - Rolle 47
                    #region $Ad47Status
                    // Role 47 block with the literal 47; "$Ad47Strasse" calls GetStrasse(47).
                    case "$Ad47Status": sResult = AdressenHlp.GetStatus(47); break;
                    #endregion

                    #region $Ad47An
                    case "$Ad47An": sResult = AdressenHlp.GetAn(47); break;
                    #endregion

                    #region $Ad47Titel
                    case "$Ad47Titel": sResult = AdressenHlp.GetTitel(47); break;
                    #endregion

                    #region $Ad47Vorname
                    case "$Ad47Vorname": sResult = AdressenHlp.GetVorname(47); break;
                    #endregion

                    #region $Ad47Name
                    case "$Ad47Name": sResult = AdressenHlp.GetName(47); break;
                    #endregion

                    #region $Ad47Zusatz
                    case "$Ad47Zusatz": sResult = AdressenHlp.GetZusatz(47); break;
                    #endregion

                    #region $Ad47Strasse
                    case "$Ad47Strasse": sResult = AdressenHlp.GetStrasse(47); break;
                    #endregion

                    #region $Ad47Plz
                    case "$Ad47Plz": sResult = AdressenHlp.GetPlz(47); break;
                    #endregion

                    #region $Ad47Stadt
                    case "$Ad47Stadt": sResult = AdressenHlp.GetStadt(47); break;
                    #endregion

                    #region $Ad47Telefon1
                    case "$Ad47Telefon1": sResult = AdressenHlp.GetTelefon1(47); break;
                    #endregion

                    #region $Ad47Telefon2
                    case "$Ad47Telefon2": sResult = AdressenHlp.GetTelefon2(47); break;
                    #endregion

                    #region $Ad47Fax
                    case "$Ad47Fax": sResult = AdressenHlp.GetFax(47); break;
                    #endregion

                    #region $Ad47EMail
                    case "$Ad47EMail": sResult = AdressenHlp.GetEMail(47); break;
                    #endregion

                    #region $Ad47Handy
                    case "$Ad47Handy": sResult = AdressenHlp.GetHandy(47); break;
                    #endregion

                    #region $Ad47BriefAnrede
                    case "$Ad47BriefAnrede": sResult = AdressenHlp.GetAnrede(47); break;
                    #endregion

                    #region $Ad47IhrZeichen
                    // The reference of role 47 comes from GetIhrZeichen(47).
                    case "$Ad47IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(47); break;
                    #endregion

                    #region $Ad47Bemerkung
                    case "$Ad47Bemerkung": sResult = AdressenHlp.GetBemerkung(47); break;
                    #endregion
                    #endregion

                    #region - Rolle 48
                    #region $Ad48Status
                    // Role 48: the addition line comes from GetZusatz(48) and is inserted
                    // unconverted.
                    case "$Ad48Status": sResult = AdressenHlp.GetStatus(48); break;
                    #endregion

                    #region $Ad48An
                    case "$Ad48An": sResult = AdressenHlp.GetAn(48); break;
                    #endregion

                    #region $Ad48Titel
                    case "$Ad48Titel": sResult = AdressenHlp.GetTitel(48); break;
                    #endregion

                    #region $Ad48Vorname
                    case "$Ad48Vorname": sResult = AdressenHlp.GetVorname(48); break;
                    #endregion

                    #region $Ad48Name
                    case "$Ad48Name": sResult = AdressenHlp.GetName(48); break;
                    #endregion

                    #region $Ad48Zusatz
                    case "$Ad48Zusatz": sResult = AdressenHlp.GetZusatz(48); break;
                    #endregion

                    #region $Ad48Strasse
                    case "$Ad48Strasse": sResult = AdressenHlp.GetStrasse(48); break;
                    #endregion

                    #region $Ad48Plz
                    case "$Ad48Plz": sResult = AdressenHlp.GetPlz(48); break;
                    #endregion

                    #region $Ad48Stadt
                    case "$Ad48Stadt": sResult = AdressenHlp.GetStadt(48); break;
                    #endregion

                    #region $Ad48Telefon1
                    case "$Ad48Telefon1": sResult = AdressenHlp.GetTelefon1(48); break;
                    #endregion

                    #region $Ad48Telefon2
                    case "$Ad48Telefon2": sResult = AdressenHlp.GetTelefon2(48); break;
                    #endregion

                    #region $Ad48Fax
                    case "$Ad48Fax": sResult = AdressenHlp.GetFax(48); break;
                    #endregion

                    #region $Ad48EMail
                    // The e-mail of role 48 comes from GetEMail(48).
                    case "$Ad48EMail": sResult = AdressenHlp.GetEMail(48); break;
                    #endregion

                    #region $Ad48Handy
                    case "$Ad48Handy": sResult = AdressenHlp.GetHandy(48); break;
                    #endregion

                    #region $Ad48BriefAnrede
                    case "$Ad48BriefAnrede": sResult = AdressenHlp.GetAnrede(48); break;
                    #endregion

                    #region $Ad48IhrZeichen
                    case "$Ad48IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(48); break;
                    #endregion

                    #region $Ad48Bemerkung
                    case "$Ad48Bemerkung": sResult = AdressenHlp.GetBemerkung(48); break;
                    #endregion
                    #endregion

                    #region - Rolle 49
                    #region $Ad49Status
                    // Role 49 is the highest numbered role with tags. "$Ad50Name" or any higher
                    // number matches no case and resolves to "", while the $Adr tags can still
                    // reach any number stored in _RollenNr.
                    case "$Ad49Status": sResult = AdressenHlp.GetStatus(49); break;
                    #endregion

                    #region $Ad49An
                    case "$Ad49An": sResult = AdressenHlp.GetAn(49); break;
                    #endregion

                    #region $Ad49Titel
                    case "$Ad49Titel": sResult = AdressenHlp.GetTitel(49); break;
                    #endregion

                    #region $Ad49Vorname
                    case "$Ad49Vorname": sResult = AdressenHlp.GetVorname(49); break;
                    #endregion

                    #region $Ad49Name
                    case "$Ad49Name": sResult = AdressenHlp.GetName(49); break;
                    #endregion

                    #region $Ad49Zusatz
                    case "$Ad49Zusatz": sResult = AdressenHlp.GetZusatz(49); break;
                    #endregion

                    #region $Ad49Strasse
                    case "$Ad49Strasse": sResult = AdressenHlp.GetStrasse(49); break;
                    #endregion

                    #region $Ad49Plz
                    case "$Ad49Plz": sResult = AdressenHlp.GetPlz(49); break;
                    #endregion

                    #region $Ad49Stadt
                    case "$Ad49Stadt": sResult = AdressenHlp.GetStadt(49); break;
                    #endregion

                    #region $Ad49Telefon1
                    case "$Ad49Telefon1": sResult = AdressenHlp.GetTelefon1(49); break;
                    #endregion

                    #region $Ad49Telefon2
                    case "$Ad49Telefon2": sResult = AdressenHlp.GetTelefon2(49); break;
                    #endregion

                    #region $Ad49Fax
                    case "$Ad49Fax": sResult = AdressenHlp.GetFax(49); break;
                    #endregion

                    #region $Ad49EMail
                    case "$Ad49EMail": sResult = AdressenHlp.GetEMail(49); break;
                    #endregion

                    #region $Ad49Handy
                    case "$Ad49Handy": sResult = AdressenHlp.GetHandy(49); break;
                    #endregion

                    #region $Ad49BriefAnrede
                    case "$Ad49BriefAnrede": sResult = AdressenHlp.GetAnrede(49); break;
                    #endregion

                    #region $Ad49IhrZeichen
                    case "$Ad49IhrZeichen": sResult = AdressenHlp.GetIhrZeichen(49); break;
                    #endregion

                    #region $Ad49Bemerkung
                    // Last role tag: GetBemerkung(49) ends the role blocks.
                    case "$Ad49Bemerkung": sResult = AdressenHlp.GetBemerkung(49); break;
                    #endregion
                    #endregion

                    #endregion

                    #region Nur das Gericht
                    // The court address tags are keyed by the long court name. $AdGerAnschrift1
                    // returns _strGerichtNameLang itself, and the other eight pass that name to
                    // GerichtsdatenBoundary, so their results follow _strGerichtNameLang rather
                    // than the case ID used by the $Ger tags above.
                    case "$AdGerAnschrift1": sResult = _strGerichtNameLang; break;
                    // The second and third address lines are looked up separately by court name,
                    // one call per tag.
                    case "$AdGerAnschrift2": sResult = GerichtsdatenBoundary.GetGerichtAnschrift2(_strGerichtNameLang); break;
                    case "$AdGerAnschrift3": sResult = GerichtsdatenBoundary.GetGerichtAnschrift3(_strGerichtNameLang); break;
                    case "$AdGerStrasse": sResult = GerichtsdatenBoundary.GetStrasse(_strGerichtNameLang); break;
                    case "$AdGerPlz": sResult = GerichtsdatenBoundary.GetPlz(_strGerichtNameLang); break;
                    case "$AdGerStadt": sResult = GerichtsdatenBoundary.GetStadt(_strGerichtNameLang); break;
                    case "$AdGerTelefon": sResult = GerichtsdatenBoundary.GetTelefon(_strGerichtNameLang); break;
                    case "$AdGerFax": sResult = GerichtsdatenBoundary.GetFax(_strGerichtNameLang); break;
                    // The court e-mail is looked up by the same long name.
                    case "$AdGerEMail": sResult = GerichtsdatenBoundary.GetEMail(_strGerichtNameLang); break;
                    #endregion

                    #region Daten aus der Benutzer-Tabelle
                    // The user data comes from fields of GlobalData, so these tags print what
                    // GlobalData holds at call time rather than anything stored with the case.
                    case "$MAName": sResult = GlobalData.MA_Name; break;
                    case "$MAKuerzel": sResult = GlobalData.MA_Kuerzel; break;
                    case "$MATelefon": sResult = GlobalData.MA_Telefon; break;
                    case "$MAFax": sResult = GlobalData.MA_Fax; break;
                    case "$MAEMail": sResult = GlobalData.MA_EMail; break;
                    #endregion

                    #region Daten aus der Tabelle Sachverständige
                    // The expert's name and short code come from SachverstaendigerUtil with no
                    // argument.
                    case "$Sachverständiger":
                        {
                            sResult = SachverstaendigerUtil.GetSachverstaendigerName();
                            break;
                        }
                    case "$KuerzelSV":
                        {
                            sResult = SachverstaendigerUtil.GetSachverstaendigerKuerzel();
                            break;
                        }
                    #endregion

                    #region Daten aus der Tabelle Sachbearbeiter
                    // The clerk's name and short code come from SachbearbeiterUtil, likewise with
                    // no argument.
                    case "$Sachbearbeiter":
                        {
                            sResult = SachbearbeiterUtil.GetSachbearbeiterName();
                            break;
                        }
                    case "$KuerzelSB":
                        {
                            sResult = SachbearbeiterUtil.GetSachbearbeiterKuerzel();
                            break;
                        }
                    #endregion

                    #region $Date1Kunde1 - GutachtenIDs.Date1
                    // Reads the customer-specific date of the GutachtenIDs record for
                    // GlobalData.GutachtenID, returned as the string GutachtenIDManager produces.
                    case "$Date1Kunde1": sResult = GutachtenIDManager.GetDatumKunde1(GlobalData.GutachtenID); break;
                    #endregion

                    #region $String1Kunde1 - GutachtenIDs.String1
                    // Customer-specific text field of the same record, keyed by the global case
                    // ID.
                    case "$String1Kunde1": sResult = GutachtenIDManager.GetStringKunde1(GlobalData.GutachtenID); break;
                    #endregion

                    #region $Kategorie - GutachtenIDs.Kategorie
                    // The category of the global case comes from GutachtenIDManager.
                    case "$Kategorie": sResult = GutachtenIDManager.GetKategorie(GlobalData.GutachtenID); break;
                        #endregion

                }
            }
            catch (Exception exc)
            {
                // Logs the tag and exc.Message only, without the stack trace. The exception is not
                // rethrown, so the caller sees just the "" result.
                FendaRix.GlobalData.Logger.Logger.Error(String.Format("Fehler beim ersetzen des Platzhalter {0}  Grund={1}", TextTag, exc.Message));
            }

            // Returns the assigned value: "" when nothing matched or the case threw, or null when
            // the source itself was null.
            return sResult;
        }



    }
}
