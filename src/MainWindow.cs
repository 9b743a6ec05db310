using System;
using System.Windows.Forms;

namespace Launcher
{
    public partial class MainWindow : Form
    {
        public MainWindow()
        {
            InitializeComponent();

            // Any game type other than DR2 gets DR1's icon and logo, as in Video Options.
            bool isDR2 = Utils.Game == Utils.GameType.DR2;
            Icon = isDR2 ? Properties.Resources.DR2_Icon : Properties.Resources.DR1_Icon;
            picLogo.Image = isDR2 ? Properties.Resources.DR2_Logo : Properties.Resources.DR1_Logo;
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // The game reads the settings file, so it is written before the game starts.
            Utils.SaveConfig();
            Utils.LaunchGame();
        }

        private void btnVideoOptions_Click(object sender, EventArgs e)
        {
            using (var videoOptions = new VideoOptions())
            {
                videoOptions.ShowDialog(this);
            }

            // The dialog writes each change into Utils.Config; this keeps them.
            Utils.SaveConfig();
        }
    }
}
