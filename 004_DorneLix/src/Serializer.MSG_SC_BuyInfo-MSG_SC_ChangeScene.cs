/*
 * Converts three protocol message types between protobuf wire format and objects, as explicit
 * protobuf-net read and write routines inside a partial TypeModel. Each Read loops over field
 * headers and creates its target object when the first field arrives. If the stream held no
 * fields, it creates the object at the end, so it never returns null. Each known scalar field
 * stores its value and sets a matching Specified flag. Each repeated message field passes every
 * element to that element type's own Read overload, between StartSubItem and EndSubItem. Unknown
 * field numbers are kept through AppendExtensionData. Each Write first rejects subclasses, then
 * emits only flagged scalars and non-null lists in ascending field order, and ends by writing back
 * the stored extension data, so a read-then-write cycle keeps fields this model does not name.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


namespace DorneLix
{
  public sealed partial class Serializer: ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a MSG_SC_BuyInfo from the message body the reader is positioned on. Passing
    /// null yields a new object. Passing an existing one merges into it, because each branch only
    /// overwrites the member it names and list branches append. Fields may arrive in any order and
    /// in any subset. When a scalar field number appears twice, the later value overwrites the
    /// earlier one, since each occurrence runs the same assignment again.
    /// </summary>
    private static proto.MSG_SC_BuyInfo Read(proto.MSG_SC_BuyInfo instance, ProtoBuf.ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns the next field number, or 0 when the current scope is used up.
      // That scope is the end of the stream for a top-level message, or the end of the
      // length-limited block when this Read runs for a nested element, so the loop stops at its
      // own message boundary. The long if/else chain below dispatches on that number, with one
      // branch for each known field from 1 to 39.
      while((field = reader.ReadFieldHeader()) > 0)
      {
        // uintValue, and the locals declared deeper in the chain, are declared once at the level
        // of the first branch that needs them and reused by every later branch. Each branch
        // assigns them before reading them, so a value left over from an earlier field never leaks
        // into a later one.
        uint uintValue;
        // Field 1 is an unsigned varint. Like every scalar branch, it stores the value and then
        // sets the paired Specified flag. A received 0 is therefore recorded as present and can be
        // told apart from a field that never arrived.
        if(field == 1)
        {
          // Every branch repeats this null check, so the object only comes into being once a field
          // is actually present. Whichever field arrives first creates it, and every later branch
          // finds it already set and skips this block.
          if((object)(instance) == null)
          {
            proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
            // NoteObject records the new object with the reader before any member is filled in.
            // The same call follows every creation in this method, so the reader sees the root
            // object whichever field happens to come first.
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
          }
          uintValue = reader.ReadUInt32();
          instance.version = uintValue;
          instance.versionSpecified = true;
        }
        else
        {
          // boolValue serves every single boolean field from here on: 2, 4, 7, 9, 11, 12, 15, 19,
          // 21, 33 and 37. It is declared inside this else block so it is in scope for the whole
          // rest of the chain.
          bool boolValue;
          // Field 2 is a varint read as a boolean. Setting is_suit_exchange_fullSpecified marks a
          // received false as present rather than missing.
          if(field == 2)
          {
            if((object)(instance) == null)
            {
              proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
              ProtoBuf.ProtoReader.NoteObject(created, reader);
              instance = created;
            }
            boolValue = reader.ReadBoolean();
            instance.is_suit_exchange_full = boolValue;
            instance.is_suit_exchange_fullSpecified = true;
          }
          else
          {
            // These locals serve the repeated-message branches. The single token variable can be
            // shared because each StartSubItem is matched by its EndSubItem before the next
            // element begins, so two tokens are never open at the same nesting level. number also
            // carries ReadInt32 results for the signed fields further down.
            List<proto.SuitExchangeTimesInfo> suitExchangeTimes;
            int number;
            ProtoBuf.SubItemToken token;
            // Field 3 holds repeated embedded SuitExchangeTimesInfo messages. Each element is sent
            // as its own length-delimited record under the same field number.
            if(field == 3)
            {
              if((object)(instance) == null)
              {
                proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
              }
              // Items are appended to the list the property already holds. A second run of field 3
              // later in the stream, or an instance passed in with items, therefore keeps its
              // earlier entries instead of replacing them.
              suitExchangeTimes = instance.suit_exchange_times;
              if((object)(suitExchangeTimes) == null)
              {
                suitExchangeTimes = new System.Collections.Generic.List<proto.SuitExchangeTimesInfo>();
              }
              // The current field number is kept so that TryReadFieldHeader below consumes the
              // next header only if it repeats this same field. Any other header is left for the
              // outer loop. Example: headers 3, 3, 3, 4 read three items here, then field 4 is
              // dispatched by the next pass of the while loop.
              number = reader.FieldNumber;
              // A do-while is used because the outer loop has already consumed the first header of
              // the run. At least one element is always read here.
              do
              {
                List<proto.SuitExchangeTimesInfo> list = suitExchangeTimes;
                // StartSubItem reads the element's length prefix, limits the reader to that many
                // bytes and returns a token that must be handed to EndSubItem. EndSubItem then
                // restores the outer message's limit, so the element's Read cannot consume bytes
                // that belong to the fields after it.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The element type's own Read overload parses the body. Because it is called with
                // null, it creates a fresh object and, like this method, never returns null, even
                // for an empty element.
                proto.SuitExchangeTimesInfo item = Read((proto.SuitExchangeTimesInfo)(null), reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The item is added only after EndSubItem has closed the element. An element whose
                // body throws while parsing never reaches the list.
                list.Add(item);
              } while(reader.TryReadFieldHeader(number));
            }
            else
            {
              // Field 4 is a boolean varint. The flag set afterwards lets a received false count
              // as present.
              if(field == 4)
              {
                if((object)(instance) == null)
                {
                  proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                  ProtoBuf.ProtoReader.NoteObject(created, reader);
                  instance = created;
                }
                boolValue = reader.ReadBoolean();
                instance.is_goblin_buy_full = boolValue;
                instance.is_goblin_buy_fullSpecified = true;
              }
              else
              {
                List<proto.GoblinStoreItemInfo> goblinItems;
                // Field 5 is a repeated GoblinStoreItemInfo list, read the same way as field 3: a
                // run of consecutive headers, each element bounded by its own sub-item token.
                if(field == 5)
                {
                  if((object)(instance) == null)
                  {
                    proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                  }
                  goblinItems = instance.goblin_store_items;
                  if((object)(goblinItems) == null)
                  {
                    goblinItems = new System.Collections.Generic.List<proto.GoblinStoreItemInfo>();
                  }
                  number = reader.FieldNumber;
                  do
                  {
                    List<proto.GoblinStoreItemInfo> list = goblinItems;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.GoblinStoreItemInfo item = Read((proto.GoblinStoreItemInfo)(null), reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                  } while(reader.TryReadFieldHeader(number));
                }
                else
                {
                  // Field 6 is an unsigned varint read with ReadUInt32. A value above
                  // int.MaxValue, such as 3000000000, stays a positive uint instead of turning
                  // negative.
                  if(field == 6)
                  {
                    if((object)(instance) == null)
                    {
                      proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                      ProtoBuf.ProtoReader.NoteObject(created, reader);
                      instance = created;
                    }
                    uintValue = reader.ReadUInt32();
                    instance.next_auto_refresh_time = uintValue;
                    instance.next_auto_refresh_timeSpecified = true;
                  }
                  else
                  {
                    // Field 7 is a boolean varint with its Specified flag.
                    if(field == 7)
                    {
                      if((object)(instance) == null)
                      {
                        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                      }
                      boolValue = reader.ReadBoolean();
                      instance.is_pit_buy_full = boolValue;
                      instance.is_pit_buy_fullSpecified = true;
                    }
                    else
                    {
                      List<proto.PitStoreItemInfo> pitItems;
                      // Field 8 is a repeated PitStoreItemInfo list. The pitItems local is
                      // reloaded from island_store_items for field 38, whose elements have the
                      // same type, so the two lists are never mixed.
                      if(field == 8)
                      {
                        if((object)(instance) == null)
                        {
                          proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                          ProtoBuf.ProtoReader.NoteObject(created, reader);
                          instance = created;
                        }
                        pitItems = instance.pit_store_items;
                        if((object)(pitItems) == null)
                        {
                          pitItems = new System.Collections.Generic.List<proto.PitStoreItemInfo>();
                        }
                        number = reader.FieldNumber;
                        do
                        {
                          List<proto.PitStoreItemInfo> list = pitItems;
                          token = ProtoBuf.ProtoReader.StartSubItem(reader);
                          proto.PitStoreItemInfo item = Read((proto.PitStoreItemInfo)(null), reader);
                          ProtoBuf.ProtoReader.EndSubItem(token, reader);
                          list.Add(item);
                        } while(reader.TryReadFieldHeader(number));
                      }
                      else
                      {
                        // Field 9 is a boolean varint with its Specified flag.
                        if(field == 9)
                        {
                          if((object)(instance) == null)
                          {
                            proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                          }
                          boolValue = reader.ReadBoolean();
                          instance.is_vip_buy_full = boolValue;
                          instance.is_vip_buy_fullSpecified = true;
                        }
                        else
                        {
                          List<proto.VipBuyTimesInfo> vipBuyTimes;
                          // Field 10 is a repeated VipBuyTimesInfo list. Each element is read
                          // through the VipBuyTimesInfo Read overload inside its own length bound.
                          if(field == 10)
                          {
                            if((object)(instance) == null)
                            {
                              proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                              ProtoBuf.ProtoReader.NoteObject(created, reader);
                              instance = created;
                            }
                            vipBuyTimes = instance.vip_buy_times;
                            if((object)(vipBuyTimes) == null)
                            {
                              vipBuyTimes = new System.Collections.Generic.List<proto.VipBuyTimesInfo>();
                            }
                            number = reader.FieldNumber;
                            do
                            {
                              List<proto.VipBuyTimesInfo> list = vipBuyTimes;
                              token = ProtoBuf.ProtoReader.StartSubItem(reader);
                              proto.VipBuyTimesInfo item = Read((proto.VipBuyTimesInfo)(null), reader);
                              ProtoBuf.ProtoReader.EndSubItem(token, reader);
                              list.Add(item);
                            } while(reader.TryReadFieldHeader(number));
                          }
                          else
                          {
                            // Field 11 is a boolean varint with its Specified flag.
                            if(field == 11)
                            {
                              if((object)(instance) == null)
                              {
                                proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                              }
                              boolValue = reader.ReadBoolean();
                              instance.is_vip_daily_award = boolValue;
                              instance.is_vip_daily_awardSpecified = true;
                            }
                            else
                            {
                              // Field 12 is a boolean varint with its Specified flag.
                              if(field == 12)
                              {
                                if((object)(instance) == null)
                                {
                                  proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                  ProtoBuf.ProtoReader.NoteObject(created, reader);
                                  instance = created;
                                }
                                boolValue = reader.ReadBoolean();
                                instance.is_money_buy_full = boolValue;
                                instance.is_money_buy_fullSpecified = true;
                              }
                              else
                              {
                                List<proto.MoneyBuyInfo> moneyBuyInfos;
                                // Field 13 is a repeated MoneyBuyInfo list, read in consecutive
                                // runs like the other message lists.
                                if(field == 13)
                                {
                                  if((object)(instance) == null)
                                  {
                                    proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    instance = created;
                                  }
                                  moneyBuyInfos = instance.money_buy_info;
                                  if((object)(moneyBuyInfos) == null)
                                  {
                                    moneyBuyInfos = new System.Collections.Generic.List<proto.MoneyBuyInfo>();
                                  }
                                  number = reader.FieldNumber;
                                  do
                                  {
                                    List<proto.MoneyBuyInfo> list = moneyBuyInfos;
                                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    proto.MoneyBuyInfo item = Read((proto.MoneyBuyInfo)(null), reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    list.Add(item);
                                  } while(reader.TryReadFieldHeader(number));
                                }
                                else
                                {
                                  // Field 14 is an unsigned varint. It reuses uintValue, which
                                  // every uint branch assigns before reading.
                                  if(field == 14)
                                  {
                                    if((object)(instance) == null)
                                    {
                                      proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                      ProtoBuf.ProtoReader.NoteObject(created, reader);
                                      instance = created;
                                    }
                                    uintValue = reader.ReadUInt32();
                                    instance.money_buy_times = uintValue;
                                    instance.money_buy_timesSpecified = true;
                                  }
                                  else
                                  {
                                    // Field 15 is a boolean varint with its Specified flag.
                                    if(field == 15)
                                    {
                                      if((object)(instance) == null)
                                      {
                                        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        instance = created;
                                      }
                                      boolValue = reader.ReadBoolean();
                                      instance.is_vip_box_items_full = boolValue;
                                      instance.is_vip_box_items_fullSpecified = true;
                                    }
                                    else
                                    {
                                      // Field 16 reuses the goblinItems local because
                                      // vip_box_items has the same GoblinStoreItemInfo element
                                      // type as field 5. The local is reloaded from vip_box_items
                                      // here, so items for this field never land in
                                      // goblin_store_items.
                                      if(field == 16)
                                      {
                                        if((object)(instance) == null)
                                        {
                                          proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                          ProtoBuf.ProtoReader.NoteObject(created, reader);
                                          instance = created;
                                        }
                                        goblinItems = instance.vip_box_items;
                                        if((object)(goblinItems) == null)
                                        {
                                          goblinItems = new System.Collections.Generic.List<proto.GoblinStoreItemInfo>();
                                        }
                                        number = reader.FieldNumber;
                                        do
                                        {
                                          List<proto.GoblinStoreItemInfo> list = goblinItems;
                                          token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                          proto.GoblinStoreItemInfo item = Read((proto.GoblinStoreItemInfo)(null), reader);
                                          ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                          list.Add(item);
                                        } while(reader.TryReadFieldHeader(number));
                                      }
                                      else
                                      {
                                        // Field 17 is a signed varint read with ReadInt32, unlike
                                        // the ReadUInt32 fields, so negative values such as -1 are
                                        // accepted. The result passes through number, which is
                                        // free at this point because no repeated-field run is in
                                        // progress.
                                        if(field == 17)
                                        {
                                          if((object)(instance) == null)
                                          {
                                            proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            instance = created;
                                          }
                                          number = reader.ReadInt32();
                                          instance.melt_type = number;
                                          instance.melt_typeSpecified = true;
                                        }
                                        else
                                        {
                                          // Field 18 is an unsigned varint with its Specified
                                          // flag.
                                          if(field == 18)
                                          {
                                            if((object)(instance) == null)
                                            {
                                              proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                              ProtoBuf.ProtoReader.NoteObject(created, reader);
                                              instance = created;
                                            }
                                            uintValue = reader.ReadUInt32();
                                            instance.melt_next_refresh_time = uintValue;
                                            instance.melt_next_refresh_timeSpecified = true;
                                          }
                                          else
                                          {
                                            // Field 19 is a boolean varint with its Specified
                                            // flag.
                                            if(field == 19)
                                            {
                                              if((object)(instance) == null)
                                              {
                                                proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                instance = created;
                                              }
                                              boolValue = reader.ReadBoolean();
                                              instance.is_store_buy_full = boolValue;
                                              instance.is_store_buy_fullSpecified = true;
                                            }
                                            else
                                            {
                                              List<proto.StoreBuyTimesInfo> storeBuyTimes;
                                              // Field 20 is a repeated StoreBuyTimesInfo list,
                                              // read element by element between StartSubItem and
                                              // EndSubItem.
                                              if(field == 20)
                                              {
                                                if((object)(instance) == null)
                                                {
                                                  proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                  ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                  instance = created;
                                                }
                                                storeBuyTimes = instance.store_buy_times;
                                                if((object)(storeBuyTimes) == null)
                                                {
                                                  storeBuyTimes = new System.Collections.Generic.List<proto.StoreBuyTimesInfo>();
                                                }
                                                number = reader.FieldNumber;
                                                do
                                                {
                                                  List<proto.StoreBuyTimesInfo> list = storeBuyTimes;
                                                  token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                  proto.StoreBuyTimesInfo item = Read((proto.StoreBuyTimesInfo)(null), reader);
                                                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                  list.Add(item);
                                                } while(reader.TryReadFieldHeader(number));
                                              }
                                              else
                                              {
                                                // Field 21 is a boolean varint. As elsewhere,
                                                // draw_card_info_existSpecified records that the
                                                // field was received, separately from its true or
                                                // false value.
                                                if(field == 21)
                                                {
                                                  if((object)(instance) == null)
                                                  {
                                                    proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                    instance = created;
                                                  }
                                                  boolValue = reader.ReadBoolean();
                                                  instance.draw_card_info_exist = boolValue;
                                                  instance.draw_card_info_existSpecified = true;
                                                }
                                                else
                                                {
                                                  // Field 22 is an unsigned varint.
                                                  if(field == 22)
                                                  {
                                                    if((object)(instance) == null)
                                                    {
                                                      proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                      ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                      instance = created;
                                                    }
                                                    uintValue = reader.ReadUInt32();
                                                    instance.draw_card_next_free_draw_time = uintValue;
                                                    instance.draw_card_next_free_draw_timeSpecified = true;
                                                  }
                                                  else
                                                  {
                                                    // Field 23 is an unsigned varint. Fields 23 to 26
                                                    // share this same scalar pattern and differ only in
                                                    // the member they set.
                                                    if(field == 23)
                                                    {
                                                      if((object)(instance) == null)
                                                      {
                                                        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                        instance = created;
                                                      }
                                                      uintValue = reader.ReadUInt32();
                                                      instance.draw_card_equip_draw_times = uintValue;
                                                      instance.draw_card_equip_draw_timesSpecified = true;
                                                    }
                                                    else
                                                    {
                                                      // Field 24 is an unsigned varint with its Specified
                                                      // flag.
                                                      if(field == 24)
                                                      {
                                                        if((object)(instance) == null)
                                                        {
                                                          proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                          ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                          instance = created;
                                                        }
                                                        uintValue = reader.ReadUInt32();
                                                        instance.draw_card_equip_lucky_points = uintValue;
                                                        instance.draw_card_equip_lucky_pointsSpecified = true;
                                                      }
                                                      else
                                                      {
                                                        // Field 25 is an unsigned varint with its Specified
                                                        // flag.
                                                        if(field == 25)
                                                        {
                                                          if((object)(instance) == null)
                                                          {
                                                            proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                            instance = created;
                                                          }
                                                          uintValue = reader.ReadUInt32();
                                                          instance.draw_card_equip_box_lucky_points = uintValue;
                                                          instance.draw_card_equip_box_lucky_pointsSpecified = true;
                                                        }
                                                        else
                                                        {
                                                          // Field 26 is an unsigned varint with its Specified
                                                          // flag.
                                                          if(field == 26)
                                                          {
                                                            if((object)(instance) == null)
                                                            {
                                                              proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                              ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                              instance = created;
                                                            }
                                                            uintValue = reader.ReadUInt32();
                                                            instance.draw_card_equip_can_draw_times = uintValue;
                                                            instance.draw_card_equip_can_draw_timesSpecified = true;
                                                          }
                                                          else
                                                          {
                                                            // Field 27 is a signed varint read with ReadInt32
                                                            // into number.
                                                            if(field == 27)
                                                            {
                                                              if((object)(instance) == null)
                                                              {
                                                                proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                instance = created;
                                                              }
                                                              number = reader.ReadInt32();
                                                              instance.vip_box_id = number;
                                                              instance.vip_box_idSpecified = true;
                                                            }
                                                            else
                                                            {
                                                              // Field 28 is a signed varint, handled like field
                                                              // 27.
                                                              if(field == 28)
                                                              {
                                                                if((object)(instance) == null)
                                                                {
                                                                  proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                  ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                  instance = created;
                                                                }
                                                                number = reader.ReadInt32();
                                                                instance.soul_clone_times = number;
                                                                instance.soul_clone_timesSpecified = true;
                                                              }
                                                              else
                                                              {
                                                                // Field 29 is a signed varint, handled like field
                                                                // 27.
                                                                if(field == 29)
                                                                {
                                                                  if((object)(instance) == null)
                                                                  {
                                                                    proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                    instance = created;
                                                                  }
                                                                  number = reader.ReadInt32();
                                                                  instance.max_base_soul_clone_times = number;
                                                                  instance.max_base_soul_clone_timesSpecified = true;
                                                                }
                                                                else
                                                                {
                                                                  // flags is shared by the two repeated boolean
                                                                  // fields, 30 and 32. Each reloads it from its own
                                                                  // property before adding values.
                                                                  List<bool> flags;
                                                                  // Field 30 is a repeated boolean. Unlike the message
                                                                  // lists, it accepts either protobuf encoding for
                                                                  // repeated scalars.
                                                                  if(field == 30)
                                                                  {
                                                                    if((object)(instance) == null)
                                                                    {
                                                                      proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                      ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                      instance = created;
                                                                    }
                                                                    flags = instance.vip_redpacket_award_flags;
                                                                    if((object)(flags) == null)
                                                                    {
                                                                      flags = new System.Collections.Generic.List<bool>();
                                                                    }
                                                                    // A repeated scalar can arrive unpacked, as one
                                                                    // varint per header, or packed, as a single
                                                                    // length-delimited block of varints (the String wire
                                                                    // type). This branch accepts both, whichever the
                                                                    // sender chose. Example: three flags sent unpacked
                                                                    // are three field-30 headers with one varint each;
                                                                    // sent packed, they are one header, a length of 3
                                                                    // and three one-byte varints.
                                                                    if(reader.WireType != ProtoBuf.WireType.String)
                                                                    {
                                                                      // Unpacked path. It uses the same TryReadFieldHeader
                                                                      // loop as the message lists, but each element is a
                                                                      // bare varint with no sub-item bounds.
                                                                      number = reader.FieldNumber;
                                                                      do
                                                                      {
                                                                        flags.Add(reader.ReadBoolean());
                                                                      } while(reader.TryReadFieldHeader(number));
                                                                    }
                                                                    else
                                                                    {
                                                                      // Packed path. StartSubItem bounds the reader to the
                                                                      // block's length, and HasSubValue reports whether
                                                                      // another varint remains inside it. An empty packed
                                                                      // block therefore adds nothing. EndSubItem closes
                                                                      // the block and restores the outer limit.
                                                                      ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                      while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                                                      {
                                                                        flags.Add(reader.ReadBoolean());
                                                                      }
                                                                      ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                                                                    }
                                                                  }
                                                                  else
                                                                  {
                                                                    // Field 31 is a repeated MonthCardInfo list. Its
                                                                    // local is declared inline because no other field
                                                                    // shares its element type.
                                                                    if(field == 31)
                                                                    {
                                                                      if((object)(instance) == null)
                                                                      {
                                                                        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                        instance = created;
                                                                      }
                                                                      System.Collections.Generic.List<proto.MonthCardInfo> monthCards = instance.month_card_infos;
                                                                      if((object)(monthCards) == null)
                                                                      {
                                                                        monthCards = new System.Collections.Generic.List<proto.MonthCardInfo>();
                                                                      }
                                                                      number = reader.FieldNumber;
                                                                      do
                                                                      {
                                                                        List<proto.MonthCardInfo> list = monthCards;
                                                                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                        proto.MonthCardInfo item = Read((proto.MonthCardInfo)(null), reader);
                                                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                        list.Add(item);
                                                                      } while(reader.TryReadFieldHeader(number));
                                                                    }
                                                                    else
                                                                    {
                                                                      // Field 32 is a repeated boolean, handled exactly
                                                                      // like field 30, both packed and unpacked forms
                                                                      // included.
                                                                      if(field == 32)
                                                                      {
                                                                        if((object)(instance) == null)
                                                                        {
                                                                          proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                          ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                          instance = created;
                                                                        }
                                                                        flags = instance.first_charge_double_flags;
                                                                        if((object)(flags) == null)
                                                                        {
                                                                          flags = new System.Collections.Generic.List<bool>();
                                                                        }
                                                                        if(reader.WireType != ProtoBuf.WireType.String)
                                                                        {
                                                                          number = reader.FieldNumber;
                                                                          do
                                                                          {
                                                                            flags.Add(reader.ReadBoolean());
                                                                          } while(reader.TryReadFieldHeader(number));
                                                                        }
                                                                        else
                                                                        {
                                                                          ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                          while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                                                          {
                                                                            flags.Add(reader.ReadBoolean());
                                                                          }
                                                                          ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                                                                        }
                                                                      }
                                                                      else
                                                                      {
                                                                        // Field 33 is a boolean varint with its Specified
                                                                        // flag.
                                                                        if(field == 33)
                                                                        {
                                                                          if((object)(instance) == null)
                                                                          {
                                                                            proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                            instance = created;
                                                                          }
                                                                          boolValue = reader.ReadBoolean();
                                                                          instance.is_month_card_info_full = boolValue;
                                                                          instance.is_month_card_info_fullSpecified = true;
                                                                        }
                                                                        else
                                                                        {
                                                                          // Field 34 is a signed varint read into number, like
                                                                          // field 27.
                                                                          if(field == 34)
                                                                          {
                                                                            if((object)(instance) == null)
                                                                            {
                                                                              proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                              ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                              instance = created;
                                                                            }
                                                                            number = reader.ReadInt32();
                                                                            instance.vip_daily_award_lvl = number;
                                                                            instance.vip_daily_award_lvlSpecified = true;
                                                                          }
                                                                          else
                                                                          {
                                                                            // Field 35 is a signed varint read into number.
                                                                            if(field == 35)
                                                                            {
                                                                              if((object)(instance) == null)
                                                                              {
                                                                                proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                instance = created;
                                                                              }
                                                                              number = reader.ReadInt32();
                                                                              instance.pit_refresh_times = number;
                                                                              instance.pit_refresh_timesSpecified = true;
                                                                            }
                                                                            else
                                                                            {
                                                                              // Field 36 is an unsigned varint with its Specified
                                                                              // flag.
                                                                              if(field == 36)
                                                                              {
                                                                                if((object)(instance) == null)
                                                                                {
                                                                                  proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                                  ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                  instance = created;
                                                                                }
                                                                                uintValue = reader.ReadUInt32();
                                                                                instance.draw_card_bingo_left_times = uintValue;
                                                                                instance.draw_card_bingo_left_timesSpecified = true;
                                                                              }
                                                                              else
                                                                              {
                                                                                // Field 37 is a boolean varint with its Specified
                                                                                // flag.
                                                                                if(field == 37)
                                                                                {
                                                                                  if((object)(instance) == null)
                                                                                  {
                                                                                    proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                    instance = created;
                                                                                  }
                                                                                  boolValue = reader.ReadBoolean();
                                                                                  instance.is_island_buy_full = boolValue;
                                                                                  instance.is_island_buy_fullSpecified = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                  // Field 38 reuses pitItems, the PitStoreItemInfo
                                                                                  // local from field 8, reloaded here from
                                                                                  // island_store_items.
                                                                                  if(field == 38)
                                                                                  {
                                                                                    if((object)(instance) == null)
                                                                                    {
                                                                                      proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                                      ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                      instance = created;
                                                                                    }
                                                                                    pitItems = instance.island_store_items;
                                                                                    if((object)(pitItems) == null)
                                                                                    {
                                                                                      pitItems = new System.Collections.Generic.List<proto.PitStoreItemInfo>();
                                                                                    }
                                                                                    number = reader.FieldNumber;
                                                                                    do
                                                                                    {
                                                                                      List<proto.PitStoreItemInfo> list = pitItems;
                                                                                      token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                                                      proto.PitStoreItemInfo item = Read((proto.PitStoreItemInfo)(null), reader);
                                                                                      ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                                                      list.Add(item);
                                                                                    } while(reader.TryReadFieldHeader(number));
                                                                                  }
                                                                                  else
                                                                                  {
                                                                                    // Field 39 is a signed varint and the last known
                                                                                    // field. Any higher or unlisted number falls through
                                                                                    // to the branch below.
                                                                                    if(field == 39)
                                                                                    {
                                                                                      if((object)(instance) == null)
                                                                                      {
                                                                                        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                        instance = created;
                                                                                      }
                                                                                      number = reader.ReadInt32();
                                                                                      instance.island_refresh_times = number;
                                                                                      instance.island_refresh_timesSpecified = true;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                      // This branch handles every other field number. The
                                                                                      // object is created if needed so the unknown data
                                                                                      // has somewhere to go. AppendExtensionData then
                                                                                      // copies the raw field into the instance's extension
                                                                                      // store, which also moves the reader past it so the
                                                                                      // loop can reach the next header. A later Write
                                                                                      // emits that stored data again.
                                                                                      if((object)(instance) == null)
                                                                                      {
                                                                                        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
                                                                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                                                                        instance = created;
                                                                                      }
                                                                                      reader.AppendExtensionData(instance);
                                                                                    }
                                                                                  }
                                                                                }
                                                                              }
                                                                            }
                                                                          }
                                                                        }
                                                                      }
                                                                    }
                                                                  }
                                                                }
                                                              }
                                                            }
                                                          }
                                                        }
                                                      }
                                                    }
                                                  }
                                                }
                                              }
                                            }
                                          }
                                        }
                                      }
                                    }
                                  }
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      // Reached once the loop ends. If the message had a zero-length body, no branch created the
      // object, so it is created here.
      if((object)(instance) == null)
      {
        proto.MSG_SC_BuyInfo created = new proto.MSG_SC_BuyInfo();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        instance = created;
      }
      // Returns the object passed in when that was non-null, otherwise the one created during
      // reading.
      return instance;
    }

    /// <summary>
    /// Writes a MSG_SC_ChangeHost's known fields in order 1, 2, 3, followed by its extension data.
    /// instance must be non-null, since GetType is called on it at once. When the message is
    /// nested, the caller wraps this call in StartSubItem and EndSubItem, as this class does for
    /// its own list elements.
    /// </summary>
    private static void Write(proto.MSG_SC_ChangeHost instance, ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type passes this check. For any derived class, ThrowUnexpectedSubtype
      // raises an exception before any byte of the message is written.
      if((object)(instance.GetType()) != typeof(proto.MSG_SC_ChangeHost))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ChangeHost), instance.GetType());
      }
      // Field 1 is written only when issue_seqSpecified is set, so an unset value is left out of
      // the output rather than sent as 0. Read sets the same flag when it sees field 1, which
      // keeps a round trip consistent.
      if(instance.issue_seqSpecified)
      {
        int issueSeq = instance.issue_seq;
        // The header goes first: it combines field number 1 with the Variant wire type. WriteInt32
        // then emits the number as a varint, matching ReadInt32 on the read side.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(issueSeq, writer);
      }
      if(instance.host_guidSpecified)
      {
        // host_guid is written as a 64-bit unsigned varint under field 2, matching ReadUInt64 in
        // the reader.
        ulong hostGuid = instance.host_guid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt64(hostGuid, writer);
      }
      // A null list writes nothing for field 3. An empty list also writes nothing, since the loop
      // body never runs. Each element gets its own header, so the field is emitted unpacked, with
      // one length-delimited record per item.
      List<proto.BattlePlayerConnectState> connStates = instance.conn_state;
      if(connStates != null)
      {
        // The List<T> struct enumerator is used directly and disposed in the finally block, so
        // disposal happens even if writing an element throws. Changing the list during the loop
        // makes MoveNext throw, as List<T> enumerators do.
        System.Collections.Generic.List<proto.BattlePlayerConnectState>.Enumerator enumerator = connStates.GetEnumerator();
        try
        {
          while(enumerator.MoveNext())
          {
            proto.BattlePlayerConnectState item = enumerator.Current;
            // Field 3 uses the String wire type, meaning length-delimited. StartSubItem lets the
            // writer fill in the element's length once its body is complete, and EndSubItem with
            // the same token closes that record.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // The BattlePlayerConnectState Write overload produces the element body and applies
            // its own exact-type check.
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          ((System.IDisposable)(enumerator)).Dispose();
        }
      }
      // Writes back whatever unknown fields Read stored through AppendExtensionData, after all
      // known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Parses MSG_SC_ChangeHost with the same scheme as the BuyInfo reader. The object is created
    /// on the first field, scalars set their Specified flags, field 3 is read as a run of embedded
    /// messages, and any other number goes to extension data. Passing an existing instance merges
    /// into it.
    /// </summary>
    private static proto.MSG_SC_ChangeHost Read(proto.MSG_SC_ChangeHost instance, ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0)
      {
        // number holds the int value for field 1 and the field number during a field-3 run. Each
        // branch assigns it before reading it.
        int number;
        // Field 1 is a signed varint, the counterpart of WriteInt32 for the same field in Write.
        if(field == 1)
        {
          if((object)(instance) == null)
          {
            proto.MSG_SC_ChangeHost created = new proto.MSG_SC_ChangeHost();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
          }
          number = reader.ReadInt32();
          instance.issue_seq = number;
          instance.issue_seqSpecified = true;
        }
        else
        {
          if(field == 2)
          {
            if((object)(instance) == null)
            {
              proto.MSG_SC_ChangeHost created = new proto.MSG_SC_ChangeHost();
              ProtoBuf.ProtoReader.NoteObject(created, reader);
              instance = created;
            }
            // Field 2 is a 64-bit unsigned varint. Setting host_guidSpecified means Write emits
            // the value again on a round trip.
            ulong hostGuid = reader.ReadUInt64();
            instance.host_guid = hostGuid;
            instance.host_guidSpecified = true;
          }
          else
          {
            if(field == 3)
            {
              if((object)(instance) == null)
              {
                proto.MSG_SC_ChangeHost created = new proto.MSG_SC_ChangeHost();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
              }
              // Existing elements in conn_state are kept, and new elements are appended after
              // them.
              System.Collections.Generic.List<proto.BattlePlayerConnectState> connStates = instance.conn_state;
              if((object)(connStates) == null)
              {
                connStates = new System.Collections.Generic.List<proto.BattlePlayerConnectState>();
              }
              // Consecutive field-3 records are read in one do-while. The first header was already
              // consumed by the outer loop, so the body runs at least once.
              number = reader.FieldNumber;
              do
              {
                List<proto.BattlePlayerConnectState> list = connStates;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each element is parsed by the BattlePlayerConnectState Read overload. It starts
                // from null, within the bounds set by StartSubItem.
                proto.BattlePlayerConnectState item = Read((proto.BattlePlayerConnectState)(null), reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
              } while(reader.TryReadFieldHeader(number));
            }
            else
            {
              // Any field number other than 1 to 3 is stored as extension data. Storing it also
              // moves the reader past the field, so the loop can continue.
              if((object)(instance) == null)
              {
                proto.MSG_SC_ChangeHost created = new proto.MSG_SC_ChangeHost();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
              }
              reader.AppendExtensionData(instance);
            }
          }
        }
      }
      // With an empty message body the loop never ran, so the object is created here. Callers
      // always receive a non-null result.
      if((object)(instance) == null)
      {
        proto.MSG_SC_ChangeHost created = new proto.MSG_SC_ChangeHost();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Writes MSG_SC_ChangeScene. Field 1 is the ErrorCode result, translated member by member into
    /// a wire integer, and field 2 is the list of players. Known fields come before the extension
    /// data.
    /// </summary>
    private static void Write(proto.MSG_SC_ChangeScene instance, ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type is accepted. Any subclass causes ThrowUnexpectedSubtype to raise an
      // exception before anything is written.
      if((object)(instance.GetType()) != typeof(proto.MSG_SC_ChangeScene))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_ChangeScene), instance.GetType());
      }
      // ret is emitted only when retSpecified is set. When it is, the field-1 header is written
      // before the value is chosen, so an unmapped enum value fails after that header is already
      // in the output.
      if(instance.retSpecified)
      {
        proto.ErrorCode ret = instance.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The enum is cast to int only to test for the raw value -1. That value is written
        // straight through as -1 without matching any named member; every other value is matched
        // by name below.
        int rawRet = (int)(ret);
        if(rawRet == -1)
        {
          ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
        }
        else
        {
          // Each named member maps to a fixed wire number: ERRCOED_SUCCESS to 0, then the
          // SC_CHANGESCENE_ codes to 1 through 10 in the order listed. The number written is set
          // by this chain, whatever the enum's underlying value is. Example:
          // SC_CHANGESCENE_INVALID_FILE fails the UNKNOWN, NO_ROOM_ID and INVALID_SCENE_TYPE tests
          // and writes 4.
          if(ret == proto.ErrorCode.ERRCOED_SUCCESS)
          {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          }
          else
          {
            if(ret == proto.ErrorCode.SC_CHANGESCENE_UNKNOWN)
            {
              ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            }
            else
            {
              if(ret == proto.ErrorCode.SC_CHANGESCENE_NO_ROOM_ID)
              {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
              }
              else
              {
                if(ret == proto.ErrorCode.SC_CHANGESCENE_INVALID_SCENE_TYPE)
                {
                  ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                }
                else
                {
                  if(ret == proto.ErrorCode.SC_CHANGESCENE_INVALID_FILE)
                  {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                  }
                  else
                  {
                    if(ret == proto.ErrorCode.SC_CHANGESCENE_INVALID_CLIENT_SCENE)
                    {
                      ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    }
                    else
                    {
                      if(ret == proto.ErrorCode.SC_CHANGESCENE_INVALID_BATTLE_HOST)
                      {
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                      }
                      else
                      {
                        if(ret == proto.ErrorCode.SC_CHANGESCENE_INVALID_BATTLE_NORMAL)
                        {
                          ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        }
                        else
                        {
                          if(ret == proto.ErrorCode.SC_CHANGESCENE_INVALID_BATTLE_ID)
                          {
                            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                          }
                          else
                          {
                            if(ret == proto.ErrorCode.SC_CHANGESCENE_NO_PARTNER)
                            {
                              ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                            }
                            else
                            {
                              if(ret == proto.ErrorCode.SC_CHANGESCENE_SOCIAL_TURNTABLE)
                              {
                                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                              }
                              else
                              {
                                // Any ErrorCode other than -1 and the eleven members listed above
                                // ends here, whether it is another member or an arbitrary cast
                                // integer. ThrowEnumException raises an exception instead of
                                // writing a value, so the message is left incomplete after its
                                // field-1 header.
                                ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      // Field 2 follows the same list rule as in the ChangeHost writer: a null or empty list
      // writes nothing, and each player becomes its own length-delimited record.
      List<proto.InteractPlayer> players = instance.players;
      if(players != null)
      {
        System.Collections.Generic.List<proto.InteractPlayer>.Enumerator enumerator = players.GetEnumerator();
        // The enumerator is disposed in the finally block even if writing a player throws partway
        // through the list.
        try
        {
          while(enumerator.MoveNext())
          {
            proto.InteractPlayer item = enumerator.Current;
            // The String wire type marks each player as length-delimited. The InteractPlayer Write
            // overload fills the body between StartSubItem and EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          ((System.IDisposable)(enumerator)).Dispose();
        }
      }
      // Any unknown fields stored on the instance are written last, after field 2.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  }
}
