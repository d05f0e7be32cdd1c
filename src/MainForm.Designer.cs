namespace Tachometer
{
    partial class MainForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.la_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.la_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.A1 = new System.Windows.Forms.Label();
            this.cb_Port = new System.Windows.Forms.ComboBox();
            this.A2 = new System.Windows.Forms.Label();
            this.cb_Bate = new System.Windows.Forms.ComboBox();
            this.A3 = new System.Windows.Forms.Label();
            this.cb_Parity = new System.Windows.Forms.ComboBox();
            this.A4 = new System.Windows.Forms.Label();
            this.cb_DataBits = new System.Windows.Forms.ComboBox();
            this.A5 = new System.Windows.Forms.Label();
            this.cb_StopBits = new System.Windows.Forms.ComboBox();
            this.But_Serial = new CCWin.SkinControl.SkinButton();
            this.A6 = new System.Windows.Forms.Label();
            this.txt_IP = new System.Windows.Forms.TextBox();
            this.A7 = new System.Windows.Forms.Label();
            this.txt_Port = new System.Windows.Forms.TextBox();
            this.But_Tcp = new CCWin.SkinControl.SkinButton();
            this.chk_Angle = new System.Windows.Forms.CheckBox();
            this.chk_Range = new System.Windows.Forms.CheckBox();
            this.chk_Velocity = new System.Windows.Forms.CheckBox();
            this.chk_Type = new System.Windows.Forms.CheckBox();
            this.But_Clear = new CCWin.SkinControl.SkinButton();
            this.A8 = new System.Windows.Forms.Label();
            this.cb_Camera = new System.Windows.Forms.ComboBox();
            this.A9 = new System.Windows.Forms.Label();
            this.txt_CamIP = new System.Windows.Forms.TextBox();
            this.A10 = new System.Windows.Forms.Label();
            this.txt_CamPort = new System.Windows.Forms.TextBox();
            this.A11 = new System.Windows.Forms.Label();
            this.txt_CamUser = new System.Windows.Forms.TextBox();
            this.A12 = new System.Windows.Forms.Label();
            this.txt_CamPass = new System.Windows.Forms.TextBox();
            this.But_Camera = new CCWin.SkinControl.SkinButton();
            this.pan_Camera = new CCWin.SkinControl.SkinPanel();
            this.pic_Camera = new System.Windows.Forms.PictureBox();
            this.vsp_Camera = new AForge.Controls.VideoSourcePlayer();
            this.pic_Plot = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.pan_Camera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Camera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Plot)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ts_Main);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 31);
            this.panel1.TabIndex = 0;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(80, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "雷达目标监测";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.la_Update,
            this.la_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(1150, 1);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(125, 26);
            this.skinMenuStrip1.TabIndex = 64;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            // 
            // la_Update
            // 
            this.la_Update.Name = "la_Update";
            this.la_Update.Size = new System.Drawing.Size(84, 24);
            this.la_Update.Text = "固件升级";
            this.la_Update.Click += new System.EventHandler(this.la_Update_Click);
            // 
            // la_Close
            // 
            this.la_Close.Name = "la_Close";
            this.la_Close.Size = new System.Drawing.Size(32, 24);
            this.la_Close.Text = "×";
            this.la_Close.Click += new System.EventHandler(this.la_Close_Click);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel1.Controls.Add(this.A1);
            this.skinPanel1.Controls.Add(this.cb_Port);
            this.skinPanel1.Controls.Add(this.A2);
            this.skinPanel1.Controls.Add(this.cb_Bate);
            this.skinPanel1.Controls.Add(this.A3);
            this.skinPanel1.Controls.Add(this.cb_Parity);
            this.skinPanel1.Controls.Add(this.A4);
            this.skinPanel1.Controls.Add(this.cb_DataBits);
            this.skinPanel1.Controls.Add(this.A5);
            this.skinPanel1.Controls.Add(this.cb_StopBits);
            this.skinPanel1.Controls.Add(this.But_Serial);
            this.skinPanel1.Controls.Add(this.A6);
            this.skinPanel1.Controls.Add(this.txt_IP);
            this.skinPanel1.Controls.Add(this.A7);
            this.skinPanel1.Controls.Add(this.txt_Port);
            this.skinPanel1.Controls.Add(this.But_Tcp);
            this.skinPanel1.Controls.Add(this.chk_Angle);
            this.skinPanel1.Controls.Add(this.chk_Range);
            this.skinPanel1.Controls.Add(this.chk_Velocity);
            this.skinPanel1.Controls.Add(this.chk_Type);
            this.skinPanel1.Controls.Add(this.But_Clear);
            this.skinPanel1.Controls.Add(this.A8);
            this.skinPanel1.Controls.Add(this.cb_Camera);
            this.skinPanel1.Controls.Add(this.A9);
            this.skinPanel1.Controls.Add(this.txt_CamIP);
            this.skinPanel1.Controls.Add(this.A10);
            this.skinPanel1.Controls.Add(this.txt_CamPort);
            this.skinPanel1.Controls.Add(this.A11);
            this.skinPanel1.Controls.Add(this.txt_CamUser);
            this.skinPanel1.Controls.Add(this.A12);
            this.skinPanel1.Controls.Add(this.txt_CamPass);
            this.skinPanel1.Controls.Add(this.But_Camera);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 31);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(250, 689);
            this.skinPanel1.TabIndex = 1;
            // 
            // A1
            // 
            this.A1.AutoSize = true;
            this.A1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A1.ForeColor = System.Drawing.Color.White;
            this.A1.Location = new System.Drawing.Point(15, 18);
            this.A1.Name = "A1";
            this.A1.TabIndex = 99;
            this.A1.Text = "串口号：";
            // 
            // cb_Port
            // 
            this.cb_Port.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Port.ForeColor = System.Drawing.Color.Black;
            this.cb_Port.FormattingEnabled = true;
            this.cb_Port.Location = new System.Drawing.Point(95, 15);
            this.cb_Port.Name = "cb_Port";
            this.cb_Port.Size = new System.Drawing.Size(140, 25);
            this.cb_Port.TabIndex = 98;
            // 
            // A2
            // 
            this.A2.AutoSize = true;
            this.A2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A2.ForeColor = System.Drawing.Color.White;
            this.A2.Location = new System.Drawing.Point(15, 48);
            this.A2.Name = "A2";
            this.A2.TabIndex = 97;
            this.A2.Text = "波特率：";
            // 
            // cb_Bate
            // 
            this.cb_Bate.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Bate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Bate.ForeColor = System.Drawing.Color.Black;
            this.cb_Bate.FormattingEnabled = true;
            this.cb_Bate.Location = new System.Drawing.Point(95, 45);
            this.cb_Bate.Name = "cb_Bate";
            this.cb_Bate.Size = new System.Drawing.Size(140, 25);
            this.cb_Bate.TabIndex = 96;
            // 
            // A3
            // 
            this.A3.AutoSize = true;
            this.A3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A3.ForeColor = System.Drawing.Color.White;
            this.A3.Location = new System.Drawing.Point(15, 78);
            this.A3.Name = "A3";
            this.A3.TabIndex = 95;
            this.A3.Text = "校验位：";
            // 
            // cb_Parity
            // 
            this.cb_Parity.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Parity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Parity.ForeColor = System.Drawing.Color.Black;
            this.cb_Parity.FormattingEnabled = true;
            this.cb_Parity.Location = new System.Drawing.Point(95, 75);
            this.cb_Parity.Name = "cb_Parity";
            this.cb_Parity.Size = new System.Drawing.Size(140, 25);
            this.cb_Parity.TabIndex = 94;
            // 
            // A4
            // 
            this.A4.AutoSize = true;
            this.A4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A4.ForeColor = System.Drawing.Color.White;
            this.A4.Location = new System.Drawing.Point(15, 108);
            this.A4.Name = "A4";
            this.A4.TabIndex = 93;
            this.A4.Text = "数据位：";
            // 
            // cb_DataBits
            // 
            this.cb_DataBits.BackColor = System.Drawing.SystemColors.Control;
            this.cb_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DataBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DataBits.ForeColor = System.Drawing.Color.Black;
            this.cb_DataBits.FormattingEnabled = true;
            this.cb_DataBits.Location = new System.Drawing.Point(95, 105);
            this.cb_DataBits.Name = "cb_DataBits";
            this.cb_DataBits.Size = new System.Drawing.Size(140, 25);
            this.cb_DataBits.TabIndex = 92;
            // 
            // A5
            // 
            this.A5.AutoSize = true;
            this.A5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A5.ForeColor = System.Drawing.Color.White;
            this.A5.Location = new System.Drawing.Point(15, 138);
            this.A5.Name = "A5";
            this.A5.TabIndex = 91;
            this.A5.Text = "停止位：";
            // 
            // cb_StopBits
            // 
            this.cb_StopBits.BackColor = System.Drawing.SystemColors.Control;
            this.cb_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_StopBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_StopBits.ForeColor = System.Drawing.Color.Black;
            this.cb_StopBits.FormattingEnabled = true;
            this.cb_StopBits.Location = new System.Drawing.Point(95, 135);
            this.cb_StopBits.Name = "cb_StopBits";
            this.cb_StopBits.Size = new System.Drawing.Size(140, 25);
            this.cb_StopBits.TabIndex = 90;
            // 
            // But_Serial
            // 
            this.But_Serial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Serial.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Serial.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Serial.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_Serial.DownBack = null;
            this.But_Serial.DownBaseColor = System.Drawing.Color.Red;
            this.But_Serial.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_Serial.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Serial.IsDrawBorder = false;
            this.But_Serial.IsDrawGlass = false;
            this.But_Serial.Location = new System.Drawing.Point(95, 167);
            this.But_Serial.MouseBack = null;
            this.But_Serial.MouseBaseColor = System.Drawing.Color.Red;
            this.But_Serial.Name = "But_Serial";
            this.But_Serial.NormlBack = null;
            this.But_Serial.Size = new System.Drawing.Size(140, 28);
            this.But_Serial.TabIndex = 89;
            this.But_Serial.Text = "打开串口";
            this.But_Serial.UseVisualStyleBackColor = false;
            this.But_Serial.Click += new System.EventHandler(this.But_Serial_Click);
            // 
            // A6
            // 
            this.A6.AutoSize = true;
            this.A6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A6.ForeColor = System.Drawing.Color.White;
            this.A6.Location = new System.Drawing.Point(15, 218);
            this.A6.Name = "A6";
            this.A6.TabIndex = 88;
            this.A6.Text = "IP地址：";
            // 
            // txt_IP
            // 
            this.txt_IP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_IP.Location = new System.Drawing.Point(95, 215);
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.Size = new System.Drawing.Size(140, 23);
            this.txt_IP.TabIndex = 87;
            this.txt_IP.Text = "127.0.0.1";
            // 
            // A7
            // 
            this.A7.AutoSize = true;
            this.A7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A7.ForeColor = System.Drawing.Color.White;
            this.A7.Location = new System.Drawing.Point(15, 248);
            this.A7.Name = "A7";
            this.A7.TabIndex = 86;
            this.A7.Text = "端口号：";
            // 
            // txt_Port
            // 
            this.txt_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Port.Location = new System.Drawing.Point(95, 245);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new System.Drawing.Size(140, 23);
            this.txt_Port.TabIndex = 85;
            this.txt_Port.Text = "5000";
            // 
            // But_Tcp
            // 
            this.But_Tcp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Tcp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Tcp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Tcp.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_Tcp.DownBack = null;
            this.But_Tcp.DownBaseColor = System.Drawing.Color.Red;
            this.But_Tcp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_Tcp.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Tcp.IsDrawBorder = false;
            this.But_Tcp.IsDrawGlass = false;
            this.But_Tcp.Location = new System.Drawing.Point(95, 277);
            this.But_Tcp.MouseBack = null;
            this.But_Tcp.MouseBaseColor = System.Drawing.Color.Red;
            this.But_Tcp.Name = "But_Tcp";
            this.But_Tcp.NormlBack = null;
            this.But_Tcp.Size = new System.Drawing.Size(140, 28);
            this.But_Tcp.TabIndex = 84;
            this.But_Tcp.Text = "连   接";
            this.But_Tcp.UseVisualStyleBackColor = false;
            this.But_Tcp.Click += new System.EventHandler(this.But_Tcp_Click);
            // 
            // chk_Angle
            // 
            this.chk_Angle.AutoSize = true;
            this.chk_Angle.Checked = true;
            this.chk_Angle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Angle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_Angle.ForeColor = System.Drawing.Color.White;
            this.chk_Angle.Location = new System.Drawing.Point(15, 328);
            this.chk_Angle.Name = "chk_Angle";
            this.chk_Angle.TabIndex = 83;
            this.chk_Angle.Text = "角度";
            this.chk_Angle.UseVisualStyleBackColor = true;
            this.chk_Angle.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_Range
            // 
            this.chk_Range.AutoSize = true;
            this.chk_Range.Checked = true;
            this.chk_Range.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Range.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_Range.ForeColor = System.Drawing.Color.White;
            this.chk_Range.Location = new System.Drawing.Point(125, 328);
            this.chk_Range.Name = "chk_Range";
            this.chk_Range.TabIndex = 82;
            this.chk_Range.Text = "距离";
            this.chk_Range.UseVisualStyleBackColor = true;
            this.chk_Range.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_Velocity
            // 
            this.chk_Velocity.AutoSize = true;
            this.chk_Velocity.Checked = true;
            this.chk_Velocity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Velocity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_Velocity.ForeColor = System.Drawing.Color.White;
            this.chk_Velocity.Location = new System.Drawing.Point(15, 358);
            this.chk_Velocity.Name = "chk_Velocity";
            this.chk_Velocity.TabIndex = 81;
            this.chk_Velocity.Text = "速度";
            this.chk_Velocity.UseVisualStyleBackColor = true;
            this.chk_Velocity.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_Type
            // 
            this.chk_Type.AutoSize = true;
            this.chk_Type.Checked = true;
            this.chk_Type.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_Type.ForeColor = System.Drawing.Color.White;
            this.chk_Type.Location = new System.Drawing.Point(125, 358);
            this.chk_Type.Name = "chk_Type";
            this.chk_Type.TabIndex = 80;
            this.chk_Type.Text = "类型";
            this.chk_Type.UseVisualStyleBackColor = true;
            this.chk_Type.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // But_Clear
            // 
            this.But_Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Clear.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Clear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Clear.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_Clear.DownBack = null;
            this.But_Clear.DownBaseColor = System.Drawing.Color.Red;
            this.But_Clear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_Clear.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Clear.IsDrawBorder = false;
            this.But_Clear.IsDrawGlass = false;
            this.But_Clear.Location = new System.Drawing.Point(95, 390);
            this.But_Clear.MouseBack = null;
            this.But_Clear.MouseBaseColor = System.Drawing.Color.Red;
            this.But_Clear.Name = "But_Clear";
            this.But_Clear.NormlBack = null;
            this.But_Clear.Size = new System.Drawing.Size(140, 28);
            this.But_Clear.TabIndex = 79;
            this.But_Clear.Text = "清   除";
            this.But_Clear.UseVisualStyleBackColor = false;
            this.But_Clear.Click += new System.EventHandler(this.But_Clear_Click);
            // 
            // A8
            // 
            this.A8.AutoSize = true;
            this.A8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A8.ForeColor = System.Drawing.Color.White;
            this.A8.Location = new System.Drawing.Point(15, 443);
            this.A8.Name = "A8";
            this.A8.TabIndex = 78;
            this.A8.Text = "摄像头：";
            // 
            // cb_Camera
            // 
            this.cb_Camera.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Camera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Camera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Camera.ForeColor = System.Drawing.Color.Black;
            this.cb_Camera.FormattingEnabled = true;
            this.cb_Camera.Items.AddRange(new object[] {
            "海康威视",
            "大华"});
            this.cb_Camera.Location = new System.Drawing.Point(95, 440);
            this.cb_Camera.Name = "cb_Camera";
            this.cb_Camera.Size = new System.Drawing.Size(140, 25);
            this.cb_Camera.TabIndex = 77;
            // 
            // A9
            // 
            this.A9.AutoSize = true;
            this.A9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A9.ForeColor = System.Drawing.Color.White;
            this.A9.Location = new System.Drawing.Point(15, 473);
            this.A9.Name = "A9";
            this.A9.TabIndex = 76;
            this.A9.Text = "IP地址：";
            // 
            // txt_CamIP
            // 
            this.txt_CamIP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CamIP.Location = new System.Drawing.Point(95, 470);
            this.txt_CamIP.Name = "txt_CamIP";
            this.txt_CamIP.Size = new System.Drawing.Size(140, 23);
            this.txt_CamIP.TabIndex = 75;
            this.txt_CamIP.Text = "127.0.0.1";
            // 
            // A10
            // 
            this.A10.AutoSize = true;
            this.A10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A10.ForeColor = System.Drawing.Color.White;
            this.A10.Location = new System.Drawing.Point(15, 503);
            this.A10.Name = "A10";
            this.A10.TabIndex = 74;
            this.A10.Text = "端口号：";
            // 
            // txt_CamPort
            // 
            this.txt_CamPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CamPort.Location = new System.Drawing.Point(95, 500);
            this.txt_CamPort.Name = "txt_CamPort";
            this.txt_CamPort.Size = new System.Drawing.Size(140, 23);
            this.txt_CamPort.TabIndex = 73;
            this.txt_CamPort.Text = "8000";
            // 
            // A11
            // 
            this.A11.AutoSize = true;
            this.A11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A11.ForeColor = System.Drawing.Color.White;
            this.A11.Location = new System.Drawing.Point(15, 533);
            this.A11.Name = "A11";
            this.A11.TabIndex = 72;
            this.A11.Text = "用户名：";
            // 
            // txt_CamUser
            // 
            this.txt_CamUser.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CamUser.Location = new System.Drawing.Point(95, 530);
            this.txt_CamUser.Name = "txt_CamUser";
            this.txt_CamUser.Size = new System.Drawing.Size(140, 23);
            this.txt_CamUser.TabIndex = 71;
            this.txt_CamUser.Text = "admin";
            // 
            // A12
            // 
            this.A12.AutoSize = true;
            this.A12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A12.ForeColor = System.Drawing.Color.White;
            this.A12.Location = new System.Drawing.Point(15, 563);
            this.A12.Name = "A12";
            this.A12.TabIndex = 70;
            this.A12.Text = "密   码：";
            // 
            // txt_CamPass
            // 
            this.txt_CamPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CamPass.Location = new System.Drawing.Point(95, 560);
            this.txt_CamPass.Name = "txt_CamPass";
            this.txt_CamPass.PasswordChar = '*';
            this.txt_CamPass.Size = new System.Drawing.Size(140, 23);
            this.txt_CamPass.TabIndex = 69;
            // 
            // But_Camera
            // 
            this.But_Camera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Camera.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Camera.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Camera.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_Camera.DownBack = null;
            this.But_Camera.DownBaseColor = System.Drawing.Color.Red;
            this.But_Camera.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_Camera.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Camera.IsDrawBorder = false;
            this.But_Camera.IsDrawGlass = false;
            this.But_Camera.Location = new System.Drawing.Point(95, 592);
            this.But_Camera.MouseBack = null;
            this.But_Camera.MouseBaseColor = System.Drawing.Color.Red;
            this.But_Camera.Name = "But_Camera";
            this.But_Camera.NormlBack = null;
            this.But_Camera.Size = new System.Drawing.Size(140, 28);
            this.But_Camera.TabIndex = 68;
            this.But_Camera.Text = "打开摄像头";
            this.But_Camera.UseVisualStyleBackColor = false;
            this.But_Camera.Click += new System.EventHandler(this.But_Camera_Click);
            // 
            // pan_Camera
            // 
            this.pan_Camera.BackColor = System.Drawing.Color.Transparent;
            this.pan_Camera.Controls.Add(this.pic_Camera);
            this.pan_Camera.Controls.Add(this.vsp_Camera);
            this.pan_Camera.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pan_Camera.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan_Camera.DownBack = null;
            this.pan_Camera.Location = new System.Drawing.Point(800, 31);
            this.pan_Camera.MouseBack = null;
            this.pan_Camera.Name = "pan_Camera";
            this.pan_Camera.NormlBack = null;
            this.pan_Camera.Padding = new System.Windows.Forms.Padding(5);
            this.pan_Camera.Size = new System.Drawing.Size(480, 689);
            this.pan_Camera.TabIndex = 2;
            // 
            // pic_Camera
            // 
            this.pic_Camera.BackColor = System.Drawing.Color.Black;
            this.pic_Camera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_Camera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Camera.Location = new System.Drawing.Point(5, 5);
            this.pic_Camera.Name = "pic_Camera";
            this.pic_Camera.Size = new System.Drawing.Size(470, 679);
            this.pic_Camera.TabIndex = 0;
            this.pic_Camera.TabStop = false;
            // 
            // vsp_Camera
            // 
            this.vsp_Camera.BackColor = System.Drawing.Color.Black;
            this.vsp_Camera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vsp_Camera.Location = new System.Drawing.Point(5, 5);
            this.vsp_Camera.Name = "vsp_Camera";
            this.vsp_Camera.Size = new System.Drawing.Size(470, 679);
            this.vsp_Camera.TabIndex = 1;
            this.vsp_Camera.Visible = false;
            // 
            // pic_Plot
            // 
            this.pic_Plot.BackColor = System.Drawing.Color.Black;
            this.pic_Plot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Plot.Location = new System.Drawing.Point(250, 31);
            this.pic_Plot.Name = "pic_Plot";
            this.pic_Plot.Size = new System.Drawing.Size(550, 689);
            this.pic_Plot.TabIndex = 3;
            this.pic_Plot.TabStop = false;
            this.pic_Plot.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Plot_Paint);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.pic_Plot);
            this.Controls.Add(this.pan_Camera);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TSR20 Tools v1.0.0";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.pan_Camera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Camera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Plot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem la_Update;
        private System.Windows.Forms.ToolStripMenuItem la_Close;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Label A1;
        private System.Windows.Forms.ComboBox cb_Port;
        private System.Windows.Forms.Label A2;
        private System.Windows.Forms.ComboBox cb_Bate;
        private System.Windows.Forms.Label A3;
        private System.Windows.Forms.ComboBox cb_Parity;
        private System.Windows.Forms.Label A4;
        private System.Windows.Forms.ComboBox cb_DataBits;
        private System.Windows.Forms.Label A5;
        private System.Windows.Forms.ComboBox cb_StopBits;
        private CCWin.SkinControl.SkinButton But_Serial;
        private System.Windows.Forms.Label A6;
        private System.Windows.Forms.TextBox txt_IP;
        private System.Windows.Forms.Label A7;
        private System.Windows.Forms.TextBox txt_Port;
        private CCWin.SkinControl.SkinButton But_Tcp;
        private System.Windows.Forms.CheckBox chk_Angle;
        private System.Windows.Forms.CheckBox chk_Range;
        private System.Windows.Forms.CheckBox chk_Velocity;
        private System.Windows.Forms.CheckBox chk_Type;
        private CCWin.SkinControl.SkinButton But_Clear;
        private System.Windows.Forms.Label A8;
        private System.Windows.Forms.ComboBox cb_Camera;
        private System.Windows.Forms.Label A9;
        private System.Windows.Forms.TextBox txt_CamIP;
        private System.Windows.Forms.Label A10;
        private System.Windows.Forms.TextBox txt_CamPort;
        private System.Windows.Forms.Label A11;
        private System.Windows.Forms.TextBox txt_CamUser;
        private System.Windows.Forms.Label A12;
        private System.Windows.Forms.TextBox txt_CamPass;
        private CCWin.SkinControl.SkinButton But_Camera;
        private CCWin.SkinControl.SkinPanel pan_Camera;
        private System.Windows.Forms.PictureBox pic_Camera;
        private AForge.Controls.VideoSourcePlayer vsp_Camera;
        private System.Windows.Forms.PictureBox pic_Plot;
    }
}
