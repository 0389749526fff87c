/*
 * Maps a character to a pinyin initial by its GB2312 code: the first two encoded bytes form a
 * big-endian number, and PYCodes is scanned from its end for the first boundary not above it.
 */
using System.Text;

namespace MelraRa.Car.Components
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Common
    {
        /// <summary>
        /// GB2312 一级汉字按拼音排序，各声母首字的区位码
        /// </summary>
        private static readonly int[] PYCodes = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
        private const string PYLetters = "abcdefghjklmnopqrstwxyz";

        /// <summary>
        /// 取汉字的拼音首字母；ASCII 字符原样返回，其他字符返回 *
        /// </summary>
        public static string GetPYChar(string c)
        {
            byte[] array = Encoding.GetEncoding("gb2312").GetBytes(c);
            if (array.Length < 2)
                return c;
            int code = array[0] * 256 + array[1];
            // Example: 0xB0C5 stops at index 1 of the 23 aligned entries and gives b. Codes below
            // 0xB0A1 or above 0xD7F9 give *, and a longer string uses only its first two bytes.
            for (int i = PYCodes.Length - 1; i >= 0; i--)
            {
                if (code >= PYCodes[i])
                    return code <= 0xD7F9 ? PYLetters[i].ToString() : "*";
            }
            return "*";
        }
    }
}
