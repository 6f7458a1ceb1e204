using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Halo.UI.Forms;
using Xunit;
using Button = Halo.UI.Controls.Button;

namespace Tests
{
    public class HaloUITests
    {
        /// <summary>
        /// Calls a protected or private method the way the control's own message handling does.
        /// </summary>
        internal static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (info != null)
                    return info.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        class FrameForm : GeneralForm
        {
            public int Resized, Closed;
            public Rectangle Top { get { return TopMiddle; } }
            public Rectangle Bottom { get { return BottomMiddle; } }
            public Rectangle Middle { get { return CenterMiddle; } }
            public Rectangle Right { get { return CenterRight; } }
            public Panel Content { get { return contentPanel; } }

            protected override void GeneralForm_Resized()
            {
                base.GeneralForm_Resized();
                Resized++;
            }

            protected override void closeButton_Click(object sender, EventArgs e)
            {
                Closed++;
                base.closeButton_Click(sender, e);
            }
        }

        [Fact]
        public void ButtonSwapsImagesBeforeHandlersRun()
        {
            Image normal = new Bitmap(1, 1), move = new Bitmap(1, 1), down = new Bitmap(1, 1), selected = new Bitmap(1, 1);
            Button button = new Button { NormalImage = normal, MoveImage = move, DownImage = down, BackgroundImage = normal };
            bool isSelected = true;
            // MainPlay keeps its selected menu item highlighted from these handlers.
            EventHandler keep = (s, e) => { if (isSelected) button.BackgroundImage = selected; };
            button.MouseLeave += keep;
            button.MouseUp += (s, e) => keep(s, e);

            Call(button, "OnMouseEnter", EventArgs.Empty);
            Assert.Same(move, button.BackgroundImage);
            Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Same(down, button.BackgroundImage);
            Call(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Assert.Same(selected, button.BackgroundImage);
            Call(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Same(selected, button.BackgroundImage);
            isSelected = false;
            Call(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Same(normal, button.BackgroundImage);
        }

        [Fact]
        public void GeneralFormLaysOutFrameOnResize()
        {
            using (FrameForm form = new FrameForm())
            {
                Assert.Equal(0, form.Resized);
                form.ClientSize = new Size(886, 631);
                Assert.True(form.Resized > 0);
                Assert.Equal(new Rectangle(0, 0, 886, 38), form.Top);
                Assert.Equal(new Rectangle(0, 606, 886, 25), form.Bottom);
                Assert.Equal(new Rectangle(885, 38, 1, 568), form.Right);
                Assert.Equal(new Rectangle(1, 38, 884, 568), form.Middle);
                Assert.Equal(form.Middle, form.Content.Bounds);
            }
        }

        [Fact]
        public void GeneralFormKeepsFrameAfterAutoScale()
        {
            using (FrameForm form = new FrameForm())
            {
                form.AutoScaleDimensions = new SizeF(5F, 10F);
                form.AutoScaleMode = AutoScaleMode.Font;
                form.ClientSize = new Size(400, 300);
                form.Font = new Font(FontFamily.GenericSansSerif, 12F);
                form.Show();
                Assert.NotEqual(new Size(400, 300), form.ClientSize);
                Assert.Equal(form.Middle, form.Content.Bounds);
                Assert.True(form.Controls["closeButton"].Bounds.Right < form.ClientSize.Width);
            }
        }

        [Fact]
        public void CloseButtonReachesOverride()
        {
            FrameForm form = new FrameForm();
            form.Show();
            ((System.Windows.Forms.Button)form.Controls["closeButton"]).PerformClick();
            Assert.Equal(1, form.Closed);
            Assert.True(form.IsDisposed);
        }
    }
}
