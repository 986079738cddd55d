/*
 * Saves a Pid to a memory stream with ProtoSerializer, rewinds it, reads the Pid back and prints
 * both results.
 */
using System;
using System.IO;
using ProtoModels;

var serializer = new ProtoSerializer();
var stream = new MemoryStream();
serializer.Serialize(stream, new Pid { pid = "player-42" });
stream.Position = 0;
var back = (Pid)serializer.Deserialize(stream, null, typeof(Pid));
Console.WriteLine($"saved {stream.Length} bytes, loaded pid {back.pid}");
