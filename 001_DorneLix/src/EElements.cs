namespace DorneLix
{
    /// <summary>
    /// Range of hero elements that have a talent factor record, from Fire (the first record,
    /// kTF_ELEMENT) up to Num.
    /// </summary>
    public enum EElements
    {
        Fire = 0,
        Num = (int)proto.ElementType.ET_NUM,
    }
}
