/*
 * Runs the program's entry point with the argument DR2. It checks that Utils is set up for DR2 and
 * that a main window opens with the DR2 icon and logo.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Utils keeps static state and the forms share one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Launcher.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheMainWindowOfTheGameNamed()
        {
            MainWindow shown = null;
            Size iconSize = Size.Empty;
            Color logoColor = Color.Empty;
            EventHandler closeWhenShown = null;
            // Runs at each idle moment of Main's message loop until a MainWindow is open. It then
            // records the window's icon size and the top-left pixel of its logo, and closes it.
            // Closing ends Application.Run, so Main returns.
            closeWhenShown = delegate
            {
                shown = Application.OpenForms.OfType<MainWindow>().FirstOrDefault();
                if (shown == null)
                    return;
                Application.Idle -= closeWhenShown;
                iconSize = shown.Icon.Size;
                logoColor = ((Bitmap)((PictureBox)shown.Controls["picLogo"]).Image).GetPixel(0, 0);
                shown.Close();
            };

            // Main runs on a thread of its own, whose message queue no other test has used.
            var main = new Thread(() =>
            {
                Application.Idle += closeWhenShown;
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "DR2" } });
            });
            // Windows Forms needs a single-threaded apartment.
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            // The wait is bounded, so a window that never opens fails the test instead of hanging
            // it.
            Assert.True(main.Join(30000));

            Assert.Equal(Utils.GameType.DR2, Utils.Game);
            Assert.NotNull(Utils.Config);
            Assert.Equal(Properties.Resources.DR2_Icon.Size, iconSize);
            Assert.Equal(Properties.Resources.DR2_Logo.GetPixel(0, 0), logoColor);
        }
    }
}
