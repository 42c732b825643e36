/*
 * Draws freehand strokes directly on the screen while Ctrl is held, from a small always-on-top
 * window that sets the pen colour and width. KeyDown starts a stroke by seeding the point array
 * with the cursor position. Each tick of the 1 ms timer appends the current cursor position and
 * redraws the whole polyline through a screen device context. KeyUp clears the array, so the next
 * press starts a new stroke. Colour and thickness are read again on every tick, so a change
 * applies to the stroke in progress.
 */
namespace DesktopMascot
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class ScreenAppDraw : Form
    {
        //定数
        private const string INIT_PEN_THICKNESS = "5";

        //変数
        // Dllのインポート
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hwnd);
        /// <summary>
        /// Releases the device context obtained with GetDC; the tick handler calls it once for each
        /// GetDC.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreatePen(int nPenStyle, int nWidth, uint crColor);
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Set in ScreenAppDraw_Load, and changed only when the colour dialog returns OK.
        /// </summary>
        Color clrDrawPen;
        /// <summary>
        /// True from a KeyDown with Ctrl held until the next KeyUp of any key; the timer draws only
        /// while it is set.
        /// </summary>
        bool isKeyDown;

        // クリックした座標を記録する変数
        Point[] ps;

        public ScreenAppDraw()
        {
            InitializeComponent();

            // キー入力を受けられるようにする
            this.KeyPreview = true;
        }

        /// <summary>
        /// 起動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScreenAppDraw_Load(object sender, EventArgs e)
        {
            clrDrawPen = Color.Red;
            lblColor.BackColor = clrDrawPen;
            txtThickness.Text = INIT_PEN_THICKNESS;

            //サイズ固定
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Setting both size limits to the current size, together with the fixed border, stops
            // the window from being resized.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;

            //描画処理開始
            tmrDraw.Enabled = true;
        }

        /// <summary>
        /// 色選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            //カスタムカラーの作成を許可する
            cd.AllowFullOpen = true;
            //単色以外も選択可能にする
            cd.SolidColorOnly = false;
            //カスタムカラーに色を追加
            cd.CustomColors = new int[] {
                    0x33,
                    0x66,
                    0x99,
                    0xCC,
                  0x3300,
                  0x3333,
                  0x3366,
                  0x3399,
                  0x33CC,
                  0x6600,
                  0x6633,
                  0x6666,
                  0x6699,
                  0x66CC,
                  0x9900,
                  0x9933
            };

            // Cancel keeps the previous colour, so the stroke in progress is drawn as before.
            if (cd.ShowDialog() == DialogResult.OK)
            {
                clrDrawPen = cd.Color;
                lblColor.BackColor = clrDrawPen;
            }
        }

        /// <summary>
        /// 太さ入力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtThickness_KeyPress(object sender, KeyPressEventArgs e)
        {
            //バックスペース押下は許容
            if ((e.KeyChar == 8)) { return; }

            //0～9以外は無効
            if ((e.KeyChar < 48) || (57 < e.KeyChar))
            {
                // Handled suppresses the character, so only digits and backspace reach the box;
                // pasting is already blocked because ShortcutsEnabled is off.
                e.Handled = true;
            }
            //未入力時は初期値をセット
            if(txtThickness.Text.Length == 0)
            {
                // Text still holds the value from before this key press, so an emptied box gets
                // the default back even when the typed key is rejected.
                txtThickness.Text = INIT_PEN_THICKNESS;
            }
        }

        /// <summary>
        /// ペン使用キー操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScreenAppDraw_KeyDown(object sender, KeyEventArgs e)
        {
            // 「Ctrl」が入力されたらフラグを立てる
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                // ModifierKeys is tested instead of e.KeyCode, so any key pressed while Ctrl is
                // down also starts a stroke.
                isKeyDown = true;

                // Holding Ctrl raises repeated KeyDown events; the null check keeps the points
                // collected so far instead of restarting the stroke.
                if (ps == null)
                { ps = new Point[1] { new Point(Cursor.Position.X, Cursor.Position.Y) }; }
            }
        }

        /// <summary>
        /// ペン使用キー操作離脱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScreenAppDraw_KeyUp(object sender, KeyEventArgs e)
        {
            isKeyDown = false;
            // Releasing any key ends the stroke, and the next Ctrl press seeds a fresh array.
            ps = null;
        }

        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrDraw_Tick(object sender, EventArgs e)
        {
            if (isKeyDown)
            {
                if (ps != null)
                {
                    // 現在のマウス座標を配列の最後に追加する
                    Array.Resize(ref ps, ps.Length + 1);
                    // Array.Resize copies into a new array on each tick, so the work grows with
                    // stroke length; after three ticks ps holds the seed plus three points, and
                    // DrawLines draws three segments.
                    ps[ps.Length - 1] =
                        new Point(Cursor.Position.X, Cursor.Position.Y);
                }

                // A zero window handle gives the device context of the whole screen, so the points
                // from Cursor.Position, which are screen coordinates, line up with the drawing.
                IntPtr hdc = GetDC(IntPtr.Zero);
                using (Graphics g = Graphics.FromHdc(hdc))
                {
                    Pen pen = null;
                    if (txtThickness.Text.Length == 0)
                    {
                        // Backspace can empty the box, and int.Parse would throw on an empty
                        // string, so the default is restored before parsing.
                        txtThickness.Text = INIT_PEN_THICKNESS;
                    }
                    pen = new Pen(clrDrawPen, int.Parse(txtThickness.Text));
                    // DrawLines needs at least two points.
                    if (ps.Length != 1)
                    {
                        g.DrawLines(pen, ps);
                    }
                    // A new pen is built on each tick from the current settings, so each one is
                    // disposed here.
                    pen.Dispose();


                }
                ReleaseDC(IntPtr.Zero, hdc);

            }
        }
    }
}
