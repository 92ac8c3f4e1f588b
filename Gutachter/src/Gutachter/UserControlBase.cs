using System;
using System.Windows.Forms;

namespace Gutachter
{
	/// <summary>
	/// Basis aller Arbeitsbereiche im Hauptfenster. Der ViewController blendet sie mit
	/// ControlEinblenden und ControlAusblenden ein und aus.
	/// </summary>
	public class UserControlBase : UserControl
	{
		/// <summary>
		/// When true, ViewController.CloseAll calls ControlAusblenden at program end, so the view
		/// can save its data.
		/// </summary>
		public bool m_bBeiProgEndeConrolAusblendenAufrufen = false;

		/// <summary>
		/// Called when the view is shown; a view loads its data here.
		/// </summary>
		public virtual bool ControlEinblenden()
		{
			return true;
		}

		/// <summary>
		/// Called when the view is left; a view saves its data here.
		/// </summary>
		public virtual void ControlAusblenden()
		{
		}

		/// <summary>
		/// Empties the input fields of the view.
		/// </summary>
		public virtual void ClearFelder()
		{
		}
	}
}
