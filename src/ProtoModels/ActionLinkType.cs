namespace ProtoModels {
  /// <summary>
  /// Where an ad's actionLink leads. ProtoSerializer stores link as 0 and store as 1.
  /// </summary>
  public enum ActionLinkType {
    link = 0,
    store = 1
  }
}
