using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace LampConfTool.Config
{
    partial class FBroadcastSetSipAccountPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ControlSetSipAccountClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ControlSetSipAccountClientIpLabel = new Sunny.UI.UILabel();
            this.ControlSetSipAccountSipAccountLabel = new Sunny.UI.UILabel();
            this.ControlSetSipAccountSipAccountTextBox = new Sunny.UI.UITextBox();
            this.ControlSetSipAccountButton = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // ControlSetSipAccountClientIpTextBox
            // 
            this.ControlSetSipAccountClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetSipAccountClientIpTextBox.Location = new System.Drawing.Point(128, 49);
            this.ControlSetSipAccountClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlSetSipAccountClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetSipAccountClientIpTextBox.Name = "ControlSetSipAccountClientIpTextBox";
            this.ControlSetSipAccountClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ControlSetSipAccountClientIpTextBox.ShowText = false;
            this.ControlSetSipAccountClientIpTextBox.Size = new System.Drawing.Size(150, 30);
            this.ControlSetSipAccountClientIpTextBox.TabIndex = 18;
            this.ControlSetSipAccountClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ControlSetSipAccountClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetSipAccountClientIpLabel
            // 
            this.ControlSetSipAccountClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetSipAccountClientIpLabel.Location = new System.Drawing.Point(41, 49);
            this.ControlSetSipAccountClientIpLabel.Name = "ControlSetSipAccountClientIpLabel";
            this.ControlSetSipAccountClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlSetSipAccountClientIpLabel.TabIndex = 17;
            this.ControlSetSipAccountClientIpLabel.Text = "设备IP";
            this.ControlSetSipAccountClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlSetSipAccountClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetSipAccountSipAccountLabel
            // 
            this.ControlSetSipAccountSipAccountLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetSipAccountSipAccountLabel.Location = new System.Drawing.Point(41, 96);
            this.ControlSetSipAccountSipAccountLabel.Name = "ControlSetSipAccountSipAccountLabel";
            this.ControlSetSipAccountSipAccountLabel.Size = new System.Drawing.Size(80, 30);
            this.ControlSetSipAccountSipAccountLabel.TabIndex = 19;
            this.ControlSetSipAccountSipAccountLabel.Text = "Sip账号";
            this.ControlSetSipAccountSipAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlSetSipAccountSipAccountLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetSipAccountSipAccountTextBox
            // 
            this.ControlSetSipAccountSipAccountTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ControlSetSipAccountSipAccountTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetSipAccountSipAccountTextBox.Location = new System.Drawing.Point(128, 97);
            this.ControlSetSipAccountSipAccountTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ControlSetSipAccountSipAccountTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.ControlSetSipAccountSipAccountTextBox.Name = "ControlSetSipAccountSipAccountTextBox";
            this.ControlSetSipAccountSipAccountTextBox.ShowText = false;
            this.ControlSetSipAccountSipAccountTextBox.Size = new System.Drawing.Size(150, 30);
            this.ControlSetSipAccountSipAccountTextBox.TabIndex = 20;
            this.ControlSetSipAccountSipAccountTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ControlSetSipAccountSipAccountTextBox.Watermark = "";
            this.ControlSetSipAccountSipAccountTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlSetSipAccountButton
            // 
            this.ControlSetSipAccountButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ControlSetSipAccountButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetSipAccountButton.Location = new System.Drawing.Point(128, 146);
            this.ControlSetSipAccountButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ControlSetSipAccountButton.Name = "ControlSetSipAccountButton";
            this.ControlSetSipAccountButton.Size = new System.Drawing.Size(100, 35);
            this.ControlSetSipAccountButton.TabIndex = 21;
            this.ControlSetSipAccountButton.Text = "设置";
            this.ControlSetSipAccountButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlSetSipAccountButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ControlSetSipAccountButton.Click += new System.EventHandler(this.ControlSetSipAccountButton_Click);
            // 
            // FBroadcastSetSipAccountPage
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.ControlBox = true;
            this.Controls.Add(this.ControlSetSipAccountButton);
            this.Controls.Add(this.ControlSetSipAccountSipAccountTextBox);
            this.Controls.Add(this.ControlSetSipAccountSipAccountLabel);
            this.Controls.Add(this.ControlSetSipAccountClientIpTextBox);
            this.Controls.Add(this.ControlSetSipAccountClientIpLabel);
            this.Name = "FBroadcastSetSipAccountPage";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.ShowTitle = true;
            this.Text = "更改Sip账号";
            this.TitleFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.ResumeLayout(false);
        }

        #endregion

        private UIIPTextBox ControlSetSipAccountClientIpTextBox;
        private UILabel ControlSetSipAccountClientIpLabel;
        private UILabel ControlSetSipAccountSipAccountLabel;
        private UITextBox ControlSetSipAccountSipAccountTextBox;
        private UIButton ControlSetSipAccountButton;
    }
}
