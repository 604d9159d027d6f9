/*
 * Defines a two-value enum for protobuf-net serialization, whose wire names and numbers match the
 * C# members exactly.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Win32;
using ProtoBuf;

#region Enum
namespace table
{
    [ProtoContract(Name = @"AchieveCounterOrder")]
    public enum AchieveCounterOrder
    {

        /// <summary>
        /// Value 0 is the enum's default, so an unset field holds this member.
        /// </summary>
        [ProtoEnum(Name = @"ACHIEVE_COUNTER_ORDER_INC", Value = 0)]
        ACHIEVE_COUNTER_ORDER_INC = 0,

        [ProtoEnum(Name = @"ACHIEVE_COUNTER_ORDER_DEC", Value = 1)]
        ACHIEVE_COUNTER_ORDER_DEC = 1,
    }

}
#endregion
