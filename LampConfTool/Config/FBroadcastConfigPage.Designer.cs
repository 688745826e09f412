namespace LampConfTool.Config
{
    partial class FBroadcastConfigPage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.NetConfigGroupBox = new Sunny.UI.UIGroupBox();
            this.ClientProtocolComboBox = new Sunny.UI.UIComboBox();
            this.ClientProtocolLabel = new Sunny.UI.UILabel();
            this.ClientIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ClientNetMaskTextBox = new Sunny.UI.UIIPTextBox();
            this.ClientGatewayTextBox = new Sunny.UI.UIIPTextBox();
            this.NetConfigSaveButton = new Sunny.UI.UIButton();
            this.ClientGatewayLabel = new Sunny.UI.UILabel();
            this.ClientNetMaskLabel = new Sunny.UI.UILabel();
            this.ClientIpLabel = new Sunny.UI.UILabel();
            this.SearchButton = new Sunny.UI.UIButton();
            this.ServerConfigGroupBox = new Sunny.UI.UIGroupBox();
            this.SipPasswordLabel = new Sunny.UI.UILabel();
            this.SipPasswordTextBox = new Sunny.UI.UITextBox();
            this.ApiServerPortTextBox = new Sunny.UI.UITextBox();
            this.SipAccountTextBox = new Sunny.UI.UITextBox();
            this.SipAccountLabel = new Sunny.UI.UILabel();
            this.ApiServerIpTextBox = new Sunny.UI.UIIPTextBox();
            this.ServerConfigSaveButton = new Sunny.UI.UIButton();
            this.ApiServerPortLabel = new Sunny.UI.UILabel();
            this.ApiServerIpLabel = new Sunny.UI.UILabel();
            this.BroadcastDataGridView = new Sunny.UI.UIDataGridView();
            this.BroadcastServerGroupBox = new Sunny.UI.UIGroupBox();
            this.broadcast_server_port = new Sunny.UI.UITextBox();
            this.broadcast_server_ip = new Sunny.UI.UIIPTextBox();
            this.BroadcastServerSaveButton = new Sunny.UI.UIButton();
            this.BroadcastServerPortLabel = new Sunny.UI.UILabel();
            this.BroadcastServerIpLabel = new Sunny.UI.UILabel();
            this.mqtt_server_port = new Sunny.UI.UITextBox();
            this.mqtt_server_ip = new Sunny.UI.UIIPTextBox();
            this.MqttServerPortLabel = new Sunny.UI.UILabel();
            this.MqttServerIpLabel = new Sunny.UI.UILabel();
            this.LinkageSceneGroupBox = new Sunny.UI.UIGroupBox();
            this.LinkageSceneLabel = new Sunny.UI.UILabel();
            this.LinkageSceneTextBox = new Sunny.UI.UITextBox();
            this.SendLinkageSceneButton = new Sunny.UI.UIButton();
            this.OpenControlRebootButton = new Sunny.UI.UIButton();
            this.OpenControlSetIpButton = new Sunny.UI.UIButton();
            this.OpenControlSetSipAccountButton = new Sunny.UI.UIButton();
            this.OpenControlSetServerIpButton = new Sunny.UI.UIButton();
            this.NetConfigGroupBox.SuspendLayout();
            this.LinkageSceneGroupBox.SuspendLayout();
            this.ServerConfigGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BroadcastDataGridView)).BeginInit();
            this.BroadcastServerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NetConfigGroupBox
            // 
            this.NetConfigGroupBox.Controls.Add(this.ClientProtocolComboBox);
            this.NetConfigGroupBox.Controls.Add(this.ClientProtocolLabel);
            this.NetConfigGroupBox.Controls.Add(this.ClientIpTextBox);
            this.NetConfigGroupBox.Controls.Add(this.ClientNetMaskTextBox);
            this.NetConfigGroupBox.Controls.Add(this.ClientGatewayTextBox);
            this.NetConfigGroupBox.Controls.Add(this.NetConfigSaveButton);
            this.NetConfigGroupBox.Controls.Add(this.ClientGatewayLabel);
            this.NetConfigGroupBox.Controls.Add(this.ClientNetMaskLabel);
            this.NetConfigGroupBox.Controls.Add(this.ClientIpLabel);
            this.NetConfigGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetConfigGroupBox.Location = new System.Drawing.Point(2, 259);
            this.NetConfigGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.NetConfigGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.NetConfigGroupBox.Name = "NetConfigGroupBox";
            this.NetConfigGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.NetConfigGroupBox.Size = new System.Drawing.Size(360, 246);
            this.NetConfigGroupBox.TabIndex = 0;
            this.NetConfigGroupBox.Text = "Network Card Config";
            this.NetConfigGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.NetConfigGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientProtocolComboBox
            // 
            this.ClientProtocolComboBox.DataSource = null;
            this.ClientProtocolComboBox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ClientProtocolComboBox.FillColor = System.Drawing.Color.White;
            this.ClientProtocolComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientProtocolComboBox.Items.AddRange(new object[] {
            "静态IP",
            "DHCP"});
            this.ClientProtocolComboBox.Location = new System.Drawing.Point(127, 33);
            this.ClientProtocolComboBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ClientProtocolComboBox.MinimumSize = new System.Drawing.Size(63, 0);
            this.ClientProtocolComboBox.Name = "ClientProtocolComboBox";
            this.ClientProtocolComboBox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ClientProtocolComboBox.Size = new System.Drawing.Size(205, 29);
            this.ClientProtocolComboBox.TabIndex = 3;
            this.ClientProtocolComboBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClientProtocolComboBox.Watermark = "";
            this.ClientProtocolComboBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ClientProtocolComboBox.SelectedIndexChanged += new System.EventHandler(this.ClientProtocolComboBox_SelectedIndexChanged);
            // 
            // ClientProtocolLabel
            // 
            this.ClientProtocolLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientProtocolLabel.Location = new System.Drawing.Point(3, 32);
            this.ClientProtocolLabel.Name = "ClientProtocolLabel";
            this.ClientProtocolLabel.Size = new System.Drawing.Size(117, 30);
            this.ClientProtocolLabel.TabIndex = 9;
            this.ClientProtocolLabel.Text = "Protocol";
            this.ClientProtocolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClientProtocolLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientIpTextBox
            // 
            this.ClientIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientIpTextBox.Location = new System.Drawing.Point(127, 72);
            this.ClientIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ClientIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ClientIpTextBox.Name = "ClientIpTextBox";
            this.ClientIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ClientIpTextBox.ShowText = false;
            this.ClientIpTextBox.Size = new System.Drawing.Size(205, 29);
            this.ClientIpTextBox.TabIndex = 8;
            this.ClientIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClientIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientNetMaskTextBox
            // 
            this.ClientNetMaskTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientNetMaskTextBox.Location = new System.Drawing.Point(127, 111);
            this.ClientNetMaskTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ClientNetMaskTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ClientNetMaskTextBox.Name = "ClientNetMaskTextBox";
            this.ClientNetMaskTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ClientNetMaskTextBox.ShowText = false;
            this.ClientNetMaskTextBox.Size = new System.Drawing.Size(205, 29);
            this.ClientNetMaskTextBox.TabIndex = 7;
            this.ClientNetMaskTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClientNetMaskTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientGatewayTextBox
            // 
            this.ClientGatewayTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientGatewayTextBox.Location = new System.Drawing.Point(127, 150);
            this.ClientGatewayTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ClientGatewayTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ClientGatewayTextBox.Name = "ClientGatewayTextBox";
            this.ClientGatewayTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ClientGatewayTextBox.ShowText = false;
            this.ClientGatewayTextBox.Size = new System.Drawing.Size(205, 29);
            this.ClientGatewayTextBox.TabIndex = 1;
            this.ClientGatewayTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClientGatewayTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // NetConfigSaveButton
            // 
            this.NetConfigSaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NetConfigSaveButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetConfigSaveButton.Location = new System.Drawing.Point(128, 190);
            this.NetConfigSaveButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.NetConfigSaveButton.Name = "NetConfigSaveButton";
            this.NetConfigSaveButton.Size = new System.Drawing.Size(205, 35);
            this.NetConfigSaveButton.TabIndex = 1;
            this.NetConfigSaveButton.Text = "Save";
            this.NetConfigSaveButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NetConfigSaveButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.NetConfigSaveButton.Click += new System.EventHandler(this.NetConfigSaveButton_Click);
            // 
            // ClientGatewayLabel
            // 
            this.ClientGatewayLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientGatewayLabel.Location = new System.Drawing.Point(9, 150);
            this.ClientGatewayLabel.Name = "ClientGatewayLabel";
            this.ClientGatewayLabel.Size = new System.Drawing.Size(111, 30);
            this.ClientGatewayLabel.TabIndex = 5;
            this.ClientGatewayLabel.Text = "Gateway";
            this.ClientGatewayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClientGatewayLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientNetMaskLabel
            // 
            this.ClientNetMaskLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientNetMaskLabel.Location = new System.Drawing.Point(3, 111);
            this.ClientNetMaskLabel.Name = "ClientNetMaskLabel";
            this.ClientNetMaskLabel.Size = new System.Drawing.Size(117, 30);
            this.ClientNetMaskLabel.TabIndex = 4;
            this.ClientNetMaskLabel.Text = "Netmask";
            this.ClientNetMaskLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClientNetMaskLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientIpLabel
            // 
            this.ClientIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientIpLabel.Location = new System.Drawing.Point(3, 72);
            this.ClientIpLabel.Name = "ClientIpLabel";
            this.ClientIpLabel.Size = new System.Drawing.Size(117, 30);
            this.ClientIpLabel.TabIndex = 3;
            this.ClientIpLabel.Text = "IP";
            this.ClientIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ClientIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SearchButton
            // 
            this.SearchButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SearchButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SearchButton.Location = new System.Drawing.Point(3, 7);
            this.SearchButton.Margin = new System.Windows.Forms.Padding(0);
            this.SearchButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(181, 35);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "Search Device";
            this.SearchButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SearchButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ServerConfigGroupBox
            // 
            this.ServerConfigGroupBox.Controls.Add(this.SipPasswordLabel);
            this.ServerConfigGroupBox.Controls.Add(this.SipPasswordTextBox);
            this.ServerConfigGroupBox.Controls.Add(this.ApiServerPortTextBox);
            this.ServerConfigGroupBox.Controls.Add(this.SipAccountTextBox);
            this.ServerConfigGroupBox.Controls.Add(this.SipAccountLabel);
            this.ServerConfigGroupBox.Controls.Add(this.ApiServerIpTextBox);
            this.ServerConfigGroupBox.Controls.Add(this.ServerConfigSaveButton);
            this.ServerConfigGroupBox.Controls.Add(this.ApiServerPortLabel);
            this.ServerConfigGroupBox.Controls.Add(this.ApiServerIpLabel);
            this.ServerConfigGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ServerConfigGroupBox.Location = new System.Drawing.Point(371, 259);
            this.ServerConfigGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ServerConfigGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ServerConfigGroupBox.Name = "ServerConfigGroupBox";
            this.ServerConfigGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.ServerConfigGroupBox.Size = new System.Drawing.Size(402, 246);
            this.ServerConfigGroupBox.TabIndex = 3;
            this.ServerConfigGroupBox.Text = "SIP Config";
            this.ServerConfigGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ServerConfigGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ServerConfigGroupBox.Click += new System.EventHandler(this.ServerConfigGroupBox_Click);
            // 
            // SipPasswordLabel
            // 
            this.SipPasswordLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SipPasswordLabel.Location = new System.Drawing.Point(14, 71);
            this.SipPasswordLabel.Name = "SipPasswordLabel";
            this.SipPasswordLabel.Size = new System.Drawing.Size(129, 30);
            this.SipPasswordLabel.TabIndex = 11;
            this.SipPasswordLabel.Text = "SIP Password";
            this.SipPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SipPasswordLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SipPasswordLabel.Click += new System.EventHandler(this.SipPasswordLabel_Click);
            // 
            // SipPasswordTextBox
            // 
            this.SipPasswordTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SipPasswordTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SipPasswordTextBox.Location = new System.Drawing.Point(150, 73);
            this.SipPasswordTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SipPasswordTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.SipPasswordTextBox.Name = "SipPasswordTextBox";
            this.SipPasswordTextBox.ShowText = false;
            this.SipPasswordTextBox.Size = new System.Drawing.Size(246, 29);
            this.SipPasswordTextBox.TabIndex = 10;
            this.SipPasswordTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SipPasswordTextBox.Watermark = "";
            this.SipPasswordTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ApiServerPortTextBox
            // 
            this.ApiServerPortTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ApiServerPortTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ApiServerPortTextBox.Location = new System.Drawing.Point(151, 151);
            this.ApiServerPortTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ApiServerPortTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.ApiServerPortTextBox.Name = "ApiServerPortTextBox";
            this.ApiServerPortTextBox.ShowText = false;
            this.ApiServerPortTextBox.Size = new System.Drawing.Size(245, 29);
            this.ApiServerPortTextBox.TabIndex = 5;
            this.ApiServerPortTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ApiServerPortTextBox.Watermark = "";
            this.ApiServerPortTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SipAccountTextBox
            // 
            this.SipAccountTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SipAccountTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SipAccountTextBox.Location = new System.Drawing.Point(151, 32);
            this.SipAccountTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SipAccountTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.SipAccountTextBox.Name = "SipAccountTextBox";
            this.SipAccountTextBox.ShowText = false;
            this.SipAccountTextBox.Size = new System.Drawing.Size(245, 29);
            this.SipAccountTextBox.TabIndex = 4;
            this.SipAccountTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SipAccountTextBox.Watermark = "";
            this.SipAccountTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SipAccountLabel
            // 
            this.SipAccountLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SipAccountLabel.Location = new System.Drawing.Point(14, 32);
            this.SipAccountLabel.Name = "SipAccountLabel";
            this.SipAccountLabel.Size = new System.Drawing.Size(130, 30);
            this.SipAccountLabel.TabIndex = 9;
            this.SipAccountLabel.Text = "SIP Account";
            this.SipAccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SipAccountLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SipAccountLabel.Click += new System.EventHandler(this.SipAccountLabel_Click);
            // 
            // ApiServerIpTextBox
            // 
            this.ApiServerIpTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ApiServerIpTextBox.Location = new System.Drawing.Point(151, 111);
            this.ApiServerIpTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ApiServerIpTextBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.ApiServerIpTextBox.Name = "ApiServerIpTextBox";
            this.ApiServerIpTextBox.Padding = new System.Windows.Forms.Padding(1);
            this.ApiServerIpTextBox.ShowText = false;
            this.ApiServerIpTextBox.Size = new System.Drawing.Size(245, 29);
            this.ApiServerIpTextBox.TabIndex = 8;
            this.ApiServerIpTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ApiServerIpTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ApiServerIpTextBox.ValueChanged += new System.EventHandler(this.ApiServerIpTextBox_ValueChanged);
            // 
            // ServerConfigSaveButton
            // 
            this.ServerConfigSaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ServerConfigSaveButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ServerConfigSaveButton.Location = new System.Drawing.Point(151, 190);
            this.ServerConfigSaveButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.ServerConfigSaveButton.Name = "ServerConfigSaveButton";
            this.ServerConfigSaveButton.Size = new System.Drawing.Size(245, 35);
            this.ServerConfigSaveButton.TabIndex = 1;
            this.ServerConfigSaveButton.Text = "Save";
            this.ServerConfigSaveButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ServerConfigSaveButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ServerConfigSaveButton.Click += new System.EventHandler(this.ServerConfigSaveButton_Click);
            // 
            // ApiServerPortLabel
            // 
            this.ApiServerPortLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ApiServerPortLabel.Location = new System.Drawing.Point(14, 150);
            this.ApiServerPortLabel.Name = "ApiServerPortLabel";
            this.ApiServerPortLabel.Size = new System.Drawing.Size(129, 30);
            this.ApiServerPortLabel.TabIndex = 4;
            this.ApiServerPortLabel.Text = "Sip Server Port";
            this.ApiServerPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ApiServerPortLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ApiServerIpLabel
            // 
            this.ApiServerIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ApiServerIpLabel.Location = new System.Drawing.Point(14, 111);
            this.ApiServerIpLabel.Name = "ApiServerIpLabel";
            this.ApiServerIpLabel.Size = new System.Drawing.Size(129, 30);
            this.ApiServerIpLabel.TabIndex = 3;
            this.ApiServerIpLabel.Text = "SIP Server IP";
            this.ApiServerIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ApiServerIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BroadcastDataGridView
            // 
            this.BroadcastDataGridView.AllowUserToAddRows = false;
            this.BroadcastDataGridView.AllowUserToDeleteRows = false;
            this.BroadcastDataGridView.AllowUserToResizeColumns = false;
            this.BroadcastDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.BroadcastDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.BroadcastDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BroadcastDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.BroadcastDataGridView.CausesValidation = false;
            this.BroadcastDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BroadcastDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.BroadcastDataGridView.ColumnHeadersHeight = 32;
            this.BroadcastDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.BroadcastDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.BroadcastDataGridView.EnableHeadersVisualStyles = false;
            this.BroadcastDataGridView.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BroadcastDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.BroadcastDataGridView.Location = new System.Drawing.Point(3, 49);
            this.BroadcastDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.BroadcastDataGridView.Name = "BroadcastDataGridView";
            this.BroadcastDataGridView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.BroadcastDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.BroadcastDataGridView.RowHeadersWidth = 62;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.BroadcastDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.BroadcastDataGridView.RowTemplate.Height = 23;
            this.BroadcastDataGridView.ScrollBarRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.BroadcastDataGridView.SelectedIndex = -1;
            this.BroadcastDataGridView.Size = new System.Drawing.Size(1179, 205);
            this.BroadcastDataGridView.TabIndex = 1;
            this.BroadcastDataGridView.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BroadcastDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BroadcastDataGridView_CellClick);
            // 
            // BroadcastServerGroupBox
            // 
            this.BroadcastServerGroupBox.Controls.Add(this.mqtt_server_port);
            this.BroadcastServerGroupBox.Controls.Add(this.mqtt_server_ip);
            this.BroadcastServerGroupBox.Controls.Add(this.MqttServerPortLabel);
            this.BroadcastServerGroupBox.Controls.Add(this.MqttServerIpLabel);
            this.BroadcastServerGroupBox.Controls.Add(this.broadcast_server_port);
            this.BroadcastServerGroupBox.Controls.Add(this.broadcast_server_ip);
            this.BroadcastServerGroupBox.Controls.Add(this.BroadcastServerSaveButton);
            this.BroadcastServerGroupBox.Controls.Add(this.BroadcastServerPortLabel);
            this.BroadcastServerGroupBox.Controls.Add(this.BroadcastServerIpLabel);
            this.BroadcastServerGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BroadcastServerGroupBox.Location = new System.Drawing.Point(781, 259);
            this.BroadcastServerGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BroadcastServerGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.BroadcastServerGroupBox.Name = "BroadcastServerGroupBox";
            this.BroadcastServerGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.BroadcastServerGroupBox.Size = new System.Drawing.Size(401, 246);
            this.BroadcastServerGroupBox.TabIndex = 4;
            this.BroadcastServerGroupBox.Text = "Broadcast Server";
            this.BroadcastServerGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.BroadcastServerGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // broadcast_server_port
            // 
            this.broadcast_server_port.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.broadcast_server_port.DoubleValue = 9000D;
            this.broadcast_server_port.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.broadcast_server_port.IntValue = 9000;
            this.broadcast_server_port.Location = new System.Drawing.Point(144, 74);
            this.broadcast_server_port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.broadcast_server_port.MinimumSize = new System.Drawing.Size(1, 16);
            this.broadcast_server_port.Name = "broadcast_server_port";
            this.broadcast_server_port.ShowText = false;
            this.broadcast_server_port.Size = new System.Drawing.Size(245, 29);
            this.broadcast_server_port.TabIndex = 5;
            this.broadcast_server_port.Text = "9000";
            this.broadcast_server_port.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.broadcast_server_port.Watermark = "";
            this.broadcast_server_port.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // broadcast_server_ip
            // 
            this.broadcast_server_ip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.broadcast_server_ip.Location = new System.Drawing.Point(144, 34);
            this.broadcast_server_ip.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.broadcast_server_ip.MinimumSize = new System.Drawing.Size(1, 1);
            this.broadcast_server_ip.Name = "broadcast_server_ip";
            this.broadcast_server_ip.Padding = new System.Windows.Forms.Padding(1);
            this.broadcast_server_ip.ShowText = false;
            this.broadcast_server_ip.Size = new System.Drawing.Size(245, 29);
            this.broadcast_server_ip.TabIndex = 8;
            this.broadcast_server_ip.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.broadcast_server_ip.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BroadcastServerSaveButton
            // 
            this.BroadcastServerSaveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BroadcastServerSaveButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BroadcastServerSaveButton.Location = new System.Drawing.Point(140, 190);
            this.BroadcastServerSaveButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.BroadcastServerSaveButton.Name = "BroadcastServerSaveButton";
            this.BroadcastServerSaveButton.Size = new System.Drawing.Size(245, 35);
            this.BroadcastServerSaveButton.TabIndex = 1;
            this.BroadcastServerSaveButton.Text = "Save";
            this.BroadcastServerSaveButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BroadcastServerSaveButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BroadcastServerSaveButton.Click += new System.EventHandler(this.BroadcastServerSaveButton_Click);
            // 
            // BroadcastServerPortLabel
            // 
            this.BroadcastServerPortLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BroadcastServerPortLabel.Location = new System.Drawing.Point(10, 73);
            this.BroadcastServerPortLabel.Name = "BroadcastServerPortLabel";
            this.BroadcastServerPortLabel.Size = new System.Drawing.Size(129, 30);
            this.BroadcastServerPortLabel.TabIndex = 4;
            this.BroadcastServerPortLabel.Text = "TCP Server Port";
            this.BroadcastServerPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BroadcastServerPortLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BroadcastServerIpLabel
            // 
            this.BroadcastServerIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BroadcastServerIpLabel.Location = new System.Drawing.Point(9, 34);
            this.BroadcastServerIpLabel.Name = "BroadcastServerIpLabel";
            this.BroadcastServerIpLabel.Size = new System.Drawing.Size(129, 30);
            this.BroadcastServerIpLabel.TabIndex = 3;
            this.BroadcastServerIpLabel.Text = "TCP Server IP";
            this.BroadcastServerIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BroadcastServerIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // mqtt_server_port
            // 
            this.mqtt_server_port.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mqtt_server_port.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mqtt_server_port.Location = new System.Drawing.Point(143, 153);
            this.mqtt_server_port.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mqtt_server_port.MinimumSize = new System.Drawing.Size(1, 16);
            this.mqtt_server_port.Name = "mqtt_server_port";
            this.mqtt_server_port.ShowText = false;
            this.mqtt_server_port.Size = new System.Drawing.Size(245, 29);
            this.mqtt_server_port.TabIndex = 11;
            this.mqtt_server_port.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mqtt_server_port.Watermark = "";
            this.mqtt_server_port.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // mqtt_server_ip
            // 
            this.mqtt_server_ip.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mqtt_server_ip.Location = new System.Drawing.Point(143, 113);
            this.mqtt_server_ip.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mqtt_server_ip.MinimumSize = new System.Drawing.Size(1, 1);
            this.mqtt_server_ip.Name = "mqtt_server_ip";
            this.mqtt_server_ip.Padding = new System.Windows.Forms.Padding(1);
            this.mqtt_server_ip.ShowText = false;
            this.mqtt_server_ip.Size = new System.Drawing.Size(245, 29);
            this.mqtt_server_ip.TabIndex = 12;
            this.mqtt_server_ip.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mqtt_server_ip.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // MqttServerPortLabel
            // 
            this.MqttServerPortLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MqttServerPortLabel.Location = new System.Drawing.Point(8, 153);
            this.MqttServerPortLabel.Name = "MqttServerPortLabel";
            this.MqttServerPortLabel.Size = new System.Drawing.Size(129, 30);
            this.MqttServerPortLabel.TabIndex = 10;
            this.MqttServerPortLabel.Text = "MQTT Server Port";
            this.MqttServerPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MqttServerPortLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // MqttServerIpLabel
            // 
            this.MqttServerIpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MqttServerIpLabel.Location = new System.Drawing.Point(10, 112);
            this.MqttServerIpLabel.Name = "MqttServerIpLabel";
            this.MqttServerIpLabel.Size = new System.Drawing.Size(129, 30);
            this.MqttServerIpLabel.TabIndex = 9;
            this.MqttServerIpLabel.Text = "MQTT Server IP";
            this.MqttServerIpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MqttServerIpLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LinkageSceneGroupBox
            // 
            this.LinkageSceneGroupBox.Controls.Add(this.LinkageSceneLabel);
            this.LinkageSceneGroupBox.Controls.Add(this.LinkageSceneTextBox);
            this.LinkageSceneGroupBox.Controls.Add(this.SendLinkageSceneButton);
            this.LinkageSceneGroupBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkageSceneGroupBox.Location = new System.Drawing.Point(2, 513);
            this.LinkageSceneGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LinkageSceneGroupBox.MinimumSize = new System.Drawing.Size(1, 1);
            this.LinkageSceneGroupBox.Name = "LinkageSceneGroupBox";
            this.LinkageSceneGroupBox.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.LinkageSceneGroupBox.Size = new System.Drawing.Size(360, 130);
            this.LinkageSceneGroupBox.TabIndex = 5;
            this.LinkageSceneGroupBox.Text = "Linkage Scene";
            this.LinkageSceneGroupBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LinkageSceneGroupBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LinkageSceneLabel
            // 
            this.LinkageSceneLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkageSceneLabel.Location = new System.Drawing.Point(3, 33);
            this.LinkageSceneLabel.Name = "LinkageSceneLabel";
            this.LinkageSceneLabel.Size = new System.Drawing.Size(117, 30);
            this.LinkageSceneLabel.TabIndex = 0;
            this.LinkageSceneLabel.Text = "Scene Code";
            this.LinkageSceneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LinkageSceneLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LinkageSceneTextBox
            // 
            this.LinkageSceneTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.LinkageSceneTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkageSceneTextBox.Location = new System.Drawing.Point(127, 34);
            this.LinkageSceneTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LinkageSceneTextBox.MinimumSize = new System.Drawing.Size(1, 16);
            this.LinkageSceneTextBox.Name = "LinkageSceneTextBox";
            this.LinkageSceneTextBox.ShowText = false;
            this.LinkageSceneTextBox.Size = new System.Drawing.Size(205, 29);
            this.LinkageSceneTextBox.TabIndex = 1;
            this.LinkageSceneTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LinkageSceneTextBox.Watermark = "";
            this.LinkageSceneTextBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SendLinkageSceneButton
            // 
            this.SendLinkageSceneButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SendLinkageSceneButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendLinkageSceneButton.Location = new System.Drawing.Point(128, 76);
            this.SendLinkageSceneButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.SendLinkageSceneButton.Name = "SendLinkageSceneButton";
            this.SendLinkageSceneButton.Size = new System.Drawing.Size(205, 35);
            this.SendLinkageSceneButton.TabIndex = 2;
            this.SendLinkageSceneButton.Text = "Send Scene";
            this.SendLinkageSceneButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendLinkageSceneButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SendLinkageSceneButton.Click += new System.EventHandler(this.SendLinkageSceneButton_Click);
            // 
            // OpenControlRebootButton
            // 
            this.OpenControlRebootButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenControlRebootButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlRebootButton.Location = new System.Drawing.Point(190, 7);
            this.OpenControlRebootButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.OpenControlRebootButton.Name = "OpenControlRebootButton";
            this.OpenControlRebootButton.Size = new System.Drawing.Size(181, 35);
            this.OpenControlRebootButton.TabIndex = 6;
            this.OpenControlRebootButton.Text = "Reboot (SSH)";
            this.OpenControlRebootButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlRebootButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.OpenControlRebootButton.Click += new System.EventHandler(this.OpenControlRebootButton_Click);
            // 
            // OpenControlSetIpButton
            // 
            this.OpenControlSetIpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenControlSetIpButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlSetIpButton.Location = new System.Drawing.Point(377, 7);
            this.OpenControlSetIpButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.OpenControlSetIpButton.Name = "OpenControlSetIpButton";
            this.OpenControlSetIpButton.Size = new System.Drawing.Size(181, 35);
            this.OpenControlSetIpButton.TabIndex = 7;
            this.OpenControlSetIpButton.Text = "Set IP (SSH)";
            this.OpenControlSetIpButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlSetIpButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.OpenControlSetIpButton.Click += new System.EventHandler(this.OpenControlSetIpButton_Click);
            // 
            // OpenControlSetSipAccountButton
            // 
            this.OpenControlSetSipAccountButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenControlSetSipAccountButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlSetSipAccountButton.Location = new System.Drawing.Point(564, 7);
            this.OpenControlSetSipAccountButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.OpenControlSetSipAccountButton.Name = "OpenControlSetSipAccountButton";
            this.OpenControlSetSipAccountButton.Size = new System.Drawing.Size(181, 35);
            this.OpenControlSetSipAccountButton.TabIndex = 8;
            this.OpenControlSetSipAccountButton.Text = "Set SIP (SSH)";
            this.OpenControlSetSipAccountButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlSetSipAccountButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.OpenControlSetSipAccountButton.Click += new System.EventHandler(this.OpenControlSetSipAccountButton_Click);
            // 
            // OpenControlSetServerIpButton
            // 
            this.OpenControlSetServerIpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenControlSetServerIpButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlSetServerIpButton.Location = new System.Drawing.Point(751, 7);
            this.OpenControlSetServerIpButton.MinimumSize = new System.Drawing.Size(1, 1);
            this.OpenControlSetServerIpButton.Name = "OpenControlSetServerIpButton";
            this.OpenControlSetServerIpButton.Size = new System.Drawing.Size(181, 35);
            this.OpenControlSetServerIpButton.TabIndex = 9;
            this.OpenControlSetServerIpButton.Text = "Set Server (SSH)";
            this.OpenControlSetServerIpButton.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OpenControlSetServerIpButton.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.OpenControlSetServerIpButton.Click += new System.EventHandler(this.OpenControlSetServerIpButton_Click);
            // 
            // FBroadcastConfigPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1248, 725);
            this.Controls.Add(this.LinkageSceneGroupBox);
            this.Controls.Add(this.OpenControlRebootButton);
            this.Controls.Add(this.OpenControlSetIpButton);
            this.Controls.Add(this.OpenControlSetSipAccountButton);
            this.Controls.Add(this.OpenControlSetServerIpButton);
            this.Controls.Add(this.BroadcastServerGroupBox);
            this.Controls.Add(this.ServerConfigGroupBox);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.BroadcastDataGridView);
            this.Controls.Add(this.NetConfigGroupBox);
            this.Name = "FBroadcastConfigPage";
            this.Text = "FConfigPage";
            this.NetConfigGroupBox.ResumeLayout(false);
            this.ServerConfigGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BroadcastDataGridView)).EndInit();
            this.BroadcastServerGroupBox.ResumeLayout(false);
            this.LinkageSceneGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIGroupBox NetConfigGroupBox;
        private Sunny.UI.UILabel ClientGatewayLabel;
        private Sunny.UI.UILabel ClientNetMaskLabel;
        private Sunny.UI.UILabel ClientIpLabel;
        private Sunny.UI.UIButton NetConfigSaveButton;
        private Sunny.UI.UIIPTextBox ClientGatewayTextBox;
        private Sunny.UI.UIButton SearchButton;
        private Sunny.UI.UIIPTextBox ClientNetMaskTextBox;
        private Sunny.UI.UIIPTextBox ClientIpTextBox;
        private Sunny.UI.UIComboBox ClientProtocolComboBox;
        private Sunny.UI.UILabel ClientProtocolLabel;
        private Sunny.UI.UIGroupBox ServerConfigGroupBox;
        private Sunny.UI.UILabel SipAccountLabel;
        private Sunny.UI.UIIPTextBox ApiServerIpTextBox;
        private Sunny.UI.UIButton ServerConfigSaveButton;
        private Sunny.UI.UILabel ApiServerPortLabel;
        private Sunny.UI.UILabel ApiServerIpLabel;
        private Sunny.UI.UITextBox SipAccountTextBox;
        private Sunny.UI.UITextBox ApiServerPortTextBox;
        private Sunny.UI.UIDataGridView BroadcastDataGridView;
        private Sunny.UI.UILabel SipPasswordLabel;
        private Sunny.UI.UITextBox SipPasswordTextBox;
        private Sunny.UI.UIGroupBox BroadcastServerGroupBox;
        private Sunny.UI.UITextBox broadcast_server_port;
        private Sunny.UI.UIIPTextBox broadcast_server_ip;
        private Sunny.UI.UIButton BroadcastServerSaveButton;
        private Sunny.UI.UILabel BroadcastServerPortLabel;
        private Sunny.UI.UILabel BroadcastServerIpLabel;
        private Sunny.UI.UITextBox mqtt_server_port;
        private Sunny.UI.UIIPTextBox mqtt_server_ip;
        private Sunny.UI.UILabel MqttServerPortLabel;
        private Sunny.UI.UILabel MqttServerIpLabel;
        private Sunny.UI.UIGroupBox LinkageSceneGroupBox;
        private Sunny.UI.UILabel LinkageSceneLabel;
        private Sunny.UI.UITextBox LinkageSceneTextBox;
        private Sunny.UI.UIButton SendLinkageSceneButton;
        private Sunny.UI.UIButton OpenControlRebootButton;
        private Sunny.UI.UIButton OpenControlSetIpButton;
        private Sunny.UI.UIButton OpenControlSetSipAccountButton;
        private Sunny.UI.UIButton OpenControlSetServerIpButton;
    }
}
