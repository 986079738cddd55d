/*
 * Gives a TypeModel partial class a Write and a Read for each ProtoModels contract, all using
 * field numbers that must match the ProtoMember numbers. Write emits a field header (number plus
 * wire type) and then the value, and it leaves out nulls and values equal to the type's default.
 * List members are written as one length-prefixed sub-item per element, and each element goes
 * through that element type's Write. Read loops over field headers until ReadFieldHeader returns
 * zero or less. It creates the target lazily on the first field or at the end and registers it
 * with NoteObject, so an empty message still yields a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
  /// <summary>
  /// A subclass instance throws through ThrowUnexpectedSubtype, because only this type's fields
  /// would be written. Null strings and zero ints are skipped; for example, minVersion 0 writes
  /// nothing, and the reader's default of 0 gives it back.
  /// </summary>
  static void Write(global::ProtoModels.MessageAdConfigModel obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoModels.MessageAdConfigModel)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.MessageAdConfigModel), obj.GetType());
    if(obj.actionLink != null)
    {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.actionLink,dest);
    }
    // Skipping link matches the field initializer, so a reader that gets no field 2 still ends
    // with link. The inner switch maps each enum member to an explicit wire number, so any value
    // outside link and store throws instead of being written.
    if(obj.linkType != global::ProtoModels.ActionLinkType.link)
    {
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      switch (obj.linkType)
      {
        case global::ProtoModels.ActionLinkType.link: ProtoWriter.WriteInt32(0, dest); break;
        case global::ProtoModels.ActionLinkType.store: ProtoWriter.WriteInt32(1, dest); break;
        default: ProtoWriter.ThrowEnumException(dest, obj.linkType); break;
      }
    }
    if(obj.iconImage != null)
    {
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.iconImage,dest);
    }
    if(obj.screenshotImage != null)
    {
      ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.screenshotImage,dest);
    }
    if(obj.minVersion != default(int))
    {
      ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(obj.minVersion,dest);
    }
    if(obj.playedGamesBeforeShow != default(int))
    {
      ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(obj.playedGamesBeforeShow,dest);
    }
    if(obj.maxNumShows != default(int))
    {
      ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(obj.maxNumShows,dest);
    }
    if(obj.playedGamesBeforeShowAgain != default(int))
    {
      ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(obj.playedGamesBeforeShowAgain,dest);
    }
    if(obj.adUID != null)
    {
      ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.adUID,dest);
    }
    if(obj.title != null)
    {
      ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.title,dest);
    }
    if(obj.subtitle != null)
    {
      ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.subtitle,dest);
    }
    if(obj.message != null)
    {
      ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.message,dest);
    }
  }

  /// <summary>
  /// A non-null obj is merged into: only the fields present in the stream are overwritten. A null
  /// obj gets a new instance. The loop ends when ReadFieldHeader gives zero or less, which is the
  /// end of the message or of the enclosing sub-item.
  /// </summary>
  static global::ProtoModels.MessageAdConfigModel Read(global::ProtoModels.MessageAdConfigModel obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
      case 1:
        // The instance is created and registered with the reader before its first field is set.
        // The same guard repeats in each case because any field may arrive first.
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.actionLink = source.ReadString();
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        // Wire 0 maps to link and 1 to store. Any other number throws, so an unknown enum value is
        // never stored.
        int linkTypeValue = source.ReadInt32();
        switch (linkTypeValue)
        {
          case 0: obj.linkType = global::ProtoModels.ActionLinkType.link; break;
          case 1: obj.linkType = global::ProtoModels.ActionLinkType.store; break;
          default: source.ThrowEnumException(typeof(global::ProtoModels.ActionLinkType), linkTypeValue); break;
        }
        break;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.iconImage = source.ReadString();
        break;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.screenshotImage = source.ReadString();
        break;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        obj.minVersion = source.ReadInt32();
        break;
      case 6:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        obj.playedGamesBeforeShow = source.ReadInt32();
        break;
      case 7:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        obj.maxNumShows = source.ReadInt32();
        break;
      case 8:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        obj.playedGamesBeforeShowAgain = source.ReadInt32();
        break;
      case 9:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.adUID = source.ReadString();
        break;
      case 10:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.title = source.ReadString();
        break;
      case 11:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.subtitle = source.ReadString();
        break;
      case 12:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
          obj.message = source.ReadString();
        break;
      // Unknown field numbers are skipped and dropped, so a later Write of this object will not
      // contain them.
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        source.SkipField();
        break;
    }}
    // Reached when the stream held no fields, for example a zero-length sub-item: the result is a
    // new object with linkType link and all else default.
    if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
    return obj;
  }

  /// <summary>
  /// Writes only name, and only when it is not null; an item with a null name becomes an empty
  /// sub-message.
  /// </summary>
  static void Write(global::ProtoModels.OwnedItemDAO obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoModels.OwnedItemDAO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.OwnedItemDAO), obj.GetType());
    if(obj.name != null)
    {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.name,dest);
    }
  }

  static global::ProtoModels.OwnedItemDAO Read(global::ProtoModels.OwnedItemDAO obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemDAO(), source);
          obj.name = source.ReadString();
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemDAO(), source);
        source.SkipField();
        break;
    }}
    if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemDAO(), source);
    return obj;
  }

  /// <summary>
  /// Each element gets its own field 1 header with the String (length-delimited) wire type. A list
  /// of three items therefore produces three field 1 entries, and null and empty lists both produce
  /// none.
  /// </summary>
  static void Write(global::ProtoModels.OwnedItemsDAO obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoModels.OwnedItemsDAO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.OwnedItemsDAO), obj.GetType());
    if(obj.ownedItems != null)
    {
      foreach (var item in obj.ownedItems) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-prefixed region that EndSubItem closes once the nested Write
        // is done; the two calls must always be paired.
        var token = ProtoWriter.StartSubItem(item, dest);

        Write(item, dest);

        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// A run of consecutive field 1 entries is read in one pass of the do-while. A later field 1,
  /// after some other field, enters case 1 again and appends to the same list.
  /// </summary>
  static global::ProtoModels.OwnedItemsDAO Read(global::ProtoModels.OwnedItemsDAO obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemsDAO(), source);
        var list = obj.ownedItems;
        if (list == null) list = new List<global::ProtoModels.OwnedItemDAO>();
        // The sub-item bounds the reader to one element's bytes, so the nested Read, given null,
        // builds a fresh OwnedItemDAO and stops at that element's end.
        do { var token = ProtoReader.StartSubItem(source);
          var item = Read((global::ProtoModels.OwnedItemDAO)null, source);
          ProtoReader.EndSubItem(token, source);list.Add(item);
        } while (source.TryReadFieldHeader(fieldNumber));

        // Assigns back only when a new list was made; an existing list has already been appended
        // to in place.
        if (!object.ReferenceEquals(obj.ownedItems, list)) obj.ownedItems = list;
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemsDAO(), source);
        source.SkipField();
        break;
    }}
    if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemsDAO(), source);
    return obj;
  }

  /// <summary>
  /// After pid, AppendExtensionData writes out any unknown fields that Read stored in the
  /// ExtensibleBase data, so fields with other numbers survive a read-write round trip.
  /// </summary>
  static void Write(global::ProtoModels.Pid obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoModels.Pid)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Pid), obj.GetType());
    if(obj.pid != null)
    {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.pid,dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  static global::ProtoModels.Pid Read(global::ProtoModels.Pid obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.Pid(), source);
          obj.pid = source.ReadString();
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.Pid(), source);
        // Instead of skipping, this case stores the unknown field in obj's extension data, which
        // Write appends again later.
        source.AppendExtensionData(obj);
        break;
    }}
    if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.Pid(), source);
    return obj;
  }

  /// <summary>
  /// Same list layout as OwnedItemsDAO: one field 1 sub-item per game. A null list or an empty list
  /// writes nothing.
  /// </summary>
  static void Write(global::ProtoModels.PlayedGamesTracker obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoModels.PlayedGamesTracker)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.PlayedGamesTracker), obj.GetType());
    if(obj.playedGames != null)
    {
      foreach (var item in obj.playedGames) {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        var token = ProtoWriter.StartSubItem(item, dest);

        Write(item, dest);

        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  /// <summary>
  /// A non-null playedGames list on a passed-in obj is appended to, not replaced; the do-while
  /// takes consecutive field 1 entries.
  /// </summary>
  static global::ProtoModels.PlayedGamesTracker Read(global::ProtoModels.PlayedGamesTracker obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker(), source);
        var list = obj.playedGames;
        if (list == null) list = new List<global::ProtoModels.PlayedGamesTracker.PlayedGame>();
        do { var token = ProtoReader.StartSubItem(source);
          // Passing null makes each element a new PlayedGame, so its room starts at -1 unless
          // field 5 is in that element.
          var item = Read((global::ProtoModels.PlayedGamesTracker.PlayedGame)null, source);
          ProtoReader.EndSubItem(token, source);list.Add(item);
        } while (source.TryReadFieldHeader(fieldNumber));

        if (!object.ReferenceEquals(obj.playedGames, list)) obj.playedGames = list;
        break;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker(), source);
        source.SkipField();
        break;
    }}
    if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker(), source);
    return obj;
  }

  /// <summary>
  /// currency 0, isWon false and timePlayed 0 are left out, and the reader's defaults bring them
  /// back as the same values.
  /// </summary>
  static void Write(global::ProtoModels.PlayedGamesTracker.PlayedGame obj, ProtoWriter dest) {
    if (obj.GetType() != typeof(global::ProtoModels.PlayedGamesTracker.PlayedGame)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.PlayedGamesTracker.PlayedGame), obj.GetType());
    if(obj.opponentId != null)
    {
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      ProtoWriter.WriteString(obj.opponentId,dest);
    }
    if(obj.currency != default(int))
    {
      ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(obj.currency,dest);
    }
    if(obj.isWon != default(bool))
    {
      ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteBoolean(obj.isWon,dest);
    }
    // timePlayed is written as a 64-bit varint, so values beyond the int range keep their full
    // width.
    if(obj.timePlayed != default(long))
    {
      ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt64(obj.timePlayed,dest);
    }
    if(obj.room != -1)
    {
      ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      ProtoWriter.WriteInt32(obj.room,dest);
    }
  }

  /// <summary>
  /// Fields missing from the stream keep the new instance's values: null opponentId, 0 currency,
  /// false isWon, 0 timePlayed and -1 room.
  /// </summary>
  static global::ProtoModels.PlayedGamesTracker.PlayedGame Read(global::ProtoModels.PlayedGamesTracker.PlayedGame obj, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
          obj.opponentId = source.ReadString();
        break;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
        obj.currency = source.ReadInt32();
        break;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
        // Any nonzero varint on the wire reads as true, so only false survives as omitted.
        obj.isWon = source.ReadBoolean();
        break;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
        obj.timePlayed = source.ReadInt64();
        break;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
        obj.room = source.ReadInt32();
        break;
      default:
        // Unknown fields in a game entry are skipped and lost on the next Write.
        if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
        source.SkipField();
        break;
    }}
    if(obj == null) ProtoReader.NoteObject(obj = new global::ProtoModels.PlayedGamesTracker.PlayedGame(), source);
    return obj;
  }
}
