using ProtoBuf;

namespace DorneLix
{
    /// <summary>
    /// Receives the data read from disk (null when there is none).
    /// </summary>
    public delegate void DiskDataParseDelegate(IExtensible data);

    /// <summary>
    /// Builds the data to write to disk, or null to write nothing.
    /// </summary>
    public delegate IExtensible DiskDataGenerateDelegate();

    /// <summary>
    /// What DiskDataManager keeps for one registered disk data type.
    /// </summary>
    public class DiskDataDelegate
    {
        public DiskDataParseDelegate parser_;
        public DiskDataGenerateDelegate generator_;
        public System.Type disk_data_class_type_;
        public IExtensible disk_data_obj_;
    }
}
