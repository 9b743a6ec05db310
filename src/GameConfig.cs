/*
 * Holds six video settings, fills them with fixed defaults, then overrides them from Name=Value
 * lines in config.txt inside the given folder; Save writes all six back in one fixed order.
 * Reading and writing use matching text forms: enum names, True/False, plain integers, and
 * WIDTHxHEIGHT@RATE for the size, with an empty value standing for no size. A value that cannot be
 * parsed makes the constructor throw.
 */
using System;
using System.IO;

namespace Launcher
{
    /// <summary>
    /// The game's video settings, kept as Name=Value lines in one text file in the game's folder.
    /// </summary>
    class GameConfig
    {
        private const string FileName = "config.txt";

        readonly string m_folder;

        public Utils.RendererType Renderer { get; set; }

        public Utils.DisplayModeType DisplayMode { get; set; }

        public Utils.AgVideoSize Resolution { get; set; }

        public bool VSync { get; set; }

        public int MSAALevel { get; set; }

        public bool AnisotropicFiltering { get; set; }

        /// <summary>
        /// Starts from the defaults that the Video Options designer shows, then reads the file in
        /// folder when there is one.
        /// </summary>
        public GameConfig(string folder)
        {
            m_folder = folder;
            Renderer = Utils.RendererType.Direct3d;
            DisplayMode = Utils.DisplayModeType.Borderless;
            Resolution = Utils.DesktopResolution;
            VSync = true;
            MSAALevel = 0;
            AnisotropicFiltering = true;

            // Without a file the defaults stay, and the default resolution is the same object as
            // Utils.DesktopResolution, not a new size.
            string path = Path.Combine(m_folder, FileName);
            if (!File.Exists(path))
                return;

            foreach (string line in File.ReadAllLines(path))
            {
                // A count of 2 splits only at the first '=', so a value may itself hold '='. Lines
                // without '=' are skipped. Unknown or differently cased names fall through the
                // switch, and a repeated name keeps its last value.
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length < 2)
                    continue;

                string value = pair[1];
                switch (pair[0])
                {
                    case "Renderer":
                        Renderer = (Utils.RendererType)Enum.Parse(typeof(Utils.RendererType), value);
                        break;
                    case "DisplayMode":
                        DisplayMode = (Utils.DisplayModeType)Enum.Parse(typeof(Utils.DisplayModeType), value);
                        break;
                    case "Resolution":
                        Resolution = _parseSize(value);
                        break;
                    case "VSync":
                        VSync = bool.Parse(value);
                        break;
                    case "MSAALevel":
                        MSAALevel = int.Parse(value);
                        break;
                    case "AnisotropicFiltering":
                        AnisotropicFiltering = bool.Parse(value);
                        break;
                }
            }
        }

        public void Save()
        {
            // Creates the folder and any missing parents, so the first save works even when the
            // folder does not exist yet.
            Directory.CreateDirectory(m_folder);

            // A size is written as e.g. 1920x1080@60; no size leaves the value empty.
            string size = Resolution == null ? "" :
                Resolution.Width + "x" + Resolution.Height + "@" + Resolution.RefreshRate;

            File.WriteAllLines(Path.Combine(m_folder, FileName), new[]
            {
                "Renderer=" + Renderer,
                "DisplayMode=" + DisplayMode,
                "Resolution=" + size,
                "VSync=" + VSync,
                "MSAALevel=" + MSAALevel,
                "AnisotropicFiltering=" + AnisotropicFiltering
            });
        }

        private static Utils.AgVideoSize _parseSize(string value)
        {
            if (value.Length == 0)
                return null;

            // For example, 1920x1080@60 splits into 1920, 1080 and 60. All three parts must be
            // present and numeric.
            string[] parts = value.Split('x', '@');
            return new Utils.AgVideoSize
            {
                Width = int.Parse(parts[0]),
                Height = int.Parse(parts[1]),
                RefreshRate = int.Parse(parts[2])
            };
        }
    }
}
