/*
 * Delivers captured input either in-process or over the network, and builds input sources by type.
 * DirectSink passes data straight to the active provider's source only when it is a DirectSource;
 * otherwise the data is dropped. NetSink wraps the data with the current input frame in a protobuf
 * message and sends it reliably ordered through the lockstep client.
 */
using System.IO;

using UnityEngine;

using ProtoBuf;
using Lidgren.Network;

namespace DorneLix.Evteno.XInput {
  public class DirectSink : ISink {
    public void Sink(InputData inputData) {
      var source = InputSystem.Instance.inputProvider.source;
      if(source is DirectSource) {
        ((DirectSource)source).Add(inputData);
      }
    }
  }

  public class NetSink : ISink {
    private Serializer mSerializer = new Serializer();
    private MemoryStream mStream = new MemoryStream(4096);

    public void Sink(InputData inputData) {
      var newInputData = new proto.MSG_CS_InputData {
        input_frame = InputSystem.inputFrame,
        input_data = inputData.Serialize()
      };
      
      // The stream is reused, so it is reset each call; Position after serializing then equals the
      // payload length written as a prefix.
      mStream.SetLength(0);
      mSerializer.Serialize(mStream, newInputData);

      var message = LockedStepTester.Instance.netClient.CreateMessage();
      message.Write((int)LockedStepTester.NetClient.PacketProtocol.REQ);
      message.Write((int)mStream.Position);
      message.Write(mStream.GetBuffer(), 0, (int)mStream.Position);

      LockedStepTester.Instance.netClient.SendMessage(message, NetDeliveryMethod.ReliableOrdered);
    }
  }

  public static class InputSource {
    public static ISource Create(SourceType sourceType) {
      switch(sourceType) {
        case SourceType.DirectSource:
          return new DirectSource();
        case SourceType.RecordSource:
          return new RecordSource();
        case SourceType.Net:
          return new NetSource();
        // Unknown types yield null, so callers must check.
        default:
          return null;
      }
    }
  }
}
