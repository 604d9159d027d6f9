namespace DorneLix.UI
{
    /// <summary>
    /// Commands of the lucky barrel activity (ActivityCommand.cmd_id): start, draw, the draw
    /// animation finished, end. The numbers are not known; the members follow that order.
    /// </summary>
    public enum BarrelCmd
    {
        CMD_START,
        CMD_RANDOM,
        CMD_FINISH_ANIM,
        CMD_END,
    }

    /// <summary>
    /// Index into ActivityLuckyBarrelPage.obj_start_or_drawing: the start (waiting) view, then the
    /// drawing view.
    /// </summary>
    public enum ShowStateType
    {
        SHOW_IN_WAITING,
        SHOW_IN_DRAW,
    }
}
