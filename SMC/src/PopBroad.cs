using System;
using System.Drawing;
using System.Windows.Forms;
using StockMarket.Identity;

namespace SMC
{
    /// <summary>
    /// 最新信息列表，双击一条用PopText显示并标为已读
    /// </summary>
    public class PopBroad : Form
    {
        private ListBox List_News = new ListBox();
        private SuperService.News[] _news = new SuperService.News[0];

        public PopBroad()
        {
            this.Name = "PopBroad";
            this.Text = "最新信息";
            this.Size = new Size(420, 300);
            List_News.Name = "List_News";
            List_News.Dock = DockStyle.Fill;
            List_News.DoubleClick += new EventHandler(List_News_DoubleClick);
            this.Controls.Add(List_News);

            SuperService.SmService service = new SMC.SuperService.SmService();
            try
            {
                _news = service.AcceptLastNews(OwnerInfo.GetIp(), OwnerInfo.LoginName, OwnerInfo.GetPwd, SoftInfo.Version, SoftInfo.PublicKey);
            }
            catch
            {
            }
            foreach (SuperService.News news in _news)
                List_News.Items.Add(news.Dt_Pub.ToString("yyyy-MM-dd HH:mm") + " " + news.Vc_Title);
        }

        private void List_News_DoubleClick(object sender, EventArgs e)
        {
            if (List_News.SelectedIndex < 0)
                return;
            SuperService.News news = _news[List_News.SelectedIndex];
            PopText dlg = new PopText();
            dlg.SetKindContent(news.Vc_Content, news.Dt_Pub.ToString("yyyy-MM-dd HH:mm") + " " + news.Vc_Title);
            dlg.Show();
            ((MainPlay)Application.OpenForms["MainPlay"]).ReadNews(news.Num_ID);
        }
    }
}
