/*
 * On first access, finds and creates the theme provider from the View.Themes assembly, then reuses
 * that instance.
 */
using System.Linq;
using System.Reflection;

namespace Qualero.LineGene.View
{
    public static class ThemeManager
    {
        private static ThemeProvider _provider;

        public static ThemeProvider Provider
        {
            get
            {
                if(_provider == null)
                {
                    var asm = Assembly.Load("View.Themes");
                    // Takes the first type with an interface named ThemeProvider and creates it
                    // with its parameterless constructor.
                    var imp = asm.GetTypes().FirstOrDefault(x => x.GetInterface("ThemeProvider") != null);
                    _provider = (ThemeProvider)asm.CreateInstance(imp.FullName);
                }
                return _provider;
            }
        }
    }
}
