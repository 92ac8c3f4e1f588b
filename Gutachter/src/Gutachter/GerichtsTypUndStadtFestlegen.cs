/*
 * Splits a text such as "Landgericht Wien" into a court or prosecution authority type and a city.
 * The type is the first list entry the text starts with, using a case-sensitive, culture-sensitive
 * comparison, and the city is everything after the one character that follows it. Trace: the text
 * has length 16 and the type has length 11, so Substring(12, 4) gives "Wien". If no entry matches,
 * both outputs stay empty.
 */
using System;
using System.Collections.Generic;

namespace Gutachter {
    public class GerichtsTypUndStadtFestlegen
    {
        public static void DoWork(string str,out string GerichtsTyp, out string Stadt)
        {
            // Both outputs are set first so that the caller gets "" when no prefix matches.
            GerichtsTyp = "";
            Stadt = "";

            List<String> list = new List<String>{"Amtsgericht","Landgericht","Oberlandesgericht","Bezirksgericht",
                   "Arbeits- und Sozialgericht","Landesgericht","Handelsgericht",
                   "Oberstaatsanwaltschaft","Oberstaatsanwaltschaft","Staatsanwaltschaft","Zentrale Staatsanwaltschaft zur Verfolgung von Wirtschaftsstrafsachen und Korruption"};
            foreach (String li in list)
            {
                if (str.StartsWith(li))
                {
                    GerichtsTyp = li;
                    // Skips the one separator character after the type. Input equal to the bare
                    // type leaves the city empty.
                    Stadt = str.Length > GerichtsTyp.Length ? str.Substring(GerichtsTyp.Length + 1, str.Length - GerichtsTyp.Length - 1) : "";
                    // The first match wins, so the order of the list matters whenever one entry is
                    // a prefix of another.
                    break;
                }
            }
        }
    }
}
