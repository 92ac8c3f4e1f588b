using System;

namespace WizardBase
{
	/// <summary>
	/// Ereignisdaten mit einem Wert vom Typ T.
	/// </summary>
	public class GenericEventArgs<T> : EventArgs
	{
		public GenericEventArgs(T value)
		{
			Value = value;
		}

		public T Value { get; }
	}

	/// <summary>
	/// Ereignisdaten mit einem Wert vom Typ T; Cancel bricht den Vorgang ab.
	/// </summary>
	public class GenericCancelEventArgs<T> : GenericEventArgs<T>
	{
		public GenericCancelEventArgs(T value) : base(value)
		{
		}

		public bool Cancel { get; set; }
	}
}
