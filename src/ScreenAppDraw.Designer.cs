namespace DesktopMascot
{
    partial class ScreenAppDraw
    {
        /// <summary>
        /// 必要なデザイナー変数です
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします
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
            this.components = new System.ComponentModel.Container();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.lblColorText = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblThicknessText = new System.Windows.Forms.Label();
            this.txtThickness = new System.Windows.Forms.TextBox();
            this.tmrDraw = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Location = new System.Drawing.Point(91, 5);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(71, 29);
            this.btnSelectColor.TabIndex = 0;
            this.btnSelectColor.Text = "色変更";
            this.btnSelectColor.UseVisualStyleBackColor = true;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
            // 
            // lblColorText
            // 
            this.lblColorText.AutoSize = true;
            this.lblColorText.Location = new System.Drawing.Point(12, 9);
            this.lblColorText.Name = "lblColorText";
            this.lblColorText.Size = new System.Drawing.Size(39, 20);
            this.lblColorText.TabIndex = 1;
            this.lblColorText.Text = "色：";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor.Location = new System.Drawing.Point(45, 9);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(35, 22);
            this.lblColor.TabIndex = 2;
            this.lblColor.Text = "      ";
            // 
            // lblThicknessText
            // 
            this.lblThicknessText.AutoSize = true;
            this.lblThicknessText.Location = new System.Drawing.Point(180, 9);
            this.lblThicknessText.Name = "lblThicknessText";
            this.lblThicknessText.Size = new System.Drawing.Size(76, 20);
            this.lblThicknessText.TabIndex = 3;
            this.lblThicknessText.Text = "線の太さ：";
            // 
            // txtThickness
            // 
            this.txtThickness.Location = new System.Drawing.Point(252, 5);
            this.txtThickness.Name = "txtThickness";
            this.txtThickness.ShortcutsEnabled = false;
            this.txtThickness.Size = new System.Drawing.Size(38, 27);
            this.txtThickness.TabIndex = 4;
            this.txtThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThickness_KeyPress);
            // 
            // tmrDraw
            // 
            this.tmrDraw.Enabled = true;
            this.tmrDraw.Interval = 1;
            this.tmrDraw.Tick += new System.EventHandler(this.tmrDraw_Tick);
            // 
            // ScreenAppDraw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 38);
            this.Controls.Add(this.txtThickness);
            this.Controls.Add(this.lblThicknessText);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblColorText);
            this.Controls.Add(this.btnSelectColor);
            this.Name = "ScreenAppDraw";
            this.Text = "ペンツール";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ScreenAppDraw_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScreenAppDraw_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ScreenAppDraw_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Label lblColorText;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblThicknessText;
        private System.Windows.Forms.TextBox txtThickness;
        private System.Windows.Forms.Timer tmrDraw;
    }
}
