/*
 * Exception raised for a message command number with no known handler.
 */
using System;

namespace DorneLix.Network
{
	sealed class UnknownCommandException : ApplicationException
	{
		public UnknownCommandException(ushort command) : base("unknown message command: " + command) { }
	}
}
