/*
 * Error codes carried by BilddokumentationException; PictureFunction always passes CommonError,
 * and values start at 1.
 */
namespace LormeTia.GMException
{
 public enum enumBilddokumentationsException
 {
   CommonError = 1,
   EsGibtKeineBilderZuDieserID=2,
   EinfuegePlatzhalterNichtGefunden=3,
   WorddateiKonnteNichtGespeichertWerden=4,
   ZieldateiImZugriff = 5,
   ZieldateiNichtVorhanden=6,
   SchemaDateiImZugriff = 7,
   SchemaDateiNichtVorhanden=8


 }

}
