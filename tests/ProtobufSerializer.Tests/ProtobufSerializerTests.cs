/*
 * Drives one shared serializer through every message type and the bare enum. Write and Read wrap
 * memory streams, and RoundTrip chains them, so the round-trip tests compare written fields with
 * what comes back. Byte-level tests pin the enum tag, the packed list form and how unknown fields
 * are kept. Other tests expect exceptions for undeclared enum numbers, derived item types and
 * unrelated classes.
 */
namespace ProtobufSerializer.Tests
{
  public class ProtobufSerializerTests
  {
    /// <summary>
    /// A single instance serves every test, so the tests also cover reusing one model across
    /// different root types.
    /// </summary>
    private static readonly global::com.lorvotra.ProtobufSerializer Model = new global::com.lorvotra.ProtobufSerializer();

    private static byte[] Write(object value)
    {
      // ToArray returns all written bytes regardless of the stream position, so no rewind is
      // needed here.
      global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
      Model.Serialize(stream, value);
      return stream.ToArray();
    }

    private static object Read(byte[] bytes, global::System.Type type)
    {
      // A fresh stream starts at position 0, ready to be read.
      return Model.Deserialize(new global::System.IO.MemoryStream(bytes), null, type);
    }

    private static T RoundTrip<T>(T value)
    {
      // typeof(T) comes from the argument's compile-time type, so that type is the one requested
      // on read.
      return (T)Read(Write(value), typeof(T));
    }

    /// <summary>
    /// Adds nothing; it exists only to be placed in items by SubclassItemIsRefused.
    /// </summary>
    private class SubFightInfo : global::ZZX_Rank.tZZXFightInfo
    {
    }

    [global::Xunit.Fact]
    public void ErrorTypeIsWrittenAsFieldOneAndReadBack()
    {
      // 0x08 is field 1 with wire type 0 ((1 << 3) | 0), and 0x05 is NeedCard's position counting
      // Ok as 0, so a bare enum is written as a one-field message.
      byte[] bytes = Write(global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard);
      global::Xunit.Assert.Equal(new byte[] { 0x08, 0x05 }, bytes);
      global::Xunit.Assert.Equal(global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard, Read(bytes, typeof(global::ZZX_Code.ErrorType)));
    }

    [global::Xunit.Fact]
    public void CodeAwardRoundTrips()
    {
      global::ZZX_Code.tZZXCodeAward award = new global::ZZX_Code.tZZXCodeAward();
      award.ret = global::ZZX_Code.ErrorType.User_Password_Err_Error;
      award.id.AddRange(new uint[] { 7, 300 });
      award.tp.Add(2);
      // 300 needs a two-byte varint and 99999 a three-byte one, so multi-byte list values are
      // covered.
      award.count.AddRange(new uint[] { 1, 99999 });
      global::ZZX_Code.tZZXCodeAward read = RoundTrip(award);
      global::Xunit.Assert.Equal(global::ZZX_Code.ErrorType.User_Password_Err_Error, read.ret);
      global::Xunit.Assert.Equal(new uint[] { 7, 300 }, read.id);
      global::Xunit.Assert.Equal(new uint[] { 2 }, read.tp);
      global::Xunit.Assert.Equal(new uint[] { 1, 99999 }, read.count);
    }

    [global::Xunit.Fact]
    public void FightInfoRoundTrips()
    {
      global::ZZX_Rank.tZZXFightInfo info = new global::ZZX_Rank.tZZXFightInfo();
      info.portId = 12;
      info.fight = 4500;
      // 0x00 and 0xFF are not valid as a UTF-8 name, so this checks the bytes come back exactly as
      // written.
      info.nickname = new byte[] { 0x41, 0x00, 0xFF };
      info.roles.AddRange(new uint[] { 3, 4 });
      global::ZZX_Rank.tZZXFightInfo read = RoundTrip(info);
      global::Xunit.Assert.Equal(12u, read.portId);
      global::Xunit.Assert.Equal(4500u, read.fight);
      global::Xunit.Assert.Equal(new byte[] { 0x41, 0x00, 0xFF }, read.nickname);
      global::Xunit.Assert.Equal(new uint[] { 3, 4 }, read.roles);
    }

