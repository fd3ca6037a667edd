/*
 * Defines two parallel pairs of messages, each a per-player entry and a container listing entries
 * with rank, rankTime, refreshed and receTime. The Fight and Pvp pairs differ only in the fight
 * versus cups count.
 */
namespace ZZX_Rank
{
  public class tZZXFightInfo : global::ProtoBuf.Extensible
  {
    public uint portId;
    public uint fight;
    /// <summary>
    /// Kept as raw bytes with no fixed encoding: the example writes UTF-8, while the tests
    /// round-trip 0x00 and 0xFF.
    /// </summary>
    public byte[] nickname;
    public readonly global::System.Collections.Generic.List<uint> roles = new global::System.Collections.Generic.List<uint>();
  }

  public class tZZXFightInfos : global::ProtoBuf.Extensible
  {
    /// <summary>
    /// Readonly and created empty, so the list is never null even when a message has no entries.
    /// </summary>
    public readonly global::System.Collections.Generic.List<global::ZZX_Rank.tZZXFightInfo> items = new global::System.Collections.Generic.List<global::ZZX_Rank.tZZXFightInfo>();
    public uint rank;
    public uint rankTime;
    public bool refreshed;
    public uint receTime;
  }

  public class tZZXPvpInfo : global::ProtoBuf.Extensible
  {
    public uint portId;
    public uint cups;
    public byte[] nickname;
    public readonly global::System.Collections.Generic.List<uint> roles = new global::System.Collections.Generic.List<uint>();
  }

  public class tZZXPvpInfos : global::ProtoBuf.Extensible
  {
    public readonly global::System.Collections.Generic.List<global::ZZX_Rank.tZZXPvpInfo> items = new global::System.Collections.Generic.List<global::ZZX_Rank.tZZXPvpInfo>();
    public uint rank;
    public uint rankTime;
    public bool refreshed;
    public uint receTime;
  }
}
