using System.Globalization;

namespace Qualero.LineGene.Services
{
    public static class I18nHelper
    {
        /// <summary>
        /// The name of the current UI culture, such as zh-CN or en-US.
        /// </summary>
        public static string GetCurrentLangName()
        {
            return CultureInfo.CurrentUICulture.Name;
        }
    }
}
