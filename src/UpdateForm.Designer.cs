namespace Tachometer
{
    partial class UpdateForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.ts_Main = new System.Windows.Forms.Label();
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.la_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.open_File = new System.Windows.Forms.OpenFileDialog();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.pan_COM = new CCWin.SkinControl.SkinPanel();
            this.la_Info = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.But_GetCOM = new CCWin.SkinControl.SkinButton();
            this.A11 = new System.Windows.Forms.Label();
            this.A14 = new System.Windows.Forms.Label();
            this.cb_Bate = new System.Windows.Forms.ComboBox();
            this.A13 = new System.Windows.Forms.Label();
            this.cb_SerialNum = new System.Windows.Forms.ComboBox();
            this.But_UpCOM = new CCWin.SkinControl.SkinButton();
            this.A12 = new System.Windows.Forms.Label();
            this.txt_PassCOM = new CCWin.SkinControl.SkinTextBox();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.la_Time = new System.Windows.Forms.Label();
            this.But_Check = new CCWin.SkinControl.SkinButton();
            this.txt_File = new CCWin.SkinControl.SkinTextBox();
            this.A3 = new System.Windows.Forms.Label();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.A1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.skinMenuStrip1.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.pan_COM.SuspendLayout();
            this.skinPanel2.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(687, 31);
            this.panel1.TabIndex = 75;
            // 
            // ts_Main
            // 
            this.ts_Main.AutoSize = true;
            this.ts_Main.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_Main.ForeColor = System.Drawing.Color.White;
            this.ts_Main.Location = new System.Drawing.Point(3, 7);
            this.ts_Main.Name = "ts_Main";
            this.ts_Main.Size = new System.Drawing.Size(56, 17);
            this.ts_Main.TabIndex = 66;
            this.ts_Main.Text = "雷达升级";
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.skinMenuStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip1.BackRadius = 4;
            this.skinMenuStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseForeAnamorphosis = false;
            this.skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemAnamorphosis = true;
            this.skinMenuStrip1.BaseItemBorder = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseItemBorderShow = true;
            this.skinMenuStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemDown")));
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemMouse")));
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip1.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.la_Close});
            this.skinMenuStrip1.Location = new System.Drawing.Point(651, 1);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(35, 26);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 64;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // la_Close
            // 
            this.la_Close.Name = "la_Close";
            this.la_Close.Size = new System.Drawing.Size(32, 24);
            this.la_Close.Text = "×";
            this.la_Close.Click += new System.EventHandler(this.la_Close_Click);
            // 
            // open_File
            // 
            this.open_File.Filter = "Hex File(*.tgz,*.hex)|*.tgz;*.hex";
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel1.Controls.Add(this.pan_COM);
            this.skinPanel1.Controls.Add(this.skinPanel2);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 31);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(687, 409);
            this.skinPanel1.TabIndex = 76;
            // 
            // pan_COM
            // 
            this.pan_COM.BackColor = System.Drawing.Color.Transparent;
            this.pan_COM.Controls.Add(this.la_Info);
            this.pan_COM.Controls.Add(this.label12);
            this.pan_COM.Controls.Add(this.But_GetCOM);
            this.pan_COM.Controls.Add(this.A11);
            this.pan_COM.Controls.Add(this.A14);
            this.pan_COM.Controls.Add(this.cb_Bate);
            this.pan_COM.Controls.Add(this.A13);
            this.pan_COM.Controls.Add(this.cb_SerialNum);
            this.pan_COM.Controls.Add(this.But_UpCOM);
            this.pan_COM.Controls.Add(this.A12);
            this.pan_COM.Controls.Add(this.txt_PassCOM);
            this.pan_COM.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pan_COM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_COM.DownBack = null;
            this.pan_COM.Location = new System.Drawing.Point(0, 116);
            this.pan_COM.MouseBack = null;
            this.pan_COM.Name = "pan_COM";
            this.pan_COM.NormlBack = null;
            this.pan_COM.Size = new System.Drawing.Size(685, 291);
            this.pan_COM.TabIndex = 77;
            // 
            // la_Info
            // 
            this.la_Info.AutoSize = true;
            this.la_Info.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.la_Info.ForeColor = System.Drawing.Color.IndianRed;
            this.la_Info.Location = new System.Drawing.Point(125, 19);
            this.la_Info.Name = "la_Info";
            this.la_Info.Size = new System.Drawing.Size(0, 17);
            this.la_Info.TabIndex = 100;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(117, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(213, 17);
            this.label12.TabIndex = 97;
            this.label12.Text = "-----------------------------------------";
            // 
            // But_GetCOM
            // 
            this.But_GetCOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_GetCOM.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_GetCOM.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_GetCOM.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_GetCOM.DownBack = null;
            this.But_GetCOM.DownBaseColor = System.Drawing.Color.Red;
            this.But_GetCOM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_GetCOM.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_GetCOM.IsDrawBorder = false;
            this.But_GetCOM.IsDrawGlass = false;
            this.But_GetCOM.Location = new System.Drawing.Point(581, 59);
            this.But_GetCOM.MouseBack = null;
            this.But_GetCOM.MouseBaseColor = System.Drawing.Color.Red;
            this.But_GetCOM.Name = "But_GetCOM";
            this.But_GetCOM.NormlBack = null;
            this.But_GetCOM.Size = new System.Drawing.Size(82, 28);
            this.But_GetCOM.TabIndex = 96;
            this.But_GetCOM.Text = "获   取";
            this.But_GetCOM.UseVisualStyleBackColor = false;
            this.But_GetCOM.Click += new System.EventHandler(this.But_GetCOM_Click);
            // 
            // A11
            // 
            this.A11.AutoSize = true;
            this.A11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A11.ForeColor = System.Drawing.Color.White;
            this.A11.Location = new System.Drawing.Point(50, 63);
            this.A11.Name = "A11";
            this.A11.Size = new System.Drawing.Size(68, 17);
            this.A11.TabIndex = 95;
            this.A11.Text = "当前版本：";
            // 
            // A14
            // 
            this.A14.AutoSize = true;
            this.A14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A14.ForeColor = System.Drawing.Color.White;
            this.A14.Location = new System.Drawing.Point(49, 234);
            this.A14.Name = "A14";
            this.A14.Size = new System.Drawing.Size(68, 17);
            this.A14.TabIndex = 94;
            this.A14.Text = "固件密码：";
            // 
            // cb_Bate
            // 
            this.cb_Bate.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Bate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Bate.ForeColor = System.Drawing.Color.Black;
            this.cb_Bate.FormattingEnabled = true;
            this.cb_Bate.Items.AddRange(new object[] {
            "VELDEDOR",
            "TELMEVIO"});
            this.cb_Bate.Location = new System.Drawing.Point(476, 143);
            this.cb_Bate.Name = "cb_Bate";
            this.cb_Bate.Size = new System.Drawing.Size(102, 25);
            this.cb_Bate.TabIndex = 93;
            // 
            // A13
            // 
            this.A13.AutoSize = true;
            this.A13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A13.ForeColor = System.Drawing.Color.White;
            this.A13.Location = new System.Drawing.Point(418, 147);
            this.A13.Name = "A13";
            this.A13.Size = new System.Drawing.Size(56, 17);
            this.A13.TabIndex = 92;
            this.A13.Text = "波特率：";
            // 
            // cb_SerialNum
            // 
            this.cb_SerialNum.BackColor = System.Drawing.SystemColors.Control;
            this.cb_SerialNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SerialNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_SerialNum.ForeColor = System.Drawing.Color.Black;
            this.cb_SerialNum.FormattingEnabled = true;
            this.cb_SerialNum.Location = new System.Drawing.Point(120, 142);
            this.cb_SerialNum.Name = "cb_SerialNum";
            this.cb_SerialNum.Size = new System.Drawing.Size(102, 25);
            this.cb_SerialNum.TabIndex = 91;
            // 
            // But_UpCOM
            // 
            this.But_UpCOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_UpCOM.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_UpCOM.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_UpCOM.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_UpCOM.DownBack = null;
            this.But_UpCOM.DownBaseColor = System.Drawing.Color.Red;
            this.But_UpCOM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_UpCOM.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_UpCOM.IsDrawBorder = false;
            this.But_UpCOM.IsDrawGlass = false;
            this.But_UpCOM.Location = new System.Drawing.Point(581, 228);
            this.But_UpCOM.MouseBack = null;
            this.But_UpCOM.MouseBaseColor = System.Drawing.Color.Red;
            this.But_UpCOM.Name = "But_UpCOM";
            this.But_UpCOM.NormlBack = null;
            this.But_UpCOM.Size = new System.Drawing.Size(82, 28);
            this.But_UpCOM.TabIndex = 88;
            this.But_UpCOM.Text = "升   级";
            this.But_UpCOM.UseVisualStyleBackColor = false;
            this.But_UpCOM.Click += new System.EventHandler(this.But_UpCOM_Click);
            // 
            // A12
            // 
            this.A12.AutoSize = true;
            this.A12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A12.ForeColor = System.Drawing.Color.White;
            this.A12.Location = new System.Drawing.Point(62, 146);
            this.A12.Name = "A12";
            this.A12.Size = new System.Drawing.Size(56, 17);
            this.A12.TabIndex = 86;
            this.A12.Text = "串口号：";
            // 
            // txt_PassCOM
            // 
            this.txt_PassCOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.txt_PassCOM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PassCOM.DownBack = null;
            this.txt_PassCOM.Icon = null;
            this.txt_PassCOM.IconIsButton = false;
            this.txt_PassCOM.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_PassCOM.IsPasswordChat = '*';
            this.txt_PassCOM.IsSystemPasswordChar = false;
            this.txt_PassCOM.Lines = new string[] {
        "FFFF-FFFF-FFFF-FFFF-FFFF-FFFF-FFFF-FFFF"};
            this.txt_PassCOM.Location = new System.Drawing.Point(120, 227);
            this.txt_PassCOM.Margin = new System.Windows.Forms.Padding(0);
            this.txt_PassCOM.MaxLength = 32767;
            this.txt_PassCOM.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_PassCOM.MouseBack = null;
            this.txt_PassCOM.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_PassCOM.Multiline = true;
            this.txt_PassCOM.Name = "txt_PassCOM";
            this.txt_PassCOM.NormlBack = null;
            this.txt_PassCOM.Padding = new System.Windows.Forms.Padding(5);
            this.txt_PassCOM.ReadOnly = true;
            this.txt_PassCOM.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_PassCOM.Size = new System.Drawing.Size(458, 31);
            // 
            // 
            // 
            this.txt_PassCOM.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_PassCOM.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_PassCOM.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_PassCOM.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_PassCOM.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_PassCOM.SkinTxt.Multiline = true;
            this.txt_PassCOM.SkinTxt.Name = "BaseText";
            this.txt_PassCOM.SkinTxt.PasswordChar = '*';
            this.txt_PassCOM.SkinTxt.ReadOnly = true;
            this.txt_PassCOM.SkinTxt.Size = new System.Drawing.Size(446, 19);
            this.txt_PassCOM.SkinTxt.TabIndex = 0;
            this.txt_PassCOM.SkinTxt.Text = "FFFF-FFFF-FFFF-FFFF-FFFF-FFFF-FFFF-FFFF";
            this.txt_PassCOM.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_PassCOM.SkinTxt.WaterText = "固件密码";
            this.txt_PassCOM.TabIndex = 85;
            this.txt_PassCOM.Text = "FFFF-FFFF-FFFF-FFFF-FFFF-FFFF-FFFF-FFFF";
            this.txt_PassCOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_PassCOM.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_PassCOM.WaterText = "固件密码";
            this.txt_PassCOM.WordWrap = true;
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.Controls.Add(this.la_Time);
            this.skinPanel2.Controls.Add(this.But_Check);
            this.skinPanel2.Controls.Add(this.txt_File);
            this.skinPanel2.Controls.Add(this.A3);
            this.skinPanel2.Controls.Add(this.cb_Type);
            this.skinPanel2.Controls.Add(this.A1);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(0, 0);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(685, 116);
            this.skinPanel2.TabIndex = 78;
            // 
            // la_Time
            // 
            this.la_Time.AutoSize = true;
            this.la_Time.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.la_Time.ForeColor = System.Drawing.Color.White;
            this.la_Time.Location = new System.Drawing.Point(589, 12);
            this.la_Time.Name = "la_Time";
            this.la_Time.Size = new System.Drawing.Size(64, 16);
            this.la_Time.TabIndex = 80;
            this.la_Time.Text = "00 : 00";
            this.la_Time.Visible = false;
            // 
            // But_Check
            // 
            this.But_Check.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Check.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Check.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Check.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.But_Check.DownBack = null;
            this.But_Check.DownBaseColor = System.Drawing.Color.Red;
            this.But_Check.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.But_Check.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(117)))), ((int)(((byte)(235)))));
            this.But_Check.IsDrawBorder = false;
            this.But_Check.IsDrawGlass = false;
            this.But_Check.Location = new System.Drawing.Point(581, 79);
            this.But_Check.MouseBack = null;
            this.But_Check.MouseBaseColor = System.Drawing.Color.Red;
            this.But_Check.Name = "But_Check";
            this.But_Check.NormlBack = null;
            this.But_Check.Size = new System.Drawing.Size(82, 28);
            this.But_Check.TabIndex = 79;
            this.But_Check.Text = "选   择";
            this.But_Check.UseVisualStyleBackColor = false;
            this.But_Check.Click += new System.EventHandler(this.But_Check_Click);
            // 
            // txt_File
            // 
            this.txt_File.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(63)))));
            this.txt_File.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_File.DownBack = null;
            this.txt_File.Icon = null;
            this.txt_File.IconIsButton = false;
            this.txt_File.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_File.IsPasswordChat = '\0';
            this.txt_File.IsSystemPasswordChar = false;
            this.txt_File.Lines = new string[0];
            this.txt_File.Location = new System.Drawing.Point(120, 77);
            this.txt_File.Margin = new System.Windows.Forms.Padding(0);
            this.txt_File.MaxLength = 32767;
            this.txt_File.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_File.MouseBack = null;
            this.txt_File.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_File.Multiline = true;
            this.txt_File.Name = "txt_File";
            this.txt_File.NormlBack = null;
            this.txt_File.Padding = new System.Windows.Forms.Padding(5);
            this.txt_File.ReadOnly = true;
            this.txt_File.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_File.Size = new System.Drawing.Size(458, 31);
            // 
            // 
            // 
            this.txt_File.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_File.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_File.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.txt_File.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_File.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_File.SkinTxt.Multiline = true;
            this.txt_File.SkinTxt.Name = "BaseText";
            this.txt_File.SkinTxt.ReadOnly = true;
            this.txt_File.SkinTxt.Size = new System.Drawing.Size(446, 19);
            this.txt_File.SkinTxt.TabIndex = 0;
            this.txt_File.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_File.SkinTxt.WaterText = "固件文件";
            this.txt_File.TabIndex = 78;
            this.txt_File.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_File.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txt_File.WaterText = "固件文件";
            this.txt_File.WordWrap = true;
            // 
            // A3
            // 
            this.A3.AutoSize = true;
            this.A3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A3.ForeColor = System.Drawing.Color.White;
            this.A3.Location = new System.Drawing.Point(50, 84);
            this.A3.Name = "A3";
            this.A3.Size = new System.Drawing.Size(68, 17);
            this.A3.TabIndex = 72;
            this.A3.Text = "雷达固件：";
            // 
            // cb_Type
            // 
            this.cb_Type.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Type.ForeColor = System.Drawing.Color.Black;
            this.cb_Type.FormattingEnabled = true;
            this.cb_Type.Location = new System.Drawing.Point(120, 8);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Size = new System.Drawing.Size(102, 25);
            this.cb_Type.TabIndex = 71;
            // 
            // A1
            // 
            this.A1.AutoSize = true;
            this.A1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.A1.ForeColor = System.Drawing.Color.White;
            this.A1.Location = new System.Drawing.Point(50, 12);
            this.A1.Name = "A1";
            this.A1.Size = new System.Drawing.Size(68, 17);
            this.A1.TabIndex = 70;
            this.A1.Text = "雷达型号：";
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.ClientSize = new System.Drawing.Size(687, 440);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TSR20 Tools v1.0.0";
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.pan_COM.ResumeLayout(false);
            this.pan_COM.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ts_Main;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem la_Close;
        private System.Windows.Forms.OpenFileDialog open_File;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinPanel pan_COM;
        private System.Windows.Forms.Label la_Info;
        private System.Windows.Forms.Label label12;
        private CCWin.SkinControl.SkinButton But_GetCOM;
        private System.Windows.Forms.Label A11;
        private System.Windows.Forms.Label A14;
        private System.Windows.Forms.ComboBox cb_Bate;
        private System.Windows.Forms.Label A13;
        private System.Windows.Forms.ComboBox cb_SerialNum;
        private CCWin.SkinControl.SkinButton But_UpCOM;
        private System.Windows.Forms.Label A12;
        private CCWin.SkinControl.SkinTextBox txt_PassCOM;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinButton But_Check;
        private CCWin.SkinControl.SkinTextBox txt_File;
        private System.Windows.Forms.Label A3;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.Label A1;
        private System.Windows.Forms.Label la_Time;
    }
}
