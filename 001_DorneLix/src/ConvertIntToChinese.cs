/*
 * Spells a number below 100000 in Chinese numerals. Each digit is prepended with its place unit,
 * then zero-unit pairs and runs of zeros are collapsed and trailing zeros trimmed. For example,
 * 105 first builds "一百零十五" and becomes "一百零五".
 */
namespace DorneLix
{
    public class ConvertIntToChinese
    {
        private static string[] cstr = {"零", "一", "二", "三",  
            "四", "五", "六", "七", "八",  
            "九"};
        /// <summary>
        /// Place units indexed by digit position from the right; the size limit keeps the position
        /// between 0 and 4.
        /// </summary>
        private static string[] wstr = {"", "十", "百", "千", "万"};
        public static string ConvertInt(uint number)
        {
            if (number >= 100000)
            {
                return "不支持";       //超出一定大小 不支持装换   
            }
            if (number == 0)
            {
                return cstr[0];
            }
            uint n2;
            string str2 = string.Empty;
            n2 = 0;
            while (number != 0)
            {
                str2 = cstr[number % 10] + wstr[n2] + str2;
                number = number / 10;   //去除最后的数字 前面一个变成最后   
                n2++;                   //纪录单位的算数    
            }
            // A 10 starts as "一十零"; this gives "一十", and the leading-one rule below turns it into
            // "十".
            str2 = str2.Replace("十零", "十");
            str2 = str2.Replace("零十", "零");
            str2 = str2.Replace("零百", "零");
            str2 = str2.Replace("零千", "零");
            for (n2 = 0; n2 < 6; n2++)
            {
                str2 = str2.Replace("零零", "零");
            }
            str2 = str2.TrimEnd('零');

            // Only a leading "一十" is shortened, so 111 keeps "一百一十一" while 11 becomes "十一".
            if (str2.StartsWith("一十"))
            {
                str2 = str2.Replace("一十", "十");   //把一十五  变成十五  
            }
            return str2;            //返回装换好的 字符串   
        }
    }
}
