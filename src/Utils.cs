/*
 * Holds the launcher's shared static state. Init records which of the two games is chosen, builds
 * the fullscreen mode list from the display driver and the primary screen's size, then loads that
 * game's config from a folder under the user's documents. The config lives in one static field,
 * read through Config and written back by SaveConfig. LaunchGame reads Game and Config.Renderer,
 * so Init must run first; it picks the executable and renderer flag, starts the game and exits the
 * launcher.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Launcher
{
    class Utils
    {
        public enum GameType
        {
            DR1,
            DR2
        }

        public enum DisplayModeType
        {
            Windowed,
            Fullscreen,
            Borderless
        }

        public enum ControlType
        {
            Keyboard,
            Gamepad
        }

        public enum RendererType
        {
            OpenGL,
            Direct3d
        }

        /// <summary>
        /// Win32 call that fills devMode with the mode at index modeNum and returns false once the
        /// index passes the last mode.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);
        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int ENUM_REGISTRY_SETTINGS = -2;

        /// <summary>
        /// Fields follow the Win32 DEVMODE layout in order so marshaling lines up, so reordering or
        /// removing one would shift every later field.
        /// </summary>
        public struct DEVMODE : IComparable<DEVMODE>
        {
            private const int CCHDEVICENAME = 32;
            private const int CCHFORMNAME = 32;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;

            public int dmPositionX;
            public int dmPositionY;
            public ScreenOrientation dmDisplayOrientation;
            public int dmDisplayFixedOutput;

            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
            public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;

            public int dmDisplayFlags;
            public int dmDisplayFrequency;

            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;

            public int dmPanningWidth;
            public int dmPanningHeight;

            /// <summary>
            /// Orders by width only, so modes of equal width compare as equal whatever their
            /// height.
            /// </summary>
            public int CompareTo(DEVMODE other)
            {
                return dmPelsWidth.CompareTo(other.dmPelsWidth);
            }

            public static Comparison<DEVMODE> WidthComparison = delegate(DEVMODE p1, DEVMODE p2)
            {
                return p1.dmPelsWidth.CompareTo(p2.dmPelsWidth);
            };

            public static Comparison<DEVMODE> HeightComparison = delegate(DEVMODE p1, DEVMODE p2)
            {
                return p1.dmPelsHeight.CompareTo(p2.dmPelsHeight);
            };
        }

        public class AgVideoSize
        {
            public int Width { get; set; }

            public int Height { get; set; }

            public int RefreshRate { get; set; }

            public override string ToString()
            {
                return Width.ToString() + " x " + Height.ToString();
            }

            /// <summary>
            /// RefreshRate is ignored, so sizes with the same width and height match at any rate;
            /// InitVideoSizes relies on this through Contains.
            /// </summary>
            public override bool Equals(object obj)
            {
                AgVideoSize other = obj as AgVideoSize;
                if (other == null)
                    return false;

                return other.Width == Width && other.Height == Height;
            }

            public override int GetHashCode()
            {
                // Multiplication binds before XOR, so 1920 x 1080 at 60 gives 1920 ^ 64800.
                return Width ^ Height * RefreshRate;
            }
        }

        public static GameType Game { get; set; }

        static GameConfig m_config;
        public static List<AgVideoSize> FullscreenResolutions { get; set; }
        public static AgVideoSize DesktopResolution { get; set; }

        public static GameConfig Config
        {
            get
            {
                return m_config;
            }
        }

        public static void Init(GameType gameType)
        {
            Game = gameType;

            InitVideoSizes();
            _loadConfig();
        }

        public static void InitVideoSizes()
        {
            FullscreenResolutions = new List<AgVideoSize>();

            // Groups modes by width, and the sorted keys make the result ascend by width and then
            // by height within each width.
            SortedList<int, List<DEVMODE>> devModes = new SortedList<int, List<DEVMODE>>();
            DEVMODE dm = new DEVMODE();
            // The same dm is refilled on each call, and the loop ends when the driver reports no
            // mode at index i.
            for (int i = 0; EnumDisplaySettings(null, i, ref dm); i++ )
            {
                List<DEVMODE> sublist;
                if (devModes.Keys.Contains(dm.dmPelsWidth))
                {
                    devModes.TryGetValue(dm.dmPelsWidth, out sublist);
                }
                else
                {
                    sublist = new List<DEVMODE>();
                    devModes.Add(dm.dmPelsWidth, sublist);
                }

                // DEVMODE is a struct, so this stores a copy that later calls filling dm cannot
                // change.
                sublist.Add(dm);
            }

            foreach (List<DEVMODE> dm_list in devModes.Values)
            {
                dm_list.Sort(DEVMODE.HeightComparison);

                foreach (DEVMODE mode in dm_list)
                {
                    var newVideoMode = new AgVideoSize
                    {
                        Width = mode.dmPelsWidth,
                        Height = mode.dmPelsHeight,
                        RefreshRate = mode.dmDisplayFrequency
                    };

                    // Keeps only 60 Hz modes with 24 or more bits per pixel, and Contains compares
                    // width and height, so 1280 x 720 listed at both 24 and 32 bits is added once.
                    if (mode.dmDisplayFrequency == 60 && mode.dmBitsPerPel >= 24 && !FullscreenResolutions.Contains(newVideoMode))
                        FullscreenResolutions.Add(newVideoMode);
                }
            }

            // The desktop size comes from the primary screen's bounds, and its rate is set to 60
            // without asking the driver.
            Rectangle desktop = Screen.PrimaryScreen.Bounds;
            DesktopResolution = new AgVideoSize
            {
                Width = desktop.Width,
                Height = desktop.Height,
                RefreshRate = 60
            };
        }

        public static void _loadConfig()
        {
            // Personal resolves to the user's documents folder, and for DR2 the path becomes that
            // folder plus "/My Games/Danganronpa2".
            string mydoc = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            mydoc += "/My Games";

            switch (Game)
            {
                case GameType.DR1:
                    mydoc += "/Danganronpa";
                    break;
                case GameType.DR2:
                    mydoc += "/Danganronpa2";
                    break;
            }

            m_config = new GameConfig(mydoc);
        }

        static void _writeConfig()
        {
            m_config.Save();
        }

        public static void SaveConfig()
        {
            _writeConfig();
        }

        public static void LaunchGame()
        {
            // When run from a folder named "Launcher", it steps up to the parent so the executable
            // name resolves there.
            DirectoryInfo di = new DirectoryInfo(".");
            if (di.Name == "Launcher")
                Directory.SetCurrentDirectory("../");

            // Built from the enum name, so DR1 looks for "DR1_us.exe".
            string FileName = Game.ToString() + "_us.exe";
            FileInfo fi = new FileInfo(FileName);
            // If the executable is missing nothing happens and the launcher stays open.
            if (fi.Exists)
            {
                Gamepad.Shutdown();

                // Arguments become "-ss -gl" for OpenGL and "-ss -d3d" for any other renderer.
                var startInfo = new ProcessStartInfo(fi.FullName)
                {
                    UseShellExecute = true,
                    Arguments = "-ss " + (Config.Renderer == RendererType.OpenGL ? "-gl" : "-d3d")
                };

                Process process = new Process()
                {
                    StartInfo = startInfo
                };
                process.Start();

                // The launcher exits right after the start call and does not wait for the game
                // process.
                Application.Exit();
            }
        }
    }
}
