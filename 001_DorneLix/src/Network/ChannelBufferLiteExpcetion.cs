/*
 * Defines a sealed ApplicationException subclass that carries only a message string, with no inner
 * exception or extra data.
 */
using System;
using System.Net.Sockets;
using UnityEngine;


namespace DorneLix.Network
{
    public sealed class ChannelBufferLiteExpcetion : ApplicationException
    {
        public ChannelBufferLiteExpcetion(string message)
            : base(message)
        {
        }
    }
}
