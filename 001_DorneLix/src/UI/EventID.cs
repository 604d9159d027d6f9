namespace DorneLix.Evteno
{
    /// <summary>
    /// GameEvent ids the panels and loading bars listen to, the same numbers the firers use.
    /// </summary>
    public enum EventID
    {
        /// <summary>Arguments: the Panel, whether it is now shown (MoneyPanel listens on 1999).</summary>
        OnPanelShow = 1999,
        /// <summary>Arguments: show or hide, the DownloadManager.DownloadFileGroup (ManifestManager).</summary>
        kShowDownload = 2009,
        /// <summary>Argument: the progress to show, a float from 0 to 1.</summary>
        kSetLoadingPercent = 2014,
        /// <summary>Arguments: the step to add and the most it may reach, floats.</summary>
        kUpdateLoadingPercent = 2015,
        UpdateLoadingStep = 2015,
    }
}
