/*
 * Encodes one proto.MSG_SC_BuyInfo into protobuf wire format through a ProtoWriter, as a static
 * Write overload of the partial Serializer type model. Scalar members are written only when their
 * matching Specified flag is true, and list members only when the list is not null, in ascending
 * field-number order from 1 to 39. Each message element of a list is framed as a length-delimited
 * sub-item, with StartSubItem and EndSubItem around a call to the Write overload for that
 * element's type, so nested messages are encoded recursively. Boolean lists are written unpacked,
 * and any extension data carried by the object is appended after all declared fields.
 */
using System;
using ProtoBuf;

namespace DorneLix
{
	public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
	{
		private static void Write(global::proto.MSG_SC_BuyInfo obj, ProtoWriter writer)
		{
			// The check uses the exact runtime type, so an instance of a derived class throws
			// before any byte is written, because this overload knows only this class's fields.
			if((object)obj.GetType() != (object)typeof(global::proto.MSG_SC_BuyInfo))
			{
				ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_BuyInfo), obj.GetType());
			}
			// When the flag is false the field is left out entirely and a reader sees it as
			// absent, not as zero; assigning version without setting the flag writes nothing.
			if(obj.versionSpecified)
			{
				global::System.UInt32 val = obj.version;
				// The header is (field << 3) | wire type, so field 1 as a varint gives 0x08; a
				// version of 300 then follows as the varint bytes 0xAC 0x02.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.is_suit_exchange_fullSpecified)
			{
				global::System.Boolean val = obj.is_suit_exchange_full;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			// A null list and an empty list both produce no bytes, so a reader cannot tell them
			// apart.
			if(obj.suit_exchange_times != null)
			{
				global::System.Collections.Generic.List<global::proto.SuitExchangeTimesInfo> list = obj.suit_exchange_times;
				{
					foreach(global::proto.SuitExchangeTimesInfo subItem in list)
					{
						// String is the length-delimited wire type (2), so this header is (3 << 3)
						// | 2 = 26, that is 0x1A.
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						// The token from StartSubItem must be passed back to EndSubItem for the
						// same element, which closes the nested message and settles its length
						// prefix; tokens are opened and closed strictly in nested order.
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						// Overload resolution picks the Write for SuitExchangeTimesInfo at compile
						// time, and that overload does its own exact-type check.
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
		    
			if(obj.is_goblin_buy_fullSpecified)
			{
				global::System.Boolean val = obj.is_goblin_buy_full;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.goblin_store_items != null)
			{
				global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo> list = obj.goblin_store_items;
				{
					foreach(global::proto.GoblinStoreItemInfo subItem in list)
					{
						ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						// goblin_store_items and vip_box_items (field 16) use the same element
						// type and therefore the same nested Write; only the field number differs.
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}

			// Field 6 follows list field 5; readers accept fields in any order, but ascending
			// numbers keep the output canonical.
			if (obj.next_auto_refresh_timeSpecified)
			{
				global::System.UInt32 val = obj.next_auto_refresh_time;
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.is_pit_buy_fullSpecified)
			{
				global::System.Boolean val = obj.is_pit_buy_full;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.pit_store_items != null)
			{
				global::System.Collections.Generic.List<global::proto.PitStoreItemInfo> list = obj.pit_store_items;
				{
					foreach(global::proto.PitStoreItemInfo subItem in list)
					{
						ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						// pit_store_items shares the PitStoreItemInfo overload with
						// island_store_items, which is written later as field 38.
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			if(obj.is_vip_buy_fullSpecified)
			{
				global::System.Boolean val = obj.is_vip_buy_full;
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.vip_buy_times != null)
			{
				global::System.Collections.Generic.List<global::proto.VipBuyTimesInfo> list = obj.vip_buy_times;
				{
					foreach(global::proto.VipBuyTimesInfo subItem in list)
					{
						ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			if(obj.is_vip_daily_awardSpecified)
			{
				global::System.Boolean val = obj.is_vip_daily_award;
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.is_money_buy_fullSpecified)
			{
				global::System.Boolean val = obj.is_money_buy_full;
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.money_buy_info != null)
			{
				global::System.Collections.Generic.List<global::proto.MoneyBuyInfo> list = obj.money_buy_info;
				{
					foreach(global::proto.MoneyBuyInfo subItem in list)
					{
						ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			// money_buy_times is a uint32 varint, so values under 128 take a single byte after the
			// header.
			if(obj.money_buy_timesSpecified)
			{
				global::System.UInt32 val = obj.money_buy_times;
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.is_vip_box_items_fullSpecified)
			{
				global::System.Boolean val = obj.is_vip_box_items_full;
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.vip_box_items != null)
			{
				global::System.Collections.Generic.List<global::proto.GoblinStoreItemInfo> list = obj.vip_box_items;
				{
					foreach(global::proto.GoblinStoreItemInfo subItem in list)
					{
						ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			if(obj.melt_typeSpecified)
			{
				// WriteInt32 sign-extends to 64 bits under the protobuf int32 rules, so a negative
				// melt_type such as -1 takes ten varint bytes.
				global::System.Int32 val = obj.melt_type;
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if(obj.melt_next_refresh_timeSpecified)
			{
				global::System.UInt32 val = obj.melt_next_refresh_time;
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.is_store_buy_fullSpecified)
			{
				global::System.Boolean val = obj.is_store_buy_full;
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.store_buy_times != null)
			{
				global::System.Collections.Generic.List<global::proto.StoreBuyTimesInfo> list = obj.store_buy_times;
				{
					foreach(global::proto.StoreBuyTimesInfo subItem in list)
					{
						ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			// This flag is encoded like the others; the draw_card fields after it have their own
			// Specified flags and are written whether or not this one is set.
			if(obj.draw_card_info_existSpecified)
			{
				global::System.Boolean val = obj.draw_card_info_exist;
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.draw_card_next_free_draw_timeSpecified)
			{
				global::System.UInt32 val = obj.draw_card_next_free_draw_time;
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.draw_card_equip_draw_timesSpecified)
			{
				global::System.UInt32 val = obj.draw_card_equip_draw_times;
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.draw_card_equip_lucky_pointsSpecified)
			{
				global::System.UInt32 val = obj.draw_card_equip_lucky_points;
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.draw_card_equip_box_lucky_pointsSpecified)
			{
				global::System.UInt32 val = obj.draw_card_equip_box_lucky_points;
				ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.draw_card_equip_can_draw_timesSpecified)
			{
				global::System.UInt32 val = obj.draw_card_equip_can_draw_times;
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			// Signed fields such as vip_box_id and the clone counts use the same int32 encoding as
			// melt_type, so negative values cost ten bytes.
			if(obj.vip_box_idSpecified)
			{
				global::System.Int32 val = obj.vip_box_id;
				ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if(obj.soul_clone_timesSpecified)
			{
				global::System.Int32 val = obj.soul_clone_times;
				ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if(obj.max_base_soul_clone_timesSpecified)
			{
				global::System.Int32 val = obj.max_base_soul_clone_times;
				ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if(obj.vip_redpacket_award_flags != null)
			{
				global::System.Collections.Generic.List<global::System.Boolean> list = obj.vip_redpacket_award_flags;
				{
					// Each boolean gets its own header rather than one packed block, so [true,
					// false] becomes 0xF0 0x01 0x01 0xF0 0x01 0x00, with the two-byte header for
					// field 30 repeated before every value.
					foreach(global::System.Boolean subItem in list)
					{
						ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
						ProtoWriter.WriteBoolean(subItem, writer);
					}
				}
			}
			if(obj.month_card_infos != null)
			{
				global::System.Collections.Generic.List<global::proto.MonthCardInfo> list = obj.month_card_infos;
				{
					foreach(global::proto.MonthCardInfo subItem in list)
					{
						// Field numbers from 16 upward need two-byte headers; here (31 << 3) | 2 =
						// 250 encodes as 0xFA 0x01.
						ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			if(obj.first_charge_double_flags != null)
			{
				global::System.Collections.Generic.List<global::System.Boolean> list = obj.first_charge_double_flags;
				{
					// first_charge_double_flags follows the same unpacked layout as field 30, one
					// header per flag under field 32.
					foreach(global::System.Boolean subItem in list)
					{
						ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
						ProtoWriter.WriteBoolean(subItem, writer);
					}
				}
			}
			if(obj.is_month_card_info_fullSpecified)
			{
				global::System.Boolean val = obj.is_month_card_info_full;
				ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			// vip_daily_award_lvl is independent of the field 11 flag; each is gated only by its
			// own Specified flag.
			if(obj.vip_daily_award_lvlSpecified)
			{
				global::System.Int32 val = obj.vip_daily_award_lvl;
				ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if(obj.pit_refresh_timesSpecified)
			{
				global::System.Int32 val = obj.pit_refresh_times;
				ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
			if(obj.draw_card_bingo_left_timesSpecified)
			{
				global::System.UInt32 val = obj.draw_card_bingo_left_times;
				ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(val, writer);
			}
			if(obj.is_island_buy_fullSpecified)
			{
				global::System.Boolean val = obj.is_island_buy_full;
				ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
			if(obj.island_store_items != null)
			{
				global::System.Collections.Generic.List<global::proto.PitStoreItemInfo> list = obj.island_store_items;
				{
					foreach(global::proto.PitStoreItemInfo subItem in list)
					{
						// The island list reuses the PitStoreItemInfo encoding under field 38, so
						// elements of both lists share the same byte layout.
						ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
						SubItemToken token0 = ProtoWriter.StartSubItem(subItem, writer);
						Write(subItem, writer);
						ProtoWriter.EndSubItem(token0, writer);
					}
				}
			}
			// Field 39 is the last declared field and must stay before the extension data below.
			if(obj.island_refresh_timesSpecified)
			{
				global::System.Int32 val = obj.island_refresh_times;
				ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}

			// Extension data holds fields read earlier that this class does not declare; writing
			// it last lets such fields survive a read-then-write round trip after the known
			// fields.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
