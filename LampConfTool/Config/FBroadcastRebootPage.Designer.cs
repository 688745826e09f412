namespace LampConfTool.Config
{
    partial class FBroadcastRebootPage
    {
        /// <summary> 必需的设计器变量。 </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 清理所有正在使用的资源。 </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 设计器支持所需的方法 - 不要修改此方法的内容。 </summary>
        private void InitializeComponent()
        {
            this.ControlRebootClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ControlRebootClientIpLabel = new Sunny.UI.UILabel();
            this.ControlRebootButton = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // ControlRebootClientIpTextBox
            // 
            this.ControlRebootClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlRebootClientIpTextBox.Location = new System.Drawing.Point(111, 60);
            this.ControlRebootClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlRebootClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlRebootClientIpTextBox.Name = "ControlRebootClientIpTextBox";
            this.ControlRebootClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ControlRebootClientIpTextBox.ShowText = false;
            this.ControlRebootClientIpTextBox.Size = new System.Drawing.Size(150, 29);
            this.ControlRebootClientIpTextBox.TabIndex = 13;
            this.ControlRebootClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlRebootClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlRebootClientIpLabel
            // 
            this.ControlRebootClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlRebootClientIpLabel.Location = new System.Drawing.Point(24, 60);
            this.ControlRebootClientIpLabel.Name = "ControlRebootClientIpLabel";
            this.ControlRebootClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlRebootClientIpLabel.TabIndex = 12;
            this.ControlRebootClientIpLabel.Text = "设备IP";
            this.ControlRebootClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlRebootClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlRebootButton
            // 
            this.ControlRebootButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ControlRebootButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlRebootButton.Location = new System.Drawing.Point(111, 120);
            this.ControlRebootButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlRebootButton.Name = "ControlRebootButton";
            this.ControlRebootButton.Size = new System.Drawing.Size(100, 35);
            this.ControlRebootButton.TabIndex = 14;
            this.ControlRebootButton.Text = "重启";
            this.ControlRebootButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlRebootButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ControlRebootButton.Click += new System.EventHandler(this.ControlRebootButton_Click);
            // 
            // FBroadcastRebootPage
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.ControlBox = true;
            this.Controls.Add(this.ControlRebootButton);
            this.Controls.Add(this.ControlRebootClientIpTextBox);
            this.Controls.Add(this.ControlRebootClientIpLabel);
            this.Name = "FBroadcastRebootPage";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.ShowTitle = true;
            this.Text = "设备重启";
            this.TitleFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIIPTextBox ControlRebootClientIpTextBox;
        private Sunny.UI.UILabel ControlRebootClientIpLabel;
        private Sunny.UI.UIButton ControlRebootButton;
    }
}
