/*
 * Reports Unity's screen size in pixels and turns pixels into points by truncating to int,
 * whatever isWidth says.
 */
using UnityEngine;
public class UniWebViewHelper
{
    public static int screenHeight
    {
        get
        {
            return Screen.height;
        }
    }
    public static int screenWidth
    {
        get
        {
            return Screen.width;
        }
    }

    public static int ConvertPixelToPoint(float pixel, bool isWidth)
    {
        return (int)pixel;
    }
}
