/*
 * Gives each of the six model types an integer key and routes protobuf-net's serialize and
 * deserialize calls by that key to a Write or Read for that type. The key that GetKeyImpl returns
 * is the value that Serialize and Deserialize switch on, so the numbers in all three methods must
 * stay in step.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// Each model type has its own key, matched by exact type. Any other type gets -1.
  /// </summary>
  protected override int GetKeyImpl(Type key) {
    // Adding a model means a new key here plus matching cases in both switches below; for example,
    // reusing key 3 would send another type to the Pid cast and fail.
    if (key == typeof(global::ProtoModels.MessageAdConfigModel)) return 0;
    if (key == typeof(global::ProtoModels.OwnedItemDAO)) return 1;
    if (key == typeof(global::ProtoModels.OwnedItemsDAO)) return 2;
    if (key == typeof(global::ProtoModels.Pid)) return 3;
    if (key == typeof(global::ProtoModels.PlayedGamesTracker)) return 4;
    if (key == typeof(global::ProtoModels.PlayedGamesTracker.PlayedGame)) return 5;
    return -1;
  }

  protected override void Serialize(int key, object obj, ProtoWriter dest) {
    // A key with no case writes nothing and does not throw.
    switch (key)
    {
      case 0: Write((global::ProtoModels.MessageAdConfigModel)obj, dest); break;
      case 1: Write((global::ProtoModels.OwnedItemDAO)obj, dest); break;
      case 2: Write((global::ProtoModels.OwnedItemsDAO)obj, dest); break;
      case 3: Write((global::ProtoModels.Pid)obj, dest); break;
      case 4: Write((global::ProtoModels.PlayedGamesTracker)obj, dest); break;
      case 5: Write((global::ProtoModels.PlayedGamesTracker.PlayedGame)obj, dest); break;
    }
  }

  /// <summary>
  /// obj is the instance to fill, or null; a cast of null succeeds, so each Read gets null when the
  /// caller passes no existing object.
  /// </summary>
  protected override object Deserialize(int key, object obj, ProtoReader source) {
    switch (key)
    {
      case 0: return Read((global::ProtoModels.MessageAdConfigModel)obj, source);
      case 1: return Read((global::ProtoModels.OwnedItemDAO)obj, source);
      case 2: return Read((global::ProtoModels.OwnedItemsDAO)obj, source);
      case 3: return Read((global::ProtoModels.Pid)obj, source);
      case 4: return Read((global::ProtoModels.PlayedGamesTracker)obj, source);
      case 5: return Read((global::ProtoModels.PlayedGamesTracker.PlayedGame)obj, source);
    }
    // Keys outside 0 to 5 yield null.
    return null;
  }
}
