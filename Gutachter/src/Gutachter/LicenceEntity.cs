/*
 * Plain holder of a licence's name, key and additional info, serialised by XmlSerializer as a root
 * element named Licence with no namespace.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using static FendaRix.GlobalData;
using GutachterDBV60;
using System.Xml.Serialization;
namespace Gutachter
{
	[XmlRootAttribute("Licence", Namespace="", IsNullable=false)]
	public class LicenceEntity
	{
		public String Name;
		public String LicenceKey;
		public String AdditionalInfo;
	}
		
}
