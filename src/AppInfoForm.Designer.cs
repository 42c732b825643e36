namespace DesktopMascot
{
    partial class AppInfoForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            lblAppNameText = new Label();
            lblVersionText = new Label();
            lblAppName = new Label();
            lblVersion = new Label();
            lblDeveloperText = new Label();
            lblDeveloper = new Label();
            lblURLText = new Label();
            lblURL = new Label();
            pctIcon = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pctIcon).BeginInit();
            SuspendLayout();
            // 
            // lblAppNameText
            // 
            lblAppNameText.AutoSize = true;
            lblAppNameText.Location = new Point(12, 10);
            lblAppNameText.Name = "lblAppNameText";
            lblAppNameText.Size = new Size(57, 20);
            lblAppNameText.TabIndex = 0;
            lblAppNameText.Text = "アプリ名";
            // 
            // lblVersionText
            // 
            lblVersionText.AutoSize = true;
            lblVersionText.Location = new Point(12, 40);
            lblVersionText.Name = "lblVersionText";
            lblVersionText.Size = new Size(63, 20);
            lblVersionText.TabIndex = 1;
            lblVersionText.Text = "バージョン";
            // 
            // lblAppName
            // 
            lblAppName.AutoSize = true;
            lblAppName.Location = new Point(100, 10);
            lblAppName.Name = "lblAppName";
            lblAppName.Size = new Size(50, 20);
            lblAppName.TabIndex = 2;
            lblAppName.Text = "label1";
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(100, 40);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(50, 20);
            lblVersion.TabIndex = 3;
            lblVersion.Text = "label1";
            // 
            // lblDeveloperText
            // 
            lblDeveloperText.AutoSize = true;
            lblDeveloperText.Location = new Point(12, 70);
            lblDeveloperText.Name = "lblDeveloperText";
            lblDeveloperText.Size = new Size(54, 20);
            lblDeveloperText.TabIndex = 4;
            lblDeveloperText.Text = "開発者";
            // 
            // lblDeveloper
            // 
            lblDeveloper.AutoSize = true;
            lblDeveloper.Location = new Point(100, 70);
            lblDeveloper.Name = "lblDeveloper";
            lblDeveloper.Size = new Size(50, 20);
            lblDeveloper.TabIndex = 5;
            lblDeveloper.Text = "label1";
            // 
            // lblURLText
            // 
            lblURLText.AutoSize = true;
            lblURLText.Location = new Point(12, 100);
            lblURLText.Name = "lblURLText";
            lblURLText.Size = new Size(35, 20);
            lblURLText.TabIndex = 6;
            lblURLText.Text = "URL";
            // 
            // lblURL
            // 
            lblURL.AutoSize = true;
            lblURL.Location = new Point(100, 100);
            lblURL.Name = "lblURL";
            lblURL.Size = new Size(50, 20);
            lblURL.TabIndex = 7;
            lblURL.Text = "label1";
            // 
            // pctIcon
            // 
            pctIcon.Image = Properties.Resources.mascot;
            pctIcon.Location = new Point(355, 10);
            pctIcon.Name = "pctIcon";
            pctIcon.Size = new Size(124, 110);
            pctIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            pctIcon.TabIndex = 8;
            pctIcon.TabStop = false;
            // 
            // AppInfoForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(491, 132);
            Controls.Add(pctIcon);
            Controls.Add(lblURL);
            Controls.Add(lblURLText);
            Controls.Add(lblDeveloper);
            Controls.Add(lblDeveloperText);
            Controls.Add(lblVersion);
            Controls.Add(lblAppName);
            Controls.Add(lblVersionText);
            Controls.Add(lblAppNameText);
            Name = "AppInfoForm";
            Text = "アプリについて";
            Load += AppInfoForm_Load;
            ((System.ComponentModel.ISupportInitialize)pctIcon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label lblAppNameText;
        private Label lblVersionText;
        private Label lblAppName;
        private Label lblVersion;
        private Label lblDeveloperText;
        private Label lblDeveloper;
        private Label lblURLText;
        private Label lblURL;
        private PictureBox pctIcon;
    }
}
