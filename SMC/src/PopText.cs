using System;
using System.Drawing;
using System.Windows.Forms;
using NorneZa.Tool.String;

namespace SMC
{
    /// <summary>
    /// 以纯文本显示一条信息或一个菜单的内容
    /// </summary>
    public class PopText : Form
    {
        private TextBox Txt_Content = new TextBox();

        public PopText()
        {
            this.Name = "PopText";
            this.Size = new Size(520, 400);
            this.StartPosition = FormStartPosition.CenterScreen;
            Txt_Content.Name = "Txt_Content";
            Txt_Content.Multiline = true;
            Txt_Content.ReadOnly = true;
            Txt_Content.ScrollBars = ScrollBars.Vertical;
            Txt_Content.Dock = DockStyle.Fill;
            this.Controls.Add(Txt_Content);
        }

        /// <summary>
        /// 显示标题与去掉HTML标签的内容
        /// </summary>
        public void SetKindContent(string content, string title)
        {
            this.Text = title;
            Txt_Content.Text = title + Environment.NewLine + Environment.NewLine + StringTools.RemoveHtml(content);
        }
    }
}
