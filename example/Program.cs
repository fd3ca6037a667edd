/*
 * Builds a PvP ranking message with two player entries and serializes it into a memory stream. It
 * prints the bytes as hex, then reads them back from the same stream and prints each field so the
 * values can be compared.
 */
namespace Example
{
  public static class Program
  {
    public static void Main()
    {
      global::com.lorvotra.ProtobufSerializer model = new global::com.lorvotra.ProtobufSerializer();
      global::ZZX_Rank.tZZXPvpInfos infos = new global::ZZX_Rank.tZZXPvpInfos();
      infos.rank = 3;
      infos.rankTime = 1700000000;
      infos.refreshed = true;
      infos.receTime = 1700000060;
      // Each pass derives its values from i: i = 1 gives portId 101, cups 50, nickname "player1"
      // and roles 1, 11, while i = 2 gives 102, 100, "player2" and 2, 12.
      for (uint i = 1; i <= 2; i++)
      {
        global::ZZX_Rank.tZZXPvpInfo info = new global::ZZX_Rank.tZZXPvpInfo();
        info.portId = 100 + i;
        info.cups = 50 * i;
        info.nickname = global::System.Text.Encoding.UTF8.GetBytes("player" + i);
        info.roles.Add(i);
        info.roles.Add(10 + i);
        infos.items.Add(info);
      }

      global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
      model.Serialize(stream, infos);
      global::System.Console.WriteLine("bytes: " + global::System.BitConverter.ToString(stream.ToArray()));

      // Writing advances the position past the last byte, so without rewinding, Deserialize would
      // start reading at the end of the data.
      stream.Position = 0;
      global::ZZX_Rank.tZZXPvpInfos read = (global::ZZX_Rank.tZZXPvpInfos)model.Deserialize(stream, null, typeof(global::ZZX_Rank.tZZXPvpInfos));
      global::System.Console.WriteLine("rank=" + read.rank + " rankTime=" + read.rankTime + " refreshed=" + read.refreshed + " receTime=" + read.receTime);
      foreach (global::ZZX_Rank.tZZXPvpInfo item in read.items)
      {
        global::System.Console.WriteLine("  portId=" + item.portId + " cups=" + item.cups + " nickname=" + global::System.Text.Encoding.UTF8.GetString(item.nickname) + " roles=" + string.Join(",", item.roles));
      }
    }
  }
}
