/*
 * Checks how Utils.Init picks fullscreen sizes from the mode list that DISPLAY_MODES names. Also
 * checks which game file LaunchGame starts from a given working folder, and with which renderer
 * argument.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Launcher.Tests
{
    public class DisplayModesTests
    {
        [Fact]
        public void InitListsEachSixtyHertzSizeOfTwentyFourBitsOrMoreOnceByWidthThenHeight()
        {
            string modes = Path.GetTempFileName();
            File.WriteAllLines(modes, new[]
            {
                "1920 1080 32 60", "1280 1024 32 60", "1920 1080 24 60", "1280 720 32 60", "1024 768 16 60", "1600 900 32 75"
            });
            Environment.SetEnvironmentVariable("DISPLAY_MODES", modes);
            try
            {
                Utils.Init(Utils.GameType.DR1);
            }
            finally
            {
                // Cleared in finally, so later tests' Init calls do not read this file.
                Environment.SetEnvironmentVariable("DISPLAY_MODES", null);
                File.Delete(modes);
            }

            // Tracing the six modes: the second 1920 1080 entry repeats a kept size, 1024 768 has
            // 16 bits, and 1600 900 runs at 75. Three sizes remain, sorted so that 1280 x 720
            // comes before 1280 x 1024.
            Assert.Equal(new[] { "1280 x 720", "1280 x 1024", "1920 x 1080" },
                Utils.FullscreenResolutions.Select(size => size.ToString()));
        }
    }

    public class LaunchTests : IDisposable
    {
        readonly string m_folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string m_workingFolder = Directory.GetCurrentDirectory();

        public LaunchTests()
        {
            Directory.CreateDirectory(Path.Combine(m_folder, "Launcher"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DR1_us.exe"), Path.Combine(m_folder, "DR1_us.exe"));
            Utils.Init(Utils.GameType.DR1);
        }

        public void Dispose()
        {
            // Leaves the temp folder first, since Windows will not delete a process's current
            // directory.
            Directory.SetCurrentDirectory(m_workingFolder);
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// Launches from folder and gives the line that the stand-in game logged, or null.
        /// </summary>
        private string _launchFrom(string folder)
        {
            Directory.SetCurrentDirectory(folder);
            Utils.LaunchGame();

            string log = Path.Combine(m_folder, "started.log");
            // Polls up to 30 times at 100 ms, so a launch that logs nothing gives null after about
            // three seconds.
            for (int i = 0; i < 30 && !File.Exists(log); i++)
                Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllText(log).Trim() : null;
        }

        [Fact]
        public void StartsTheGameWithTheRenderersArgument()
        {
            Utils.Config.Renderer = Utils.RendererType.OpenGL;

            Assert.Equal("DR1_us.exe -ss -gl", _launchFrom(m_folder));
        }

        [Fact]
        public void FromAFolderNamedLauncherStartsTheGameBesideIt()
        {
            Utils.Config.Renderer = Utils.RendererType.Direct3d;

            // Only the parent folder holds DR1_us.exe, so a logged line shows that LaunchGame
            // looked beside the Launcher folder.
            Assert.Equal("DR1_us.exe -ss -d3d", _launchFrom(Path.Combine(m_folder, "Launcher")));
        }

        [Fact]
        public void StartsNothingWhenTheGameIsMissing()
        {
            // Only DR1_us.exe was copied, so with DR2 selected there is no game to start and no
            // log appears.
            Utils.Game = Utils.GameType.DR2;

            Assert.Null(_launchFrom(m_folder));
        }
    }
}
