using System;
using System.Drawing;
using System.Windows.Forms;
using NorneZa.Tool.String;

namespace SMC
{
    /// <summary>
    /// 屏幕右下角的新信息自动提示，点击后标为已读并关闭
    /// </summary>
    public class PopWin : Form
    {
        private int _newsId;

        public PopWin(string title, string content, int id, DateTime dtPub)
        {
            _newsId = id;
            this.Name = "PopWin";
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Size = new Size(260, 160);
            this.StartPosition = FormStartPosition.Manual;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);

            Label Lbl_News = new Label();
            Lbl_News.Name = "Lbl_News";
            Lbl_News.Dock = DockStyle.Fill;
            Lbl_News.Cursor = Cursors.Hand;
            Lbl_News.Text = title + Environment.NewLine + dtPub.ToString("yyyy-MM-dd HH:mm") + Environment.NewLine + StringTools.RemoveHtml(content);
            Lbl_News.Click += new EventHandler(PopWin_Click);
            this.Controls.Add(Lbl_News);
            this.Click += new EventHandler(PopWin_Click);
        }

        private void PopWin_Click(object sender, EventArgs e)
        {
            ((MainPlay)Application.OpenForms["MainPlay"]).ReadNews(_newsId);
            this.Close();
        }
    }
}
