/*
 * Builds link strings of the form "category:subtype,arg,arg", with the arguments joined by commas
 * in the order given. For example, FormatUserInfo_Other(42) yields "3:1,42,0". The red packet
 * format places its type argument in the subtype slot.
 */
using System;

namespace DorneLix.Shared
{
public class HyperLink
{
    private enum ItemParam
    {
        kItemProp = 1,
        kItemEquip,
        kItemHero,
        kItemSoul
    }

	public static string FormatUserInfo_Other(ulong guid, int from = 0)
	{
        return String.Format("3:1,{0},{1}", guid, from);
	}

    public static string FormatUserInfo_Chat(ulong guid, string name)
    {
        return String.Format("3:0,{0},{1}", guid, name);
    }

    public static string FormatTeamInfo_Invite(int team_id, ulong team_guid, string team_pwd)
    {
        // The password is inserted as given, with no escaping of commas.
        return String.Format("4:1,{0},{1},{2}", team_id, team_guid, team_pwd);
    }

    public static string FormatTeamInfo_InviteList(bool real_time)
    {
        return String.Format("4:2,{0}", real_time ? 1 : 0);
    }

	public static string FormatFunctionJump_Table(int func_id)
	{
		return String.Format("1:1,{0}", func_id);
	}
	
	//格式化红包信息
	//type:红包类型 0 公会 1 世界
	public static string FormatRedPacket(int type, ulong red_packet_guid, int red_packet_id, ulong sender_guid)
	{
		return String.Format("7:{0},{1},{2},{3}", type, red_packet_guid, red_packet_id, sender_guid);
	}
}
}
