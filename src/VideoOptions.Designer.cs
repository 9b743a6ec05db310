namespace Launcher
{
    partial class VideoOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRenderer = new System.Windows.Forms.Panel();
            this.rdbOpenGL = new System.Windows.Forms.RadioButton();
            this.rdbD3d = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbFullscreen = new System.Windows.Forms.RadioButton();
            this.rdbWindowed = new System.Windows.Forms.RadioButton();
            this.rdbBorderless = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckbVsync = new System.Windows.Forms.CheckBox();
            this.lstResolutions = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbMSAA16x = new System.Windows.Forms.RadioButton();
            this.rdbMSAA8x = new System.Windows.Forms.RadioButton();
            this.rdbMSAA4x = new System.Windows.Forms.RadioButton();
            this.rdbMSAA2x = new System.Windows.Forms.RadioButton();
            this.rdbAAOff = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ckbAniso = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlRenderer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRenderer
            // 
            this.pnlRenderer.Controls.Add(this.rdbOpenGL);
            this.pnlRenderer.Controls.Add(this.rdbD3d);
            this.pnlRenderer.Controls.Add(this.label1);
            this.pnlRenderer.Location = new System.Drawing.Point(12, 12);
            this.pnlRenderer.Name = "pnlRenderer";
            this.pnlRenderer.Size = new System.Drawing.Size(164, 67);
            this.pnlRenderer.TabIndex = 0;
            // 
            // rdbOpenGL
            // 
            this.rdbOpenGL.AutoSize = true;
            this.rdbOpenGL.Location = new System.Drawing.Point(3, 44);
            this.rdbOpenGL.Name = "rdbOpenGL";
            this.rdbOpenGL.Size = new System.Drawing.Size(65, 17);
            this.rdbOpenGL.TabIndex = 2;
            this.rdbOpenGL.Text = "OpenGL";
            this.rdbOpenGL.UseVisualStyleBackColor = true;
            this.rdbOpenGL.CheckedChanged += new System.EventHandler(this.rdbOpenGL_CheckedChanged);
            // 
            // rdbD3d
            // 
            this.rdbD3d.AutoSize = true;
            this.rdbD3d.Checked = true;
            this.rdbD3d.Location = new System.Drawing.Point(3, 21);
            this.rdbD3d.Name = "rdbD3d";
            this.rdbD3d.Size = new System.Drawing.Size(154, 17);
            this.rdbD3d.TabIndex = 1;
            this.rdbD3d.TabStop = true;
            this.rdbD3d.Text = "Direct3D9 (Recommended)";
            this.rdbD3d.UseVisualStyleBackColor = true;
            this.rdbD3d.CheckedChanged += new System.EventHandler(this.rdbD3d_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Renderer:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbFullscreen);
            this.panel1.Controls.Add(this.rdbWindowed);
            this.panel1.Controls.Add(this.rdbBorderless);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(12, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 100);
            this.panel1.TabIndex = 1;
            // 
            // rdbFullscreen
            // 
            this.rdbFullscreen.AutoSize = true;
            this.rdbFullscreen.Location = new System.Drawing.Point(6, 68);
            this.rdbFullscreen.Name = "rdbFullscreen";
            this.rdbFullscreen.Size = new System.Drawing.Size(73, 17);
            this.rdbFullscreen.TabIndex = 6;
            this.rdbFullscreen.Text = "Fullscreen";
            this.rdbFullscreen.UseVisualStyleBackColor = true;
            this.rdbFullscreen.CheckedChanged += new System.EventHandler(this.rdbFullscreen_CheckedChanged);
            // 
            // rdbWindowed
            // 
            this.rdbWindowed.AutoSize = true;
            this.rdbWindowed.Location = new System.Drawing.Point(6, 45);
            this.rdbWindowed.Name = "rdbWindowed";
            this.rdbWindowed.Size = new System.Drawing.Size(76, 17);
            this.rdbWindowed.TabIndex = 5;
            this.rdbWindowed.Text = "Windowed";
            this.rdbWindowed.UseVisualStyleBackColor = true;
            this.rdbWindowed.CheckedChanged += new System.EventHandler(this.rdbWindowed_CheckedChanged);
            // 
            // rdbBorderless
            // 
            this.rdbBorderless.AutoSize = true;
            this.rdbBorderless.Checked = true;
            this.rdbBorderless.Location = new System.Drawing.Point(6, 21);
            this.rdbBorderless.Name = "rdbBorderless";
            this.rdbBorderless.Size = new System.Drawing.Size(74, 17);
            this.rdbBorderless.TabIndex = 4;
            this.rdbBorderless.TabStop = true;
            this.rdbBorderless.Text = "Borderless";
            this.rdbBorderless.UseVisualStyleBackColor = true;
            this.rdbBorderless.CheckedChanged += new System.EventHandler(this.rdbBorderless_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Window Mode:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ckbVsync);
            this.panel2.Location = new System.Drawing.Point(12, 201);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(164, 22);
            this.panel2.TabIndex = 2;
            // 
            // ckbVsync
            // 
            this.ckbVsync.AutoSize = true;
            this.ckbVsync.Checked = true;
            this.ckbVsync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbVsync.Location = new System.Drawing.Point(6, 3);
            this.ckbVsync.Name = "ckbVsync";
            this.ckbVsync.Size = new System.Drawing.Size(57, 17);
            this.ckbVsync.TabIndex = 12;
            this.ckbVsync.Text = "VSync";
            this.ckbVsync.UseVisualStyleBackColor = true;
            this.ckbVsync.CheckedChanged += new System.EventHandler(this.ckbVsync_CheckedChanged);
            // 
            // lstResolutions
            // 
            this.lstResolutions.FormattingEnabled = true;
            this.lstResolutions.Location = new System.Drawing.Point(6, 32);
            this.lstResolutions.Name = "lstResolutions";
            this.lstResolutions.Size = new System.Drawing.Size(174, 173);
            this.lstResolutions.TabIndex = 5;
            this.lstResolutions.SelectedIndexChanged += new System.EventHandler(this.lstResolutions_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Resolution:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Anti-Aliasing:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbMSAA16x);
            this.panel3.Controls.Add(this.rdbMSAA8x);
            this.panel3.Controls.Add(this.rdbMSAA4x);
            this.panel3.Controls.Add(this.rdbMSAA2x);
            this.panel3.Controls.Add(this.rdbAAOff);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(182, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 173);
            this.panel3.TabIndex = 3;
            // 
            // rdbMSAA16x
            // 
            this.rdbMSAA16x.AutoSize = true;
            this.rdbMSAA16x.Location = new System.Drawing.Point(6, 117);
            this.rdbMSAA16x.Name = "rdbMSAA16x";
            this.rdbMSAA16x.Size = new System.Drawing.Size(81, 17);
            this.rdbMSAA16x.TabIndex = 12;
            this.rdbMSAA16x.Text = "MSAA (16x)";
            this.rdbMSAA16x.UseVisualStyleBackColor = true;
            this.rdbMSAA16x.CheckedChanged += new System.EventHandler(this.rdbMSAA16x_CheckedChanged);
            // 
            // rdbMSAA8x
            // 
            this.rdbMSAA8x.AutoSize = true;
            this.rdbMSAA8x.Location = new System.Drawing.Point(6, 94);
            this.rdbMSAA8x.Name = "rdbMSAA8x";
            this.rdbMSAA8x.Size = new System.Drawing.Size(75, 17);
            this.rdbMSAA8x.TabIndex = 10;
            this.rdbMSAA8x.Text = "MSAA (8x)";
            this.rdbMSAA8x.UseVisualStyleBackColor = true;
            this.rdbMSAA8x.CheckedChanged += new System.EventHandler(this.rdbMSAA8x_CheckedChanged);
            // 
            // rdbMSAA4x
            // 
            this.rdbMSAA4x.AutoSize = true;
            this.rdbMSAA4x.Location = new System.Drawing.Point(6, 69);
            this.rdbMSAA4x.Name = "rdbMSAA4x";
            this.rdbMSAA4x.Size = new System.Drawing.Size(75, 17);
            this.rdbMSAA4x.TabIndex = 9;
            this.rdbMSAA4x.Text = "MSAA (4x)";
            this.rdbMSAA4x.UseVisualStyleBackColor = true;
            this.rdbMSAA4x.CheckedChanged += new System.EventHandler(this.rdbMSAA4x_CheckedChanged);
            // 
            // rdbMSAA2x
            // 
            this.rdbMSAA2x.AutoSize = true;
            this.rdbMSAA2x.Location = new System.Drawing.Point(6, 44);
            this.rdbMSAA2x.Name = "rdbMSAA2x";
            this.rdbMSAA2x.Size = new System.Drawing.Size(75, 17);
            this.rdbMSAA2x.TabIndex = 8;
            this.rdbMSAA2x.Text = "MSAA (2x)";
            this.rdbMSAA2x.UseVisualStyleBackColor = true;
            this.rdbMSAA2x.CheckedChanged += new System.EventHandler(this.rdbMSAA2x_CheckedChanged);
            // 
            // rdbAAOff
            // 
            this.rdbAAOff.AutoSize = true;
            this.rdbAAOff.Checked = true;
            this.rdbAAOff.Location = new System.Drawing.Point(6, 21);
            this.rdbAAOff.Name = "rdbAAOff";
            this.rdbAAOff.Size = new System.Drawing.Size(51, 17);
            this.rdbAAOff.TabIndex = 7;
            this.rdbAAOff.TabStop = true;
            this.rdbAAOff.Text = "None";
            this.rdbAAOff.UseVisualStyleBackColor = true;
            this.rdbAAOff.CheckedChanged += new System.EventHandler(this.rdbAAOff_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ckbAniso);
            this.panel4.Location = new System.Drawing.Point(182, 201);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 22);
            this.panel4.TabIndex = 4;
            // 
            // ckbAniso
            // 
            this.ckbAniso.AutoSize = true;
            this.ckbAniso.Checked = true;
            this.ckbAniso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAniso.Location = new System.Drawing.Point(6, 3);
            this.ckbAniso.Name = "ckbAniso";
            this.ckbAniso.Size = new System.Drawing.Size(117, 17);
            this.ckbAniso.TabIndex = 13;
            this.ckbAniso.Text = "Anisotropic Filtering";
            this.ckbAniso.UseVisualStyleBackColor = true;
            this.ckbAniso.CheckedChanged += new System.EventHandler(this.ckbAniso_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.lstResolutions);
            this.panel5.Location = new System.Drawing.Point(332, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(186, 211);
            this.panel5.TabIndex = 5;
            // 
            // VideoOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 230);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlRenderer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoOptions";
            this.Text = "Video Options";
            this.pnlRenderer.ResumeLayout(false);
            this.pnlRenderer.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRenderer;
        private System.Windows.Forms.RadioButton rdbOpenGL;
        private System.Windows.Forms.RadioButton rdbD3d;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbFullscreen;
        private System.Windows.Forms.RadioButton rdbWindowed;
        private System.Windows.Forms.RadioButton rdbBorderless;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox ckbVsync;
        private System.Windows.Forms.ListBox lstResolutions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbMSAA8x;
        private System.Windows.Forms.RadioButton rdbMSAA4x;
        private System.Windows.Forms.RadioButton rdbMSAA2x;
        private System.Windows.Forms.RadioButton rdbAAOff;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox ckbAniso;
        private System.Windows.Forms.RadioButton rdbMSAA16x;
        private System.Windows.Forms.Panel panel5;
    }
}
