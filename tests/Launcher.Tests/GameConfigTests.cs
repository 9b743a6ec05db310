/*
 * Checks that a fresh GameConfig reads back a saved config unchanged, including an absent size,
 * and that a folder with no file gives the built-in defaults.
 */
using System.IO;
using Xunit;

namespace Launcher.Tests
{
    public class GameConfigTests
    {
        [Fact]
        public void SavedSettingsAreReadBackByANewConfig()
        {
            // Neither the random folder nor its Game subfolder exists yet, so Save must create
            // both levels.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Game");
            new GameConfig(folder)
            {
                Renderer = Utils.RendererType.OpenGL,
                DisplayMode = Utils.DisplayModeType.Fullscreen,
                Resolution = new Utils.AgVideoSize { Width = 1600, Height = 900, RefreshRate = 75 },
                VSync = false,
                MSAALevel = 4,
                AnisotropicFiltering = false
            }.Save();

            var read = new GameConfig(folder);
            Assert.Equal(Utils.RendererType.OpenGL, read.Renderer);
            Assert.Equal(Utils.DisplayModeType.Fullscreen, read.DisplayMode);
            // The size's text form gives only width and height, so the refresh rate is appended to
            // check all three numbers.
            Assert.Equal("1600 x 900 at 75", read.Resolution + " at " + read.Resolution.RefreshRate);
            Assert.False(read.VSync);
            Assert.Equal(4, read.MSAALevel);
            Assert.False(read.AnisotropicFiltering);

            // No size selected is kept as none.
            read.Resolution = null;
            // Null is written as an empty Resolution= value, which reading turns back into null.
            read.Save();
            Assert.Null(new GameConfig(folder).Resolution);
        }

        [Fact]
        public void NoSettingsFileGivesTheDesignerDefaults()
        {
            // Set first so that Assert.Same can show the constructor takes this very object.
            Utils.DesktopResolution = new Utils.AgVideoSize { Width = 1024, Height = 600, RefreshRate = 60 };

            var config = new GameConfig(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));

            Assert.Equal(Utils.RendererType.Direct3d, config.Renderer);
            Assert.Equal(Utils.DisplayModeType.Borderless, config.DisplayMode);
            Assert.Same(Utils.DesktopResolution, config.Resolution);
            Assert.True(config.VSync);
            Assert.Equal(0, config.MSAALevel);
            Assert.True(config.AnisotropicFiltering);
        }
    }
}
