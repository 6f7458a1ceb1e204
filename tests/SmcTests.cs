using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using SMC;
using SmServiceStub;
using StockMarket.Identity;
using Xunit;
using Button = Halo.UI.Controls.Button;

namespace Tests
{
    /// <summary>
    /// SMC's jobs through MainPlay as Program creates it, with the SmService stand-in hosted here
    /// on the address of this assembly's own appSettings.
    /// </summary>
    public class SmcTests : IDisposable
    {
        private SmServiceHost server = new SmServiceHost(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmService.xml"));

        public SmcTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            SaveAutoAlert(false);
            server.Start(ConfigurationManager.AppSettings["SmService"]);
            server.SetDays("demo", 30);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            server.Stop();
        }

        private static void SaveAutoAlert(bool value)
        {
            File.WriteAllText("Private.config", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<AutoAlert>" + value + "</AutoAlert>\n");
        }

        private static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static void Click(Control control)
        {
            HaloUITests.Call(control, "OnClick", EventArgs.Empty);
        }

        private static MainPlay Open()
        {
            MainPlay main = new MainPlay();
            main.Show();
            return main;
        }

        private static Panel Kind(MainPlay main, int index)
        {
            return (Panel)Get<Panel>(main, "Panel_Kind").Controls[index];
        }

        private static string[] Titles(MainPlay main)
        {
            return Get<DataGridView>(main, "View_News").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Column_Title"].Value).ToArray();
        }

        private static bool[] Pager(MainPlay main)
        {
            return new[] { "Btn_Page1", "Btn_Page2", "Btn_Page3", "Btn_Page4" }.Select(b => Get<System.Windows.Forms.Button>(main, b).Enabled).ToArray();
        }

        private static long[] Unread()
        {
            return new SMC.SuperService.SmService().AcceptLastNews("", "demo", "demo", "", "").Select(n => n.Num_ID).ToArray();
        }

        [Fact]
        public void MainWindowShowsKindsHelpLinksAndOwner()
        {
            MainPlay main = Open();
            Assert.Equal(new[] { "市场资讯", "关于我们", "用户中心" },
                Get<Panel>(main, "Panel_Kind").Controls.Cast<Panel>().Select(p => ((Button)p.Controls[0]).Caption));
            ToolStripItemCollection help = Get<ContextMenuStrip>(main, "Menu_Help").Items;
            Assert.Equal("使用帮助", help[0].Text);
            Assert.Equal(Color.FromArgb(153, 0, 0).ToArgb(), help[0].ForeColor.ToArgb());
            Assert.Equal("http://localhost:8731/Help.htm", help[0].Tag);
            Assert.Equal("http://localhost:8731/UserInfo.aspx?LoginName=demo&GetPwd=demo&Version=" + SoftInfo.Version + "&PublicKey=", help[1].Tag);
            Assert.Equal("演示用户", Get<Label>(main, "User_Name").Text);
            Assert.Equal("30", Get<Label>(main, "User_Days").Text);
            Assert.Equal("SMC", main.Text);
        }

        [Fact]
        public void MenuClicksShowSubmenusAndContent()
        {
            MainPlay main = Open();
            Click(Kind(main, 0).Controls[0]);
            Assert.Equal(new[] { "市场资讯", "每日点评", "投资须知" }, Kind(main, 0).Controls.Cast<Button>().Select(b => b.Caption));
            Assert.Equal("市场资讯", Get<Label>(main, "Show_MenuName").Text);
            Assert.True(Get<Panel>(main, "Panel_ContentList").Visible);

            Button daily = (Button)Kind(main, 0).Controls[1], notice = (Button)Kind(main, 0).Controls[2];
            Click(notice);
            Assert.Same(Get<Bitmap>(main, "menu2BackImg"), notice.BackgroundImage);
            Assert.True(Get<Panel>(main, "Panel_ContentBrow").Visible);
            Assert.False(Get<Panel>(main, "Panel_ContentList").Visible);
            Click(daily);
            Assert.Same(Get<Bitmap>(main, "menu2NormalImg"), notice.BackgroundImage);
            Assert.Equal(Color.White, daily.ForeColor);
            Assert.Equal("每日点评", Get<Label>(main, "Show_MenuName").Text);
            Assert.Equal(new[] { "板块点评" }, Titles(main));

            Click(Kind(main, 1).Controls[0]);
            Assert.Equal(1, Kind(main, 0).Controls.Count);
            Assert.True(Get<Panel>(main, "Panel_ContentBrow").Visible);
        }

        [Fact]
        public void NewsListPages()
        {
            new SMC.SuperService.SmService().FinishReadNews("", 104, "demo", "demo", "", "");
            MainPlay main = Open();
            Click(Kind(main, 0).Controls[0]);
            Assert.Equal(new[] { "新股提示", "周末要闻" }, Titles(main));
            DataGridViewRowCollection rows = Get<DataGridView>(main, "View_News").Rows;
            Assert.Equal("未读", rows[0].Cells["Column_Status"].Value);
            Assert.Equal("已读", rows[1].Cells["Column_Status"].Value);
            Assert.Equal(new[] { false, false, true, true }, Pager(main));

            Get<System.Windows.Forms.Button>(main, "Btn_Page3").PerformClick();
            Assert.Equal(new[] { "收盘综述", "午间快讯" }, Titles(main));
            Assert.Equal(new[] { true, true, true, true }, Pager(main));
            Get<System.Windows.Forms.Button>(main, "Btn_Page4").PerformClick();
            Assert.Equal(new[] { "大盘早评" }, Titles(main));
            Assert.Equal(new[] { true, true, false, false }, Pager(main));
            Get<System.Windows.Forms.Button>(main, "Btn_Refresh").PerformClick();
            Assert.Equal(new[] { "新股提示", "周末要闻" }, Titles(main));
        }

        [Fact]
        public void DoubleClickShowsNewsAndMarksItRead()
        {
            MainPlay main = Open();
            Click(Kind(main, 0).Controls[0]);
            DataGridView grid = Get<DataGridView>(main, "View_News");
            HaloUITests.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            Form text = Application.OpenForms["PopText"];
            Assert.Contains("新股提示", text.Text);
            Assert.Contains("本周有三只新股申购。", text.Controls[0].Text);
            Assert.DoesNotContain("<p>", text.Controls[0].Text);
            Assert.Equal("已读", grid.Rows[0].Cells["Column_Status"].Value);
            Assert.DoesNotContain(105L, Unread());
        }

        [Fact]
        public void AutoAlertIsSavedAndTimerTickPopsUnreadNews()
        {
            MainPlay main = Open();
            Get<CheckBox>(main, "User_AutoAlert").Checked = true;
            XmlDocument doc = new XmlDocument();
            doc.Load("Private.config");
            Assert.Equal("True", doc.LastChild.InnerText);
            using (MainPlay next = new MainPlay())
                Assert.True(Get<System.Timers.Timer>(next, "time").Enabled);

            HaloUITests.Call(main, "time_Elapsed", null, null);
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Application.OpenForms["PopWin"] == null && DateTime.Now < end)
                Application.DoEvents();
            Form win = Application.OpenForms["PopWin"];
            Assert.Equal("新股提示", win.Text);
            Click(win);
            Assert.True(win.IsDisposed);
            Assert.DoesNotContain(105L, Unread());
        }

