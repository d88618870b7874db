/// <summary>
/// Handler delegate that takes one untyped data argument and returns nothing.
/// </summary>
public delegate void TocHandler(object data);
