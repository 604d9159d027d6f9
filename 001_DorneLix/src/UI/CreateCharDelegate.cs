namespace DorneLix.UI
{
    /// <summary>
    /// Sends a new character's name, gender and vocation once SelectCharacterPanel has checked the
    /// name (the create-character director sends MSG_CS_CreateChar).
    /// </summary>
    public delegate void CreateCharDelegate(string name, proto.RoleGender gender, proto.RoleVocation vocation);
}
