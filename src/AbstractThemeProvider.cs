/*
 * Base for theme providers: subclasses name the theme and merge their XAML dictionaries through
 * ApplyThemes, which puts the current language into each file name before loading it by pack URI.
 * Icons and images are read from manifest resources in the concrete subclass's assembly, and icons
 * are cached by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows;
using Qualero.LineGene.Services;

namespace Qualero.LineGene.View
{
    public abstract class AbstractThemeProvider : ThemeProvider, IThemeNamable
    {
        /// <summary>
        /// Keyed only by resource name, so the size given on the first request for a name is the
        /// size every later call gets back.
        /// </summary>
        private Dictionary<string, Icon> _cachedIcons = new Dictionary<string, Icon>();

        protected AbstractThemeProvider()
        {
        }

        public abstract void ApplyApplicationThemes();

        public abstract string GetThemeName();

        /// <remarks>
        /// 资源字典引用的其它字典不会被当成文件进行解析，后者是一种比较方便组织资源的手段
        /// </remarks>
        protected void ApplyThemes(ResourceDictionary rd, string packUriTemplate, string[] themeFilenames)
        {
            var langName = I18nHelper.GetCurrentLangName();
            foreach (var themeFilename in themeFilenames)
            {
                // {lang}
                var theme = themeFilename.Replace("{lang}", langName);
                // For example, "Strings.{lang}.xaml" with language "en" becomes "Strings.en.xaml",
                // which then fills the {0} placeholder of the template.
                var packUri = String.Format(packUriTemplate, theme);
                rd.MergedDictionaries.Add((ResourceDictionary)Application.LoadComponent(new Uri(packUri, UriKind.Relative)));
            }
        }

        public Icon GetIcon(string name, System.Drawing.Size size)
        {
            // 图标尚未缓存
            if(!_cachedIcons.ContainsKey(name))
            {
                // 从类型所在的 Assembly 提取
                // The icon copies the stream's data, so the stream is disposed here.
                using (Stream stream = GetType().Assembly.GetManifestResourceStream(GetType(), name))
                {
                    _cachedIcons.Add(name, new Icon(stream, size));
                }
            }

            return _cachedIcons[name];
        }

        public Image GetImage(string name)
        {
            // Not cached: each call opens the resource again and returns a new Bitmap.
            return new Bitmap(GetType().Assembly.GetManifestResourceStream(GetType(), name));
        }
    }
}
