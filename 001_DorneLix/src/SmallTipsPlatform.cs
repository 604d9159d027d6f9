namespace DorneLix
{
    /// <summary>
    /// Platforms a small tip is shown on (SmallTipsRecord.pf), numbered as proto.OsType.
    /// </summary>
    public enum SmallTipsPlatform
    {
        kPlatform_IOS = (int)proto.OsType.OT_IOS,
        kPlatform_Android = (int)proto.OsType.OT_ANDROID,
    }
}
