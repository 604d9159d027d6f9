/*
 * Clears a UILabel and appends color-tagged segments, using the label's color captured at
 * construction for plain ones.
 */
using DorneLix.Util;
using UnityEngine;

public class MultiStyleLabelHelper
{
    UILabel label_;
    string default_color_;

    public MultiStyleLabelHelper(UILabel label)
    {
        label_ = label;
        label_.text = string.Empty;
        default_color_ = ColorHelper.FormatHexColor(label.color);
    }

    public void WriteColorString(string color, string str)
    {
        // The closing [-] restores the previous color so a tag doesn't leak into later segments.
        label_.text += string.Format("[{0}]{1}[-]", color, str);
    }

    public void WriteString(string str)
    {
        label_.text += string.Format("[{0}]{1}[-]", default_color_, str);
    }
}
