/*
 * Tests the shared provider from ThemeManager. It must come from the View.Themes assembly, stay
 * one instance, and cache icons by name. Each image must be a new bitmap, and unknown names must
 * throw.
 */
using System;
using System.Drawing;
using Qualero.LineGene.View;
using Xunit;

public class ThemeProviderTests
{
    private readonly ThemeProvider _provider = ThemeManager.Provider;

    [Fact]
    public void ProviderIsCreatedOnceFromTheThemeAssembly()
    {
        Assert.Equal("View.Themes", _provider.GetType().Assembly.GetName().Name);
        Assert.Same(_provider, ThemeManager.Provider);
        Assert.Equal("Default", _provider.GetThemeName());
    }

    [Fact]
    public void IconIsLoadedAtTheAskedSizeThenCachedByName()
    {
        var icon = _provider.GetIcon("Default.ico", new Size(16, 16));
        Assert.Equal(new Size(16, 16), icon.Size);
        // The second call asks for 32x32 but must get back the cached 16x16 icon, so the size is
        // ignored once a name is cached.
        Assert.Same(icon, _provider.GetIcon("Default.ico", new Size(32, 32)));
    }

    [Fact]
    public void EachImageIsANewBitmap()
    {
        var image = _provider.GetImage("Default.png");
        Assert.Equal(new Size(48, 24), image.Size);
        Assert.NotSame(image, _provider.GetImage("Default.png"));
    }

    [Fact]
    public void UnknownNamesAreRefused()
    {
        Assert.ThrowsAny<ArgumentException>(() => _provider.GetImage("Missing.png"));
        Assert.ThrowsAny<ArgumentException>(() => _provider.GetIcon("Missing.ico", new Size(16, 16)));
    }
}
