using System;
using System.Drawing;
using System.Windows.Forms;
using StockMarket.Identity;

namespace SMC
{
    /// <summary>
    /// 充值通道：显示帐号与剩余天数，付款由计费服务办理
    /// </summary>
    public class Recharge : Form
    {
        public Recharge()
        {
            this.Name = "Recharge";
            this.Text = "充值";
            this.Size = new Size(300, 160);
            Label Lbl_Info = new Label();
            Lbl_Info.Name = "Lbl_Info";
            Lbl_Info.Dock = DockStyle.Fill;
            Lbl_Info.Text = "登录名：" + OwnerInfo.LoginName + Environment.NewLine
                + "剩余天数：" + OwnerInfo.HasDays + Environment.NewLine
                + "请通过服务商的计费服务充值。";
            this.Controls.Add(Lbl_Info);
        }
    }
}
