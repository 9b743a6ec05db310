/*
 * Drives the VideoOptions dialog's controls by name. It checks that the dialog shows the current
 * Utils.Config, writes each change back into Config as the control changes, switches the
 * resolution list with the display mode, and closes on Escape.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
    public class VideoOptionsTests
    {
        public VideoOptionsTests()
        {
            Utils.Init(Utils.GameType.DR1);
            // Replaces the list that Init built, so the fullscreen sizes are known: 800 x 600 and
            // 1024 x 768.
            Utils.FullscreenResolutions = new List<Utils.AgVideoSize>
            {
                new Utils.AgVideoSize { Width = 800, Height = 600, RefreshRate = 60 },
                new Utils.AgVideoSize { Width = 1024, Height = 768, RefreshRate = 60 }
            };
        }

        private static T _control<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too. Single throws unless exactly one control has the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] _resolutions(Form form)
        {
            return _control<ListBox>(form, "lstResolutions").Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        [Fact]
        public void ShowsTheSavedSettingsAndWritesChangesIntoConfig()
        {
            Utils.Config.Renderer = Utils.RendererType.OpenGL;
            Utils.Config.DisplayMode = Utils.DisplayModeType.Windowed;
            // No refresh rate is set, yet the dialog is expected to select the 1280 x 720 entry.
            Utils.Config.Resolution = new Utils.AgVideoSize { Width = 1280, Height = 720 };
            Utils.Config.VSync = false;
            Utils.Config.MSAALevel = 3;
            Utils.Config.AnisotropicFiltering = false;

            using (var dialog = new VideoOptions())
            {
                Assert.True(_control<RadioButton>(dialog, "rdbOpenGL").Checked);
                Assert.True(_control<RadioButton>(dialog, "rdbWindowed").Checked);
                Assert.Equal("1280 x 720", _control<ListBox>(dialog, "lstResolutions").SelectedItem.ToString());
                Assert.False(_control<CheckBox>(dialog, "ckbVsync").Checked);
                // MSAALevel 3 shows as the 8x button. Below, choosing the 2x button is read back
                // as level 1.
                Assert.True(_control<RadioButton>(dialog, "rdbMSAA8x").Checked);
                Assert.False(_control<CheckBox>(dialog, "ckbAniso").Checked);

                _control<RadioButton>(dialog, "rdbD3d").Checked = true;
                // In windowed mode, index 2 is 1920 x 1088, the third of the sizes the next test
                // lists.
                _control<ListBox>(dialog, "lstResolutions").SelectedIndex = 2;
                _control<CheckBox>(dialog, "ckbVsync").Checked = true;
                _control<RadioButton>(dialog, "rdbMSAA2x").Checked = true;
                _control<CheckBox>(dialog, "ckbAniso").Checked = true;
            }

            // Checked after the dialog is disposed with no OK step, so each change reached Config
            // when its control changed.
            Assert.Equal(Utils.RendererType.Direct3d, Utils.Config.Renderer);
            Assert.Equal("1920 x 1088", Utils.Config.Resolution.ToString());
            Assert.True(Utils.Config.VSync);
            Assert.Equal(1, Utils.Config.MSAALevel);
            Assert.True(Utils.Config.AnisotropicFiltering);
        }

        [Fact]
        public void ResolutionListFollowsTheWindowMode()
        {
            Utils.Config.DisplayMode = Utils.DisplayModeType.Borderless;
            Utils.Config.Resolution = new Utils.AgVideoSize { Width = 1024, Height = 768, RefreshRate = 60 };

            using (var dialog = new VideoOptions())
            {
                // Borderless offers only the desktop size.
                Assert.Equal(new[] { Utils.DesktopResolution.ToString() }, _resolutions(dialog));

                _control<RadioButton>(dialog, "rdbFullscreen").Checked = true;
                Assert.Equal(Utils.DisplayModeType.Fullscreen, Utils.Config.DisplayMode);
                Assert.Equal(new[] { "800 x 600", "1024 x 768" }, _resolutions(dialog));
                // The saved 1024 x 768 is in the fullscreen list, so it stays selected after the
                // switch.
                Assert.Equal("1024 x 768", _control<ListBox>(dialog, "lstResolutions").SelectedItem.ToString());

                _control<RadioButton>(dialog, "rdbWindowed").Checked = true;
                Assert.Equal(new[] { "960 x 544", "1280 x 720", "1920 x 1088" }, _resolutions(dialog));

                _control<RadioButton>(dialog, "rdbBorderless").Checked = true;
                Assert.Equal(new[] { Utils.DesktopResolution.ToString() }, _resolutions(dialog));
            }
        }

        [Fact]
        public void EscapeClosesTheDialog()
        {
            // Not wrapped in using, because the test needs to see the dialog dispose itself.
            var dialog = new VideoOptions();
            dialog.Show();

            // OnKeyDown is protected, so reflection calls it to simulate Escape without real
            // keyboard input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dialog, new object[] { new KeyEventArgs(Keys.Escape) });

            // A form opened with Show is disposed when it closes, so IsDisposed shows that Escape
            // closed it.
            Assert.True(dialog.IsDisposed);
        }
    }
}
