using System.Drawing;
using Qualero.LineGene.Services;

namespace Qualero.LineGene.View
{
    /// <summary>
    /// A theme implementation names itself, applies its resources and serves icons and images by
    /// resource name.
    /// </summary>
    public interface ThemeProvider : IThemeNamable
    {
        /// <summary>
        /// 应用主题资源
        /// </summary>
        void ApplyApplicationThemes();

        Icon GetIcon(string name, Size size);
        Image GetImage(string name);
    }
}
