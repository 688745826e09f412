namespace LampConfTool.Tools
{
    partial class FSerialPortToolPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SerialPortConfigGroupBox = new Sunny.UI.UIGroupBox();
            this.SerialPortNameComboBox = new Sunny.UI.UIComboBox();
            this.SerialPortNameLabel = new Sunny.UI.UILabel();
            this.SerialPortOpenButton = new Sunny.UI.UIButton();
            this.ParityLabel = new Sunny.UI.UILabel();
            this.DataBitsLabel = new Sunny.UI.UILabel();
            this.BaudRateLabel = new Sunny.UI.UILabel();
            this.BaudRateComboBox = new Sunny.UI.UIComboBox();
            this.DataBitsComboBox = new Sunny.UI.UIComboBox();
            this.ParityComboBox = new Sunny.UI.UIComboBox();
            this.StopBitsLabel = new Sunny.UI.UILabel();
            this.StopBitsComboBox = new Sunny.UI.UIComboBox();
            this.SerialPortCloseButton = new Sunny.UI.UIButton();
            this.SerialPortSendGroupBox = new Sunny.UI.UIGroupBox();
            this.SerialPortSendButton = new Sunny.UI.UIButton();
            this.SendMessageTextBox = new Sunny.UI.UITextBox();
            this.HexCheckBox = new Sunny.UI.UICheckBox();
            this.SerialPortConfigGroupBox.SuspendLayout();
            this.SerialPortSendGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SerialPortConfigGroupBox
            // 
            this.SerialPortConfigGroupBox.Controls.Add(this.SerialPortCloseButton);
            this.SerialPortConfigGroupBox.Controls.Add(this.StopBitsComboBox);
            this.SerialPortConfigGroupBox.Controls.Add(this.StopBitsLabel);
            this.SerialPortConfigGroupBox.Controls.Add(this.ParityComboBox);
            this.SerialPortConfigGroupBox.Controls.Add(this.DataBitsComboBox);
            this.SerialPortConfigGroupBox.Controls.Add(this.BaudRateComboBox);
            this.SerialPortConfigGroupBox.Controls.Add(this.SerialPortNameComboBox);
            this.SerialPortConfigGroupBox.Controls.Add(this.SerialPortNameLabel);
            this.SerialPortConfigGroupBox.Controls.Add(this.SerialPortOpenButton);
            this.SerialPortConfigGroupBox.Controls.Add(this.ParityLabel);
            this.SerialPortConfigGroupBox.Controls.Add(this.DataBitsLabel);
            this.SerialPortConfigGroupBox.Controls.Add(this.BaudRateLabel);
            this.SerialPortConfigGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortConfigGroupBox.Location = new System.Drawing.Point(9, 9);
            this.SerialPortConfigGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.SerialPortConfigGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.SerialPortConfigGroupBox.Name = "SerialPortConfigGroupBox";
            this.SerialPortConfigGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.SerialPortConfigGroupBox.Size = new System.Drawing.Size(270, 300);
            this.SerialPortConfigGroupBox.TabIndex = 1;
            this.SerialPortConfigGroupBox.Text = "串口配置";
            this.SerialPortConfigGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.SerialPortConfigGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SerialPortNameComboBox
            // 
            this.SerialPortNameComboBox.DataSource = null;
            this.SerialPortNameComboBox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.SerialPortNameComboBox.FillColor = System.Drawing.Color.White;
            this.SerialPortNameComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortNameComboBox.Location = new System.Drawing.Point(97, 33);
            this.SerialPortNameComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SerialPortNameComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.SerialPortNameComboBox.Name = "SerialPortNameComboBox";
            this.SerialPortNameComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.SerialPortNameComboBox.Size = new System.Drawing.Size(150, 29);
            this.SerialPortNameComboBox.TabIndex = 3;
            this.SerialPortNameComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SerialPortNameComboBox.Watermark = "";
            this.SerialPortNameComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SerialPortNameLabel
            // 
            this.SerialPortNameLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortNameLabel.Location = new System.Drawing.Point(10, 32);
            this.SerialPortNameLabel.Name = "SerialPortNameLabel";
            this.SerialPortNameLabel.Size = new System.Drawing.Size(80, 30);
            this.SerialPortNameLabel.TabIndex = 9;
            this.SerialPortNameLabel.Text = "串口名称";
            this.SerialPortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SerialPortNameLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SerialPortOpenButton
            // 
            this.SerialPortOpenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SerialPortOpenButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortOpenButton.Location = new System.Drawing.Point(14, 242);
            this.SerialPortOpenButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.SerialPortOpenButton.Name = "SerialPortOpenButton";
            this.SerialPortOpenButton.Size = new System.Drawing.Size(100, 35);
            this.SerialPortOpenButton.TabIndex = 1;
            this.SerialPortOpenButton.Text = "打开串口";
            this.SerialPortOpenButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortOpenButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SerialPortOpenButton.Click += new System.EventHandler(this.SerialPortOpenButton_Click);
            // 
            // ParityLabel
            // 
            this.ParityLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ParityLabel.Location = new System.Drawing.Point(10, 150);
            this.ParityLabel.Name = "ParityLabel";
            this.ParityLabel.Size = new System.Drawing.Size(80, 30);
            this.ParityLabel.TabIndex = 5;
            this.ParityLabel.Text = "校验位";
            this.ParityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ParityLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // DataBitsLabel
            // 
            this.DataBitsLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataBitsLabel.Location = new System.Drawing.Point(10, 111);
            this.DataBitsLabel.Name = "DataBitsLabel";
            this.DataBitsLabel.Size = new System.Drawing.Size(80, 30);
            this.DataBitsLabel.TabIndex = 4;
            this.DataBitsLabel.Text = "数据位";
            this.DataBitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DataBitsLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BaudRateLabel
            // 
            this.BaudRateLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BaudRateLabel.Location = new System.Drawing.Point(10, 72);
            this.BaudRateLabel.Name = "BaudRateLabel";
            this.BaudRateLabel.Size = new System.Drawing.Size(80, 30);
            this.BaudRateLabel.TabIndex = 3;
            this.BaudRateLabel.Text = "波特率";
            this.BaudRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BaudRateLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.DataSource = null;
            this.BaudRateComboBox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.BaudRateComboBox.FillColor = System.Drawing.Color.White;
            this.BaudRateComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BaudRateComboBox.Location = new System.Drawing.Point(97, 72);
            this.BaudRateComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BaudRateComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.BaudRateComboBox.Size = new System.Drawing.Size(150, 29);
            this.BaudRateComboBox.TabIndex = 4;
            this.BaudRateComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.BaudRateComboBox.Watermark = "";
            this.BaudRateComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // DataBitsComboBox
            // 
            this.DataBitsComboBox.DataSource = null;
            this.DataBitsComboBox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DataBitsComboBox.FillColor = System.Drawing.Color.White;
            this.DataBitsComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataBitsComboBox.Location = new System.Drawing.Point(97, 112);
            this.DataBitsComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DataBitsComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.DataBitsComboBox.Name = "DataBitsComboBox";
            this.DataBitsComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.DataBitsComboBox.Size = new System.Drawing.Size(150, 29);
            this.DataBitsComboBox.TabIndex = 5;
            this.DataBitsComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DataBitsComboBox.Watermark = "";
            this.DataBitsComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ParityComboBox
            // 
            this.ParityComboBox.DataSource = null;
            this.ParityComboBox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ParityComboBox.FillColor = System.Drawing.Color.White;
            this.ParityComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ParityComboBox.Location = new System.Drawing.Point(97, 151);
            this.ParityComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ParityComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.ParityComboBox.Name = "ParityComboBox";
            this.ParityComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ParityComboBox.Size = new System.Drawing.Size(150, 29);
            this.ParityComboBox.TabIndex = 6;
            this.ParityComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ParityComboBox.Watermark = "";
            this.ParityComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // StopBitsLabel
            // 
            this.StopBitsLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StopBitsLabel.Location = new System.Drawing.Point(10, 192);
            this.StopBitsLabel.Name = "StopBitsLabel";
            this.StopBitsLabel.Size = new System.Drawing.Size(80, 30);
            this.StopBitsLabel.TabIndex = 10;
            this.StopBitsLabel.Text = "停止位";
            this.StopBitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.StopBitsLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // StopBitsComboBox
            // 
            this.StopBitsComboBox.DataSource = null;
            this.StopBitsComboBox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.StopBitsComboBox.FillColor = System.Drawing.Color.White;
            this.StopBitsComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StopBitsComboBox.Location = new System.Drawing.Point(97, 193);
            this.StopBitsComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StopBitsComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.StopBitsComboBox.Name = "StopBitsComboBox";
            this.StopBitsComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.StopBitsComboBox.Size = new System.Drawing.Size(150, 29);
            this.StopBitsComboBox.TabIndex = 7;
            this.StopBitsComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StopBitsComboBox.Watermark = "";
            this.StopBitsComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SerialPortCloseButton
            // 
            this.SerialPortCloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SerialPortCloseButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.SerialPortCloseButton.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.SerialPortCloseButton.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.SerialPortCloseButton.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SerialPortCloseButton.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SerialPortCloseButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortCloseButton.Location = new System.Drawing.Point(147, 242);
            this.SerialPortCloseButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.SerialPortCloseButton.Name = "SerialPortCloseButton";
            this.SerialPortCloseButton.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.SerialPortCloseButton.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.SerialPortCloseButton.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SerialPortCloseButton.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SerialPortCloseButton.Size = new System.Drawing.Size(100, 35);
            this.SerialPortCloseButton.Style = Sunny.UI.UIStyle.Red;
            this.SerialPortCloseButton.StyleCustomMode = true;
            this.SerialPortCloseButton.TabIndex = 2;
            this.SerialPortCloseButton.Text = "关闭串口";
            this.SerialPortCloseButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortCloseButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SerialPortCloseButton.Click += new System.EventHandler(this.SerialPortCloseButton_Click);
            // 
            // SerialPortSendGroupBox
            // 
            this.SerialPortSendGroupBox.Controls.Add(this.HexCheckBox);
            this.SerialPortSendGroupBox.Controls.Add(this.SendMessageTextBox);
            this.SerialPortSendGroupBox.Controls.Add(this.SerialPortSendButton);
            this.SerialPortSendGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortSendGroupBox.Location = new System.Drawing.Point(301, 9);
            this.SerialPortSendGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.SerialPortSendGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.SerialPortSendGroupBox.Name = "SerialPortSendGroupBox";
            this.SerialPortSendGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.SerialPortSendGroupBox.Size = new System.Drawing.Size(567, 300);
            this.SerialPortSendGroupBox.TabIndex = 2;
            this.SerialPortSendGroupBox.Text = "发送消息";
            this.SerialPortSendGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.SerialPortSendGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SerialPortSendButton
            // 
            this.SerialPortSendButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SerialPortSendButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortSendButton.Location = new System.Drawing.Point(450, 242);
            this.SerialPortSendButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.SerialPortSendButton.Name = "SerialPortSendButton";
            this.SerialPortSendButton.Size = new System.Drawing.Size(100, 35);
            this.SerialPortSendButton.TabIndex = 1;
            this.SerialPortSendButton.Text = "发送";
            this.SerialPortSendButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialPortSendButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SerialPortSendButton.Click += new System.EventHandler(this.SerialPortSendButton_Click);
            // 
            // SendMessageTextBox
            // 
            this.SendMessageTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SendMessageTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendMessageTextBox.Location = new System.Drawing.Point(14, 32);
            this.SendMessageTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SendMessageTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.SendMessageTextBox.Multiline = true;
            this.SendMessageTextBox.Name = "SendMessageTextBox";
            this.SendMessageTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.SendMessageTextBox.ShowText = false;
            this.SendMessageTextBox.Size = new System.Drawing.Size(536, 190);
            this.SendMessageTextBox.TabIndex = 36;
            this.SendMessageTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SendMessageTextBox.Watermark = "输入内容后选择十六进制框可转换";
            this.SendMessageTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // HexCheckBox
            // 
            this.HexCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HexCheckBox.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.HexCheckBox.Location = new System.Drawing.Point(14, 242);
            this.HexCheckBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.HexCheckBox.Name = "HexCheckBox";
            this.HexCheckBox.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.HexCheckBox.Size = new System.Drawing.Size(150, 35);
            this.HexCheckBox.TabIndex = 3;
            this.HexCheckBox.Text = "十六进制";
            this.HexCheckBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.HexCheckBox.CheckedChanged += new System.EventHandler(this.HexCheckBox_CheckedChanged);
            // 
            // FSerialPortToolPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 725);
            this.Controls.Add(this.SerialPortSendGroupBox);
            this.Controls.Add(this.SerialPortConfigGroupBox);
            this.Name = "FSerialPortToolPage";
            this.Text = "FSerialPortToolPage";
            this.SerialPortConfigGroupBox.ResumeLayout(false);
            this.SerialPortSendGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIGroupBox SerialPortConfigGroupBox;
        private Sunny.UI.UIComboBox SerialPortNameComboBox;
        private Sunny.UI.UILabel SerialPortNameLabel;
        private Sunny.UI.UIButton SerialPortOpenButton;
        private Sunny.UI.UILabel ParityLabel;
        private Sunny.UI.UILabel DataBitsLabel;
        private Sunny.UI.UILabel BaudRateLabel;
        private Sunny.UI.UIComboBox BaudRateComboBox;
        private Sunny.UI.UIComboBox DataBitsComboBox;
        private Sunny.UI.UIComboBox ParityComboBox;
        private Sunny.UI.UIComboBox StopBitsComboBox;
        private Sunny.UI.UILabel StopBitsLabel;
        private Sunny.UI.UIButton SerialPortCloseButton;
        private Sunny.UI.UIGroupBox SerialPortSendGroupBox;
        private Sunny.UI.UIButton SerialPortSendButton;
        private Sunny.UI.UITextBox SendMessageTextBox;
        private Sunny.UI.UICheckBox HexCheckBox;
    }
}
