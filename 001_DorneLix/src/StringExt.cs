/*
 * String extensions for path cleanup, identifier conversion and colour-tag handling; both regexes
 * are compiled once and shared by all calls.
 */
using System;
using System.Text.RegularExpressions;

public static class StringExt
{
    static Regex removeMultiForwardSlash = new Regex("/+", RegexOptions.Compiled);
    /// <summary>
    /// Matches opening tags of 6 to 8 hex digits, such as [ff0000], and the [-] close.
    /// </summary>
    static Regex bbcodeGreyScaling = new Regex(@"(\[[0-9a-fA-F]{6,8}\])|(\[-\])", RegexOptions.Compiled);
    public static string NormalizePath(this string str)
    {
        if (str.IndexOf('\\') != -1)
        {
            str = str.Replace('\\', '/');
        }
        return removeMultiForwardSlash.Replace(str, "/");
    }

    public static string CamelToUnderscore(this string str)
    {
        // "MaxHp2" becomes "Max_Hp2", then "Max_Hp_2" below, and finally "max_hp_2".
        str = Regex.Replace(str, "([^_])([A-Z])", "$1_$2");
        str = Regex.Replace(str, "([A-Za-z])([0-9])", "$1_$2");
        return str.ToLower();
    }

    public static string BBCodeGreyscaled(this string str)
    {
        return string.Format("[9a9a9a]{0}[-]", bbcodeGreyScaling.Replace(str, string.Empty));
    }

    public static string RemoveBBCode(this string str)
    {
        return bbcodeGreyScaling.Replace(str, string.Empty);
    }
}
