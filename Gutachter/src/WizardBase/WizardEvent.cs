namespace WizardBase
{
  /// <summary>
  /// Definitions for EventHandler's used with the Wizard-Control.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  /// <param name="sender"></param>
  /// <param name="tArgs"></param>
  #region Delegates

  public delegate void GenericEventHandler<T>(object sender, GenericEventArgs<T> tArgs);

  /// <summary>
  /// Same shape as GenericEventHandler, but the handler receives GenericCancelEventArgs of T
  /// instead of GenericEventArgs of T.
  /// </summary>
  public delegate void GenericCancelEventHandler<T>(object sender, GenericCancelEventArgs<T> tArgs);

  #endregion
}