    [global::Xunit.Fact]
    public void FightInfosRoundTrips()
    {
      global::ZZX_Rank.tZZXFightInfos infos = new global::ZZX_Rank.tZZXFightInfos();
      // nickname stays null and roles stay empty here, so only the set fields are compared.
      infos.items.Add(new global::ZZX_Rank.tZZXFightInfo { portId = 1, fight = 10 });
      infos.items.Add(new global::ZZX_Rank.tZZXFightInfo { portId = 2, fight = 20 });
      infos.rank = 5;
      infos.rankTime = 1000;
      infos.refreshed = true;
      infos.receTime = 2000;
      global::ZZX_Rank.tZZXFightInfos read = RoundTrip(infos);
      global::Xunit.Assert.Equal(new uint[] { 1, 2 }, read.items.ConvertAll(item => item.portId));
      global::Xunit.Assert.Equal(new uint[] { 10, 20 }, read.items.ConvertAll(item => item.fight));
      global::Xunit.Assert.Equal(5u, read.rank);
      global::Xunit.Assert.Equal(1000u, read.rankTime);
      global::Xunit.Assert.True(read.refreshed);
      global::Xunit.Assert.Equal(2000u, read.receTime);
    }

    [global::Xunit.Fact]
    public void PvpInfoRoundTrips()
    {
      global::ZZX_Rank.tZZXPvpInfo info = new global::ZZX_Rank.tZZXPvpInfo();
      info.portId = 8;
      info.cups = 77;
      info.nickname = new byte[] { 0x62 };
      info.roles.Add(9);
      global::ZZX_Rank.tZZXPvpInfo read = RoundTrip(info);
      global::Xunit.Assert.Equal(8u, read.portId);
      global::Xunit.Assert.Equal(77u, read.cups);
      global::Xunit.Assert.Equal(new byte[] { 0x62 }, read.nickname);
      global::Xunit.Assert.Equal(new uint[] { 9 }, read.roles);
    }

    [global::Xunit.Fact]
    public void PvpInfosRoundTrips()
    {
      global::ZZX_Rank.tZZXPvpInfos infos = new global::ZZX_Rank.tZZXPvpInfos();
      infos.items.Add(new global::ZZX_Rank.tZZXPvpInfo { portId = 3, cups = 30 });
      infos.items.Add(new global::ZZX_Rank.tZZXPvpInfo { portId = 4, cups = 40 });
      infos.rank = 1;
      infos.rankTime = 300;
      infos.refreshed = true;
      infos.receTime = 400;
      global::ZZX_Rank.tZZXPvpInfos read = RoundTrip(infos);
      global::Xunit.Assert.Equal(new uint[] { 3, 4 }, read.items.ConvertAll(item => item.portId));
      global::Xunit.Assert.Equal(new uint[] { 30, 40 }, read.items.ConvertAll(item => item.cups));
      global::Xunit.Assert.Equal(1u, read.rank);
      global::Xunit.Assert.Equal(300u, read.rankTime);
      global::Xunit.Assert.True(read.refreshed);
      global::Xunit.Assert.Equal(400u, read.receTime);
    }

    [global::Xunit.Fact]
    public void ModelDeepClonesAndReadsAnEmptyMessageAsANewObject()
    {
      global::ZZX_Rank.tZZXFightInfos infos = new global::ZZX_Rank.tZZXFightInfos();
      infos.items.Add(new global::ZZX_Rank.tZZXFightInfo { portId = 6, nickname = new byte[] { 1, 2 } });
      infos.rank = 9;
      // The clone and its nested item must be new objects that carry equal values, including the
      // byte array.
      global::ZZX_Rank.tZZXFightInfos clone = (global::ZZX_Rank.tZZXFightInfos)Model.DeepClone(infos);
      global::Xunit.Assert.NotSame(infos, clone);
      global::Xunit.Assert.NotSame(infos.items[0], clone.items[0]);
      global::Xunit.Assert.Equal(6u, clone.items[0].portId);
      global::Xunit.Assert.Equal(new byte[] { 1, 2 }, clone.items[0].nickname);
      global::Xunit.Assert.Equal(9u, clone.rank);

      // Reading zero bytes must give a new instance of the requested type, not null.
      global::Xunit.Assert.IsType<global::ZZX_Code.tZZXCodeAward>(Read(new byte[0], typeof(global::ZZX_Code.tZZXCodeAward)));
    }

