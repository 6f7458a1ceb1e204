using System;
using System.Drawing;
using System.Windows.Forms;
using StockMarket.Identity;

namespace SMC
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class Reg : Form
    {
        private Label Lbl_Info = new Label();

        public Reg()
        {
            this.Name = "Reg";
            this.Text = "用户信息";
            this.Size = new Size(300, 160);
            Lbl_Info.Name = "Lbl_Info";
            Lbl_Info.Dock = DockStyle.Fill;
            this.Controls.Add(Lbl_Info);
        }

        /// <summary>
        /// 填入当前帐号的信息
        /// </summary>
        public void SetOwnInfo()
        {
            Lbl_Info.Text = "登录名：" + OwnerInfo.LoginName + Environment.NewLine
                + "用户名：" + OwnerInfo.UserName + Environment.NewLine
                + "剩余天数：" + OwnerInfo.HasDays;
        }
    }
}
