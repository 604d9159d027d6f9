/*
 * Gives each developer switch a position, so inserting, removing or reordering a member moves the
 * index of every later key.
 */
namespace DorneLix.UI
{
    /// <summary>
    /// Keys of the developer switches; the value is the index into SwitchOnoffPanel's value array,
    /// in the order SwitchOnoffPanel.OnEventSetup registers them.
    /// </summary>
    public enum SwitchOnoffKey
    {
        /// <summary>
        /// Values are implicit and start at 0: DISPLAY_LOG_LEVEL is 0, and DOWNLOAD_RES_TYPE, the
        /// 38th member, is 37.
        /// </summary>
        DISPLAY_LOG_LEVEL,
        LOG_BATTLE_FLAG,
        DISPLAY_SCENE_PARTICLES,
        DISPLAY_SCENE_STATIC,
        DISPLAY_BATTLE_PARTICLES,
        CLEAN_CACHE,
        TEST_DESTROYOBJECT,
        DISABLE_SCROLLVIEW_UPDATE,
        SHOW_INFO,
        SHOW_NO_MEM,
        ENABLE_EFFECTS,
        ENABLE_LINEUP_DEBUG,
        LOG_TO_DISK,
        GUIDE_FUNC,
        SLOT_INIT_ADVANCE,
        SLOT_TWEEN_PLAY,
        STATISTIC_PANEL,
        ENABLE_MAIN_CAMERA,
        VSYNC_VALUE,
        ENABLE_UI_CACHE,
        MAX_FPS,
        DEMO_BATTLE,
        TEST_BATTLE,
        CHARACTER_OUTLINE,
        ACTIVITY_RETURN_STATE,
        AUTO_NEXT_STAGE,
        GOTO_INTERACT_SCENE,
        PROTO_ENCRYPT,
        PROTO_COMPRESS,
        BACK_DOWNLOAD,
        BACK_DOWNLOAD_SPEED,
        PACKET_WAIT_TIME,
        ELMERO_SDK_LOGIN,
        LANGUAGE,
        LOCKED_STEP,
        T_PANEL_SWITCH,
        T_AV_SWITCH,
        /// <summary>
        /// A key appended after this one gets 38, and its switch has to be registered at that same
        /// position.
        /// </summary>
        DOWNLOAD_RES_TYPE,
    }
}
