// Stand-in for the LZMA SDK's SevenZip.CoderPropID (coder property ids). The game names the type
// only in its own ISetCoderProperties interface (002_DorneLixTableMetaInfo/src/SevenZip/ICoder.cs)
// and sets no property, so no id is declared.
namespace SevenZip
{
    public enum CoderPropID
    {
    }
}
