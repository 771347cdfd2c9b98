/*
 * Prints the active theme's name, then the pixel size of each resource named on the command line,
 * loading names ending in ".ico" as icons and all others as images.
 */
using System;
using System.Drawing;
using Qualero.LineGene.View;

namespace Qualero.LineGene.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var provider = ThemeManager.Provider;
            Console.WriteLine(provider.GetThemeName());
            foreach (var name in args)
            {
                // Icons are requested at 32x32. The match is case-sensitive, so "X.ICO" goes to
                // GetImage.
                var size = name.EndsWith(".ico")
                    ? provider.GetIcon(name, new Size(32, 32)).Size
                    : provider.GetImage(name).Size;
                Console.WriteLine("{0}: {1}x{2}", name, size.Width, size.Height);
            }
        }
    }
}
