using System.Collections.Generic;

namespace Gutachter
{
	/// <summary>
	/// Merkt sich je Gruppe der Explorerleiste den zuletzt gewählten Eintrag, damit er beim
	/// erneuten Öffnen der Gruppe wieder angezeigt wird.
	/// </summary>
	public class SaveExplorerBarItemClick
	{
		private readonly Dictionary<string, int> letzterEintrag = new Dictionary<string, int>();

		public void SaveInfo(string gruppe, int itemKey)
		{
			letzterEintrag[gruppe] = itemKey;
		}

		/// <summary>
		/// Returns 0 when nothing was chosen in the group yet.
		/// </summary>
		public int GetItemKeyData(string gruppe)
		{
			int itemKey;
			return letzterEintrag.TryGetValue(gruppe, out itemKey) ? itemKey : 0;
		}
	}
}
