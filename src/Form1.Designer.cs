namespace DesktopMascot
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            pcbMascot = new PictureBox();
            notifyIcon = new NotifyIcon(components);
            cntMenuStrip = new ContextMenuStrip(components);
            アプリについてToolStripMenuItem = new ToolStripMenuItem();
            終了ToolStripMenuItem = new ToolStripMenuItem();
            cmsMainMenu = new ContextMenuStrip(components);
            ((System.ComponentModel.ISupportInitialize)pcbMascot).BeginInit();
            cntMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // pcbMascot
            // 
            pcbMascot.Location = new Point(0, 0);
            pcbMascot.Name = "pcbMascot";
            pcbMascot.Size = new Size(149, 216);
            pcbMascot.SizeMode = PictureBoxSizeMode.StretchImage;
            pcbMascot.TabIndex = 0;
            pcbMascot.TabStop = false;
            pcbMascot.Click += pcbMascot_Click;
            pcbMascot.MouseDown += pcbMascot_MouseDown;
            pcbMascot.MouseMove += pcbMascot_MouseMove;
            pcbMascot.MouseUp += pcbMascot_MouseUp;
            // 
            // notifyIcon
            // 
            notifyIcon.ContextMenuStrip = cntMenuStrip;
            notifyIcon.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon.Icon");
            notifyIcon.Text = "Icon";
            notifyIcon.Visible = true;
            // 
            // cntMenuStrip
            // 
            cntMenuStrip.ImageScalingSize = new Size(20, 20);
            cntMenuStrip.Items.AddRange(new ToolStripItem[] { アプリについてToolStripMenuItem, 終了ToolStripMenuItem });
            cntMenuStrip.Name = "cntMenuStrip";
            cntMenuStrip.Size = new Size(159, 52);
            // 
            // アプリについてToolStripMenuItem
            // 
            アプリについてToolStripMenuItem.Name = "アプリについてToolStripMenuItem";
            アプリについてToolStripMenuItem.Size = new Size(158, 24);
            アプリについてToolStripMenuItem.Text = "アプリについて";
            アプリについてToolStripMenuItem.Click += アプリについてToolStripMenuItem_Click;
            // 
            // 終了ToolStripMenuItem
            // 
            終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            終了ToolStripMenuItem.Size = new Size(158, 24);
            終了ToolStripMenuItem.Text = "終了";
            終了ToolStripMenuItem.Click += 終了ToolStripMenuItem_Click;
            // 
            // cmsMainMenu
            // 
            cmsMainMenu.ImageScalingSize = new Size(20, 20);
            cmsMainMenu.Name = "cmsMainMenu";
            cmsMainMenu.Size = new Size(61, 4);
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(148, 214);
            Controls.Add(pcbMascot);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form1";
            ShowInTaskbar = false;
            Text = "Form1";
            TopMost = true;
            Load += Form1_Load;
            ((System.ComponentModel.ISupportInitialize)pcbMascot).EndInit();
            cntMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private PictureBox pcbMascot;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip cntMenuStrip;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ContextMenuStrip cmsMainMenu;
        private ToolStripMenuItem アプリについてToolStripMenuItem;
    }
}
