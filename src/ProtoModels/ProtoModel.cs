/*
 * Declares the protobuf-net message contracts: a pid holder, a tracker that holds a list of played
 * games, an ad message config and a list of owned items. The ProtoMember numbers are the field
 * numbers that ProtoSerializer writes and reads, so renumbering one breaks data that is already
 * stored.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoModels {
  [ProtoContract()]
  public class Pid : ExtensibleBase {
    [ProtoMember(1)]
    public string pid { get; set; }
  }

  [ProtoContract()]
  public class PlayedGamesTracker {
    [ProtoMember(1)]
    public List<PlayedGame> playedGames { get; set; }

    [ProtoContract()]
    public class PlayedGame {
      [ProtoMember(1)]
      public string opponentId { get; set; }
      [ProtoMember(2)]
      public int currency { get; set; }
      [ProtoMember(3)]
      public bool isWon { get; set; }
      [ProtoMember(4)]
      public long timePlayed { get; set; }
      /// <summary>
      /// This starts at -1, so a read with no field 5 leaves room at -1. -1 is also its declared
      /// default, so only -1 is left out on write and a room of 0 is kept.
      /// </summary>
      [ProtoMember(5), DefaultValue(-1)]
      public int room = -1;
    }
  }

  [ProtoContract()]
  public class MessageAdConfigModel {
    [ProtoMember(1)]
    public string actionLink { get; set; }

    [ProtoMember(2)]
    public ActionLinkType linkType = ActionLinkType.link;

    [ProtoMember(3)]
    public string iconImage { get; set; }

    [ProtoMember(4)]
    public string screenshotImage { get; set; }

    [ProtoMember(5)]
    public int minVersion { get; set; }

    [ProtoMember(6)]
    public int playedGamesBeforeShow { get; set; }

    [ProtoMember(7)]
    public int maxNumShows { get; set; }

    [ProtoMember(8)]
    public int playedGamesBeforeShowAgain { get; set; }

    [ProtoMember(9)]
    public string adUID { get; set; }

    [ProtoMember(10)]
    public string title { get; set; }

    [ProtoMember(11)]
    public string subtitle { get; set; }

    [ProtoMember(12)]
    public string message { get; set; }
  }

  [ProtoContract()]
  public class OwnedItemDAO {
    [ProtoMember(1)]
    public string name { get; set; }
  }

  [ProtoContract()]
  public class OwnedItemsDAO {
    /// <summary>
    /// Each element is written as its own field 1 sub-message; null and empty lists both write
    /// nothing.
    /// </summary>
    [ProtoMember(1)]
    public List<OwnedItemDAO> ownedItems { get; set; }
  }
}
