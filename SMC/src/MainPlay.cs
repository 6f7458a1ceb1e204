/*
 * Runs the main window: it builds a category menu and help links from the service, then shows each
 * category as a paged news grid, an HTML block or a web page. The constructor calls its setup
 * steps in an order that matters: the skin images are loaded before the menu buttons that use
 * them, the configuration is read before the timer that checks the auto-alert box, and the owner
 * info is fetched before it is shown. Menu clicks go through GetNewsOrContent, which picks the
 * view by category type. For list categories, the category id is kept in Btn_Refresh.Tag for the
 * refresh and paging buttons. A timer polls for the newest item and opens a popup on the UI thread
 * through Invoke; a tray icon lets the window be hidden and shown.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using StockMarket.Identity;
using Halo.UI;
using Halo.UI.Controls;
using Button = Halo.UI.Controls.Button;

namespace SMC
{

    /// <summary>
    /// 主面板
    /// </summary>
    public partial class MainPlay : Halo.UI.Forms.GeneralForm
    {
        #region 全局变量
        /// <summary>
        /// Polling timer for automatic alerts. Its interval and Elapsed handler are set in
        /// InitTimer, and User_AutoAlert_CheckedChanged switches it on or off.
        /// </summary>
        private System.Timers.Timer time = new System.Timers.Timer();
        /// <summary>
        /// Latest item taken from the poll in time_Elapsed and read later by OpenPopWin on the UI
        /// thread. Each successful poll with results overwrites it.
        /// </summary>
        private SuperService.News tempAlert = null;

        /// <summary>
        /// Every category returned by AcceptKinds, at both levels. Level-2 entries are found
        /// through Vc_ParentNo, and GetNewsOrContent looks kinds up by Vc_KindNo.
        /// </summary>
        private SuperService.Kind[] kinds = null;
        /// <summary>
        /// Skin images that ReadCtrlImage loads. The menu1 pair is for level-1 buttons; the menu2
        /// pair is for the normal and highlighted states of level-2 buttons.
        /// </summary>
        private Bitmap menu1NormalImg = null;
        private Bitmap menu1MoveImg = null;
        private Bitmap menu2BackImg = null;
        private Bitmap menu2NormalImg = null;
        /// <summary>
        /// Level-2 button that was clicked last. Hover and leave handlers use it to keep that
        /// button highlighted, and the next click resets it to normal.
        /// </summary>
        private Button Ibtn_L2 = null;

        /// <summary>
        /// Page size for the news list. GetNewsOrContent resets it to 8, or to the number in the
        /// kind's Vc_Url, before loading the first page.
        /// </summary>
        private int _pageSize = 10;
        /// <summary>
        /// Current 1-based page, sent to AcceptNewsList. Paging clicks move it to 1, down one, up
        /// one, or to _pageCount.
        /// </summary>
        private int _curPage = 1;
        /// <summary>
        /// Holds the value AcceptNewsList returns in its total-count out parameter; LoadNewsList
        /// compares it with _curPage to enable the paging buttons.
        /// </summary>
        private int _pageCount = 0;
        #endregion

        #region 窗口事件
        /// <summary>
        /// 初始化面板
        /// </summary>
        public MainPlay()
        {
            // The designer layout must exist before any later step, because they all move, fill or
            // restyle these controls.
            InitializeComponent();
            // The tray icon is created first, so the exit and close handlers always have an
            // m_notifyIcon to dispose.
            NotifyIco();
            // Menu images must be loaded before LoadKinds, because the level-1 buttons it builds
            // take menu1NormalImg and menu1MoveImg.
            ReadCtrlImage();
            ChangeSkin(OwnerInfo.SkinName);
            CalcuCtrlPos();
            // Sets User_AutoAlert from the config file, and InitTimer decides whether to start
            // polling from that box.
            ReadConfig();
            // LoadKinds also refreshes OwnerInfo (days, user name, GetPwd) from the service, so it
            // runs before ShowSysAndUserInfo displays those values.
            LoadKinds();
            ShowSysAndUserInfo();
            InitTimer();
        }

        /// <summary>
        /// 软件加载完成
        /// </summary>
        private void MainPlay_Load(object sender, EventArgs e)
        {
            // Hides the owner form, if any, once this window has loaded, so only the main window
            // stays on screen.
            if (this.Owner != null)
            {
                this.Owner.Visible = false;
            }
        }

        /// <summary>
        /// 修改控件的大小
        /// </summary>
        protected override void GeneralForm_Resized()
        {
            // The base class resizes its frame parts first, and CalcuCtrlPos then lays out the
            // panels from those frame sizes.
            base.GeneralForm_Resized();
            CalcuCtrlPos();
        }

        /// <summary>
        /// 窗体关闭时间
        /// </summary>
        protected override void closeButton_Click(object sender, EventArgs e)
        {
            // Removes the tray icon before the form closes, so the icon does not linger after the
            // window is gone.
            m_notifyIcon.Dispose();
            base.closeButton_Click(sender, e);
            GC.Collect();
        }

        /// <summary>
        /// 窗体按键事件
        /// </summary>
        private void MainPlay_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 hides the window; the tray icon's double-click or its Show item brings it back.
            if (e.KeyCode == Keys.F10)
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// 设置信息自动提示
        /// </summary>
        private void User_AutoAlert_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the new checkbox state to Private.config, then starts or stops polling to
            // match it.
            ProcessConfig();
            time.Enabled = User_AutoAlert.Checked;
        }

        /// <summary>
        /// 点击修改用户信息
        /// </summary>
        private void Ibtn_User_Click(object sender, EventArgs e)
        {
            // Reuses an open form named Reg if one exists; otherwise it creates one and calls
            // SetOwnInfo after it is shown.
            if (Application.OpenForms["Reg"] != null)
            {
                Application.OpenForms["Reg"].Show();
            }
            else
            {
                Reg dlg = new Reg();
                dlg.Show();
                dlg.SetOwnInfo();
            }

        }

        /// <summary>
        /// 打开充值通道
        /// </summary>
        private void Ibtn_Recharge_Click(object sender, EventArgs e)
        {
            // Shows the open Recharge form if there is one, otherwise opens a new one, so only one
            // such window exists at a time.
            if (Application.OpenForms["Recharge"] != null)
            {
                Application.OpenForms["Recharge"].Show();
            }
            else
            {
                Recharge dlg = new Recharge();
                dlg.Show();
            }


        }

        /// <summary>
        /// 显示最新消息
        /// </summary>
        private void Ibtn_News_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the other menu buttons, for the PopBroad window.
            if (Application.OpenForms["PopBroad"] != null)
            {
                Application.OpenForms["PopBroad"].Show();
            }
            else
            {
                PopBroad dlg = new PopBroad();
                dlg.Show();
            }

        }

        /// <summary>
        /// 弹出新菜单
        /// </summary>
        private void Ibtn_Help_Click(object sender, EventArgs e)
        {
            // Opens the help menu under the horizontal centre of the button. Example: the button
            // at (243,0) with size 81x73 gives the point (283,73), which is converted from form
            // coordinates to screen coordinates.
            this.Menu_Help.Show(this.PointToScreen(new Point(Ibtn_Help.Location.X + Ibtn_Help.Width / 2, Ibtn_Help.Location.Y + Ibtn_Help.Height)));
        }

        /// <summary>
        /// 退出软件
        /// </summary>
        private void Ibtn_Exit_Click(object sender, EventArgs e)
        {
            // Disposes the tray icon before Environment.Exit ends the process, because the exit
            // skips normal form closing.
            m_notifyIcon.Dispose();

            Environment.Exit(0);
        }

        /// <summary>
        /// 刷新当前信息列表
        /// </summary>
        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            // The Tag holds the id of the shown list category; it is 0 or null when no list is
            // shown, and then refreshing does nothing.
            if (Btn_Refresh.Tag == null || Convert.ToInt64(Btn_Refresh.Tag) == 0)
                return;
            // A refresh always goes back to the first page.
            _curPage = 1;
            LoadNewsList(Convert.ToInt64(Btn_Refresh.Tag));
        }

        /// <summary>
        /// 双击行弹出窗口显示信息
        /// </summary>
        private void View_News_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes come from header double-clicks and are ignored.
            if (e.RowIndex >= 0)
            {
                // The grid is bound to the DataTable made by ConvertToDt. Its columns cannot be
                // sorted, so row indexes match the table rows.
                DataTable dt = ((DataTable)View_News.DataSource);

                // Closes any open PopText first, so each double-click shows a new window with this
                // row's content.
                if (Application.OpenForms["PopText"] != null)
                    Application.OpenForms["PopText"].Close();

                PopText dlg = new PopText();
                dlg.SetKindContent(dt.Rows[e.RowIndex]["Vc_Content"].ToString(),
                    dt.Rows[e.RowIndex]["Dt_Pub"].ToString() + " " + dt.Rows[e.RowIndex]["Vc_Title"]);
                dlg.Show();
                // Setting TopMost to true and then back to false brings the new window to the
                // front without keeping it always on top.
                dlg.TopMost = true;
                dlg.TopMost = false;

                // The status cell holds the text that ConvertToDt wrote for Num_LogID, unread or
                // read.
                DataGridViewCell cell = View_News.Rows[e.RowIndex].Cells["Column_Status"];
                string value = (string)cell.Value;
                if (value == "未读")
                {
                    // Marks the item as read on the server; ReadNews swallows any service error,
                    // so the cell is updated locally either way.
                    ReadNews(Convert.ToInt64(dt.Rows[e.RowIndex]["Num_ID"]));
                    cell.Value = "已读";
                    cell.Style.ForeColor = Color.FromArgb(153, 0, 0);
                }
            }

        }

        /// <summary>
        /// After each binding, colours every status cell: bright red for unread and dark red for
        /// read, which is the same dark red a double-click sets.
        /// </summary>
        private void View_News_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < View_News.Rows.Count; i++)
            {
                DataGridViewCell cell = View_News.Rows[i].Cells["Column_Status"];
                string value = (string)cell.Value;
                if (value == "未读")
                    cell.Style.ForeColor = Color.FromArgb(255, 0, 0);
                else
                    cell.Style.ForeColor = Color.FromArgb(153, 0, 0);
            }
        }
        #endregion

        /// <summary>
        /// 动态读取按钮的样式
        /// </summary>
        private void ReadCtrlImage()
        {
            // Button images come from Skin/<SkinName>/ under the current directory. Each button's
            // normal image also serves as its pressed image.
            Ibtn_User.BackgroundImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "UserSetupNormal.bmp")) as Bitmap;
            Ibtn_User.NormalImage = Ibtn_User.BackgroundImage;
            Ibtn_User.MoveImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "UserSetupMove.bmp")) as Bitmap;
            Ibtn_User.DownImage = Ibtn_User.BackgroundImage;

            Ibtn_Recharge.BackgroundImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "RechargeNormal.bmp")) as Bitmap;
            Ibtn_Recharge.NormalImage = Ibtn_Recharge.BackgroundImage;
            Ibtn_Recharge.MoveImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "RechargeMove.bmp")) as Bitmap;
            Ibtn_Recharge.DownImage = Ibtn_Recharge.BackgroundImage;

            Ibtn_News.BackgroundImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "NewsNormal.bmp")) as Bitmap;
            Ibtn_News.NormalImage = Ibtn_News.BackgroundImage;
            Ibtn_News.MoveImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "NewsMove.bmp")) as Bitmap;
            Ibtn_News.DownImage = Ibtn_News.BackgroundImage;

            Ibtn_Help.BackgroundImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "HelpNormal.bmp")) as Bitmap;
            Ibtn_Help.NormalImage = Ibtn_Help.BackgroundImage;
            Ibtn_Help.MoveImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "HelpMove.bmp")) as Bitmap;
            Ibtn_Help.DownImage = Ibtn_Help.BackgroundImage;

            Ibtn_Exit.BackgroundImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "ExitNormal.bmp")) as Bitmap;
            Ibtn_Exit.NormalImage = Ibtn_Exit.BackgroundImage;
            Ibtn_Exit.MoveImage = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "ExitMove.bmp")) as Bitmap;
            Ibtn_Exit.DownImage = Ibtn_Exit.BackgroundImage;

            // These four images are not used here. They are stored in fields for the menu buttons
            // that LoadKinds and Ibtn_L1_Click create later.
            this.menu1MoveImg = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "Menu1BackMove.bmp")) as Bitmap;
            this.menu1NormalImg = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "Menu1BackNormal.bmp")) as Bitmap;
            this.menu2BackImg = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "Menu2Back.bmp")) as Bitmap;
            this.menu2NormalImg = Image.FromFile(Path.Combine(Environment.CurrentDirectory, "Skin", OwnerInfo.SkinName, "Menu2BackNormal.bmp")) as Bitmap;



        }

        /// <summary>
        /// 计算控件的显示坐标
        /// </summary>
        private void CalcuCtrlPos()
        {
            //设置容器的宽度与高度
            Panel_Menu.Width = this.Width - CenterLeft.Width - CenterRight.Width;
            // The ad and notice strips take the full menu width, which is the form width minus the
            // left and right frame parts.
            Panel_Ad.Width = Panel_Menu.Width;
            Panel_Notice.Width = Panel_Menu.Width;

            // The lower area gets the height left after the top and bottom frame, the menu, ad and
            // notice strips and the 1 px separator; the category list and content panels share
            // that height.
            Panel_Kind.Height = this.Height - TopMiddle.Height - BottomMiddle.Height - Panel_Menu.Height - Panel_Ad.Height - Panel_Notice.Height - Panel_SeprateH.Height;
            Panel_Content.Height = Panel_Kind.Height;
            // Content takes the width to the right of the category list and the vertical
            // separator.
            Panel_Content.Width = Panel_Menu.Width - Panel_Kind.Width - Panel_SeprateV.Width;
            Panel_SeprateH.Width = Panel_Menu.Width;
            Panel_SeprateV.Height = Panel_Kind.Height;

            Panel_Location.Width = Panel_Content.Width;
            Panel_ContentBrow.Width = Panel_Content.Width;
            Panel_ContentList.Width = Panel_Content.Width;

            // The HTML view and the news list fill the same space under the location bar;
            // GetNewsOrContent shows only one of them at a time.
            Panel_ContentBrow.Height = Panel_Content.Height - Panel_Location.Height;
            Panel_ContentList.Height = Panel_ContentBrow.Height;

            View_News.Width = Panel_ContentList.Width;
            // Leaves room under the grid for the pager row.
            View_News.Height = Panel_ContentList.Height - Panel_Pager.Height;

            //坐标参考物
            Point TempPoint = new Point();
            // Reference point for the layout: the top-left of the area inside the frame, taken
            // from the base form's centre parts.
            TempPoint.X = CenterMiddle.X - CenterLeft.Width;
            TempPoint.Y = CenterMiddle.Y - TopMiddle.Height;

            Point Point_Infor = new Point();
            // Keeps the user info panel right-aligned inside the menu strip.
            Point_Infor.X = TempPoint.X + Panel_Menu.Width - Panel_Infor.Width;
            Point_Infor.Y = TempPoint.Y;

            // The point names do not match their panels; each is assigned to a different panel
            // below. Going top to bottom from TempPoint.Y: menu, ad, notice, the 1 px separator,
            // then the category list and content side by side.
            Point Point_Notice = new Point();
            Point_Notice.X = TempPoint.X;
            Point_Notice.Y = TempPoint.Y + Panel_Menu.Height;

            Point Point_Kind = new Point();
            Point_Kind.X = TempPoint.X;
            Point_Kind.Y = TempPoint.Y + Panel_Menu.Height + Panel_Ad.Height;

            Point Point_Sep_H = new Point();
            Point_Sep_H.X = TempPoint.X;
            // Example with the designer heights (menu 73, ad 110, notice 28, separator 1) and
            // TempPoint.Y = 3: the ad is at 76, the notice at 186, the separator at 214, and the
            // lower panels at 215.
            Point_Sep_H.Y = Point_Kind.Y + Panel_Notice.Height + Panel_SeprateH.Height;

            Point Point_Content = new Point();
            Point_Content.X = TempPoint.X + Panel_Kind.Width + Panel_SeprateV.Width;
            Point_Content.Y = Point_Sep_H.Y;

            Point Point_Ad = new Point();
            Point_Ad.X = TempPoint.X;
            Point_Ad.Y = Point_Kind.Y + Panel_Notice.Height;

            Point Point_Sep_V = new Point();
            Point_Sep_V.X = TempPoint.X + Panel_Kind.Width;
            Point_Sep_V.Y = Point_Sep_H.Y;

            Point Point_CenterContent = new Point();
            // Puts both content views directly under the location bar, in Panel_Content's own
            // coordinates.
            Point_CenterContent.X = Panel_Location.Location.X;
            Point_CenterContent.Y = Panel_Location.Location.Y + Panel_Location.Height;

            Panel_Notice.Location = Point_Kind;        //公告
            Panel_Menu.Location = TempPoint;           //菜单
            Panel_Kind.Location = Point_Sep_H;         //左侧
            Panel_Infor.Location = Point_Infor;        //用户信息
            Panel_Content.Location = Point_Content;    //右侧
            Panel_Ad.Location = Point_Notice;
            Panel_SeprateH.Location = Point_Ad;
            Panel_SeprateV.Location = Point_Sep_V;

            //Content
            Panel_ContentBrow.Location = Point_CenterContent;
            Panel_ContentList.Location = Point_CenterContent;
            View_News.Location = new Point(0, 0);
            // Centres the pager under the grid. With the designer widths, (665 - 279) / 2 = 193.
            Panel_Pager.Location = new Point((Panel_ContentList.Width - Panel_Pager.Width) / 2, View_News.Height);

            // Keeps the refresh button 5 px from the right end of the location bar.
            Btn_Refresh.Location = new Point(Panel_Location.Width - Btn_Refresh.Width - 5, 2);

            //View_News列宽的缩放
            Column_Time.Width = View_News.Width * 20 / 100;
            // Integer percentages split the grid width 20/70/10. A width of 662 gives 132, 463 and
            // 66, and any 1 px remainder is left empty.
            Column_Title.Width = View_News.Width * 70 / 100;
            Column_Status.Width = View_News.Width * 10 / 100;


            // The time and status cells are centred through the cell template's style.
            Column_Time.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Column_Status.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //在宽度修改之后会出现bug，这里需要更正一下
            View_News.AutoGenerateColumns = false;

            // Assigns the menu panel its own background image again.
            Panel_Menu.BackgroundImage = Panel_Menu.BackgroundImage;
        }

        /// <summary>
        /// 设置并保存配置参数
        /// </summary>
        private void ProcessConfig()
        {
            // Write failures end up in the catch, so unchecking or checking the box never throws,
            // even when the file cannot be written.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(Environment.CurrentDirectory, "Private.config"));
                // The last node of Private.config holds the flag as "True" or "False", which is
                // the format Convert.ToBoolean reads in ReadConfig.
                doc.LastChild.InnerText = User_AutoAlert.Checked.ToString();
                doc.Save(Path.Combine(Environment.CurrentDirectory, "Private.config"));
            }
            catch
            {
                MessageBox.Show("配置文件private.config没有权限，请给予该文件写的权限！");
            }
        }

        /// <summary>
        /// 读取本地磁盘的配置文件
        /// </summary>
        private void ReadConfig()
        {
            // There is no try here, so a missing file or a value that is not a boolean propagates
            // out of the constructor.
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Environment.CurrentDirectory, "Private.config"));
            User_AutoAlert.Checked = Convert.ToBoolean(doc.LastChild.InnerText);
        }

        /// <summary>
        /// 初始化系统信息
        /// </summary>
        private void ShowSysAndUserInfo()
        {
            // Each OwnerInfo text replaces the designer default only when it is not empty. The
            // notice is the exception: it is always written, and an empty value blanks the sample
            // text.
            if (OwnerInfo.SoftName != "")
            {
                this.Text = OwnerInfo.SoftName;

            }

            if (OwnerInfo.SysNotice == "")
            {
                Btn_SysNotice.Text = "";
            }
            else
            {
                Btn_SysNotice.Text = OwnerInfo.SysNotice;
            }

            if (OwnerInfo.VersionInfo != "")
                StatusTitle = OwnerInfo.VersionInfo;

            if (OwnerInfo.UserName != "")
                User_Name.Text = OwnerInfo.UserName;

            // Shows the remaining days, which LoadKinds may already have updated from the server.
            User_Days.Text = Convert.ToString(OwnerInfo.HasDays);

            if (OwnerInfo.TopAd != "")
            {
                // The body is 10 px shorter than the panel to make room for the 5 px top and
                // bottom borders; a 110 px panel gives a 100 px body.
                Brow_Ad.DocumentText = @"<html style='width:100%;height:" + Panel_Ad.Height + @"px; margin:0px;background-color:#990000;'><body style='width:100%;height:"
                    + (Panel_Ad.Height-10) + @"px;  border-top:solid 5px #990000;border-bottom:solid 5px #990000; margin:0px; scroll:no; background-color:#990000;'>" + OwnerInfo.TopAd + "</body></html>";

            }
            else
            {
                // With no ad, the same frame is drawn but the body uses the light page colour.
                Brow_Ad.DocumentText = @"<html style='width:100%;height:" + Panel_Ad.Height + @"px; margin:0px;background-color:#990000;'><body style='width:100%;height:"
                    + (Panel_Ad.Height - 10) + @"px; border-top:solid 5px #990000;border-bottom:solid 5px #990000; margin:0px; scroll:no; background-color:#FFF8F4;'></body></html>";
            }
        }

        #region 菜单操作
        /// <summary>
        /// 创建顶层菜单
        /// </summary>
        private void LoadKinds()
        {
            // One service proxy is used for the kinds, the owner info and the help links. The
            // first call that fails skips the remaining steps and shows its message.
            SuperService.SmService service = new SMC.SuperService.SmService();
            try
            {
                //加载顶层菜单
                kinds = service.AcceptKinds(OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey);

                // Only level-1 kinds become top buttons; level-2 kinds are added under their
                // parent when that parent is clicked.
                List<SuperService.Kind> list = new List<SuperService.Kind>();
                foreach (SuperService.Kind kind in kinds)
                {
                    if (kind.Num_Level == 1)
                        list.Add(kind);
                }

                Panel_Kind.HorizontalScroll.Visible = false;
                Panel_Kind.VerticalScroll.Visible = true;
                foreach (SuperService.Kind kind in list)
                {
                    // Each level-1 kind gets its own 141 px wide panel. The first child is the
                    // level-1 button, and any later children are level-2 buttons;
                    // Remove_KindLayout and Update_KindLayout depend on that order.
                    Panel panel = new Panel();
                    panel.BackColor = Color.Transparent;
                    panel.Width = 141;

                    Button button = new Button();
                    button.BackgroundImage = menu1NormalImg;
                    button.MoveImage = menu1MoveImg;
                    button.DownImage = menu1NormalImg;
                    button.NormalImage = menu1NormalImg;
                    button.Cursor = Cursors.Hand;
                    button.ForeColor = Color.White;
                    button.TextFont = new Font(this.Font.FontFamily, 9, System.Drawing.FontStyle.Bold);
                    button.Click += new EventHandler(Ibtn_L1_Click);
                    button.Width = 141;
                    button.Height = 35;
                    button.Caption = kind.Vc_Name;
                    // The kind number in Tag is the key Ibtn_L1_Click uses to find child kinds and
                    // to look up the kind in GetNewsOrContent.
                    button.Tag = kind.Vc_KindNo;

                    panel.Controls.Add(button);
                    Panel_Kind.Controls.Add(panel);
                }

                // Stacks the new panels vertically and sets their heights.
                Update_KindLayout();

                //加载服务器端用户的信息
                string[] infor = service.AcceptOwnerInfo(OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey);
                // The owner info array is read by position: [0] remaining days (left unchanged
                // when empty), [1] user name, [2] the new GetPwd used by later calls.
                if (infor[0] != "")
                    OwnerInfo.HasDays = Convert.ToInt32(infor[0]);
                OwnerInfo.UserName = infor[1];
                OwnerInfo.GetPwd = infor[2];
                if (OwnerInfo.HasDays == 0)
                {
                    MessageBox.Show("对不起，您的用户帐号已过期，已无法使用软件功能，请及时充值！");
                }

                //加载帮助菜单
                SuperService.HelpLink[] helps = service.AcceptHelpLink(OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey);
                // With no help links, the help menu stays empty.
                if (helps.Length > 0)
                {
                    ToolStripMenuItem[] items = new ToolStripMenuItem[helps.Length];
                    for (int i = 0; i < helps.Length; i++)
                    {
                        items[i] = new ToolStripMenuItem();
                        items[i].BackColor = Color.White;
                        items[i].ForeColor = ColorTranslator.FromHtml("#990000");
                        items[i].Text = helps[i].Vc_Name;
                        items[i].Tag = helps[i].Vc_Url;
                        // Links whose URL contains both "user" and ".aspx", ignoring case, get the
                        // login values appended as a query string; GetNewsOrContent does the same
                        // for kind URLs.
                        if (helps[i].Vc_Url.ToLower().Contains("user") && helps[i].Vc_Url.ToLower().Contains(".aspx"))
                            items[i].Tag = helps[i].Vc_Url
                                + "?LoginName=" + OwnerInfo.LoginName
                                + "&GetPwd=" + OwnerInfo.GetPwd
                                + "&Version=" + StockMarket.Identity.SoftInfo.Version
                                + "&PublicKey=" + StockMarket.Identity.SoftInfo.PublicKey;
                        items[i].Click += new EventHandler(menu_Click);
                    }
                    Menu_Help.Items.AddRange(items);
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }

        }

        /// <summary>
        /// 点击一级菜单，隐藏其它菜单
        /// </summary>
        private void Ibtn_L1_Click(object sender, EventArgs e)
        {
            // Sender is one of the level-1 buttons from LoadKinds; its Tag is the kind number.
            Button instance = (Button)sender;
            string kindno = instance.Tag.ToString();

            Panel panel = (Panel)instance.Parent;

            List<SuperService.Kind> list = new List<SuperService.Kind>();
            foreach (SuperService.Kind kind in kinds)
            {
                if (kind.Num_Level == 2 && kind.Vc_ParentNo.Equals(kindno))
                    list.Add(kind);
            }

            // Collapses every other category first. This panel keeps any level-2 buttons it
            // already has.
            Remove_KindLayout(panel);
            // A count of 1 means only the level-1 button is present, so sub-buttons are added only
            // once. Clicking an expanded category again leaves it as it is.
            if (panel.Controls.Count == 1)
            {
                foreach (SuperService.Kind kind in list)
                {
                    Button button = new Button();
                    button.BackgroundImage = menu2NormalImg;
                    button.MoveImage = menu2BackImg;
                    button.DownImage = menu2BackImg;
                    button.NormalImage = menu2NormalImg;
                    button.Cursor = Cursors.Hand;
                    button.ForeColor = Color.Black;
                    button.MouseEnter += new EventHandler(Ibtn_L2_MouseMove);
                    button.MouseLeave += new EventHandler(Ibtn_L2_MouseLeave);
                    button.MouseUp += new MouseEventHandler(Ibtn_L2_MouseUp);
                    button.Click += new EventHandler(Ibtn_L2_Click);
                    // Level-2 buttons are 133 px wide, so Update_KindLayout centres them at x =
                    // (141 - 133) / 2 = 4 in the 141 px panel.
                    button.Width = 133;
                    button.Height = 22;
                    button.Caption = kind.Vc_Name;
                    button.Tag = kind.Vc_KindNo;

                    panel.Controls.Add(button);
                }
            }
            Update_KindLayout();

            // The location bar shows the caption of the clicked category.
            this.Show_MenuName.Text = instance.Caption;

            // With zero or negative remaining days, the content is not loaded and only a notice is
            // shown; the menu still expands.
            if (OwnerInfo.HasDays <= 0)
            {
                MessageBox.Show("对不起，您的用户帐号已过期，已无法使用软件功能，请及时充值！", "系统提示");
            }
            else
                GetNewsOrContent(kindno);
        }
        /// <summary>
        /// 点击二级菜单
        /// </summary>
        private void Ibtn_L2_MouseUp(object sender, MouseEventArgs e)
        {
            Button instance = (Button)sender;

            // Restores the highlight after mouse-up when the button is the selected one.
            if (Ibtn_L2 != null && Ibtn_L2 == instance)
            {
                instance.BackgroundImage = menu2BackImg;
                instance.ForeColor = Color.White;
            }
        }

        private void Ibtn_L2_MouseLeave(Object sender, EventArgs e)
        {
            Button instance = (Button)sender;

            // Leaving a button resets its text to black, except for the selected button, which
            // gets the highlight image and white text again.
            instance.ForeColor = Color.Black;

            if (Ibtn_L2 != null && Ibtn_L2 == instance)
            {
                instance.BackgroundImage = menu2BackImg;
                instance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// On mouse enter, any level-2 button is highlighted; the leave handler undoes the text
        /// colour.
        /// </summary>
        private void Ibtn_L2_MouseMove(object sender, EventArgs e)
        {
            Button instance = (Button)sender;
            instance.ForeColor = Color.White;
            instance.BackgroundImage = menu2BackImg;
        }

        private void Ibtn_L2_Click(object sender, EventArgs e)
        {
            Button instance = (Button)sender;

            //上一个高亮的菜单要还原为正常
            if (Ibtn_L2 != null && Ibtn_L2 != instance)
            {
                Ibtn_L2.BackgroundImage = menu2NormalImg;
                Ibtn_L2.ForeColor = Color.Black;
            }
            instance.BackgroundImage = menu2BackImg;
            instance.ForeColor = Color.White;

            //保存当前被点击的菜单
            Ibtn_L2 = instance;


            this.Show_MenuName.Text = instance.Caption;


            // Same expiry check as for level-1 clicks, before content is loaded.
            if (OwnerInfo.HasDays <= 0)
            {
                MessageBox.Show("对不起，您的用户帐号已过期，已无法使用软件功能，请及时充值！", "系统提示");
            }
            else
                GetNewsOrContent(instance.Tag.ToString());
        }


        /// <summary>
        /// 新帮助菜单点击事件
        /// </summary>
        void menu_Click(object sender, EventArgs e)
        {
            // The Tag holds the URL set in LoadKinds, possibly with the appended query string.
            ToolStripMenuItem x = (ToolStripMenuItem)sender;
            string url = x.Tag.ToString();
            Uri uri;
            // Only absolute http or https URLs are opened. Anything else, such as a relative path
            // or a file: URI, is ignored, so Process.Start never runs other kinds of targets.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri)
                || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return;
            Process.Start(uri.AbsoluteUri);
        }
        #endregion

        #region 界面操作
        /// <summary>
        /// 更改菜单的布局，解决滚动问题
        /// </summary>
        private void Remove_KindLayout(Panel pl)
        {
            // Each child of Panel_Kind is one category panel built in LoadKinds.
            int p_count = Panel_Kind.Controls.Count;
            for (int i = 0; i < p_count; i++)
            {
                Panel p_item = (Panel)Panel_Kind.Controls[i];
                // The clicked panel is left alone; every other panel is cut back to its level-1
                // button.
                if (p_item == pl)
                {
                }
                else
                {
                    int c_count = p_item.Controls.Count;
                    // A panel with only its level-1 button needs no change.
                    if (c_count < 2)
                        continue;
                    // Always removes the item at index 1 and steps j back, so the loop runs until
                    // only index 0 is left. Example: 3 children become 2 and then 1.
                    for (int j = 1; j < c_count; j++)
                    {
                        p_item.Controls.RemoveAt(j);
                        c_count--;
                        j--;
                    }
                }
            }
        }
        /// <summary>
        /// Lays the category panels out top to bottom, each 1 px below the previous one, and sizes
        /// each panel to fit its buttons.
        /// </summary>
        private void Update_KindLayout()
        {
            int p_count = Panel_Kind.Controls.Count;
            int Y_Number = 0;
            for (int i = 0; i < p_count; i++)
            {
                // Scrolls the first panel into view before the locations are set, so the locations
                // below are assigned from the top of the list.
                if (i == 0)
                {
                    Panel_Kind.ScrollControlIntoView(Panel_Kind.Controls[i]);
                }
                Panel p_item = (Panel)Panel_Kind.Controls[i];
                // Example: a panel with its level-1 button (35 px) and three level-2 buttons (22
                // px each) is 101 px high. The first panel sits at Y 1 and the next at Y 103.
                p_item.Location = new Point(7, Y_Number + 1);

                int c_count = p_item.Controls.Count;
                int Y_SubNumber = 0;
                for (int j = 0; j < c_count; j++)
                {
                    Button b_item = (Button)p_item.Controls[j];
                    // Centres each button horizontally in its panel and stacks the buttons with no
                    // gap.
                    b_item.Location = new Point((p_item.Width - b_item.Width) / 2, Y_SubNumber);
                    Y_SubNumber += b_item.Height;

                }
                p_item.Height = Y_SubNumber;
                Y_Number += p_item.Height + 1;
            }
        }
        #endregion

        #region 操作事件
        /// <summary>
        /// 向数据库中添加已读的标签
        /// </summary>
        public void ReadNews(long newsid)
        {
            // Reports the item as read to the service. Any exception is swallowed, so the caller's
            // local read marking goes ahead either way.
            SuperService.SmService service = new SMC.SuperService.SmService();
            try
            {
                service.FinishReadNews(OwnerInfo.GetIp(), newsid, OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示该菜单的信息
        /// </summary>
        private void GetNewsOrContent(string kindno)
        {
            SuperService.Kind kind = null;
            // Looks up the kind by kind number; an unknown number does nothing.
            foreach (SuperService.Kind _kind in kinds)
            {
                if (_kind.Vc_KindNo.Equals(kindno))
                {
                    kind = _kind;
                    break;
                }
            }
            if (kind == null)
                return;

            // Clears the list id first, so refresh and paging do nothing while HTML or a web page
            // is shown.
            Btn_Refresh.Tag = 0;
            if (kind.Num_Type == 1)
            {
                _curPage = 1;
                // The page size defaults to 8. For list kinds, Vc_Url may hold an integer size:
                // "15" gives 15, and text that is not a number leaves 8.
                _pageSize = 8;
                if (!String.IsNullOrEmpty(kind.Vc_Url))
                {
                    try
                    {
                        _pageSize = Convert.ToInt32(kind.Vc_Url);
                    }
                    catch { }
                }
                Panel_ContentList.Visible = true;
                Panel_ContentBrow.Visible = false;

                LoadNewsList(kind.Num_ID);

                // The kind id is stored only after the list has loaded; the refresh and paging
                // handlers read it back from here.
                Btn_Refresh.Tag = kind.Num_ID;
            }
            else if (kind.Num_Type == 2)
            {
                Panel_ContentList.Visible = false;
                Panel_ContentBrow.Visible = true;

                ShowHtmlInRichText(kind.Vc_Content);
            }
            else
            {
                Panel_ContentList.Visible = false;
                Panel_ContentBrow.Visible = true;

                string url = kind.Vc_Url;
                // Same query-string rule as for the help links in LoadKinds, applied to kind URLs.
                if (kind.Vc_Url.ToLower().Contains("user") && kind.Vc_Url.ToLower().Contains(".aspx"))
                    url = kind.Vc_Url
                        + "?LoginName=" + OwnerInfo.LoginName
                        + "&GetPwd=" + OwnerInfo.GetPwd
                        + "&Version=" + StockMarket.Identity.SoftInfo.Version
                        + "&PublicKey=" + StockMarket.Identity.SoftInfo.PublicKey;
                ShowUrlInRichText(url);
            }
        }

        /// <summary>
        /// 获取分页的最新信息列表
        /// </summary>
        /// <param name="kindid"></param>
        private void LoadNewsList(long kindid)
        {
            SuperService.SmService service = new SMC.SuperService.SmService();
            try
            {
                int _totalCount = 0, _result = 0;
                // The service returns the current page of items, plus a result code and the total
                // count through out parameters.
                SuperService.NewsOver[] ss = service.AcceptNewsList(OwnerInfo.GetIp(), _curPage, _pageSize, kindid,
                    OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey, out _result, out _totalCount);

                // A binding failure gets its own message, and the paging buttons are still updated
                // below.
                try
                {
                    View_News.DataSource = ConvertToDt(ss);
                }
                catch (Exception exe)
                {
                    MessageBox.Show(exe.Message);
                }
                _pageCount = _totalCount;

                // All four buttons start disabled and are enabled by the count, then the current
                // page turns off the ones that would go out of range.
                Btn_Page1.Enabled = false; Btn_Page2.Enabled = false;
                Btn_Page3.Enabled = false; Btn_Page4.Enabled = false;
                // Example: with _pageCount 3 and page 1, first and previous are disabled and next
                // and last are enabled; on page 3 the reverse holds. With _pageCount 1, every
                // button ends up disabled.
                if (_pageCount == 1)
                    Btn_Page1.Enabled = true;
                if (_pageCount > 1)
                {
                    Btn_Page1.Enabled = true; Btn_Page2.Enabled = true;
                    Btn_Page3.Enabled = true; Btn_Page4.Enabled = true;
                }
                if (_curPage <= 1)
                { Btn_Page1.Enabled = false; Btn_Page2.Enabled = false; }
                if (_curPage >= _totalCount)
                { Btn_Page3.Enabled = false; Btn_Page4.Enabled = false; }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }


        /// <summary>
        /// 把最新信息列表转换成可绑定的对象
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        private DataTable ConvertToDt(SuperService.NewsOver[] arr)
        {
            // The column names match the grid columns' DataPropertyName values. Num_ID is used to
            // mark an item as read, and Vc_Content is shown on double-click.
            DataTable dt = new DataTable();
            dt.TableName = "NewsOver";
            dt.Columns.Add(new DataColumn("Num_LogID", typeof(string)));
            dt.Columns.Add(new DataColumn("Num_ID", typeof(long)));
            dt.Columns.Add(new DataColumn("Num_KindId", typeof(long)));
            dt.Columns.Add(new DataColumn("Vc_Title", typeof(string)));
            dt.Columns.Add(new DataColumn("Vc_Content", typeof(string)));
            dt.Columns.Add(new DataColumn("Dt_Pub", typeof(string)));
            foreach (SuperService.NewsOver sn in arr)
            {
                DataRow row = dt.NewRow();

                // The date is formatted as text, for example 2020-01-05 09:30, so the time column
                // shows no seconds.
                row["Dt_Pub"] = sn.Dt_Pub.ToString("yyyy-MM-dd HH:mm");
                row["Vc_Title"] = sn.Vc_Title;
                row["Vc_Content"] = sn.Vc_Content;
                row["Num_KindId"] = sn.Num_KindId;
                row["Num_ID"] = sn.Num_ID;
                // A Num_LogID of 0 becomes unread and any other value becomes read;
                // DataBindingComplete and the double-click handler compare against these texts.
                row["Num_LogID"] = (sn.Num_LogID == 0 ? "未读" : "已读");

                dt.Rows.Add(row);
            }

            return dt;
        }

        //分页按纽的事件
        private void Btn_Page1_Click(object sender, EventArgs e)
        {
            // Every paging button first checks that a list category is shown, using the id kept in
            // Btn_Refresh.Tag.
            if (Btn_Refresh.Tag == null || Convert.ToInt64(Btn_Refresh.Tag) == 0)
                return;

            _curPage = 1;
            LoadNewsList(Convert.ToInt64(Btn_Refresh.Tag));
        }

        private void Btn_Page2_Click(object sender, EventArgs e)
        {
            if (Btn_Refresh.Tag == null || Convert.ToInt64(Btn_Refresh.Tag) == 0)
                return;

            // No lower bound is checked here; the previous button is disabled on page 1 by
            // LoadNewsList.
            _curPage--;
            LoadNewsList(Convert.ToInt64(Btn_Refresh.Tag));
        }

        private void Btn_Page3_Click(object sender, EventArgs e)
        {
            if (Btn_Refresh.Tag == null || Convert.ToInt64(Btn_Refresh.Tag) == 0)
                return;

            // No upper bound is checked here; the next button is disabled on the last page by
            // LoadNewsList.
            _curPage++;
            LoadNewsList(Convert.ToInt64(Btn_Refresh.Tag));
        }

        private void Btn_Page4_Click(object sender, EventArgs e)
        {
            if (Btn_Refresh.Tag == null || Convert.ToInt64(Btn_Refresh.Tag) == 0)
                return;

            // Jumps to the value LoadNewsList stored in _pageCount.
            _curPage = _pageCount;
            LoadNewsList(Convert.ToInt64(Btn_Refresh.Tag));
        }

        /// <summary>
        /// 在富文本框中显示Html编码
        /// </summary>
        /// <param name="content"></param>
        private void ShowHtmlInRichText(string content)
        {
            // Wraps the HTML in a page as tall as the browser panel, with the light background and
            // 10 px padding.
            Brow_Content.DocumentText = @"<html style='width:100%;height:" + Panel_ContentBrow.Height + @"px; margin:0px;background-color:#fff8f4;'><body style='width:100%;height:" + Panel_ContentBrow.Height + @"px; margin:2px;padding:10px;background-color:#fff8f4;'>" + content + "</body></html>";
        }

        /// <summary>
        /// 把URL对应的网页显示在网页容器中
        /// </summary>
        /// <param name="url"></param>
        private void ShowUrlInRichText(string url)
        {
            // Loads the page into the content browser; for matching URLs, GetNewsOrContent has
            // already added the login query.
            Brow_Content.Navigate(url);
        }
        #endregion
        #region 拖盘
        /// <summary>
        /// 设置通知区域图标显示的信息
        /// </summary>
        private void NotifyIco()
        {
            m_notifyIcon = new NotifyIcon();
            m_notifyIcon.BalloonTipText = "隐藏与显示";
            m_notifyIcon.BalloonTipTitle = "SMC";
            m_notifyIcon.Text = "SMC";
            // The icon file is read from the current directory; if the file is missing, the
            // constructor throws.
            m_notifyIcon.Icon = new Icon(Path.Combine(Environment.CurrentDirectory, "ico.ico"));
            m_notifyIcon.Visible = true;
            m_notifyIcon.DoubleClick += new EventHandler(m_notifyIcon_DoubleClick);
            AddNotifyContextMenu(m_notifyIcon);
        }

        /// <summary>
        /// Double-clicking the tray icon toggles whether the main window is visible.
        /// </summary>
        private void m_notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                this.Visible = true;

            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// 添加右键菜单
        /// </summary>
        /// <param name="nfIcon"></param>
        private void AddNotifyContextMenu(NotifyIcon nfIcon)
        {
            // The three menu items share mi_Click, which acts on the Tag string.
            ContextMenu noTiMenu = new ContextMenu();
            MenuItem mi = new MenuItem();
            mi = new MenuItem();
            mi.Text = "显示";
            mi.Click += new EventHandler(mi_Click);
            mi.Tag = "Show";
            mi.RadioCheck = true;
            noTiMenu.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Text = "隐藏";
            mi.Click += new EventHandler(mi_Click);
            mi.Tag = "Hidden";
            noTiMenu.MenuItems.Add(mi);

            mi = new MenuItem();
            mi.Text = "关闭";
            mi.Click += new EventHandler(mi_Click);
            mi.Tag = "ShutOff";
            noTiMenu.MenuItems.Add(mi);
            nfIcon.ContextMenu = noTiMenu;
        }

        private void mi_Click(object sender, EventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            string type = mi.Tag.ToString();
            switch (type)
            {
                case "ShutOff":
                    // Disposes the tray icon before Environment.Exit, so the icon is removed
                    // before the process ends.
                    m_notifyIcon.Dispose();
                    Environment.Exit(0);
                    break;
                case "Hidden":
                    this.Visible = false;
                    break;
                case "Show":
                    this.Visible = true;
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region 自动提示
        /// <summary>
        /// RefreshInterval is in seconds; 30 gives an Interval of 30000 ms.
        /// </summary>
        private void InitTimer()
        {
            time.Interval = Convert.ToDouble(OwnerInfo.RefreshInterval * 1000);
            time.Elapsed += new ElapsedEventHandler(time_Elapsed);
            // Polling starts only if the saved setting is on; the checkbox handler turns it on or
            // off later.
            if (User_AutoAlert.Checked)
            {
                time.AutoReset = true;
                time.Start();
            }

        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread when no SynchronizingObject
        /// is set, so this method must not touch controls directly. Errors from the service are
        /// ignored until the next tick.
        /// </summary>
        private void time_Elapsed(object sender, ElapsedEventArgs e)
        {
            SuperService.SmService service = new SMC.SuperService.SmService();
            try
            {
                SuperService.News[] news = service.AcceptLastNews(OwnerInfo.GetIp(), OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey);
                if (news.Length > 0)
                {
                    // Only the first returned item is shown. It is stored in tempAlert for
                    // OpenPopWin to read.
                    this.tempAlert = news[0];
                    // A background STA thread is started, and it hands the popup over to the UI
                    // thread through Invoke.
                    Thread trd = new Thread(new ThreadStart(ThreadStartingPoint));
                    trd.SetApartmentState(ApartmentState.STA);
                    trd.IsBackground = true;
                    trd.Start();
                }
            }
            catch { }
        }

        private void ThreadStartingPoint()
        {
            // Invoke runs OpenPopWin on the thread that owns the form and blocks this thread until
            // it returns.
            this.Invoke(new NoArgDelegate(OpenPopWin));
        }

        private delegate void NoArgDelegate();

        private void OpenPopWin()
        {
            // Builds the popup from the stored item, converting Num_ID to int.
            PopWin win = new PopWin(this.tempAlert.Vc_Title, this.tempAlert.Vc_Content, Convert.ToInt32(this.tempAlert.Num_ID),this.tempAlert.Dt_Pub);
            win.Show();
        }
        #endregion
    }
}
