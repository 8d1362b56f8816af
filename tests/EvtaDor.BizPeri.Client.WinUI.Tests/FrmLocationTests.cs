/*
 * Drives FrmLocation and single controls without a user. Find locates controls by name anywhere in
 * the form tree. Call invokes protected methods through reflection. Key and Type push raw window
 * messages through WndProc. Paint renders background then foreground into a bitmap, and
 * TextColumns finds the columns holding dark pixels. The assembly attribute makes xUnit run the
 * tests one after another.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using Infoking.BizPeri.Windows.Control;
using Infoking.Common.Windows.Control;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvtaDor.BizPeri.Client.WinUI.Tests
{
    public class FrmLocationTests
    {
        /// <summary>
        /// The search is recursive and takes the first match. It throws IndexOutOfRangeException
        /// when no control has the name and InvalidCastException when the type differs.
        /// </summary>
        private static T Find<T>( Form form, string name ) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // 调用控件受保护的方法，如窗口消息与绘制所走的 WndProc、OnPaint
        private static void Call( Control control, string method, object args )
        {
            // Message is a struct passed by ref to WndProc; here a boxed copy is passed, so any
            // Result the control sets is lost.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        private static void Key( Control control, int msg, params int[] keys )
        {
            foreach( int key in keys )
            {
                // Reading Handle creates the native window if needed. Each key becomes one message
                // with the key code in wParam and zero in lParam.
                Call(control, "WndProc", Message.Create(control.Handle, msg, (IntPtr)key, IntPtr.Zero));
            }
        }

        private static void Type( Control control, string text )
        {
            // 0x102 is WM_CHAR; each character is sent as its UTF-16 code, so "A1" sends 65 and
            // then 49.
            Key(control, 0x102, text.Select(ch => (int)ch).ToArray());
        }

        private static Bitmap Paint( Control control )
        {
            // Background is painted before foreground, the same order as normal painting, so text
            // lands over the fill. No window handle is needed.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using( Graphics g = Graphics.FromImage(bitmap) )
            {
                PaintEventArgs e = new PaintEventArgs(g, control.ClientRectangle);
                Call(control, "OnPaintBackground", e);
                Call(control, "OnPaint", e);
            }
            return bitmap;
        }

        // 文字像素（深色）的横坐标
        private static int[] TextColumns( Bitmap bitmap )
        {
            // Brightness below 0.3 counts as text; black text at 0 counts, a white background at 1
            // does not. The result is empty when nothing is dark.
            return Enumerable.Range(0, bitmap.Width).Where(x => Enumerable.Range(0, bitmap.Height).Any(y => bitmap.GetPixel(x, y).GetBrightness() < 0.3)).ToArray();
        }

        [Fact]
        public void WindowOpensWithItsTitleAndIconFromResx()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                form.Show();
                Assert.True(form.Visible);
                Assert.Equal("仓库库位设置", form.Text);
                Assert.Equal(new Size(16, 16), form.Icon.Size);
            }
        }

        [Fact]
        public void CaptionDrawnToBitmapHoldsItsText()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                // The label is painted without Show, because Paint calls OnPaint directly on a
                // bitmap.
                Assert.NotEmpty(TextColumns(Paint(Find<IKLabel>(form, "lbWarehouseNo"))));
            }
        }

        [Fact]
        public void CaptionIsPlacedByTextAlign()
        {
            IKLabel label = new IKLabel();
            label.Font = new Font("SimSun", 11.25F);
            // On a 300×60 label, MiddleLeft should start near x=0, TopCenter around the middle (x
            // 120–150), and BottomRight past x=250. Vertically, TopCenter starts in the top band,
            // MiddleLeft between y 15 and 35, and BottomRight below y=35.
            label.Size = new Size(300, 60);
            label.Text = "库位";
            int[][] firsts = new[] { ContentAlignment.MiddleLeft, ContentAlignment.TopCenter, ContentAlignment.BottomRight }.Select(align =>
            {
                label.TextAlign = align;
                Bitmap bitmap = Paint(label);
                // 第一列与第一行文字像素
                return new[] { TextColumns(bitmap).First(), Enumerable.Range(0, bitmap.Height).First(y => Enumerable.Range(0, bitmap.Width).Any(x => bitmap.GetPixel(x, y).GetBrightness() < 0.3)) };
            }).ToArray();
            // Built as "x,y" pairs for MiddleLeft, TopCenter and BottomRight, and shown only when
            // an assertion fails.
            string shown = string.Join(" ", firsts.Select(first => string.Join(",", first)));
            Assert.True(firsts[0][0] < 10 && firsts[1][0] > 120 && firsts[1][0] < 150 && firsts[2][0] > 250, shown);
            Assert.True(firsts[1][1] < 15 && firsts[0][1] > 15 && firsts[0][1] < 35 && firsts[2][1] > 35, shown);
        }

        [Fact]
        public void ToolBarShowsTheNineButtonsOfTheForm()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                form.Show();
                ToolBar toolBar = Find<ToolBar>(form, "toolBar");
                // Buttons with zero width are treated as not shown. The rest are sorted by X, and
                // separators are written as "|".
                string shown = string.Join(" ", toolBar.Buttons.Cast<ToolBarButton>().Where(b => b.Rectangle.Width > 0).OrderBy(b => b.Rectangle.X)
                    .Select(b => b.Style == ToolBarButtonStyle.Separator ? "|" : b.Text));
                // New and every group after Print, together with their separators, are expected
                // hidden by the form.
                Assert.Equal("修改 删除 清空 提交 | 首笔 上笔 下笔 末笔 | 打印", shown);
            }
        }

        [Fact]
        public void ToolBarHidesDisablesAndCarriesMenusAndExpandState()
        {
            IKFormToolBar toolBar = new IKFormToolBar();
            // Single throws if a caption is missing or repeated; each caption is unique on this
            // toolbar.
            Func<string, ToolBarButton> button = text => toolBar.Buttons.Cast<ToolBarButton>().Single(b => b.Text == text);
            toolBar.VisibleNew = false;
            toolBar.EnableDelete = false;
            Assert.False(button("新增").Visible);
            Assert.True(button("删除").Visible && !button("删除").Enabled);

            ContextMenu menu = new ContextMenu();
            // The menu is already null here, so the setter makes no call into the button.
            toolBar.ImportDropDownMenu = null;
            toolBar.ExportDropDownMenu = menu;
            Assert.Null(button("导入").DropDownMenu);
            Assert.Same(menu, button("导出").DropDownMenu);
            Assert.Equal(ToolBarButtonStyle.DropDownButton, button("导出").Style);

            toolBar.ExpandForm = true;
            Assert.True(button("展开").Pushed);
            Assert.Equal(ToolBarButtonStyle.ToggleButton, button("展开").Style);
        }

        [Fact]
        public void TitleBandShadesFromStartColorToEndColor()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                Bitmap bitmap = Paint(Find<IKGradualLabel>(form, "ikGradualLabel1"));
                // The left column must equal the start colour the form gives the band exactly, and
                // the right edge must be near white.
                Assert.Equal(Color.FromArgb(10, 108, 206).ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
                Assert.True(bitmap.GetPixel(bitmap.Width - 1, 0).GetBrightness() > 0.95);
            }
        }

        [Fact]
        public void ComboDrawsItsItemsWithTheirLines()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                IKComboBoxEx combo = Find<IKComboBoxEx>(form, "cbSubjection");
                combo.Items.Add("一号库");
                Bitmap bitmap = new Bitmap(200, 20);
                using( Graphics g = Graphics.FromImage(bitmap) )
                {
                    // Selected makes DrawBackground fill with Highlight. Index 0 is the item just
                    // added, and the 200×20 bounds match the bitmap.
                    Call(combo, "OnDrawItem", new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 200, 20), 0, DrawItemState.Selected));
                }
                int line = SystemColors.ControlDark.ToArgb();
                // Traced through OnDrawItem: (150,5) lies on neither line, so it shows the
                // background; y=19 is Bottom-1, where the bottom line is drawn; x=100 is 0+200/2,
                // where the middle line is drawn; and text must darken some pixel left of x=90.
                Assert.Equal(SystemColors.Highlight.ToArgb(), bitmap.GetPixel(150, 5).ToArgb());
                Assert.Equal(line, bitmap.GetPixel(150, 19).ToArgb());
                Assert.Equal(line, bitmap.GetPixel(100, 5).ToArgb());
                Assert.Contains(Enumerable.Range(0, 90), x => bitmap.GetPixel(x, 10).ToArgb() != SystemColors.Highlight.ToArgb());
            }
        }

        [Fact]
        public void TreeShownShowsEveryNodeExpanded()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                form.Show();
                IKHiberaTree tree = Find<IKHiberaTree>(form, "LocationTree");
                TreeNode child = new TreeNode("一号库", new[] { new TreeNode("A01") });
                TreeNode root = tree.Nodes.Add("总仓");
                root.Nodes.Add(child);
                // ExpandAll opens nested levels too, so both the root and its child must be
                // expanded.
                tree.Visible = true;
                Assert.True(root.IsExpanded && child.IsExpanded);
            }
        }

        [Fact]
        public void TypedTextLandsInEditableFieldsOnly()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                form.Show();
                IKTextButton tbNo = Find<IKTextButton>(form, "tbNo");
                // Typing goes to the inner TextBox, not the UserControl.
                TextBox noBox = tbNo.Controls.OfType<TextBox>().Single();
                foreach( Control field in new Control[] { noBox, Find<IKTextBox>(form, "txtName"), Find<IKTextBox>(form, "txtComment"), Find<IKTextBox>(form, "txtCreator"), Find<IKTextBox>(form, "txtMender") } )
                {
                    Type(field, "A1");
                }
                Assert.Equal("A1", tbNo.Text);
                Assert.Equal("A1", Find<IKTextBox>(form, "txtName").Text);
                Assert.Equal("A1", Find<IKTextBox>(form, "txtComment").Text);
                // The creator and mender fields are expected to ignore typing.
                Assert.Equal("", Find<IKTextBox>(form, "txtCreator").Text + Find<IKTextBox>(form, "txtMender").Text);
                // ReadOnly forwards to the inner TextBox, so "B" is dropped.
                tbNo.ReadOnly = true;
                Type(noBox, "B");
                Assert.Equal("A1", tbNo.Text);
            }
        }

        [Fact]
        public void DateFieldsShowADateTheUserCannotChange()
        {
            using( FrmLocation form = new FrmLocation() )
            {
                form.Show();
                foreach( string name in new[] { "dttCreateDate", "dttMendeDate" } )
                {
                    IKDateTimeText date = Find<IKDateTimeText>(form, name);
                    DateTime shown = date.Value;
                    // Long is the DateTimePicker default and also what the CustomFormat setter
                    // picks for an empty format.
                    Assert.Equal(DateTimePickerFormat.Long, date.Format);
                    // 0x100 is WM_KEYDOWN. The value stays the same only if the form set ReadOnly,
                    // since WndProc then drops these messages.
                    Key(date, 0x100, (int)Keys.Right, (int)Keys.Up);
                    Assert.Equal(shown, date.Value);
                    date.ReadOnly = false;
                    // With ReadOnly off, Right moves to the next date part and Up raises it, so
                    // the value must change.
                    Key(date, 0x100, (int)Keys.Right, (int)Keys.Up);
                    Assert.NotEqual(shown, date.Value);
                }
            }
        }
    }
}
