/*
 * Converts six types to and from the protobuf wire format through protobuf-net's TypeModel base
 * class: the ErrorType enum, the tZZXCodeAward message, and four ranking messages. The base class
 * turns a Type into an integer key through GetKeyImpl, which looks the type up in the static
 * knownTypes array. It then calls Serialize or Deserialize with that key, and each switch case
 * forwards to a typed Write or Read overload. Message writers emit fields in ascending
 * field-number order and write nested messages as length-delimited sub-items. Readers loop over
 * field headers until the reader reports the end of the current message. Array slots, keys and
 * switch cases must stay in step, or a lookup reaches the wrong overload.
 */
namespace com.lorvotra
{
  /// <summary>
  /// Sealed subclass of the library's TypeModel. It keeps no per-instance state; all encoding
  /// position and buffering lives in the ProtoWriter or ProtoReader passed to each call.
  /// </summary>
  public sealed class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes a standalone ErrorType as field 1 with the varint wire type. Only the seven named
    /// members are accepted. Any other integer cast to the enum reaches the default branch and
    /// throws through the writer, so no bytes are produced that the matching Read would reject.
    /// </summary>
    private static void Write(global::ZZX_Code.ErrorType value, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (value)
      {
        case global::ZZX_Code.ErrorType.Ok:
        case global::ZZX_Code.ErrorType.User_Name_Err_Null:
        case global::ZZX_Code.ErrorType.User_Password_Err_Null:
        case global::ZZX_Code.ErrorType.User_Password_Err_Error:
        case global::ZZX_Code.ErrorType.User_CreateErr_Err_NameExist:
        case global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard:
        case global::ZZX_Code.ErrorType.User_CreateErr_Err_Name:
          // The enum goes on the wire as its underlying int. The bytes therefore depend on the
          // numeric values declared in ErrorType, not on member names, so renumbering a member
          // changes what existing data decodes to.
          global::ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
          break;
        default:
          // ThrowEnumException does not return normally, so the break after it is never reached in
          // practice.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
          break;
      }
    }
    /// <summary>
    /// Reads a bare varint and maps it back to an ErrorType. No field header is consumed here, so
    /// the caller must already have positioned the reader on the value. A number outside the seven
    /// members throws through the reader.
    /// </summary>
    private static global::ZZX_Code.ErrorType Read(global::ZZX_Code.ErrorType value, global::ProtoBuf.ProtoReader reader)
    {
      global::ZZX_Code.ErrorType result = default(global::ZZX_Code.ErrorType);
      // ReadInt32 decodes the varint at the reader's current position and advances past it.
      int number = reader.ReadInt32();
      switch (number)
      {
        case (int)global::ZZX_Code.ErrorType.Ok:
          result = global::ZZX_Code.ErrorType.Ok;
          break;
        case (int)global::ZZX_Code.ErrorType.User_Name_Err_Null:
          result = global::ZZX_Code.ErrorType.User_Name_Err_Null;
          break;
        case (int)global::ZZX_Code.ErrorType.User_Password_Err_Null:
          result = global::ZZX_Code.ErrorType.User_Password_Err_Null;
          break;
        case (int)global::ZZX_Code.ErrorType.User_Password_Err_Error:
          result = global::ZZX_Code.ErrorType.User_Password_Err_Error;
          break;
        case (int)global::ZZX_Code.ErrorType.User_CreateErr_Err_NameExist:
          result = global::ZZX_Code.ErrorType.User_CreateErr_Err_NameExist;
          break;
        case (int)global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard:
          result = global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard;
          break;
        case (int)global::ZZX_Code.ErrorType.User_CreateErr_Err_Name:
          result = global::ZZX_Code.ErrorType.User_CreateErr_Err_Name;
          break;
        // Any number not listed above, for example one added by a peer with a larger enum, stops
        // the read with an exception rather than returning a default.
        default:
          reader.ThrowEnumException(typeof(global::ZZX_Code.ErrorType), number);
          break;
      }
      return result;
    }
    /// <summary>
    /// Writes a tZZXCodeAward. Field 1 is the ret enum, fields 2, 3 and 4 are the id, tp and count
    /// lists, and any unknown fields kept from an earlier read come last. Each list is written
    /// unpacked: every element gets its own field header, so three ids produce three field-2
    /// entries. A null list writes nothing, exactly like an empty one.
    /// </summary>
    private static void Write(global::ZZX_Code.tZZXCodeAward value, global::ProtoBuf.ProtoWriter writer)
    {
      // Exact type check: a subclass instance is refused, because nothing in this format records
      // which subtype was written.
      if (value.GetType() != typeof(global::ZZX_Code.tZZXCodeAward))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ZZX_Code.tZZXCodeAward), value.GetType());
      }
      // Field 1 is written on every call, whatever ret holds. It goes through the same
      // seven-member check as the standalone enum writer.
      global::ZZX_Code.ErrorType ret = value.ret;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (ret)
      {
        case global::ZZX_Code.ErrorType.Ok:
        case global::ZZX_Code.ErrorType.User_Name_Err_Null:
        case global::ZZX_Code.ErrorType.User_Password_Err_Null:
        case global::ZZX_Code.ErrorType.User_Password_Err_Error:
        case global::ZZX_Code.ErrorType.User_CreateErr_Err_NameExist:
        case global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard:
        case global::ZZX_Code.ErrorType.User_CreateErr_Err_Name:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)ret, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
          break;
      }

      {
        global::System.Collections.Generic.List<uint> list = value.id;
        // A null list is skipped, so on the wire it cannot be told apart from an empty list.
        if (list != null)
        {
          global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              uint current = enumerator.Current;
              // Header per element: field 2 with the varint wire type gives the tag byte (2 << 3)
              // | 0 = 0x10, so ids [5, 9] encode as 10 05 10 09.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
              global::ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
            }
          }
          finally
          {
            // The struct enumerator is disposed in finally, as a foreach would do. MoveNext throws
            // if the list is changed while it is being written.
            enumerator.Dispose();
          }
        }
      }

      {
        global::System.Collections.Generic.List<uint> list = value.tp;
        if (list != null)
        {
          global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              uint current = enumerator.Current;
              // Field 3 carries tp, tag byte (3 << 3) | 0 = 0x18, one header per element.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
              global::ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
            }
          }
          finally
          {
            enumerator.Dispose();
          }
        }
      }

      {
        global::System.Collections.Generic.List<uint> list = value.count;
        if (list != null)
        {
          global::System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              uint current = enumerator.Current;
              // Field 4 carries count, tag byte 0x20. The three lists are written independently,
              // so nothing here requires id, tp and count to have equal lengths.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
              global::ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
            }
          }
          finally
          {
            enumerator.Dispose();
          }
        }
      }
      // Re-emits unknown fields that an earlier Read stored through AppendExtensionData. A message
      // from a peer with extra fields therefore round-trips without losing them. They are written
      // after all known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a tZZXCodeAward. It merges into value when one is passed; otherwise it creates an
    /// instance on the first field seen. Every branch repeats the lazy creation because any field
    /// may arrive first, and NoteObject registers the new instance with the reader straight after
    /// construction. The loop ends when ReadFieldHeader returns zero or less.
    /// </summary>
    private static global::ZZX_Code.tZZXCodeAward Read(global::ZZX_Code.tZZXCodeAward value, global::ProtoBuf.ProtoReader reader)
    {
      // ret is declared outside the loop and overwritten by each field-1 entry. If field 1
      // repeats, the last occurrence wins, as protobuf specifies for singular fields.
      global::ZZX_Code.ErrorType ret = default(global::ZZX_Code.ErrorType);
      for (; ; )
      {
        int fieldNumber = reader.ReadFieldHeader();
        // Zero marks the end of the input or of the current length-limited sub-item; real field
        // numbers are always positive.
        if (fieldNumber <= 0)
        {
          break;
        }
        if (fieldNumber == 1)
        {
          if (value == null)
          {
            global::ZZX_Code.tZZXCodeAward created = new global::ZZX_Code.tZZXCodeAward();
            // The instance is registered before any of its fields are filled, so the reader knows
            // about it even if a later field fails to parse.
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // Same mapping as the standalone ErrorType reader. An unknown number throws and aborts
          // the whole message read, not just this field.
          int number = reader.ReadInt32();
          switch (number)
          {
            case (int)global::ZZX_Code.ErrorType.Ok:
              ret = global::ZZX_Code.ErrorType.Ok;
              break;
            case (int)global::ZZX_Code.ErrorType.User_Name_Err_Null:
              ret = global::ZZX_Code.ErrorType.User_Name_Err_Null;
              break;
            case (int)global::ZZX_Code.ErrorType.User_Password_Err_Null:
              ret = global::ZZX_Code.ErrorType.User_Password_Err_Null;
              break;
            case (int)global::ZZX_Code.ErrorType.User_Password_Err_Error:
              ret = global::ZZX_Code.ErrorType.User_Password_Err_Error;
              break;
            case (int)global::ZZX_Code.ErrorType.User_CreateErr_Err_NameExist:
              ret = global::ZZX_Code.ErrorType.User_CreateErr_Err_NameExist;
              break;
            case (int)global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard:
              ret = global::ZZX_Code.ErrorType.User_CreateErr_Err_NeedCard;
              break;
            case (int)global::ZZX_Code.ErrorType.User_CreateErr_Err_Name:
              ret = global::ZZX_Code.ErrorType.User_CreateErr_Err_Name;
              break;
            default:
              reader.ThrowEnumException(typeof(global::ZZX_Code.ErrorType), number);
              break;
          }
          // Assigned inside the field-1 branch only, so a message without field 1 keeps whatever
          // ret the passed-in instance already had, or the enum default for a new instance.
          value.ret = ret;
        }
        else if (fieldNumber == 2)
        {
          if (value == null)
          {
            global::ZZX_Code.tZZXCodeAward created = new global::ZZX_Code.tZZXCodeAward();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }

          global::System.Collections.Generic.List<uint> list;
          // Starts from the instance's existing id list when there is one, so values already
          // present stay and new values are appended after them.
          if ((list = value.id) == null)
          {
            list = new global::System.Collections.Generic.List<uint>();
          }

          // Repeated varints may come unpacked, with one header per element and the Variant wire
          // type, or packed, as a single length-delimited block with the String wire type. Both
          // forms are accepted, though Write only produces the unpacked form.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            // Remembers the field number so TryReadFieldHeader can consume further headers of the
            // same field. For the bytes 10 05 10 09 18 01, the loop reads 5 and 9, then sees 0x18
            // and stops without consuming it, leaving field 3 to the outer loop.
            int field = reader.FieldNumber;

            do
            {
              list.Add(reader.ReadUInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          else
          {
            // Packed form: StartSubItem reads the length prefix and limits the reader to that
            // block. A block of length 3 holding 07 08 09 yields 7, 8 and 9.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);

            // HasSubValue returns true while bytes remain inside the block, so an empty packed
            // block adds nothing.
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
            {
              list.Add(reader.ReadUInt32());
            }
            // Pairs with StartSubItem through the token and returns the reader to the enclosing
            // message's limit. Without it, the remaining fields would be read as if still inside
            // the block.
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
        }
        else if (fieldNumber == 3)
        {
          if (value == null)
          {
            global::ZZX_Code.tZZXCodeAward created = new global::ZZX_Code.tZZXCodeAward();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }

          global::System.Collections.Generic.List<uint> list;
          // Same handling for tp in field 3, accepting packed or unpacked input and appending to
          // any existing list.
          if ((list = value.tp) == null)
          {
            list = new global::System.Collections.Generic.List<uint>();
          }

          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            int field = reader.FieldNumber;

            do
            {
              list.Add(reader.ReadUInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          else
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);

            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
            {
              list.Add(reader.ReadUInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
        }
        else if (fieldNumber == 4)
        {
          if (value == null)
          {
            global::ZZX_Code.tZZXCodeAward created = new global::ZZX_Code.tZZXCodeAward();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }

          global::System.Collections.Generic.List<uint> list;
          // Same handling for count in field 4.
          if ((list = value.count) == null)
          {
            list = new global::System.Collections.Generic.List<uint>();
          }

          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            int field = reader.FieldNumber;

            do
            {
              list.Add(reader.ReadUInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          else
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);

            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
            {
              list.Add(reader.ReadUInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
        }
        else
        {
          // Any other field number is kept, not dropped: AppendExtensionData stores its raw bytes
          // on the instance, and the matching Write emits them again.
          if (value == null)
          {
            global::ZZX_Code.tZZXCodeAward created = new global::ZZX_Code.tZZXCodeAward();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.AppendExtensionData(value);
        }
      }
      // Input with no fields at all, such as an empty buffer or a zero-length sub-item, still
      // yields a new instance, so this method never returns null.
      if (value == null)
      {
        global::ZZX_Code.tZZXCodeAward created = new global::ZZX_Code.tZZXCodeAward();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }
    /// <summary>
    /// Writes a tZZXFightInfo: portId and fight as fields 1 and 2, nickname as raw bytes in field 3
    /// when it is not null, roles unpacked in field 4, then the kept unknown fields. Scalars are
    /// written even when zero. For portId 7 and fight 300, the output starts 08 07 10 AC 02, where
    /// AC 02 is the varint for 300.
    /// </summary>
    private static void Write(global::ZZX_Rank.tZZXFightInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if (value.GetType() != typeof(global::ZZX_Rank.tZZXFightInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ZZX_Rank.tZZXFightInfo), value.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.portId, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.fight, writer);
      // nickname is a byte array, so no text encoding happens here. A null array leaves out field
      // 3 entirely, while an empty array writes the header followed by a zero length.
      byte[] nickname = value.nickname;
      if (nickname != null)
      {
        // The String wire type means length-delimited: tag (3 << 3) | 2 = 0x1A, then the byte
        // count, then the bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteBytes(nickname, writer);
      }

      {
        // roles follows the same null-means-absent rule as the award lists.
        global::System.Collections.Generic.List<uint> roles = value.roles;
        if (roles != null)
        {
          global::System.Collections.Generic.List<uint>.Enumerator enumerator = roles.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              uint current = enumerator.Current;
              // One field-4 header, tag 0x20, per role, so roles [1, 2] encode as 20 01 20 02.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
              global::ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
            }
          }
          finally
          {
            enumerator.Dispose();
          }
        }
      }
      // Unknown fields captured on read are written last, after roles.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a tZZXFightInfo with the same merge-or-create pattern as the award reader. Scalars
    /// overwrite, roles append, and nickname is combined with any existing bytes.
    /// </summary>
    private static global::ZZX_Rank.tZZXFightInfo Read(global::ZZX_Rank.tZZXFightInfo value, global::ProtoBuf.ProtoReader reader)
    {
      for (; ; )
      {
        int fieldNumber = reader.ReadFieldHeader();
        if (fieldNumber <= 0)
        {
          break;
        }
        if (fieldNumber == 1)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfo created = new global::ZZX_Rank.tZZXFightInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // Singular scalar: a repeated field 1 overwrites earlier values, so the last one wins.
          value.portId = reader.ReadUInt32();
        }
        else if (fieldNumber == 2)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfo created = new global::ZZX_Rank.tZZXFightInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.fight = reader.ReadUInt32();
        }
        else if (fieldNumber == 3)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfo created = new global::ZZX_Rank.tZZXFightInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // AppendBytes is given the current nickname, so the library appends the newly read bytes
          // to the existing array instead of replacing it when field 3 occurs more than once.
          byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(value.nickname, reader);
          // Only a non-null result is stored; otherwise the existing nickname is left as it was.
          if (bytes != null)
          {
            value.nickname = bytes;
          }
        }
        else if (fieldNumber == 4)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfo created = new global::ZZX_Rank.tZZXFightInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          global::System.Collections.Generic.List<uint> list;
          // Existing roles are kept and new entries are appended after them.
          if ((list = value.roles) == null)
          {
            list = new global::System.Collections.Generic.List<uint>();
          }
          // Accepts packed or unpacked roles, as the award lists do.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            int field = reader.FieldNumber;

            do
            {
              list.Add(reader.ReadUInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          else
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);

            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
            {
              list.Add(reader.ReadUInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
        }
        else
        {
          // Unknown fields are stored on the instance for later re-emission.
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfo created = new global::ZZX_Rank.tZZXFightInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.AppendExtensionData(value);
        }
      }
      // Empty input still returns a new instance rather than null.
      if (value == null)
      {
        global::ZZX_Rank.tZZXFightInfo created = new global::ZZX_Rank.tZZXFightInfo();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }
    /// <summary>
    /// Writes tZZXFightInfos. Each element of items becomes its own field-1 entry, holding a nested
    /// tZZXFightInfo message as a length-delimited sub-item. Fields 2 to 5 then carry rank,
    /// rankTime, refreshed and receTime, followed by the kept unknown fields.
    /// </summary>
    private static void Write(global::ZZX_Rank.tZZXFightInfos value, global::ProtoBuf.ProtoWriter writer)
    {
      if (value.GetType() != typeof(global::ZZX_Rank.tZZXFightInfos))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ZZX_Rank.tZZXFightInfos), value.GetType());
      }

      {
        // A null items list writes no field-1 entries; the scalar fields after it are still
        // written.
        global::System.Collections.Generic.List<global::ZZX_Rank.tZZXFightInfo> items = value.items;
        if (items != null)
        {
          global::System.Collections.Generic.List<global::ZZX_Rank.tZZXFightInfo>.Enumerator enumerator = items.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              global::ZZX_Rank.tZZXFightInfo current = enumerator.Current;
              // Nested messages use the String wire type. StartSubItem opens the length-prefixed
              // region, the recursive Write fills the body, and EndSubItem completes the prefix
              // once the body's size is known. The three calls must stay paired and in this order.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
              // Resolves to the tZZXFightInfo overload, which repeats the exact-type check for
              // each element.
              global::com.lorvotra.ProtobufSerializer.Write(current, writer);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
          }
          finally
          {
            enumerator.Dispose();
          }
        }
      }
      // Written on every call regardless of value, so a rank of 0 still costs two bytes, 10 00.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.rank, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.rankTime, writer);
      // The bool is written as a varint 0 or 1 under tag 0x20, so refreshed = true encodes as 20
      // 01.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(value.refreshed, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.receTime, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads tZZXFightInfos. Field 1 entries are parsed as nested tZZXFightInfo messages and
    /// appended to items; fields 2 to 5 overwrite the scalars.
    /// </summary>
    private static global::ZZX_Rank.tZZXFightInfos Read(global::ZZX_Rank.tZZXFightInfos value, global::ProtoBuf.ProtoReader reader)
    {
      for (; ; )
      {
        int fieldNumber = reader.ReadFieldHeader();
        if (fieldNumber <= 0)
        {
          break;
        }
        if (fieldNumber == 1)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          global::System.Collections.Generic.List<global::ZZX_Rank.tZZXFightInfo> items;
          // Existing items are kept, and newly read elements are appended after them.
          if ((items = value.items) == null)
          {
            items = new global::System.Collections.Generic.List<global::ZZX_Rank.tZZXFightInfo>();
          }
          // Consecutive field-1 entries are consumed in one inner loop. Each entry is its own
          // sub-item with its own length prefix.
          int field = reader.FieldNumber;

          do
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Null is passed so that every element is a fresh tZZXFightInfo built inside the
            // nested Read, never merged into a previous element. The nested loop stops at the
            // sub-item's end, because ReadFieldHeader returns zero there.
            global::ZZX_Rank.tZZXFightInfo item = global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Rank.tZZXFightInfo)null, reader);
            // Closes the element's sub-item before TryReadFieldHeader looks for the next field-1
            // header in the outer message.
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            items.Add(item);
          }
          while (reader.TryReadFieldHeader(field));
        }
        else if (fieldNumber == 2)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.rank = reader.ReadUInt32();
        }
        else if (fieldNumber == 3)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.rankTime = reader.ReadUInt32();
        }
        else if (fieldNumber == 4)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.refreshed = reader.ReadBoolean();
        }
        else if (fieldNumber == 5)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.receTime = reader.ReadUInt32();
        }
        else
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.AppendExtensionData(value);
        }
      }
      if (value == null)
      {
        global::ZZX_Rank.tZZXFightInfos created = new global::ZZX_Rank.tZZXFightInfos();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }
    /// <summary>
    /// Writes a tZZXPvpInfo with the same field layout as tZZXFightInfo, except that field 2
    /// carries cups instead of fight.
    /// </summary>
    private static void Write(global::ZZX_Rank.tZZXPvpInfo value, global::ProtoBuf.ProtoWriter writer)
    {
      if (value.GetType() != typeof(global::ZZX_Rank.tZZXPvpInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ZZX_Rank.tZZXPvpInfo), value.GetType());
      }
      // portId and cups are always written, even when zero.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.portId, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.cups, writer);
      byte[] nickname = value.nickname;
      if (nickname != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteBytes(nickname, writer);
      }

      {
        // roles is written unpacked in field 4, one header per element; a null list writes
        // nothing.
        global::System.Collections.Generic.List<uint> roles = value.roles;
        if (roles != null)
        {
          global::System.Collections.Generic.List<uint>.Enumerator enumerator = roles.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              uint current = enumerator.Current;
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
              global::ProtoBuf.ProtoWriter.WriteUInt32(current, writer);
            }
          }
          finally
          {
            enumerator.Dispose();
          }
        }
      }
      // Kept unknown fields are written last.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a tZZXPvpInfo with the same merge-or-create pattern as tZZXFightInfo: scalars
    /// overwrite, roles append, and nickname is appended to.
    /// </summary>
    private static global::ZZX_Rank.tZZXPvpInfo Read(global::ZZX_Rank.tZZXPvpInfo value, global::ProtoBuf.ProtoReader reader)
    {
      for (; ; )
      {
        int fieldNumber = reader.ReadFieldHeader();
        if (fieldNumber <= 0)
        {
          break;
        }
        if (fieldNumber == 1)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfo created = new global::ZZX_Rank.tZZXPvpInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.portId = reader.ReadUInt32();
        }
        else if (fieldNumber == 2)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfo created = new global::ZZX_Rank.tZZXPvpInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.cups = reader.ReadUInt32();
        }
        else if (fieldNumber == 3)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfo created = new global::ZZX_Rank.tZZXPvpInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          // As for tZZXFightInfo, the existing nickname is handed to AppendBytes so repeated
          // field-3 entries are joined.
          byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(value.nickname, reader);
          if (bytes != null)
          {
            value.nickname = bytes;
          }
        }
        else if (fieldNumber == 4)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfo created = new global::ZZX_Rank.tZZXPvpInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          global::System.Collections.Generic.List<uint> list;
          if ((list = value.roles) == null)
          {
            list = new global::System.Collections.Generic.List<uint>();
          }
          // Accepts both packed and unpacked roles.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            int field = reader.FieldNumber;

            do
            {
              list.Add(reader.ReadUInt32());
            }
            while (reader.TryReadFieldHeader(field));
          }
          else
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);

            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
            {
              list.Add(reader.ReadUInt32());
            }
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
        }
        else
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfo created = new global::ZZX_Rank.tZZXPvpInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.AppendExtensionData(value);
        }
      }
      // Empty input still returns a new instance rather than null.
      if (value == null)
      {
        global::ZZX_Rank.tZZXPvpInfo created = new global::ZZX_Rank.tZZXPvpInfo();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }
    /// <summary>
    /// Writes tZZXPvpInfos in the same layout as tZZXFightInfos, with tZZXPvpInfo elements in field
    /// 1.
    /// </summary>
    private static void Write(global::ZZX_Rank.tZZXPvpInfos value, global::ProtoBuf.ProtoWriter writer)
    {
      if (value.GetType() != typeof(global::ZZX_Rank.tZZXPvpInfos))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ZZX_Rank.tZZXPvpInfos), value.GetType());
      }

      {
        global::System.Collections.Generic.List<global::ZZX_Rank.tZZXPvpInfo> items = value.items;
        if (items != null)
        {
          global::System.Collections.Generic.List<global::ZZX_Rank.tZZXPvpInfo>.Enumerator enumerator = items.GetEnumerator();

          try
          {
            while (enumerator.MoveNext())
            {
              global::ZZX_Rank.tZZXPvpInfo current = enumerator.Current;
              // Each element is a length-delimited sub-item under field 1; the Start, Write and
              // End calls must stay paired.
              global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
              global::com.lorvotra.ProtobufSerializer.Write(current, writer);
              global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
          }
          finally
          {
            enumerator.Dispose();
          }
        }
      }
      // Fields 2 to 5 are written unconditionally. An instance with a null items list and no kept
      // fields therefore encodes to exactly eight bytes: 10 00 18 00 20 00 28 00.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.rank, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.rankTime, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(value.refreshed, writer);
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(value.receTime, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads tZZXPvpInfos, appending nested tZZXPvpInfo elements from field 1 and overwriting the
    /// scalars from fields 2 to 5.
    /// </summary>
    private static global::ZZX_Rank.tZZXPvpInfos Read(global::ZZX_Rank.tZZXPvpInfos value, global::ProtoBuf.ProtoReader reader)
    {
      for (; ; )
      {
        int fieldNumber = reader.ReadFieldHeader();
        if (fieldNumber <= 0)
        {
          break;
        }
        if (fieldNumber == 1)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          global::System.Collections.Generic.List<global::ZZX_Rank.tZZXPvpInfo> items;
          if ((items = value.items) == null)
          {
            items = new global::System.Collections.Generic.List<global::ZZX_Rank.tZZXPvpInfo>();
          }
          int field = reader.FieldNumber;

          do
          {
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Null is passed so that each element is a new tZZXPvpInfo, independent of earlier
            // elements.
            global::ZZX_Rank.tZZXPvpInfo item = global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Rank.tZZXPvpInfo)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            items.Add(item);
          }
          while (reader.TryReadFieldHeader(field));
        }
        else if (fieldNumber == 2)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.rank = reader.ReadUInt32();
        }
        else if (fieldNumber == 3)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.rankTime = reader.ReadUInt32();
        }
        else if (fieldNumber == 4)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.refreshed = reader.ReadBoolean();
        }
        else if (fieldNumber == 5)
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          value.receTime = reader.ReadUInt32();
        }
        else
        {
          if (value == null)
          {
            global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
          }
          reader.AppendExtensionData(value);
        }
      }
      // Empty input still returns a new instance rather than null.
      if (value == null)
      {
        global::ZZX_Rank.tZZXPvpInfos created = new global::ZZX_Rank.tZZXPvpInfos();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        value = created;
      }
      return value;
    }

    /// <summary>
    /// Maps a Type to its index in knownTypes, which is the key that Serialize and Deserialize
    /// switch on. IList.IndexOf returns -1 for any type not in the array, including subclasses of
    /// these messages.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type key)
    {
      // The array is cast to the non-generic IList to reach IndexOf. The lookup is a linear scan
      // over six entries using Type equality.
      return ((global::System.Collections.IList)global::com.lorvotra.ProtobufSerializer.knownTypes).IndexOf(key);
    }

    /// <summary>
    /// Dispatches a write by key. The object must be of the type in that key's knownTypes slot, or
    /// the cast throws InvalidCastException. A key outside 0 to 5 matches no case, and nothing is
    /// written.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
      // Case numbers mirror knownTypes indices: 0 is ErrorType, 1 the award, 2 and 3 the fight
      // types, 4 and 5 the pvp types.
      switch (key)
      {
        case 5:
          {
            global::com.lorvotra.ProtobufSerializer.Write((global::ZZX_Rank.tZZXPvpInfos)value, dest);
            break;
          }
        case 4:
          {
            global::com.lorvotra.ProtobufSerializer.Write((global::ZZX_Rank.tZZXPvpInfo)value, dest);
            break;
          }
        case 3:
          {
            global::com.lorvotra.ProtobufSerializer.Write((global::ZZX_Rank.tZZXFightInfos)value, dest);
            break;
          }
        case 2:
          {
            global::com.lorvotra.ProtobufSerializer.Write((global::ZZX_Rank.tZZXFightInfo)value, dest);
            break;
          }
        case 1:
          {
            global::com.lorvotra.ProtobufSerializer.Write((global::ZZX_Code.tZZXCodeAward)value, dest);
            break;
          }
        case 0:
          {
            global::com.lorvotra.ProtobufSerializer.Write((global::ZZX_Code.ErrorType)value, dest);
            break;
          }
      }
    }

    /// <summary>
    /// Dispatches a read by key and passes the existing object, which may be null, so message
    /// readers can merge into it. Returns null for a key outside 0 to 5.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
      switch (key)
      {
        case 5:
          return global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Rank.tZZXPvpInfos)value, source);
        case 4:
          return global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Rank.tZZXPvpInfo)value, source);
        case 3:
          return global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Rank.tZZXFightInfos)value, source);
        case 2:
          return global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Rank.tZZXFightInfo)value, source);
        case 1:
          return global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Code.tZZXCodeAward)value, source);
        case 0:
          // A boxed enum cannot be cast from null, so ReadErrorType handles the null case before
          // unboxing.
          return global::com.lorvotra.ProtobufSerializer.ReadErrorType(value, source);
        default:
          return null;
      }
    }

    /// <summary>
    /// Unboxes the given ErrorType when value is not null, and otherwise uses the enum's default.
    /// Both paths call the same typed Read and return its result boxed as object.
    /// </summary>
    internal static object ReadErrorType(object value, global::ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return global::com.lorvotra.ProtobufSerializer.Read((global::ZZX_Code.ErrorType)value, reader);
      }
      return global::com.lorvotra.ProtobufSerializer.Read(default(global::ZZX_Code.ErrorType), reader);
    }
    /// <summary>
    /// The index order is the key contract: knownTypes[k] must be the type handled by case k in
    /// Serialize and Deserialize. Inserting or reordering a type shifts every later key.
    /// </summary>
    private static readonly global::System.Type[] knownTypes;

    /// <summary>
    /// The static constructor runs before the class is first used, so knownTypes is filled before
    /// any GetKeyImpl call.
    /// </summary>
    static ProtobufSerializer()
    {
      // Six slots, one per handled type. Slot 0 holds the enum and slots 1 to 5 the message
      // classes, in the same order as the Write and Read overloads above.
      global::System.Type[] types = new global::System.Type[6];
      types[0] = typeof(global::ZZX_Code.ErrorType);
      types[1] = typeof(global::ZZX_Code.tZZXCodeAward);
      types[2] = typeof(global::ZZX_Rank.tZZXFightInfo);
      types[3] = typeof(global::ZZX_Rank.tZZXFightInfos);
      types[4] = typeof(global::ZZX_Rank.tZZXPvpInfo);
      types[5] = typeof(global::ZZX_Rank.tZZXPvpInfos);
      knownTypes = types;
    }
  }
}
