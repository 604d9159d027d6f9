using UnityEngine;
using System;
using proto;

namespace DorneLix
{
	namespace Network
	{
		/// <summary>
		/// Only one attribute is allowed per class, and subclasses do not inherit it, so each
		/// handler class declares its own message type.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
		sealed class MessageHandlerAttribute : Attribute
		{
			public MessageHandlerAttribute(Type message_type)
			{
				MessageType = message_type;
			}
			/// <summary>
			/// The setter is private, so the type is fixed when the attribute is built.
			/// </summary>
			public Type MessageType { get; private set; }
		}
		/*	Explanation: The above creates a .NET attribute that can be applied to a class
		 * Examples:
		 * This creates a MessageHandlerAttribute that says it handles type Message
		 	[MessageHandler(typeof(Message))]
		 * This could also be written as:
		 	[MessageHandlerAttribute(typeof(Message))]
		 */
	}	// namespace Network
}	// namespace DorneLix
