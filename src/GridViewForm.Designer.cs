namespace DesktopMascot
{
    partial class GridViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataGridView dtGridView;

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
            dtGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)dtGridView).BeginInit();
            SuspendLayout();
            // 
            // dtGridView
            // 
            dtGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtGridView.Location = new Point(0, 0);
            dtGridView.Name = "dtGridView";
            dtGridView.RowHeadersWidth = 51;
            dtGridView.Size = new Size(798, 451);
            dtGridView.TabIndex = 0;
            // 
            // GridViewForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(dtGridView);
            Name = "GridViewForm";
            Text = "GridViewForm";
            Load += GridViewForm_Load;
            ((System.ComponentModel.ISupportInitialize)dtGridView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
