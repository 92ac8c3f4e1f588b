using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Meldungen des Gutachten Managers: zeigt einen Text mit dem Programmtitel als Überschrift.
	/// </summary>
	public class GMMessageBox
	{
		private const string Titel = "Gutachten Manager";

		public GMMessageBox()
		{
		}

		/// <summary>
		/// Zeigt eine Meldung mit OK-Schaltfläche.
		/// </summary>
		public void ShowMsg(string strMessage)
		{
			MessageBox.Show(strMessage, Titel, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Zeigt eine Frage mit den angegebenen Schaltflächen und liefert die gewählte.
		/// </summary>
		public DialogResult Show(string strMessage, string strCaption, MessageBoxButtons buttons)
		{
			return MessageBox.Show(strMessage, strCaption, buttons, MessageBoxIcon.Question);
		}
	}
}
