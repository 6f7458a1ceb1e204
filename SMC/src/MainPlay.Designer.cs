namespace SMC
{
    partial class MainPlay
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPlay));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Menu = new System.Windows.Forms.Panel();
            this.Ibtn_Exit = new Halo.UI.Controls.Button();
            this.Ibtn_Help = new Halo.UI.Controls.Button();
            this.Ibtn_News = new Halo.UI.Controls.Button();
            this.Ibtn_Recharge = new Halo.UI.Controls.Button();
            this.Ibtn_User = new Halo.UI.Controls.Button();
            this.Panel_Infor = new System.Windows.Forms.Panel();
            this.User_Name = new System.Windows.Forms.Label();
            this.User_Days = new System.Windows.Forms.Label();
            this.User_AutoAlert = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Panel_Ad = new System.Windows.Forms.Panel();
            this.Brow_Ad = new System.Windows.Forms.WebBrowser();
            this.Panel_Notice = new System.Windows.Forms.Panel();
            this.Btn_SysNotice = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Panel_Kind = new System.Windows.Forms.Panel();
            this.Panel_Content = new System.Windows.Forms.Panel();
            this.Panel_ContentList = new System.Windows.Forms.Panel();
            this.Panel_Pager = new System.Windows.Forms.Panel();
            this.Btn_Page4 = new System.Windows.Forms.Button();
            this.Btn_Page3 = new System.Windows.Forms.Button();
            this.Btn_Page2 = new System.Windows.Forms.Button();
            this.Btn_Page1 = new System.Windows.Forms.Button();
            this.View_News = new System.Windows.Forms.DataGridView();
            this.Column_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel_ContentBrow = new System.Windows.Forms.Panel();
            this.Brow_Content = new System.Windows.Forms.WebBrowser();
            this.Panel_Location = new System.Windows.Forms.Panel();
            this.Btn_Refresh = new System.Windows.Forms.Button();
            this.Show_MenuName = new System.Windows.Forms.Label();
            this.Panel_SeprateH = new System.Windows.Forms.Panel();
            this.Panel_SeprateV = new System.Windows.Forms.Panel();
            this.Menu_Help = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contentPanel.SuspendLayout();
            this.Panel_Menu.SuspendLayout();
            this.Panel_Infor.SuspendLayout();
            this.Panel_Ad.SuspendLayout();
            this.Panel_Notice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Panel_Content.SuspendLayout();
            this.Panel_ContentList.SuspendLayout();
            this.Panel_Pager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.View_News)).BeginInit();
            this.Panel_ContentBrow.SuspendLayout();
            this.Panel_Location.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.Transparent;
            this.contentPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contentPanel.BackgroundImage")));
            this.contentPanel.Controls.Add(this.Panel_SeprateV);
            this.contentPanel.Controls.Add(this.Panel_SeprateH);
            this.contentPanel.Controls.Add(this.Panel_Content);
            this.contentPanel.Controls.Add(this.Panel_Kind);
            this.contentPanel.Controls.Add(this.Panel_Notice);
            this.contentPanel.Controls.Add(this.Panel_Ad);
            this.contentPanel.Controls.Add(this.Panel_Infor);
            this.contentPanel.Controls.Add(this.Panel_Menu);
            this.contentPanel.Location = new System.Drawing.Point(1, 38);
            this.contentPanel.Size = new System.Drawing.Size(884, 568);
            // 
            // Panel_Menu
            // 
            this.Panel_Menu.BackgroundImage = global::SMC.Properties.Resources.TopBack;
            this.Panel_Menu.Controls.Add(this.Ibtn_Exit);
            this.Panel_Menu.Controls.Add(this.Ibtn_Help);
            this.Panel_Menu.Controls.Add(this.Ibtn_News);
            this.Panel_Menu.Controls.Add(this.Ibtn_Recharge);
            this.Panel_Menu.Controls.Add(this.Ibtn_User);
            this.Panel_Menu.Location = new System.Drawing.Point(3, 3);
            this.Panel_Menu.Name = "Panel_Menu";
            this.Panel_Menu.Size = new System.Drawing.Size(850, 73);
            this.Panel_Menu.TabIndex = 0;
            // 
            // Ibtn_Exit
            // 
            this.Ibtn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.Ibtn_Exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Exit.BackgroundImage")));
            this.Ibtn_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ibtn_Exit.Caption = "";
            this.Ibtn_Exit.DownImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Exit.DownImage")));
            this.Ibtn_Exit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_Exit.Location = new System.Drawing.Point(324, 0);
            this.Ibtn_Exit.MoveImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Exit.MoveImage")));
            this.Ibtn_Exit.Name = "Ibtn_Exit";
            this.Ibtn_Exit.NormalImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Exit.NormalImage")));
            this.Ibtn_Exit.Size = new System.Drawing.Size(81, 73);
            this.Ibtn_Exit.TabIndex = 4;
            this.Ibtn_Exit.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_Exit.Click += new System.EventHandler(this.Ibtn_Exit_Click);
            // 
            // Ibtn_Help
            // 
            this.Ibtn_Help.BackColor = System.Drawing.Color.Transparent;
            this.Ibtn_Help.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Help.BackgroundImage")));
            this.Ibtn_Help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ibtn_Help.Caption = "";
            this.Ibtn_Help.DownImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Help.DownImage")));
            this.Ibtn_Help.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_Help.Location = new System.Drawing.Point(243, 0);
            this.Ibtn_Help.MoveImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Help.MoveImage")));
            this.Ibtn_Help.Name = "Ibtn_Help";
            this.Ibtn_Help.NormalImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Help.NormalImage")));
            this.Ibtn_Help.Size = new System.Drawing.Size(81, 73);
            this.Ibtn_Help.TabIndex = 3;
            this.Ibtn_Help.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_Help.Click += new System.EventHandler(this.Ibtn_Help_Click);
            // 
            // Ibtn_News
            // 
            this.Ibtn_News.BackColor = System.Drawing.Color.Transparent;
            this.Ibtn_News.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_News.BackgroundImage")));
            this.Ibtn_News.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ibtn_News.Caption = "";
            this.Ibtn_News.DownImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_News.DownImage")));
            this.Ibtn_News.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_News.Location = new System.Drawing.Point(162, 0);
            this.Ibtn_News.MoveImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_News.MoveImage")));
            this.Ibtn_News.Name = "Ibtn_News";
            this.Ibtn_News.NormalImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_News.NormalImage")));
            this.Ibtn_News.Size = new System.Drawing.Size(81, 73);
            this.Ibtn_News.TabIndex = 2;
            this.Ibtn_News.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_News.Click += new System.EventHandler(this.Ibtn_News_Click);
            // 
            // Ibtn_Recharge
            // 
            this.Ibtn_Recharge.BackColor = System.Drawing.Color.Transparent;
            this.Ibtn_Recharge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Recharge.BackgroundImage")));
            this.Ibtn_Recharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ibtn_Recharge.Caption = "";
            this.Ibtn_Recharge.DownImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Recharge.DownImage")));
            this.Ibtn_Recharge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_Recharge.Location = new System.Drawing.Point(81, 0);
            this.Ibtn_Recharge.MoveImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Recharge.MoveImage")));
            this.Ibtn_Recharge.Name = "Ibtn_Recharge";
            this.Ibtn_Recharge.NormalImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_Recharge.NormalImage")));
            this.Ibtn_Recharge.Size = new System.Drawing.Size(81, 73);
            this.Ibtn_Recharge.TabIndex = 1;
            this.Ibtn_Recharge.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_Recharge.Click += new System.EventHandler(this.Ibtn_Recharge_Click);
            // 
            // Ibtn_User
            // 
            this.Ibtn_User.BackColor = System.Drawing.Color.Transparent;
            this.Ibtn_User.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_User.BackgroundImage")));
            this.Ibtn_User.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ibtn_User.Caption = "";
            this.Ibtn_User.DownImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_User.DownImage")));
            this.Ibtn_User.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_User.Location = new System.Drawing.Point(0, 0);
            this.Ibtn_User.MoveImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_User.MoveImage")));
            this.Ibtn_User.Name = "Ibtn_User";
            this.Ibtn_User.NormalImage = ((System.Drawing.Image)(resources.GetObject("Ibtn_User.NormalImage")));
            this.Ibtn_User.Size = new System.Drawing.Size(81, 73);
            this.Ibtn_User.TabIndex = 0;
            this.Ibtn_User.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ibtn_User.Click += new System.EventHandler(this.Ibtn_User_Click);
            // 
            // Panel_Infor
            // 
            this.Panel_Infor.BackgroundImage = global::SMC.Properties.Resources.TopBackRight;
            this.Panel_Infor.Controls.Add(this.User_Name);
            this.Panel_Infor.Controls.Add(this.User_Days);
            this.Panel_Infor.Controls.Add(this.User_AutoAlert);
            this.Panel_Infor.Controls.Add(this.label2);
            this.Panel_Infor.Controls.Add(this.label1);
            this.Panel_Infor.Location = new System.Drawing.Point(459, 3);
            this.Panel_Infor.Name = "Panel_Infor";
            this.Panel_Infor.Size = new System.Drawing.Size(394, 73);
            this.Panel_Infor.TabIndex = 0;
            // 
            // User_Name
            // 
            this.User_Name.AutoSize = true;
            this.User_Name.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.User_Name.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.User_Name.Location = new System.Drawing.Point(100, 21);
            this.User_Name.Name = "User_Name";
            this.User_Name.Size = new System.Drawing.Size(39, 14);
            this.User_Name.TabIndex = 4;
            this.User_Name.Text = "Halo";
            // 
            // User_Days
            // 
            this.User_Days.AutoSize = true;
            this.User_Days.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.User_Days.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.User_Days.Location = new System.Drawing.Point(217, 21);
            this.User_Days.Name = "User_Days";
            this.User_Days.Size = new System.Drawing.Size(15, 14);
            this.User_Days.TabIndex = 3;
            this.User_Days.Text = "0";
            // 
            // User_AutoAlert
            // 
            this.User_AutoAlert.AutoSize = true;
            this.User_AutoAlert.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.User_AutoAlert.Location = new System.Drawing.Point(265, 21);
            this.User_AutoAlert.Name = "User_AutoAlert";
            this.User_AutoAlert.Size = new System.Drawing.Size(96, 16);
            this.User_AutoAlert.TabIndex = 2;
            this.User_AutoAlert.Text = "信息自动提示";
            this.User_AutoAlert.UseVisualStyleBackColor = true;
            this.User_AutoAlert.CheckedChanged += new System.EventHandler(this.User_AutoAlert_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(162, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "剩余天数：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(58, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            // 
            // Panel_Ad
            // 
            this.Panel_Ad.BackColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.Panel_Ad.Controls.Add(this.Brow_Ad);
            this.Panel_Ad.Location = new System.Drawing.Point(4, 77);
            this.Panel_Ad.Name = "Panel_Ad";
            this.Panel_Ad.Size = new System.Drawing.Size(849, 110);
            this.Panel_Ad.TabIndex = 1;
            // 
            // Brow_Ad
            // 
            this.Brow_Ad.AllowWebBrowserDrop = false;
            this.Brow_Ad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Brow_Ad.IsWebBrowserContextMenuEnabled = false;
            this.Brow_Ad.Location = new System.Drawing.Point(0, 0);
            this.Brow_Ad.MinimumSize = new System.Drawing.Size(20, 20);
            this.Brow_Ad.Name = "Brow_Ad";
            this.Brow_Ad.ScrollBarsEnabled = false;
            this.Brow_Ad.Size = new System.Drawing.Size(849, 110);
            this.Brow_Ad.TabIndex = 0;
            // 
            // Panel_Notice
            // 
            this.Panel_Notice.BackColor = System.Drawing.Color.FromArgb(251, 223, 210);
            this.Panel_Notice.Controls.Add(this.Btn_SysNotice);
            this.Panel_Notice.Controls.Add(this.pictureBox1);
            this.Panel_Notice.Location = new System.Drawing.Point(4, 189);
            this.Panel_Notice.Name = "Panel_Notice";
            this.Panel_Notice.Size = new System.Drawing.Size(849, 28);
            this.Panel_Notice.TabIndex = 2;
            // 
            // Btn_SysNotice
            // 
            this.Btn_SysNotice.AutoSize = true;
            this.Btn_SysNotice.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_SysNotice.ForeColor = System.Drawing.Color.FromArgb(102, 0, 0);
            this.Btn_SysNotice.Location = new System.Drawing.Point(93, 6);
            this.Btn_SysNotice.Name = "Btn_SysNotice";
            this.Btn_SysNotice.Size = new System.Drawing.Size(55, 14);
            this.Btn_SysNotice.TabIndex = 1;
            this.Btn_SysNotice.Text = "XXXXXX";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SMC.Properties.Resources.Bugle;
            this.pictureBox1.Location = new System.Drawing.Point(10, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 14);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Panel_Kind
            // 
            this.Panel_Kind.AutoScroll = true;
            this.Panel_Kind.BackColor = System.Drawing.Color.FromArgb(252, 235, 227);
            this.Panel_Kind.Location = new System.Drawing.Point(4, 230);
            this.Panel_Kind.Name = "Panel_Kind";
            this.Panel_Kind.Size = new System.Drawing.Size(165, 326);
            this.Panel_Kind.TabIndex = 3;
            // 
            // Panel_Content
            // 
            this.Panel_Content.BackColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.Panel_Content.Controls.Add(this.Panel_ContentList);
            this.Panel_Content.Controls.Add(this.Panel_ContentBrow);
            this.Panel_Content.Controls.Add(this.Panel_Location);
            this.Panel_Content.Location = new System.Drawing.Point(176, 230);
            this.Panel_Content.Name = "Panel_Content";
            this.Panel_Content.Size = new System.Drawing.Size(677, 326);
            this.Panel_Content.TabIndex = 4;
            // 
            // Panel_ContentList
            // 
            this.Panel_ContentList.Controls.Add(this.Panel_Pager);
            this.Panel_ContentList.Controls.Add(this.View_News);
            this.Panel_ContentList.Location = new System.Drawing.Point(3, 163);
            this.Panel_ContentList.Name = "Panel_ContentList";
            this.Panel_ContentList.Size = new System.Drawing.Size(665, 132);
            this.Panel_ContentList.TabIndex = 2;
            // 
            // Panel_Pager
            // 
            this.Panel_Pager.Controls.Add(this.Btn_Page4);
            this.Panel_Pager.Controls.Add(this.Btn_Page3);
            this.Panel_Pager.Controls.Add(this.Btn_Page2);
            this.Panel_Pager.Controls.Add(this.Btn_Page1);
            this.Panel_Pager.Location = new System.Drawing.Point(140, 96);
            this.Panel_Pager.Name = "Panel_Pager";
            this.Panel_Pager.Size = new System.Drawing.Size(279, 30);
            this.Panel_Pager.TabIndex = 1;
            // 
            // Btn_Page4
            // 
            this.Btn_Page4.BackgroundImage = global::SMC.Properties.Resources.end;
            this.Btn_Page4.FlatAppearance.BorderSize = 0;
            this.Btn_Page4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Page4.Location = new System.Drawing.Point(208, 6);
            this.Btn_Page4.Name = "Btn_Page4";
            this.Btn_Page4.Size = new System.Drawing.Size(36, 18);
            this.Btn_Page4.TabIndex = 3;
            this.Btn_Page4.UseVisualStyleBackColor = true;
            this.Btn_Page4.Click += new System.EventHandler(this.Btn_Page4_Click);
            // 
            // Btn_Page3
            // 
            this.Btn_Page3.BackgroundImage = global::SMC.Properties.Resources.next;
            this.Btn_Page3.FlatAppearance.BorderSize = 0;
            this.Btn_Page3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Page3.Location = new System.Drawing.Point(153, 6);
            this.Btn_Page3.Name = "Btn_Page3";
            this.Btn_Page3.Size = new System.Drawing.Size(36, 18);
            this.Btn_Page3.TabIndex = 2;
            this.Btn_Page3.UseVisualStyleBackColor = true;
            this.Btn_Page3.Click += new System.EventHandler(this.Btn_Page3_Click);
            // 
            // Btn_Page2
            // 
            this.Btn_Page2.BackgroundImage = global::SMC.Properties.Resources.prev;
            this.Btn_Page2.FlatAppearance.BorderSize = 0;
            this.Btn_Page2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Page2.Location = new System.Drawing.Point(97, 6);
            this.Btn_Page2.Name = "Btn_Page2";
            this.Btn_Page2.Size = new System.Drawing.Size(36, 18);
            this.Btn_Page2.TabIndex = 1;
            this.Btn_Page2.UseVisualStyleBackColor = true;
            this.Btn_Page2.Click += new System.EventHandler(this.Btn_Page2_Click);
            // 
            // Btn_Page1
            // 
            this.Btn_Page1.BackgroundImage = global::SMC.Properties.Resources.home;
            this.Btn_Page1.FlatAppearance.BorderSize = 0;
            this.Btn_Page1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Page1.Location = new System.Drawing.Point(40, 6);
            this.Btn_Page1.Name = "Btn_Page1";
            this.Btn_Page1.Size = new System.Drawing.Size(36, 18);
            this.Btn_Page1.TabIndex = 0;
            this.Btn_Page1.UseVisualStyleBackColor = true;
            this.Btn_Page1.Click += new System.EventHandler(this.Btn_Page1_Click);
            // 
            // View_News
            // 
            this.View_News.AllowUserToAddRows = false;
            this.View_News.AllowUserToDeleteRows = false;
            this.View_News.AllowUserToResizeColumns = false;
            this.View_News.AllowUserToResizeRows = false;
            this.View_News.BackgroundColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.View_News.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.View_News.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.View_News.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.View_News.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.View_News.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Time,
            this.Column_Title,
            this.Column_Status});
            this.View_News.Location = new System.Drawing.Point(3, -1);
            this.View_News.MultiSelect = false;
            this.View_News.Name = "View_News";
            this.View_News.ReadOnly = true;
            this.View_News.RowHeadersVisible = false;
            this.View_News.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.View_News.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.View_News.RowTemplate.Height = 23;
            this.View_News.RowTemplate.ReadOnly = true;
            this.View_News.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.View_News.Size = new System.Drawing.Size(662, 88);
            this.View_News.TabIndex = 0;
            this.View_News.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.View_News_CellDoubleClick);
            this.View_News.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.View_News_DataBindingComplete);
            // 
            // Column_Time
            // 
            this.Column_Time.DataPropertyName = "Dt_Pub";
            this.Column_Time.HeaderText = "时间";
            this.Column_Time.Name = "Column_Time";
            this.Column_Time.ReadOnly = true;
            this.Column_Time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Title
            // 
            this.Column_Title.DataPropertyName = "Vc_Title";
            this.Column_Title.HeaderText = "标题";
            this.Column_Title.Name = "Column_Title";
            this.Column_Title.ReadOnly = true;
            this.Column_Title.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Title.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Status
            // 
            this.Column_Status.DataPropertyName = "Num_LogID";
            this.Column_Status.HeaderText = "状态";
            this.Column_Status.Name = "Column_Status";
            this.Column_Status.ReadOnly = true;
            this.Column_Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Panel_ContentBrow
            // 
            this.Panel_ContentBrow.Controls.Add(this.Brow_Content);
            this.Panel_ContentBrow.Location = new System.Drawing.Point(0, 23);
            this.Panel_ContentBrow.Name = "Panel_ContentBrow";
            this.Panel_ContentBrow.Size = new System.Drawing.Size(668, 133);
            this.Panel_ContentBrow.TabIndex = 1;
            // 
            // Brow_Content
            // 
            this.Brow_Content.AllowWebBrowserDrop = false;
            this.Brow_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Brow_Content.IsWebBrowserContextMenuEnabled = false;
            this.Brow_Content.Location = new System.Drawing.Point(0, 0);
            this.Brow_Content.MinimumSize = new System.Drawing.Size(20, 20);
            this.Brow_Content.Name = "Brow_Content";
            this.Brow_Content.Size = new System.Drawing.Size(668, 133);
            this.Brow_Content.TabIndex = 0;
            // 
            // Panel_Location
            // 
            this.Panel_Location.BackColor = System.Drawing.Color.FromArgb(252, 235, 227);
            this.Panel_Location.Controls.Add(this.Btn_Refresh);
            this.Panel_Location.Controls.Add(this.Show_MenuName);
            this.Panel_Location.Location = new System.Drawing.Point(0, 0);
            this.Panel_Location.Name = "Panel_Location";
            this.Panel_Location.Size = new System.Drawing.Size(671, 27);
            this.Panel_Location.TabIndex = 0;
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Refresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.Btn_Refresh.FlatAppearance.BorderSize = 0;
            this.Btn_Refresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.Btn_Refresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.Btn_Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Refresh.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn_Refresh.ForeColor = System.Drawing.Color.Black;
            this.Btn_Refresh.Location = new System.Drawing.Point(594, 3);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new System.Drawing.Size(75, 22);
            this.Btn_Refresh.TabIndex = 1;
            this.Btn_Refresh.Text = "手动刷新";
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Show_MenuName
            // 
            this.Show_MenuName.AutoSize = true;
            this.Show_MenuName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Show_MenuName.ForeColor = System.Drawing.Color.Black;
            this.Show_MenuName.Location = new System.Drawing.Point(11, 8);
            this.Show_MenuName.Name = "Show_MenuName";
            this.Show_MenuName.Size = new System.Drawing.Size(53, 12);
            this.Show_MenuName.TabIndex = 0;
            this.Show_MenuName.Text = "当前位置";
            // 
            // Panel_SeprateH
            // 
            this.Panel_SeprateH.BackColor = System.Drawing.Color.FromArgb(255, 153, 153);
            this.Panel_SeprateH.Location = new System.Drawing.Point(3, 227);
            this.Panel_SeprateH.Name = "Panel_SeprateH";
            this.Panel_SeprateH.Size = new System.Drawing.Size(850, 1);
            this.Panel_SeprateH.TabIndex = 5;
            // 
            // Panel_SeprateV
            // 
            this.Panel_SeprateV.BackColor = System.Drawing.Color.FromArgb(255, 153, 153);
            this.Panel_SeprateV.Location = new System.Drawing.Point(171, 230);
            this.Panel_SeprateV.Name = "Panel_SeprateV";
            this.Panel_SeprateV.Size = new System.Drawing.Size(1, 325);
            this.Panel_SeprateV.TabIndex = 6;
            // 
            // Menu_Help
            // 
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(61, 4);
            // 
            // MainPlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.ClientSize = new System.Drawing.Size(886, 631);
            this.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(255, 204, 204);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainPlay";
            this.ShowSelectSkinButton = false;
            this.StatusColor = System.Drawing.Color.FromArgb(255, 204, 204);
            this.StatusDock = "Center";
            this.Text = "MainPlay";
            this.TitlePoint = new System.Drawing.Point(6, 4);
            this.Load += new System.EventHandler(this.MainPlay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainPlay_KeyDown);
            this.Controls.SetChildIndex(this.contentPanel, 0);
            this.contentPanel.ResumeLayout(false);
            this.Panel_Menu.ResumeLayout(false);
            this.Panel_Infor.ResumeLayout(false);
            this.Panel_Infor.PerformLayout();
            this.Panel_Ad.ResumeLayout(false);
            this.Panel_Notice.ResumeLayout(false);
            this.Panel_Notice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Panel_Content.ResumeLayout(false);
            this.Panel_ContentList.ResumeLayout(false);
            this.Panel_Pager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.View_News)).EndInit();
            this.Panel_ContentBrow.ResumeLayout(false);
            this.Panel_Location.ResumeLayout(false);
            this.Panel_Location.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon m_notifyIcon;
        private System.Windows.Forms.Panel Panel_Menu;
        private System.Windows.Forms.Panel Panel_Infor;
        private System.Windows.Forms.Panel Panel_Content;
        private System.Windows.Forms.Panel Panel_Kind;
        private System.Windows.Forms.Panel Panel_Notice;
        private System.Windows.Forms.Panel Panel_Ad;
        private System.Windows.Forms.WebBrowser Brow_Ad;
        private Halo.UI.Controls.Button Ibtn_Exit;
        private Halo.UI.Controls.Button Ibtn_Help;
        private Halo.UI.Controls.Button Ibtn_News;
        private Halo.UI.Controls.Button Ibtn_Recharge;
        private Halo.UI.Controls.Button Ibtn_User;
        private System.Windows.Forms.Label User_Name;
        private System.Windows.Forms.Label User_Days;
        private System.Windows.Forms.CheckBox User_AutoAlert;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Btn_SysNotice;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel Panel_SeprateH;
        private System.Windows.Forms.Panel Panel_SeprateV;
        private System.Windows.Forms.ContextMenuStrip Menu_Help;
        private System.Windows.Forms.Panel Panel_ContentList;
        private System.Windows.Forms.Panel Panel_ContentBrow;
        private System.Windows.Forms.Panel Panel_Location;
        private System.Windows.Forms.Label Show_MenuName;
        private System.Windows.Forms.Button Btn_Refresh;
        private System.Windows.Forms.WebBrowser Brow_Content;
        private System.Windows.Forms.Panel Panel_Pager;
        private System.Windows.Forms.Button Btn_Page1;
        private System.Windows.Forms.Button Btn_Page4;
        private System.Windows.Forms.Button Btn_Page3;
        private System.Windows.Forms.Button Btn_Page2;
        private System.Windows.Forms.DataGridView View_News;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Status;
    }
}
