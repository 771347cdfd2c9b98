/*
 * Names the theme "Default" and passes the Default and Strings.{lang} dictionary names from
 * View.Themes to ApplyThemes for the current application's resources.
 */
using System.Windows;

namespace Qualero.LineGene.View.Themes
{
    public class DefaultThemeProvider : AbstractThemeProvider
    {
        public override void ApplyApplicationThemes()
        {
            ApplyThemes(Application.Current.Resources, "/View.Themes;component/Themes/{0}.xaml",
                new[] { "Default", "Strings.{lang}" });
        }

        public override string GetThemeName()
        {
            return "Default";
        }
    }
}
