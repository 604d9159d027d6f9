namespace DorneLix.UI
{
    /// <summary>
    /// What GuildChangeBulletinPanel edits: the guild's declaration, its bulletin, or the
    /// declaration of a guild being created (handed back to GuildCreatePanel, not sent).
    /// </summary>
    public enum ChangeGuidNoticeType
    {
        ChangeDeclaration,
        ChangeBulletin,
        CreateGuidDeclaration,
    }
}
