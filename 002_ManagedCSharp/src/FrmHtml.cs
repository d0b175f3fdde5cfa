/*
 * Shows converted HTML in a sizable tool window that is owned by a host window and placed inside
 * the working area of the screen holding the host's toolbar. Instance keeps one form at a time and
 * builds a new one after the last was disposed. loadhtml has to run before the buttons are used.
 * It builds the BrowserManipulator over the WebBrowser control, and every search, previous, next
 * and go click goes through that object, with its exceptions shown in a message box. ShowPage is
 * the only writer of the page label, called both from the manipulator's callbacks and after a go.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ManagedCSharp {
    /// <summary>
    /// PDFから変換したHTMLを表示するビューア。ページ移動と文字検索はBrowserManipulatorで行う。
    /// Viewer of the converted HTML; page jumps and searches go through BrowserManipulator.
    /// </summary>
    public class FrmHtml : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox txtPage;
        private System.Windows.Forms.Button btnGoto;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.WebBrowser wbMain;

        /// <summary>
        /// Holds only the current form; IsShown reads it without creating one.
        /// </summary>
        private static FrmHtml _instance = null;

        /// <summary>
        /// The wanted top-left corner in screen pixels. Load clamps it into the working area, so
        /// the value may lie off screen.
        /// </summary>
        public int leftOpenPos;

        public int topOpenPos;

        /// <summary>
        /// Becomes the form's owner window in Load.
        /// </summary>
        public System.IntPtr hwndOwner;

        /// <summary>
        /// Only chooses the screen whose working area bounds the form.
        /// </summary>
        public System.IntPtr hwndToolbar;

        public string htmlPathFn;

        /// <summary>
        /// Made by loadhtml; every click handler below calls it.
        /// </summary>
        private BrowserManipulator bm;

        // スタイル設定
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        // ログバッファに書く
        [DllImport("MemoDLL.Dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int WriteLog(int level, [In][MarshalAs(UnmanagedType.LPWStr)] string str);

        /// <summary>
        /// The Instance for singleton.
        /// </summary>
        public static FrmHtml Instance
        {
            get
            {
                // 閉じたフォームは再表示できないので作り直す
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new FrmHtml();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Determines wether a form of Instance is shown.
        /// </summary>
        public static bool IsShown()
        {
            // Unlike Instance, this never creates a form. It is false before the first form exists
            // and whenever the current one is hidden.
            return _instance != null && _instance.Visible;
        }

        public FrmHtml ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown, so the position and handle fields must be set
        /// before Show. Screen.FromHandle picks the screen holding most of the toolbar window. Min
        /// is applied before Max, so the left and top edges win when the form is larger than the
        /// area. Example: with an area of 0..1920 by 0..1040, a width of 900 and leftOpenPos 1500,
        /// Min(1500, 1020) gives 1020; topOpenPos -50 gives Max(0, -50) = 0. SetWindowLong index -8
        /// is GWL_HWNDPARENT, which sets the owner of a top-level window, so the form stays above
        /// the host.
        /// </summary>
        private void FrmHtml_Load ( object sender, EventArgs e )
        {
            // ツールバーの表示されているスクリーンの作業領域に収める(左上が優先)
            Rectangle wa = Screen.FromHandle(hwndToolbar).WorkingArea;
            Location = new Point(Math.Max(wa.Left, Math.Min(leftOpenPos, wa.Right - Width)),
                                 Math.Max(wa.Top, Math.Min(topOpenPos, wa.Bottom - Height)));

            // オーナーにモーダレス設定する
            SetWindowLong(Handle, -8, (int)hwndOwner);
        }

        /// <summary>
        /// HTMLを読み込んで表示する
        /// </summary>
        public void loadhtml(string path)
        {
            try {
                // Both callbacks go to ShowPage, so either one writes a page string to the label.
                // If the constructor throws, bm keeps whatever it held before. Only the
                // missing-file exception is caught here; any other exception goes to the caller.
                bm = new BrowserManipulator(wbMain, path, ShowPage, ShowPage, "yellow", "orange");
            } catch (BMPFileNotFoundException ex) {
                WriteLog(2, "loadhtml error:" + ex.Message);
                MessageBox.Show(ex.Message);
                // 読み込めなければビューアを閉じる(次の表示で作り直す)
                Close();
            }
        }

        // 表示中のページ
        private void ShowPage(string page)
        {
            // For example, "12" shows "12 ページ".
            lblPage.Text = page + " ページ";
        }

        // 検索(空欄ならハイライトを消す)
        private void btnSearch_Click ( object sender, EventArgs e )
        {
            try {
                // Only an exactly empty box clears the highlights; a box holding spaces is
                // searched as it stands. Otherwise the label shows the hit count, for example "3
                // 件".
                if (txtSearch.Text == "") {
                    bm.RevokeSearchResult();
                    lblCount.Text = "";
                } else {
                    lblCount.Text = bm.SearchString(txtSearch.Text).ToString() + " 件";
                }
            } catch (BMPIllegalCharacterException ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPrev_Click ( object sender, EventArgs e )
        {
            try {
                // Running past the first hit raises an exception, which only becomes a message box
                // here; btnNext_Click does the same past the last hit.
                bm.SearchPrevious();
            } catch (BMPNoMorePreviousException ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnNext_Click ( object sender, EventArgs e )
        {
            try {
                bm.SearchNext();
            } catch (BMPNoMoreNextException ex) {
                MessageBox.Show(ex.Message);
            }
        }

        // ページ移動(数字でなければ0ページ扱い)
        private void btnGoto_Click ( object sender, EventArgs e )
        {
            int page;
            // TryParse accepts spaces around the digits, so " 7" goes to page 7.
            int.TryParse(txtPage.Text, out page);
            try {
                bm.GotoSpecifiedPage(page);
                // The label changes only after a jump that did not throw. It shows the parsed
                // number, not the typed text, so "abc" shows "0 ページ" if page 0 is accepted.
                ShowPage(page.ToString());
            } catch (BMPNoSuchPageException ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click ( object sender, EventArgs e )
        {
            // The form has no control box, so this button is its own close control.
            Close();
        }

        protected override void Dispose ( bool disposing )
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// The layout is measured at 144 DPI. With AutoScaleMode.Dpi the form scales to the running
        /// DPI, so at 96 DPI the 900x1200 client becomes about 600x800, and every location and size
        /// shrinks by the same 2/3.
        /// </summary>
        private void InitializeComponent ()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtPage = new System.Windows.Forms.TextBox();
            this.btnGoto = new System.Windows.Forms.Button();
            this.lblPage = new System.Windows.Forms.Label();
            this.wbMain = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // Gray 52,52,52 matches the form's back color, so with a flat, zero-width border the
            // white × blends into the top band. It spans x 840 to 890 of the 900-wide client.
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(840, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(50, 50);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "×";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.txtSearch.Font = new System.Drawing.Font("メイリオ", 10F);
            // The top row holds the search box, search, previous, next and the hit count. The
            // second row, at y 78 to 84, holds the page box, go and the page label.
            this.txtSearch.Location = new System.Drawing.Point(20, 30);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(300, 36);
            this.txtSearch.TabIndex = 0;
            this.btnSearch.Font = new System.Drawing.Font("メイリオ", 9F);
            this.btnSearch.Location = new System.Drawing.Point(330, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 40);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "検索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnPrev.Font = new System.Drawing.Font("メイリオ", 9F);
            this.btnPrev.Location = new System.Drawing.Point(430, 28);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(90, 40);
            this.btnPrev.TabIndex = 2;
            this.btnPrev.Text = "前へ";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.btnNext.Font = new System.Drawing.Font("メイリオ", 9F);
            this.btnNext.Location = new System.Drawing.Point(530, 28);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 40);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "次へ";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lblCount.ForeColor = System.Drawing.Color.White;
            this.lblCount.Location = new System.Drawing.Point(640, 34);
            this.lblCount.Name = "lblCount";
            this.txtPage.Font = new System.Drawing.Font("メイリオ", 10F);
            this.txtPage.Location = new System.Drawing.Point(20, 80);
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(100, 36);
            this.txtPage.TabIndex = 4;
            this.btnGoto.Font = new System.Drawing.Font("メイリオ", 9F);
            this.btnGoto.Location = new System.Drawing.Point(130, 78);
            this.btnGoto.Name = "btnGoto";
            this.btnGoto.Size = new System.Drawing.Size(90, 40);
            this.btnGoto.TabIndex = 5;
            this.btnGoto.Text = "移動";
            this.btnGoto.Click += new System.EventHandler(this.btnGoto_Click);
            this.lblPage.AutoSize = true;
            this.lblPage.Font = new System.Drawing.Font("メイリオ", 10F);
            this.lblPage.ForeColor = System.Drawing.Color.White;
            this.lblPage.Location = new System.Drawing.Point(240, 84);
            this.lblPage.Name = "lblPage";
            // Anchored on all four sides so it stretches with the form. It starts at y 130, below
            // both rows, and its height of 1070 fills the rest of the 1200-high client.
            this.wbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbMain.Location = new System.Drawing.Point(0, 130);
            this.wbMain.Name = "wbMain";
            this.wbMain.Size = new System.Drawing.Size(900, 1070);
            this.wbMain.TabIndex = 6;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ClientSize = new System.Drawing.Size(900, 1200);
            // With no control box and a sizable tool-window border, the title bar has no close,
            // minimize or maximize buttons.
            this.ControlBox = false;
            this.Controls.Add(this.wbMain);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.btnGoto);
            this.Controls.Add(this.txtPage);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "FrmHtml";
            this.ShowIcon = false;
            // Kept off the taskbar; the owner set in Load is what ties it to the host.
            this.ShowInTaskbar = false;
            // Manual, so the Location computed in Load is used as given.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "HTML表示";
            this.Load += new System.EventHandler(this.FrmHtml_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
