/*
 * Shows the video settings dialog and writes each change straight into the shared Utils.Config
 * object as the user toggles controls. The constructor picks an icon, copies Config into the
 * controls, then builds the resolution list. Because the event handlers are already wired by
 * InitializeComponent, that loading also runs them. Those handlers write the same values back, and
 * the display-mode ones rebuild the list. Radio handlers act only when their button becomes
 * checked, so the event from the button being unchecked in the same group does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Launcher
{
    public partial class VideoOptions : Form
    {
        public VideoOptions()
        {
            InitializeComponent();

            switch (Utils.Game)
            {
                case Utils.GameType.DR1:
                // Any game type not listed here falls through to the DR1 icon.
                default:
                    Icon = Properties.Resources.DR1_Icon;
                    break;
                case Utils.GameType.DR2:
                    Icon = Properties.Resources.DR2_Icon;
                    break;
            }

            // Each assignment below raises CheckedChanged where the value differs, so handlers run
            // during loading; with matching values they only rewrite what Config already holds.
            if (Utils.Config != null)
            {
                ckbVsync.Checked = Utils.Config.VSync;
                rdbBorderless.Checked = Utils.Config.DisplayMode == Utils.DisplayModeType.Borderless;
                rdbWindowed.Checked = Utils.Config.DisplayMode == Utils.DisplayModeType.Windowed;
                rdbFullscreen.Checked = Utils.Config.DisplayMode == Utils.DisplayModeType.Fullscreen;
                rdbOpenGL.Checked = Utils.Config.Renderer == Utils.RendererType.OpenGL;
                rdbD3d.Checked = Utils.Config.Renderer == Utils.RendererType.Direct3d;
                // MSAALevel is an index, not a sample count: levels 1 to 4 mean 2, 4, 8 and 16
                // samples (2 to the power of the level). A value outside 0 to 4 leaves no
                // anti-aliasing button checked.
                rdbAAOff.Checked = Utils.Config.MSAALevel == 0;
                rdbMSAA2x.Checked = Utils.Config.MSAALevel == 1;
                rdbMSAA4x.Checked = Utils.Config.MSAALevel == 2;
                rdbMSAA8x.Checked = Utils.Config.MSAALevel == 3;
                rdbMSAA16x.Checked = Utils.Config.MSAALevel == 4;
                ckbAniso.Checked = Utils.Config.AnisotropicFiltering;
                _updateResolutionList();
            }

            KeyDown += VideoOptions_KeyDown;
            // KeyPreview lets the form see KeyDown before the focused control does, so Escape
            // closes the dialog from any control.
            KeyPreview = true;
            CenterToScreen();
        }

        private void VideoOptions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// For example, 1280 and 720 give "1280 x 720".
        /// </summary>
        private string GetResString(int width, int height)
        {
            return width + " x " + height;
        }

        /// <summary>
        /// Builds the choices from Config.DisplayMode: borderless offers only the desktop size,
        /// fullscreen uses Utils.FullscreenResolutions, and windowed offers three fixed sizes.
        /// </summary>
        private void _updateResolutionList()
        {
            var resList = new List<Utils.AgVideoSize>();

            // Check for display mode and set the resolution list accordingly
            switch (Utils.Config.DisplayMode)
            {
                case Utils.DisplayModeType.Borderless:
                    resList.Add(Utils.DesktopResolution);
                    break;
                case Utils.DisplayModeType.Fullscreen:
                    resList = Utils.FullscreenResolutions;
                    break;
                case Utils.DisplayModeType.Windowed:
                    resList.Add(new Utils.AgVideoSize {Width = 960, Height = 544});
                    resList.Add(new Utils.AgVideoSize { Width = 1280, Height = 720 });
                    resList.Add(new Utils.AgVideoSize { Width = 1920, Height = 1088 });
                    break;
            }

            // Emptying the list first stops entries from a previous mode staying selectable.
            lstResolutions.Items.Clear();

            // Add resolutions to list box and select the right resolution
            foreach (var res in resList)
            {
                lstResolutions.Items.Add(res);

                // Matching uses Equals against the saved resolution. For example, windowed mode
                // with a saved 1280x720 selects the second entry. If nothing matches, nothing is
                // selected and Config.Resolution is left as it was.
                if (res.Equals(Utils.Config.Resolution))
                    lstResolutions.SelectedItem = res;
            }
        }

        /// <summary>
        /// Rebuilds only on a real mode change, so the constructor setting an already current mode
        /// costs no rebuild.
        /// </summary>
        private void _checkAndUpdateResolutions(Utils.DisplayModeType newDisplayMode)
        {
            if (Utils.Config.DisplayMode != newDisplayMode)
            {
                Utils.Config.DisplayMode = newDisplayMode;
                _updateResolutionList();
            }
        }

        #region Display Mode
        /// <summary>
        /// Only the newly checked button's event passes the Checked test, so the mode is written
        /// once per switch.
        /// </summary>
        private void rdbBorderless_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                _checkAndUpdateResolutions(Utils.DisplayModeType.Borderless);
            }
        }

        private void rdbWindowed_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                _checkAndUpdateResolutions(Utils.DisplayModeType.Windowed);
            }
        }

        private void rdbFullscreen_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                _checkAndUpdateResolutions(Utils.DisplayModeType.Fullscreen);
            }

            // Outside the Checked test, so the list is rebuilt from the current Config.DisplayMode
            // each time this button is checked or unchecked, including when leaving fullscreen.
            _updateResolutionList();
        }
        #endregion Display Mode

        #region VSync
        private void ckbVsync_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when the constructor loads the saved value, writing it back unchanged.
            Utils.Config.VSync = (sender as CheckBox).Checked;
        }
        #endregion VSync

        #region Renderers
        private void rdbOpenGL_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.Renderer = Utils.RendererType.OpenGL;
            }
        }

        private void rdbD3d_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.Renderer = Utils.RendererType.Direct3d;
            }
        } 
        #endregion Renderers

        #region Resolution
        private void lstResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared, SelectedItem is null and so Config.Resolution becomes
            // null.
            Utils.Config.Resolution = lstResolutions.SelectedItem as Utils.AgVideoSize;
        } 
        #endregion Resolution

        #region Anti-Aliasing
        /// <summary>
        /// Each button below stores its index, so only the checked one in the group takes effect.
        /// </summary>
        private void rdbAAOff_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.MSAALevel = 0;
            }
        }

        private void rdbMSAA2x_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.MSAALevel = 1;
            }
        }

        private void rdbMSAA4x_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.MSAALevel = 2;
            }
        }

        private void rdbMSAA8x_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.MSAALevel = 3;
            }
        }

        private void rdbMSAA16x_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is RadioButton && (sender as RadioButton).Checked)
            {
                Utils.Config.MSAALevel = 4;
            }
        } 
        #endregion Anti-Aliasing

        #region Anisotropic Filtering
        private void ckbAniso_CheckedChanged(object sender, EventArgs e)
        {
            // Like VSync, this runs for both checking and unchecking and stores the box's current
            // state.
            Utils.Config.AnisotropicFiltering = (sender as CheckBox).Checked;
        } 
        #endregion Anisotropic Filtering
    }
}
