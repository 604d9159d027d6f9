namespace DorneLix.UI
{
    /// <summary>
    /// function_config.unopened_show: whether a function below its open level is still shown.
    /// </summary>
    public enum FunctionAppearControlEnum
    {
        NO_APPERA = 0,
    }
}