    [global::Xunit.Fact]
    public void UnlistedErrorTypeIsRefusedOnWrite()
    {
      // 42 matches no declared member, and both a bare enum and one inside a message are expected
      // to fail.
      global::Xunit.Assert.Throws<global::ProtoBuf.ProtoException>(() => Write((global::ZZX_Code.ErrorType)42));
      global::Xunit.Assert.Throws<global::ProtoBuf.ProtoException>(() => Write(new global::ZZX_Code.tZZXCodeAward { ret = (global::ZZX_Code.ErrorType)42 }));
    }

    [global::Xunit.Fact]
    public void UnknownErrorTypeNumberIsRefusedOnRead()
    {
      // 0x2A is 42 as a field 1 varint, which no ErrorType member has.
      byte[] bytes = new byte[] { 0x08, 0x2A };
      global::Xunit.Assert.Throws<global::ProtoBuf.ProtoException>(() => Read(bytes, typeof(global::ZZX_Code.ErrorType)));
      global::Xunit.Assert.Throws<global::ProtoBuf.ProtoException>(() => Read(bytes, typeof(global::ZZX_Code.tZZXCodeAward)));
    }

    [global::Xunit.Fact]
    public void PackedRepeatedFieldIsRead()
    {
      // Field 2 (id), length-delimited: three varints 1, 150, 3.
      byte[] bytes = new byte[] { 0x12, 0x04, 0x01, 0x96, 0x01, 0x03 };
      // The length byte 4 covers one-, two- and one-byte varints, where 0x96 0x01 is 0x16 + 1 ×
      // 128 = 150.
      global::ZZX_Code.tZZXCodeAward read = (global::ZZX_Code.tZZXCodeAward)Read(bytes, typeof(global::ZZX_Code.tZZXCodeAward));
      global::Xunit.Assert.Equal(new uint[] { 1, 150, 3 }, read.id);
    }

    [global::Xunit.Fact]
    public void UnknownFieldSurvivesARoundTrip()
    {
      // ret = User_Name_Err_Null, then field 10 = 42, which no message declares.
      byte[] bytes = new byte[] { 0x08, 0x01, 0x50, 0x2A };
      // 0x50 is field 10 (10 << 3 = 80) with wire type 0. Byte-for-byte equality requires the
      // unknown field to be kept in the message's Extensible store and written back after ret.
      global::Xunit.Assert.Equal(bytes, Write(Read(bytes, typeof(global::ZZX_Code.tZZXCodeAward))));
    }

    [global::Xunit.Fact]
    public void SubclassItemIsRefused()
    {
      global::ZZX_Rank.tZZXFightInfos infos = new global::ZZX_Rank.tZZXFightInfos();
      infos.items.Add(new SubFightInfo());
      // The message text is checked to tell this refusal apart from other
      // InvalidOperationExceptions.
      global::System.InvalidOperationException error = global::Xunit.Assert.Throws<global::System.InvalidOperationException>(() => Write(infos));
      global::Xunit.Assert.Contains("Unexpected sub-type", error.Message);
    }

    [global::Xunit.Fact]
    public void ForeignTypeIsRefused()
    {
      // StringBuilder is none of the message types, so writing it is expected to fail.
      global::Xunit.Assert.Throws<global::System.InvalidOperationException>(() => Write(new global::System.Text.StringBuilder()));
    }
  }
}
