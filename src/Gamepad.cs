using System.Runtime.InteropServices;

namespace Launcher
{
    static class Gamepad
    {
        [DllImport("xinput1_3.dll")]
        private static extern void XInputEnable(bool enable);

        /// <summary>
        /// Hands the pads over to the game: XInput stops reporting them to the launcher.
        /// </summary>
        public static void Shutdown()
        {
            XInputEnable(false);
        }
    }
}
