namespace Halo.UI.Forms
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Skinned borderless form: a title bar (TopMiddle) with the title and a close button, a status
    /// bar (BottomMiddle), one-pixel side borders (CenterLeft, CenterRight) and the centre area
    /// (CenterMiddle) where contentPanel stands.
    /// </summary>
    public class GeneralForm : Form
    {
        protected Panel contentPanel;
        protected Rectangle TopMiddle;
        protected Rectangle BottomMiddle;
        protected Rectangle CenterLeft;
        protected Rectangle CenterRight;
        protected Rectangle CenterMiddle;

        private System.Windows.Forms.Button closeButton;
        private Image topImage, bottomImage, leftImage, rightImage;
        private bool constructed = false;

        public Point TitlePoint { get; set; }
        public string StatusTitle { get; set; }
        public Color StatusColor { get; set; }
        public string StatusDock { get; set; }
        public bool ShowSelectSkinButton { get; set; }

        public GeneralForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            contentPanel = new Panel();
            Controls.Add(contentPanel);
            closeButton = new System.Windows.Forms.Button();
            closeButton.Name = "closeButton";
            closeButton.Text = "×";
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.ForeColor = SystemColors.ControlText;
            closeButton.Size = new Size(26, 22);
            closeButton.Click += new EventHandler(closeButton_Click);
            Controls.Add(closeButton);
            LayoutFrame();
            // A derived form creates its controls in its own InitializeComponent: no virtual call before then.
            constructed = true;
        }

        /// <summary>
        /// Loads the frame pieces from Skin/skinName/ under the working directory.
        /// </summary>
        public void ChangeSkin(string skinName)
        {
            string path = Path.Combine(Environment.CurrentDirectory, "Skin", skinName);
            topImage = Image.FromFile(Path.Combine(path, "TopMiddle.bmp"));
            bottomImage = Image.FromFile(Path.Combine(path, "BottomMiddle.bmp"));
            leftImage = Image.FromFile(Path.Combine(path, "CenterLeft.bmp"));
            rightImage = Image.FromFile(Path.Combine(path, "CenterRight.bmp"));
            Invalidate();
        }

        protected virtual void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lays the frame and contentPanel out to the new size.
        /// </summary>
        protected virtual void GeneralForm_Resized()
        {
            LayoutFrame();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (constructed)
                GeneralForm_Resized();
        }

        /// <summary>
        /// Runs after automatic scaling has moved the children, so the frame stays where the size puts it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (constructed)
                LayoutFrame();
        }

        private void LayoutFrame()
        {
            Size size = ClientSize;
            TopMiddle = new Rectangle(0, 0, size.Width, 38);
            BottomMiddle = new Rectangle(0, size.Height - 25, size.Width, 25);
            CenterLeft = new Rectangle(0, TopMiddle.Bottom, 1, BottomMiddle.Top - TopMiddle.Bottom);
            CenterRight = new Rectangle(size.Width - 1, TopMiddle.Bottom, 1, CenterLeft.Height);
            CenterMiddle = new Rectangle(CenterLeft.Right, TopMiddle.Bottom, CenterRight.Left - CenterLeft.Right, CenterLeft.Height);
            contentPanel.Bounds = CenterMiddle;
            closeButton.Location = new Point(size.Width - closeButton.Width - 6, (TopMiddle.Height - closeButton.Height) / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            DrawPiece(e.Graphics, topImage, TopMiddle);
            DrawPiece(e.Graphics, bottomImage, BottomMiddle);
            DrawPiece(e.Graphics, leftImage, CenterLeft);
            DrawPiece(e.Graphics, rightImage, CenterRight);
            TextRenderer.DrawText(e.Graphics, Text, Font, TitlePoint, ForeColor);
            TextFormatFlags dock = TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            if (StatusDock == "Left")
                dock = TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
            else if (StatusDock == "Right")
                dock = TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, StatusTitle, Font, BottomMiddle, StatusColor, dock);
        }

        private static void DrawPiece(Graphics g, Image image, Rectangle bounds)
        {
            if (image != null)
                g.DrawImage(image, bounds);
        }
    }
}
