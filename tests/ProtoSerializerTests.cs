/*
 * Tests ProtoSerializer by saving models to byte arrays and loading them back, then comparing
 * fields. Save and Load wrap one shared serializer, and Load either builds a new object or fills
 * the one passed in. Other tests feed hand-built bytes to check that unknown fields are kept or
 * dropped, that enum values are range-checked, that defaults are left out, and that the
 * attribute-built runtime model writes identical bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoModels;
using Xunit;

public class ProtoSerializerTests {
  static readonly ProtoSerializer serializer = new ProtoSerializer();

  static byte[] Save(object obj) {
    var stream = new MemoryStream();
    serializer.Serialize(stream, obj);
    // ToArray copies every written byte whatever the stream Position is, so no rewind is needed.
    return stream.ToArray();
  }

  static T Load<T>(byte[] data, T into = null) where T : class {
    // typeof(T) selects the model, and a non-null into is filled in place rather than replaced.
    return (T)serializer.Deserialize(new MemoryStream(data), into, typeof(T));
  }

  [Fact]
  public void AdConfigSavesAndLoads() {
    var ad = new MessageAdConfigModel {
      actionLink = "https://example.test/get", linkType = ActionLinkType.store, iconImage = "icon.png",
      screenshotImage = "shot.png", minVersion = 12, playedGamesBeforeShow = 3, maxNumShows = 5,
      playedGamesBeforeShowAgain = 7, adUID = "ad-1", title = "Title", subtitle = "Sub", message = "Msg"
    };
    // Every field is set to a non-default value, so a field that is silently left out would fail
    // its assertion.
    var back = Load<MessageAdConfigModel>(Save(ad));
    Assert.Equal(ad.actionLink, back.actionLink);
    // store is the non-zero member, so this shows that the enum value is really written.
    Assert.Equal(ActionLinkType.store, back.linkType);
    Assert.Equal(ad.iconImage, back.iconImage);
    Assert.Equal(ad.screenshotImage, back.screenshotImage);
    Assert.Equal(12, back.minVersion);
    Assert.Equal(3, back.playedGamesBeforeShow);
    Assert.Equal(5, back.maxNumShows);
    Assert.Equal(7, back.playedGamesBeforeShowAgain);
    Assert.Equal(ad.adUID, back.adUID);
    Assert.Equal(ad.title, back.title);
    Assert.Equal(ad.subtitle, back.subtitle);
    Assert.Equal(ad.message, back.message);
  }

  [Fact]
  public void OwnedItemsSaveAndLoad() {
    var items = new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> {
      new OwnedItemDAO { name = "sword" }, new OwnedItemDAO(), new OwnedItemDAO { name = "shield" } } };
    var back = Load<OwnedItemsDAO>(Save(items));
    // Three names come back for three items, so an item with no fields still keeps its place, and
    // its missing name loads as null rather than as an empty string.
    Assert.Equal(new[] { "sword", null, "shield" }, back.ownedItems.ConvertAll(i => i.name));
  }

  [Fact]
  public void PidSavesAndLoadsKeepingUnknownFields() {
    // field 1 "abc", then unknown field 7 (varint 42) and unknown field 9 (string "hi")
    var data = new byte[] { 0x0A, 3, (byte)'a', (byte)'b', (byte)'c', 0x38, 42, 0x4A, 2, (byte)'h', (byte)'i' };
    var pid = Load<Pid>(data);
    Assert.Equal("abc", pid.pid);
    // The bytes written back equal the input, so the unknown fields survive in the order they were
    // read.
    Assert.Equal(data, Save(pid));
    Assert.Equal("xyz", Load<Pid>(Save(new Pid { pid = "xyz" })).pid);
  }

  [Fact]
  public void PlayedGamesSaveAndLoad() {
    var tracker = new PlayedGamesTracker { playedGames = new List<PlayedGamesTracker.PlayedGame> {
      new PlayedGamesTracker.PlayedGame { opponentId = "bob", currency = 50, isWon = true, timePlayed = 1700000000000L, room = 0 },
      new PlayedGamesTracker.PlayedGame { opponentId = "eve", room = 3 },
      new PlayedGamesTracker.PlayedGame() } };
    var games = Load<PlayedGamesTracker>(Save(tracker)).playedGames;
    Assert.Equal(3, games.Count);
    // room 0 is set explicitly here and survives.
    Assert.Equal(("bob", 50, true, 1700000000000L, 0), (games[0].opponentId, games[0].currency, games[0].isWon, games[0].timePlayed, games[0].room));
    // currency, isWon and timePlayed were never set and come back as 0, false and 0.
    Assert.Equal(("eve", 0, false, 0L, 3), (games[1].opponentId, games[1].currency, games[1].isWon, games[1].timePlayed, games[1].room));
    // room was never set on this game and loads as -1, so -1 is room's default, unlike 0 for the
    // other numbers.
    Assert.Equal(-1, games[2].room);
    Assert.Null(games[2].opponentId);
    // protobuf-net's runtime model, built from the attributes, writes the same bytes: room 0 kept, -1 left out
    var stream = new MemoryStream();
    RuntimeTypeModel.Create().Serialize(stream, tracker);
    Assert.Equal(Save(tracker), stream.ToArray());
  }

  [Fact]
  public void AdConfigLinkTypeField() {
    var plain = new MessageAdConfigModel();
    // A model holding only defaults writes no bytes at all.
    Assert.Empty(Save(plain));
    // An empty input leaves linkType at link, its zero value, while a value that is neither enum
    // member makes the read throw.
    Assert.Equal(ActionLinkType.link, Load<MessageAdConfigModel>(new byte[0]).linkType);
    // field 2 holding 2, which is neither link nor store
    Assert.Throws<ProtoException>(() => Load<MessageAdConfigModel>(new byte[] { 0x10, 2 }));
  }

  [Fact]
  public void AdConfigSkipsUnknownFields() {
    // field 1 "a", then unknown field 20 (varint 5)
    var ad = Load<MessageAdConfigModel>(new byte[] { 0x0A, 1, (byte)'a', 0xA0, 0x01, 5 });
    Assert.Equal("a", ad.actionLink);
    // The unknown field is gone after re-saving, so this model drops unknown fields, whereas Pid
    // keeps them.
    Assert.Equal(new byte[] { 0x0A, 1, (byte)'a' }, Save(ad));
  }

  [Fact]
  public void ReadingIntoOwnedItemsAppends() {
    var existing = new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new OwnedItemDAO { name = "old" } } };
    var list = existing.ownedItems;
    var data = Save(new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new OwnedItemDAO { name = "new" } } });
    // Reading into an existing object returns that same object and list, and appends "new" after
    // "old" instead of replacing the list.
    var back = Load(data, existing);
    Assert.Same(existing, back);
    Assert.Same(list, back.ownedItems);
    Assert.Equal(new[] { "old", "new" }, back.ownedItems.ConvertAll(i => i.name));
  }

  [Theory]
  [InlineData(typeof(MessageAdConfigModel))]
  [InlineData(typeof(OwnedItemDAO))]
  [InlineData(typeof(OwnedItemsDAO))]
  [InlineData(typeof(Pid))]
  [InlineData(typeof(PlayedGamesTracker))]
  [InlineData(typeof(PlayedGamesTracker.PlayedGame))]
  public void EmptyStreamGivesNewObject(Type type) {
    // An empty stream with no target still yields a new instance of each exact model type.
    Assert.IsType(type, serializer.Deserialize(new MemoryStream(), null, type));
  }
}
