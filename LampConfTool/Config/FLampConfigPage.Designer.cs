namespace LampConfTool.Config
{
    partial class FLampConfigPage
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.LampSearchButton = new Sunny.UI.UIButton();
            this.LampDataGridView = new Sunny.UI.UIDataGridView();
            this.LampNetConfigGroupBox = new Sunny.UI.UIGroupBox();
            this.LampWifiNameLabel = new Sunny.UI.UILabel();
            this.LampClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.LampClientNetMaskTextBox = new Sunny.UI.UIIPTextBox();
            this.LampClientGatewayTextBox = new Sunny.UI.UIIPTextBox();
            this.LampNetConfigSaveButton = new Sunny.UI.UIButton();
            this.LampClientGatewayLabel = new Sunny.UI.UILabel();
            this.LampClientNetMaskLabel = new Sunny.UI.UILabel();
            this.LampClientIpLabel = new Sunny.UI.UILabel();
            this.LampWifiNameTextBox = new Sunny.UI.UITextBox();
            this.LampWifiPasswordTextBox = new Sunny.UI.UITextBox();
            this.LampWifiPasswordLabel = new Sunny.UI.UILabel();
            this.LampServerConfigGroupBox = new Sunny.UI.UIGroupBox();
            this.LampApiServerPortTextBox = new Sunny.UI.UITextBox();
            this.LampSipAccountTextBox = new Sunny.UI.UITextBox();
            this.LampSipAccountLabel = new Sunny.UI.UILabel();
            this.LampApiServerIpTextBox = new Sunny.UI.UIIPTextBox();
            this.LampServerConfigSaveButton = new Sunny.UI.UIButton();
            this.LampApiServerPortLabel = new Sunny.UI.UILabel();
            this.LampApiServerIpLabel = new Sunny.UI.UILabel();
            ((System.ComponentModel.ISupportInitialize)(this.LampDataGridView)).BeginInit();
            this.LampNetConfigGroupBox.SuspendLayout();
            this.LampServerConfigGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // LampSearchButton
            // 
            this.LampSearchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LampSearchButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampSearchButton.Location = new System.Drawing.Point(10, 10);
            this.LampSearchButton.Margin = new System.Windows.Forms.Padding(0);
            this.LampSearchButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampSearchButton.Name = "LampSearchButton";
            this.LampSearchButton.Size = new System.Drawing.Size(100, 35);
            this.LampSearchButton.TabIndex = 3;
            this.LampSearchButton.Text = "搜索设备";
            this.LampSearchButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampSearchButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.LampSearchButton.Click += new System.EventHandler(this.LampSearchButton_Click);
            // 
            // LampDataGridView
            // 
            this.LampDataGridView.AllowUserToAddRows = false;
            this.LampDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.LampDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.LampDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.LampDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.LampDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LampDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.LampDataGridView.ColumnHeadersHeight = 32;
            this.LampDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.LampDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.LampDataGridView.EnableHeadersVisualStyles = false;
            this.LampDataGridView.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.LampDataGridView.Location = new System.Drawing.Point(10, 52);
            this.LampDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.LampDataGridView.Name = "LampDataGridView";
            this.LampDataGridView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LampDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.LampDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.LampDataGridView.RowTemplate.Height = 23;
            this.LampDataGridView.ScrollBarRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.LampDataGridView.SelectedIndex = -1;
            this.LampDataGridView.Size = new System.Drawing.Size(1168, 150);
            this.LampDataGridView.TabIndex = 4;
            this.LampDataGridView.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.LampDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LampDataGridView_CellClick);
            // 
            // LampNetConfigGroupBox
            // 
            this.LampNetConfigGroupBox.Controls.Add(this.LampWifiPasswordTextBox);
            this.LampNetConfigGroupBox.Controls.Add(this.LampWifiNameTextBox);
            this.LampNetConfigGroupBox.Controls.Add(this.LampWifiPasswordLabel);
            this.LampNetConfigGroupBox.Controls.Add(this.LampWifiNameLabel);
            this.LampNetConfigGroupBox.Controls.Add(this.LampClientIpTextBox);
            this.LampNetConfigGroupBox.Controls.Add(this.LampClientNetMaskTextBox);
            this.LampNetConfigGroupBox.Controls.Add(this.LampClientGatewayTextBox);
            this.LampNetConfigGroupBox.Controls.Add(this.LampNetConfigSaveButton);
            this.LampNetConfigGroupBox.Controls.Add(this.LampClientGatewayLabel);
            this.LampNetConfigGroupBox.Controls.Add(this.LampClientNetMaskLabel);
            this.LampNetConfigGroupBox.Controls.Add(this.LampClientIpLabel);
            this.LampNetConfigGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampNetConfigGroupBox.Location = new System.Drawing.Point(10, 209);
            this.LampNetConfigGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.LampNetConfigGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampNetConfigGroupBox.Name = "LampNetConfigGroupBox";
            this.LampNetConfigGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.LampNetConfigGroupBox.Size = new System.Drawing.Size(270, 275);
            this.LampNetConfigGroupBox.TabIndex = 5;
            this.LampNetConfigGroupBox.Text = "网络配置";
            this.LampNetConfigGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LampNetConfigGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampWifiNameLabel
            // 
            this.LampWifiNameLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampWifiNameLabel.Location = new System.Drawing.Point(10, 32);
            this.LampWifiNameLabel.Name = "LampWifiNameLabel";
            this.LampWifiNameLabel.Size = new System.Drawing.Size(80, 30);
            this.LampWifiNameLabel.TabIndex = 9;
            this.LampWifiNameLabel.Text = "Wifi名称";
            this.LampWifiNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampWifiNameLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampClientIpTextBox
            // 
            this.LampClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampClientIpTextBox.Location = new System.Drawing.Point(97, 110);
            this.LampClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampClientIpTextBox.Name = "LampClientIpTextBox";
            this.LampClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.LampClientIpTextBox.ShowText = false;
            this.LampClientIpTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampClientIpTextBox.TabIndex = 8;
            this.LampClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LampClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampClientNetMaskTextBox
            // 
            this.LampClientNetMaskTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampClientNetMaskTextBox.Location = new System.Drawing.Point(97, 149);
            this.LampClientNetMaskTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampClientNetMaskTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampClientNetMaskTextBox.Name = "LampClientNetMaskTextBox";
            this.LampClientNetMaskTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.LampClientNetMaskTextBox.ShowText = false;
            this.LampClientNetMaskTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampClientNetMaskTextBox.TabIndex = 7;
            this.LampClientNetMaskTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LampClientNetMaskTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampClientGatewayTextBox
            // 
            this.LampClientGatewayTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampClientGatewayTextBox.Location = new System.Drawing.Point(97, 188);
            this.LampClientGatewayTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampClientGatewayTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampClientGatewayTextBox.Name = "LampClientGatewayTextBox";
            this.LampClientGatewayTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.LampClientGatewayTextBox.ShowText = false;
            this.LampClientGatewayTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampClientGatewayTextBox.TabIndex = 1;
            this.LampClientGatewayTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LampClientGatewayTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampNetConfigSaveButton
            // 
            this.LampNetConfigSaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LampNetConfigSaveButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampNetConfigSaveButton.Location = new System.Drawing.Point(97, 225);
            this.LampNetConfigSaveButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampNetConfigSaveButton.Name = "LampNetConfigSaveButton";
            this.LampNetConfigSaveButton.Size = new System.Drawing.Size(100, 35);
            this.LampNetConfigSaveButton.TabIndex = 1;
            this.LampNetConfigSaveButton.Text = "保存配置";
            this.LampNetConfigSaveButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampNetConfigSaveButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.LampNetConfigSaveButton.Click += new System.EventHandler(this.LampNetConfigSaveButton_Click);
            // 
            // LampClientGatewayLabel
            // 
            this.LampClientGatewayLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampClientGatewayLabel.Location = new System.Drawing.Point(10, 187);
            this.LampClientGatewayLabel.Name = "LampClientGatewayLabel";
            this.LampClientGatewayLabel.Size = new System.Drawing.Size(80, 30);
            this.LampClientGatewayLabel.TabIndex = 5;
            this.LampClientGatewayLabel.Text = "网关";
            this.LampClientGatewayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampClientGatewayLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampClientNetMaskLabel
            // 
            this.LampClientNetMaskLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampClientNetMaskLabel.Location = new System.Drawing.Point(10, 148);
            this.LampClientNetMaskLabel.Name = "LampClientNetMaskLabel";
            this.LampClientNetMaskLabel.Size = new System.Drawing.Size(80, 30);
            this.LampClientNetMaskLabel.TabIndex = 4;
            this.LampClientNetMaskLabel.Text = "子网掩码";
            this.LampClientNetMaskLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampClientNetMaskLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampClientIpLabel
            // 
            this.LampClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampClientIpLabel.Location = new System.Drawing.Point(10, 110);
            this.LampClientIpLabel.Name = "LampClientIpLabel";
            this.LampClientIpLabel.Size = new System.Drawing.Size(80, 30);
            this.LampClientIpLabel.TabIndex = 3;
            this.LampClientIpLabel.Text = "IP地址";
            this.LampClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampWifiNameTextBox
            // 
            this.LampWifiNameTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LampWifiNameTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampWifiNameTextBox.Location = new System.Drawing.Point(97, 32);
            this.LampWifiNameTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampWifiNameTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.LampWifiNameTextBox.Name = "LampWifiNameTextBox";
            this.LampWifiNameTextBox.ShowText = false;
            this.LampWifiNameTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampWifiNameTextBox.TabIndex = 6;
            this.LampWifiNameTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LampWifiNameTextBox.Watermark = "";
            this.LampWifiNameTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampWifiPasswordTextBox
            // 
            this.LampWifiPasswordTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LampWifiPasswordTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampWifiPasswordTextBox.Location = new System.Drawing.Point(97, 71);
            this.LampWifiPasswordTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampWifiPasswordTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.LampWifiPasswordTextBox.Name = "LampWifiPasswordTextBox";
            this.LampWifiPasswordTextBox.ShowText = false;
            this.LampWifiPasswordTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampWifiPasswordTextBox.TabIndex = 10;
            this.LampWifiPasswordTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LampWifiPasswordTextBox.Watermark = "";
            this.LampWifiPasswordTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampWifiPasswordLabel
            // 
            this.LampWifiPasswordLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampWifiPasswordLabel.Location = new System.Drawing.Point(10, 70);
            this.LampWifiPasswordLabel.Name = "LampWifiPasswordLabel";
            this.LampWifiPasswordLabel.Size = new System.Drawing.Size(80, 30);
            this.LampWifiPasswordLabel.TabIndex = 11;
            this.LampWifiPasswordLabel.Text = "Wifi密码";
            this.LampWifiPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampWifiPasswordLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampServerConfigGroupBox
            // 
            this.LampServerConfigGroupBox.Controls.Add(this.LampApiServerPortTextBox);
            this.LampServerConfigGroupBox.Controls.Add(this.LampSipAccountTextBox);
            this.LampServerConfigGroupBox.Controls.Add(this.LampSipAccountLabel);
            this.LampServerConfigGroupBox.Controls.Add(this.LampApiServerIpTextBox);
            this.LampServerConfigGroupBox.Controls.Add(this.LampServerConfigSaveButton);
            this.LampServerConfigGroupBox.Controls.Add(this.LampApiServerPortLabel);
            this.LampServerConfigGroupBox.Controls.Add(this.LampApiServerIpLabel);
            this.LampServerConfigGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampServerConfigGroupBox.Location = new System.Drawing.Point(291, 209);
            this.LampServerConfigGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampServerConfigGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampServerConfigGroupBox.Name = "LampServerConfigGroupBox";
            this.LampServerConfigGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.LampServerConfigGroupBox.Size = new System.Drawing.Size(270, 275);
            this.LampServerConfigGroupBox.TabIndex = 6;
            this.LampServerConfigGroupBox.Text = "服务配置";
            this.LampServerConfigGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LampServerConfigGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampApiServerPortTextBox
            // 
            this.LampApiServerPortTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LampApiServerPortTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampApiServerPortTextBox.Location = new System.Drawing.Point(97, 112);
            this.LampApiServerPortTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampApiServerPortTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.LampApiServerPortTextBox.Name = "LampApiServerPortTextBox";
            this.LampApiServerPortTextBox.ShowText = false;
            this.LampApiServerPortTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampApiServerPortTextBox.TabIndex = 5;
            this.LampApiServerPortTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LampApiServerPortTextBox.Watermark = "";
            this.LampApiServerPortTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampSipAccountTextBox
            // 
            this.LampSipAccountTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LampSipAccountTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampSipAccountTextBox.Location = new System.Drawing.Point(97, 32);
            this.LampSipAccountTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampSipAccountTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.LampSipAccountTextBox.Name = "LampSipAccountTextBox";
            this.LampSipAccountTextBox.ShowText = false;
            this.LampSipAccountTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampSipAccountTextBox.TabIndex = 4;
            this.LampSipAccountTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LampSipAccountTextBox.Watermark = "";
            this.LampSipAccountTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampSipAccountLabel
            // 
            this.LampSipAccountLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampSipAccountLabel.Location = new System.Drawing.Point(10, 32);
            this.LampSipAccountLabel.Name = "LampSipAccountLabel";
            this.LampSipAccountLabel.Size = new System.Drawing.Size(80, 30);
            this.LampSipAccountLabel.TabIndex = 9;
            this.LampSipAccountLabel.Text = "SIP账号";
            this.LampSipAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampSipAccountLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampApiServerIpTextBox
            // 
            this.LampApiServerIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampApiServerIpTextBox.Location = new System.Drawing.Point(97, 72);
            this.LampApiServerIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LampApiServerIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampApiServerIpTextBox.Name = "LampApiServerIpTextBox";
            this.LampApiServerIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.LampApiServerIpTextBox.ShowText = false;
            this.LampApiServerIpTextBox.Size = new System.Drawing.Size(150, 29);
            this.LampApiServerIpTextBox.TabIndex = 8;
            this.LampApiServerIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LampApiServerIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampServerConfigSaveButton
            // 
            this.LampServerConfigSaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LampServerConfigSaveButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampServerConfigSaveButton.Location = new System.Drawing.Point(97, 225);
            this.LampServerConfigSaveButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.LampServerConfigSaveButton.Name = "LampServerConfigSaveButton";
            this.LampServerConfigSaveButton.Size = new System.Drawing.Size(100, 35);
            this.LampServerConfigSaveButton.TabIndex = 1;
            this.LampServerConfigSaveButton.Text = "保存配置";
            this.LampServerConfigSaveButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampServerConfigSaveButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.LampServerConfigSaveButton.Click += new System.EventHandler(this.LampServerConfigSaveButton_Click);
            // 
            // LampApiServerPortLabel
            // 
            this.LampApiServerPortLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampApiServerPortLabel.Location = new System.Drawing.Point(10, 111);
            this.LampApiServerPortLabel.Name = "LampApiServerPortLabel";
            this.LampApiServerPortLabel.Size = new System.Drawing.Size(80, 30);
            this.LampApiServerPortLabel.TabIndex = 4;
            this.LampApiServerPortLabel.Text = "服务端口";
            this.LampApiServerPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampApiServerPortLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LampApiServerIpLabel
            // 
            this.LampApiServerIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LampApiServerIpLabel.Location = new System.Drawing.Point(10, 72);
            this.LampApiServerIpLabel.Name = "LampApiServerIpLabel";
            this.LampApiServerIpLabel.Size = new System.Drawing.Size(80, 30);
            this.LampApiServerIpLabel.TabIndex = 3;
            this.LampApiServerIpLabel.Text = "服务IP";
            this.LampApiServerIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LampApiServerIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // FLampConfigPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 725);
            this.Controls.Add(this.LampServerConfigGroupBox);
            this.Controls.Add(this.LampNetConfigGroupBox);
            this.Controls.Add(this.LampDataGridView);
            this.Controls.Add(this.LampSearchButton);
            this.Name = "FLampConfigPage";
            this.Text = "FLampConfigPage";
            ((System.ComponentModel.ISupportInitialize)(this.LampDataGridView)).EndInit();
            this.LampNetConfigGroupBox.ResumeLayout(false);
            this.LampServerConfigGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIButton LampSearchButton;
        private Sunny.UI.UIDataGridView LampDataGridView;
        private Sunny.UI.UIGroupBox LampNetConfigGroupBox;
        private Sunny.UI.UILabel LampWifiNameLabel;
        private Sunny.UI.UIIPTextBox LampClientIpTextBox;
        private Sunny.UI.UIIPTextBox LampClientNetMaskTextBox;
        private Sunny.UI.UIIPTextBox LampClientGatewayTextBox;
        private Sunny.UI.UIButton LampNetConfigSaveButton;
        private Sunny.UI.UILabel LampClientGatewayLabel;
        private Sunny.UI.UILabel LampClientNetMaskLabel;
        private Sunny.UI.UILabel LampClientIpLabel;
        private Sunny.UI.UITextBox LampWifiNameTextBox;
        private Sunny.UI.UITextBox LampWifiPasswordTextBox;
        private Sunny.UI.UILabel LampWifiPasswordLabel;
        private Sunny.UI.UIGroupBox LampServerConfigGroupBox;
        private Sunny.UI.UITextBox LampApiServerPortTextBox;
        private Sunny.UI.UITextBox LampSipAccountTextBox;
        private Sunny.UI.UILabel LampSipAccountLabel;
        private Sunny.UI.UIIPTextBox LampApiServerIpTextBox;
        private Sunny.UI.UIButton LampServerConfigSaveButton;
        private Sunny.UI.UILabel LampApiServerPortLabel;
        private Sunny.UI.UILabel LampApiServerIpLabel;
    }
}
