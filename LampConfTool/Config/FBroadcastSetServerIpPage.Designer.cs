namespace LampConfTool.Config
{
    partial class FBroadcastSetServerIpPage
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
            this.ControlSetServerIpServerIpLabel = new Sunny.UI.UILabel();
            this.ControlSetServerIpClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ControlSetServerIpClientIpLabel = new Sunny.UI.UILabel();
            this.ControlSetServerIpServerIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ControlSetServerIpButton = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // ControlSetServerIpServerIpLabel
            // 
            this.ControlSetServerIpServerIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetServerIpServerIpLabel.Location = new System.Drawing.Point(42, 101);
            this.ControlSetServerIpServerIpLabel.Name = "ControlSetServerIpServerIpLabel";
            this.ControlSetServerIpServerIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlSetServerIpServerIpLabel.TabIndex = 22;
            this.ControlSetServerIpServerIpLabel.Text = "服务IP";
            this.ControlSetServerIpServerIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlSetServerIpServerIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetServerIpClientIpTextBox
            // 
            this.ControlSetServerIpClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetServerIpClientIpTextBox.Location = new System.Drawing.Point(129, 54);
            this.ControlSetServerIpClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlSetServerIpClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetServerIpClientIpTextBox.Name = "ControlSetServerIpClientIpTextBox";
            this.ControlSetServerIpClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ControlSetServerIpClientIpTextBox.ShowText = false;
            this.ControlSetServerIpClientIpTextBox.Size = new System.Drawing.Size(150, 30);
            this.ControlSetServerIpClientIpTextBox.TabIndex = 21;
            this.ControlSetServerIpClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlSetServerIpClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetServerIpClientIpLabel
            // 
            this.ControlSetServerIpClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetServerIpClientIpLabel.Location = new System.Drawing.Point(42, 54);
            this.ControlSetServerIpClientIpLabel.Name = "ControlSetServerIpClientIpLabel";
            this.ControlSetServerIpClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlSetServerIpClientIpLabel.TabIndex = 20;
            this.ControlSetServerIpClientIpLabel.Text = "设备IP";
            this.ControlSetServerIpClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlSetServerIpClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetServerIpServerIpTextBox
            // 
            this.ControlSetServerIpServerIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetServerIpServerIpTextBox.Location = new System.Drawing.Point(129, 101);
            this.ControlSetServerIpServerIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlSetServerIpServerIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetServerIpServerIpTextBox.Name = "ControlSetServerIpServerIpTextBox";
            this.ControlSetServerIpServerIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ControlSetServerIpServerIpTextBox.ShowText = false;
            this.ControlSetServerIpServerIpTextBox.Size = new System.Drawing.Size(150, 30);
            this.ControlSetServerIpServerIpTextBox.TabIndex = 23;
            this.ControlSetServerIpServerIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlSetServerIpServerIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetServerIpButton
            // 
            this.ControlSetServerIpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ControlSetServerIpButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetServerIpButton.Location = new System.Drawing.Point(129, 147);
            this.ControlSetServerIpButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetServerIpButton.Name = "ControlSetServerIpButton";
            this.ControlSetServerIpButton.Size = new System.Drawing.Size(100, 35);
            this.ControlSetServerIpButton.TabIndex = 24;
            this.ControlSetServerIpButton.Text = "设置";
            this.ControlSetServerIpButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetServerIpButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ControlSetServerIpButton.Click += new System.EventHandler(this.ControlSetServerIpButton_Click);
            // 
            // FBroadcastSetServerIpPage
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.ControlBox = true;
            this.Controls.Add(this.ControlSetServerIpButton);
            this.Controls.Add(this.ControlSetServerIpServerIpTextBox);
            this.Controls.Add(this.ControlSetServerIpServerIpLabel);
            this.Controls.Add(this.ControlSetServerIpClientIpTextBox);
            this.Controls.Add(this.ControlSetServerIpClientIpLabel);
            this.Name = "FBroadcastSetServerIpPage";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.ShowTitle = true;
            this.Text = "变更设备服务IP";
            this.TitleFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel ControlSetServerIpServerIpLabel;
        private Sunny.UI.UIIPTextBox ControlSetServerIpClientIpTextBox;
        private Sunny.UI.UILabel ControlSetServerIpClientIpLabel;
        private Sunny.UI.UIIPTextBox ControlSetServerIpServerIpTextBox;
        private Sunny.UI.UIButton ControlSetServerIpButton;
    }
}
