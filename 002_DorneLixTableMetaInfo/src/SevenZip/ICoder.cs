/*
 * Declares coder interfaces for reporting progress as input and output sizes, setting properties
 * by ID array or from raw bytes, and writing properties to a stream.
 */
namespace SevenZip {
	public interface ICodeProgress {
		void SetProgress(long inSize, long outSize);
	}
	public interface ISetCoderProperties {
		void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
	}
	public interface ISetDecoderProperties {
		void SetDecoderProperties(byte[] properties);
	}
	public interface IWriteCoderProperties {
		void WriteCoderProperties(System.IO.Stream outStream);
	}
}
