/*
 * Hands back whatever text it receives, unchanged and without any lookup.
 */
namespace R102S_UHF_Reader.utils
{
    /// <summary>
    /// 多语言帮助类：程序只带中文文本，所以给出的就是传入的文本
    /// </summary>
    public class LanguageHelper
    {
        public static string GetCurrentLanguage(string text)
        {
            return text;
        }
    }
}
