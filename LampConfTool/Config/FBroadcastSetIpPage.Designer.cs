namespace LampConfTool.Config
{
    partial class FBroadcastSetIpPage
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
            this.ControlSetIpButton = new Sunny.UI.UIButton();
            this.ControlSetIpClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ControlSetIpClientIpLabel = new Sunny.UI.UILabel();
            this.ControlSetIpNewIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ControlSetIpNewIpLabel = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // ControlSetIpButton
            // 
            this.ControlSetIpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ControlSetIpButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetIpButton.Location = new System.Drawing.Point(129, 149);
            this.ControlSetIpButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetIpButton.Name = "ControlSetIpButton";
            this.ControlSetIpButton.Size = new System.Drawing.Size(100, 35);
            this.ControlSetIpButton.TabIndex = 17;
            this.ControlSetIpButton.Text = "设置";
            this.ControlSetIpButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetIpButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ControlSetIpButton.Click += new System.EventHandler(this.ControlSetIpButton_Click);
            // 
            // ControlSetIpClientIpTextBox
            // 
            this.ControlSetIpClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetIpClientIpTextBox.Location = new System.Drawing.Point(129, 53);
            this.ControlSetIpClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlSetIpClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetIpClientIpTextBox.Name = "ControlSetIpClientIpTextBox";
            this.ControlSetIpClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ControlSetIpClientIpTextBox.ShowText = false;
            this.ControlSetIpClientIpTextBox.Size = new System.Drawing.Size(150, 29);
            this.ControlSetIpClientIpTextBox.TabIndex = 16;
            this.ControlSetIpClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlSetIpClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetIpClientIpLabel
            // 
            this.ControlSetIpClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetIpClientIpLabel.Location = new System.Drawing.Point(42, 53);
            this.ControlSetIpClientIpLabel.Name = "ControlSetIpClientIpLabel";
            this.ControlSetIpClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlSetIpClientIpLabel.TabIndex = 15;
            this.ControlSetIpClientIpLabel.Text = "设备IP";
            this.ControlSetIpClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlSetIpClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetIpNewIpTextBox
            // 
            this.ControlSetIpNewIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetIpNewIpTextBox.Location = new System.Drawing.Point(129, 102);
            this.ControlSetIpNewIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlSetIpNewIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetIpNewIpTextBox.Name = "ControlSetIpNewIpTextBox";
            this.ControlSetIpNewIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ControlSetIpNewIpTextBox.ShowText = false;
            this.ControlSetIpNewIpTextBox.Size = new System.Drawing.Size(150, 29);
            this.ControlSetIpNewIpTextBox.TabIndex = 19;
            this.ControlSetIpNewIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlSetIpNewIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetIpNewIpLabel
            // 
            this.ControlSetIpNewIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetIpNewIpLabel.Location = new System.Drawing.Point(42, 102);
            this.ControlSetIpNewIpLabel.Name = "ControlSetIpNewIpLabel";
            this.ControlSetIpNewIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlSetIpNewIpLabel.TabIndex = 18;
            this.ControlSetIpNewIpLabel.Text = "设备新IP";
            this.ControlSetIpNewIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlSetIpNewIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // FBroadcastSetIpPage
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.ControlBox = true;
            this.Controls.Add(this.ControlSetIpNewIpTextBox);
            this.Controls.Add(this.ControlSetIpNewIpLabel);
            this.Controls.Add(this.ControlSetIpButton);
            this.Controls.Add(this.ControlSetIpClientIpTextBox);
            this.Controls.Add(this.ControlSetIpClientIpLabel);
            this.Name = "FBroadcastSetIpPage";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.ShowTitle = true;
            this.Text = "更换设备IP";
            this.TitleFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIButton ControlSetIpButton;
        private Sunny.UI.UIIPTextBox ControlSetIpClientIpTextBox;
        private Sunny.UI.UILabel ControlSetIpClientIpLabel;
        private Sunny.UI.UIIPTextBox ControlSetIpNewIpTextBox;
        private Sunny.UI.UILabel ControlSetIpNewIpLabel;
    }
}
