/// <summary>
/// Callback type that takes no arguments and returns nothing, for running a handler.
/// </summary>
public delegate void OnEndCallback();