        [Fact]
        public void ToolbarButtonsOpenTheirForms()
        {
            MainPlay main = Open();
            Click(Get<Button>(main, "Ibtn_User"));
            Assert.Equal("登录名：demo\r\n用户名：演示用户\r\n剩余天数：30".Replace("\r\n", Environment.NewLine), Application.OpenForms["Reg"].Controls[0].Text);
            Click(Get<Button>(main, "Ibtn_Recharge"));
            Assert.Contains("剩余天数：30", Application.OpenForms["Recharge"].Controls[0].Text);
            Click(Get<Button>(main, "Ibtn_News"));
            ListBox news = (ListBox)Application.OpenForms["PopBroad"].Controls[0];
            Assert.Equal(6, news.Items.Count);
            Assert.Equal("2026-12-07 08:30 新股提示", news.Items[0]);
            news.SelectedIndex = 0;
            HaloUITests.Call(news, "OnDoubleClick", EventArgs.Empty);
            Assert.Contains("新股提示", Application.OpenForms["PopText"].Text);
            Assert.DoesNotContain(105L, Unread());
        }

        [Fact]
        public void ExpiredAccountGetsNoContent()
        {
            server.SetDays("demo", 0);
            int messages = 0;
            // MessageBox is modal: this timer ticks inside its loop and answers it.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages++;
                    form.Close();
                }
            };
            answer.Start();
            MainPlay main = Open();
            Assert.Equal(1, messages);
            Click(Kind(main, 0).Controls[0]);
            answer.Stop();
            Assert.Equal(2, messages);
            Assert.Equal("0", Get<Label>(main, "User_Days").Text);
            Assert.Null(Get<DataGridView>(main, "View_News").DataSource);
            Click(Get<Button>(main, "Ibtn_News"));
            Assert.Empty(((ListBox)Application.OpenForms["PopBroad"].Controls[0]).Items);
            HaloUITests.Call(main, "time_Elapsed", null, null);
            DateTime end = DateTime.Now.AddSeconds(2);
            while (DateTime.Now < end)
                Application.DoEvents();
            Assert.Null(Application.OpenForms["PopWin"]);
        }
    }
}
