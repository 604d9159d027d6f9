/*
 * Routes incoming protobuf messages to handlers by a 16-bit command id that MessageMapping derives
 * from the message's type. At construction it scans the exported types of the assembly that
 * defines MessageHandlerAttribute and maps each attributed class's command to that class. At
 * runtime, delegates added with Register take precedence over those scanned classes. A scanned
 * class is called through reflection on its public static Execute method. Lookup or invocation
 * failures are logged and yield 0.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;

namespace DorneLix.Network
{
  public sealed class Dispatcher
  {
    /// <summary>
    /// Wraps a typed delegate so it can be stored beside handlers for other message types; Execute
    /// casts the message back to MsgType, which holds because entries are keyed by that type's
    /// command.
    /// </summary>
    public class RegisteredHandler<MsgType> : IHandler
    {
      public delegate int ExecuteD(MsgType msg);
      ExecuteD execute_d_;
      public RegisteredHandler(ExecuteD execute_d)
      {
        execute_d_ = execute_d;
      }

      public int Execute(IExtensible message)
      {
        return execute_d_((MsgType)message);
      }
    }

    public interface IHandler
    {
      int Execute(IExtensible message);
    }

    /// <summary>
    /// Command id to attributed handler class, filled once by the constructor.
    /// </summary>
    Dictionary<UInt16, Type> handlers_	= new Dictionary<UInt16, Type>();
    /// <summary>
    /// Command id to runtime delegate; checked first by Execute.
    /// </summary>
    Dictionary<UInt16, IHandler> reg_handlers_ = new Dictionary<UInt16, IHandler>();

    public Dispatcher()
    {
      var t = typeof(MessageHandlerAttribute);
      var a = t.Assembly;
      
      foreach (var c in a.GetExportedTypes())
      {
        var attrs = c.GetCustomAttributes(t, false);
        if (attrs.Length > 0)
        {
          var handler_attr = attrs[0] as MessageHandlerAttribute;
          var cmd = handler_attr.MessageType;
          var cmd_Uo = (UInt16)MessageMapping.Query(cmd);
          try
          {
            // Two classes mapped to one command make Add throw; the exception is logged and the
            // first class stays.
            handlers_.Add(cmd_Uo, c);
          }
          catch (ArgumentException aa)
          {
              NetLog.LogException(aa);
          }
        }
      }
    }

    public int Execute(IExtensible message)
    {
      UInt16 command = (UInt16)MessageMapping.Query(message.GetType());
      IHandler h;
      if (reg_handlers_.TryGetValue(command, out h))
      {
        return h.Execute(message);
      }
      else
      {
          try
          {
              Type t = handlers_[command];
              // Static call with the message as the only argument; no instance is created.
              var ret = t.InvokeMember("Execute", BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, new object[] { message });
              return (int)ret;
          }
          catch (ArgumentException aa)
          {
              NetLog.LogException(aa);
              NetLog.LogError(string.Format("invalid command|command={0}", command));
          }
          catch (KeyNotFoundException kk)
          {
              NetLog.LogException(kk);
              NetLog.LogError(string.Format("invalid command|command={0}", command));
          }
          catch (MissingMethodException mm)
          {
              NetLog.LogException(mm);
              NetLog.LogError(string.Format("invalid command|command={0}", command));
          }
      }
      // Reached only after a logged failure.
      return 0;
    }

    public void Register<MsgType>(RegisteredHandler<MsgType>.ExecuteD execute_d)
    {
      uint cmd = MessageMapping.Query(typeof(MsgType));
      // UInt32.MaxValue from Query is treated as an unmapped type and nothing is added;
      // registering a mapped type twice makes Add throw.
      if (cmd != UInt32.MaxValue)
        reg_handlers_.Add((ushort)cmd, new RegisteredHandler<MsgType>(execute_d));
    }

    public void UnRegister<MsgType>()
    {
      UInt16 command = (UInt16)MessageMapping.Query(typeof(MsgType));
      // Removing a command that has no registered delegate does nothing.
      reg_handlers_.Remove(command);
    }
  }
}
