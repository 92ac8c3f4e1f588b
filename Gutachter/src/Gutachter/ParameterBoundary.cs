using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Gutachter
{
	/// <summary>
	/// Die Programmparameter aus der Tabelle Parameter (ParameterID, Wert). GetParameter liest aus
	/// dem beim Create geladenen Stand, GetParameterFromDB liest die Datenbank.
	/// </summary>
	public class ParameterBoundary
	{
		private readonly Dictionary<int, string> werte = new Dictionary<int, string>();

		/// <summary>
		/// Lädt alle Parameter.
		/// </summary>
		public void Create()
		{
			werte.Clear();
			XPCollection parameterListe = new XPCollection(Session.DefaultSession, typeof(GutachterDBV60.Parameter));
			foreach (GutachterDBV60.Parameter p in parameterListe)
				werte[p.ParameterID] = p.Wert ?? "";
		}

		/// <summary>
		/// Returns "" for an unknown parameter.
		/// </summary>
		public string GetParameter(int parameterID)
		{
			string wert;
			return werte.TryGetValue(parameterID, out wert) ? wert : "";
		}

		public string GetParameterFromDB(int parameterID)
		{
			GutachterDBV60.Parameter p = Find(parameterID);
			string wert = p == null ? "" : p.Wert ?? "";
			werte[parameterID] = wert;
			return wert;
		}

		/// <summary>
		/// Stores the value; a parameter that is not there yet is added.
		/// </summary>
		public void SaveParameter(int parameterID, string wert)
		{
			GutachterDBV60.Parameter p = Find(parameterID) ?? new GutachterDBV60.Parameter(Session.DefaultSession) { ParameterID = parameterID, Nummer = parameterID };
			p.Wert = wert;
			p.Save();
			werte[parameterID] = wert;
		}

		private static GutachterDBV60.Parameter Find(int parameterID)
		{
			return Session.DefaultSession.FindObject<GutachterDBV60.Parameter>(new BinaryOperator("ParameterID", parameterID, BinaryOperatorType.Equal));
		}
	}
}
