using ProtoBuf;

namespace ProtoModels {
  /// <summary>
  /// Base of models that keep the unknown fields of a read. protobuf-net's Extensible holds them;
  /// ProtoSerializer reads and writes them through IExtensible.
  /// </summary>
  public abstract class ExtensibleBase : Extensible {
  }
}
