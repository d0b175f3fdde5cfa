/*
 * Shows a dialog for editing header and footer settings that are held in a fixed-layout byte
 * buffer. Before showing the form, the caller sets pPageSettingbyte, maxpage, the
 * leftAcro/topAcro/rightAcro/bottomAcro rectangle and hwndAcro. On Load, the form is centred over
 * that rectangle, the buffer is decoded through the nested PAGESETTINGBYTE class, and the controls
 * are filled from it. OK encodes the edited values back into the same buffer and sets returnValue
 * to 0. Cancel sets it to -1 and leaves the buffer as it was.
 */
using System;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
// サードパーティ
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ManagedCSharp
{
    public class FrmPageSetting : Form
    {
        /// <summary>
        /// Result for the caller: 0 after OK, -1 after Cancel. Because CancelButton is btnCancel,
        /// pressing Esc also goes through the Cancel handler.
        /// </summary>
        public int returnValue;
        /// <summary>
        /// Screen rectangle that Load centres the dialog over. It is paired with hwndAcro, which
        /// picks the monitor whose working area the position is clamped to.
        /// </summary>
        public long leftAcro = 0;
        public long topAcro = 0;
        public long rightAcro = 0;
        public long bottomAcro = 0;
        public IntPtr hwndAcro = new IntPtr(0);
        public string iniPathFn;
        /// <summary>
        /// Needs at least 1688 bytes: five UTF-16 string slots of 16, 512, 16, 512 and 64 bytes,
        /// seven 8-byte values, and 512 page flags. It is read in Load and overwritten in place on
        /// OK.
        /// </summary>
        public byte[] pPageSettingbyte;
        /// <summary>
        /// Created in Load; btnOK_Click encodes from it, so Load must run before OK is pressed.
        /// </summary>
        private PAGESETTINGBYTE PageSetting;
        /// <summary>
        /// Number of pages offered in lstPage. The per-page loops index the 512-entry flag array,
        /// so values above 512 throw.
        /// </summary>
        public long maxpage = 0;
        [DllImport("MemoDLL.Dll", EntryPoint = "WriteLog", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WriteLog(int level, string str);		// ログファイル出力
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileInt", CharSet = CharSet.Auto)]
        public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Auto)]
        public static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        private IContainer components;
        private Button btnOK;
        private Label label1;
        private Button btnCancel;
        private Label label2;
        private TextBox txtHeader;
        private Label label3;
        private TextBox txtFooter;
        private CustomNoFocusButton btnPagenum;
        private CustomNoFocusButton btnMaxPagenum;
        private CheckBox chkisWide;
        private ListBox lstPage;
        private Label label4;
        private Label label5;
        private ComboBox cbxFontsize;
        private ToolTip toolTip1;

        public FrmPageSetting()
        {
            InitializeComponent();
        }

        private void FrmPageSetting_Load(object sender, EventArgs e)
        {
            WriteLog(0, "OutputPDF screen:open");

            // 画面表示開始位置設定	Bottom/Right/Top/Left
            long xPoint;
            long yPoint;
            Screen scr;

            // The monitor is taken from the window handle, not from the rectangle, so the clamping
            // below uses that monitor's working area.
            scr = Screen.FromHandle(hwndAcro);
            // Centres horizontally, then clamps so the whole dialog stays inside the working area.
            // Example: left 100, right 1100, Width 600 gives 100 + (1000 - 600) / 2 = 300.
            xPoint = leftAcro + (rightAcro - leftAcro - Width) / 2;
            if (xPoint < scr.WorkingArea.Left)
            {
                xPoint = scr.WorkingArea.Left;
            }
            else if (xPoint > scr.WorkingArea.Left + scr.WorkingArea.Width - Width)
            {
                xPoint = scr.WorkingArea.Left + scr.WorkingArea.Width - Width;
            }

            // Same centring and clamping on the vertical axis.
            yPoint = topAcro + (bottomAcro - topAcro - Height) / 2;
            if (yPoint < scr.WorkingArea.Top)
            {
                yPoint = scr.WorkingArea.Top;
            }
            else if (yPoint > scr.WorkingArea.Top + scr.WorkingArea.Height - Height)
            {
                yPoint = scr.WorkingArea.Top + scr.WorkingArea.Height - Height;
            }

            // StartPosition is Manual, so this Location is the one that takes effect when the form
            // is shown.
            Location = new Point((int)xPoint, (int)yPoint);

            // 画面初期表示
            PageSetting = new PAGESETTINGBYTE(pPageSettingbyte);

            txtHeader.Text = PageSetting.headerStr;
            txtFooter.Text = PageSetting.footerStr;
            // Only the exact value 1 checks the box; any other stored value leaves it unchecked.
            if (PageSetting.isWide == 0x00000001)
            {
                chkisWide.Checked = true;
            }
            else
            {
                chkisWide.Checked = false;
            }
            string[] asFontsize = { "8", "10", "12", "14", "16", "18", "20", "22", "24", "26", "28", "30", "32" };
            cbxFontsize.DataSource = asFontsize;
            // The stored double is truncated to an int before lookup, so 10.5 selects "10". A size
            // missing from the list, such as 9, falls back to "16".
            int index = cbxFontsize.Items.IndexOf(((int)PageSetting.fontsize).ToString());
            if (index == -1)
            {
                index = cbxFontsize.Items.IndexOf("16");
                cbxFontsize.SelectedIndex = index;
            }
            else
            {
                cbxFontsize.SelectedIndex = index;
            }
            // One entry per page, labelled from 1, so index cnt in the list matches index cnt in
            // isExceptPage.
            string[] asPagenum = new string[maxpage];	// 総ページ数分ページ配列を代入
            for (int cnt = 0; cnt < maxpage; cnt++)
            {
                asPagenum[cnt] = (cnt + 1).ToString();
            }
            lstPage.DataSource = asPagenum;
            for (int cnt = 0; cnt < maxpage; cnt++)
            {
                // A flag of 0 means the header and footer are shown on that page, so the page is
                // selected. Any nonzero flag means the page is excluded.
                if (PageSetting.isExceptPage[cnt] == 0x00)		// 指定ページ取得
                {
                    lstPage.SetSelected(cnt, true);
                }
                else
                {
                    lstPage.SetSelected(cnt, false);
                }
            }
            // Scrolls the list back to the first page after the selection loop.
            lstPage.TopIndex = 0;
        }

        // OKボタン押下
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text boxes are copied into the decoded settings first, because stob encodes from
            // these fields. The other arguments it needs come straight from the controls.
            PageSetting.headerStr = txtHeader.Text;
            PageSetting.footerStr = txtFooter.Text;
            // The font size is passed as the combo's text. The combo is a DropDownList, so the
            // text is always one of the listed integers and parses as a double.
            PageSetting.stob(ref pPageSettingbyte, chkisWide.Checked, cbxFontsize.Text, ref lstPage, maxpage);
            WriteLog(0, "PageSetting screen:close by OK button " + returnValue.ToString());
            returnValue = 0;
            Close();
        }

        // Cancelボタン押下
        private void btnCancel_Click(object sender, EventArgs e)
        {
            WriteLog(0, "PageSetting screen:close by calcel button");
            returnValue = -1;
            Close();
        }

        // ページ番号挿入
        private void btnPagenum_Click(object sender, EventArgs e)
        {
            // Inserts only when the header or footer box is the active control at click time;
            // otherwise nothing happens.
            Control cont = ActiveControl;
            // The token is inserted at the caret. Example: caret at 3 gives "abc<<1>>…" with the
            // caret moved to 8.
            string stInsertStr = "<<1>>";

            if ((cont == txtHeader) || (cont == txtFooter))
            {
                TextBox outtext = (TextBox)cont;
                string text = outtext.Text;
                int pos = outtext.SelectionStart;
                string len = text.Insert(pos, stInsertStr);
                // The insertion is kept only if the result fits the box's MaxLength of 250. The
                // caret is moved past the token position either way.
                if (len.Length <= outtext.MaxLength)
                {
                    outtext.Text = len;
                }
                outtext.Select(pos + stInsertStr.Length, 0);
            }
        }

        // 総ページ数挿入
        private void btnMaxPagenum_Click(object sender, EventArgs e)
        {
            Control cont = ActiveControl;
            // Same insertion rule as the page-number button, using the total-page token.
            string stInsertStr = "<<n>>";

            if ((cont == txtHeader) || (cont == txtFooter))
            {
                TextBox outtext = (TextBox)cont;
                string text = outtext.Text;
                int pos = outtext.SelectionStart;
                string len = text.Insert(pos, stInsertStr);
                if (len.Length <= outtext.MaxLength)
                {
                    outtext.Text = len;
                }
                outtext.Select(pos + stInsertStr.Length, 0);
            }
        }
        // 表示文字列変更処理
        private void txtHeader_TextChanged(object sender, EventArgs e)
        {
            int aa;

            // Replaces each tab with eight spaces. Assigning Text raises this handler again, but
            // the new text has no tabs, so the second call does nothing.
            if (txtHeader.Text.IndexOf('\t') >= 0)
            {
                int cnt = CountChar(txtHeader.Text, '\t');
                aa = txtHeader.SelectionStart;
                txtHeader.Text = txtHeader.Text.Replace("\t", "        ");
                // Each replaced tab lengthens the text by 7 characters, so the caret moves 7 per
                // tab in the whole text. Example: caret 5 with one tab ends at 12.
                int backSpcCnt = 0;
                for (int sec = 0; sec < cnt; sec++)
                {
                    if (sec == 0)
                    {
                        backSpcCnt += 7;
                    }
                    else
                    {
                        backSpcCnt += 7;
                    }
                }
                txtHeader.SelectionStart = aa + backSpcCnt;
            }
        }
        private void txtFooter_TextChanged(object sender, EventArgs e)
        {
            int aa;
            // Footer counterpart of the header handler: the same tab expansion and caret shift.
            if (txtFooter.Text.IndexOf('\t') >= 0)
            {
                int cnt = CountChar(txtFooter.Text, '\t');
                aa = txtFooter.SelectionStart;
                txtFooter.Text = txtFooter.Text.Replace("\t", "        ");
                int backSpcCnt = 0;
                for (int sec = 0; sec < cnt; sec++)
                {
                    if (sec == 0)
                    {
                        backSpcCnt += 7;
                    }
                    else
                    {
                        backSpcCnt += 7;
                    }
                }
                txtFooter.SelectionStart = aa + backSpcCnt;
            }
        }
        /// <summary>
        /// Counts occurrences as the length lost when they are removed. Example: "a\tb\t" is 4
        /// long, "ab" is 2, so the result is 2.
        /// </summary>
        public static int CountChar(string s, char c)
        {
            return s.Length - s.Replace(c.ToString(), "").Length;
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. Both text boxes are multiline with MaxLength 250. lstPage
        /// allows Ctrl/Shift multi-selection. The form has no control box, stays topmost and uses
        /// manual positioning so that Load's Location is used.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPageSetting));
            btnOK = new Button();
            label1 = new Label();
            btnCancel = new Button();
            label2 = new Label();
            txtHeader = new TextBox();
            label3 = new Label();
            txtFooter = new TextBox();
            chkisWide = new CheckBox();
            lstPage = new ListBox();
            label4 = new Label();
            label5 = new Label();
            cbxFontsize = new ComboBox();
            toolTip1 = new ToolTip(components);
            btnMaxPagenum = new CustomNoFocusButton();
            btnPagenum = new CustomNoFocusButton();
            SuspendLayout();
            // btnOK
            btnOK.BackColor = Color.White;
            btnOK.Font = new Font("メイリオ", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btnOK.ForeColor = Color.Black;
            btnOK.Location = new Point(551, 475);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(155, 48);
            btnOK.TabIndex = 3;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += new EventHandler(btnOK_Click);
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("メイリオ", 12F);
            label1.ForeColor = Color.White;
            label1.Location = new Point(228, 38);
            label1.Name = "label1";
            label1.Size = new Size(279, 36);
            label1.TabIndex = 3;
            label1.Text = "ヘッダー・フッター編集";
            // btnCancel
            btnCancel.BackColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("メイリオ", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btnCancel.ForeColor = Color.Black;
            btnCancel.Location = new Point(376, 475);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(155, 48);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "キャンセル";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label2.ForeColor = Color.White;
            label2.Location = new Point(49, 87);
            label2.Name = "label2";
            label2.Size = new Size(84, 27);
            label2.TabIndex = 16;
            label2.Text = "ヘッダー";
            // txtHeader
            txtHeader.BackColor = Color.FromArgb(52, 52, 52);
            txtHeader.ForeColor = Color.White;
            txtHeader.Location = new Point(56, 120);
            txtHeader.MaxLength = 250;
            txtHeader.Multiline = true;
            txtHeader.Name = "txtHeader";
            txtHeader.Size = new Size(532, 106);
            txtHeader.TabIndex = 17;
            toolTip1.SetToolTip(txtHeader, "ヘッダー文字列を指定します。");
            txtHeader.TextChanged += new EventHandler(txtHeader_TextChanged);
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label3.ForeColor = Color.White;
            label3.Location = new Point(49, 242);
            label3.Name = "label3";
            label3.Size = new Size(84, 27);
            label3.TabIndex = 18;
            label3.Text = "フッター";
            // txtFooter
            txtFooter.BackColor = Color.FromArgb(52, 52, 52);
            txtFooter.ForeColor = Color.White;
            txtFooter.Location = new Point(56, 272);
            txtFooter.MaxLength = 250;
            txtFooter.Multiline = true;
            txtFooter.Name = "txtFooter";
            txtFooter.Size = new Size(532, 106);
            txtFooter.TabIndex = 19;
            toolTip1.SetToolTip(txtFooter, "フッター文字列を指定します。");
            txtFooter.TextChanged += new EventHandler(txtFooter_TextChanged);
            // chkisWide
            chkisWide.AutoSize = true;
            chkisWide.Font = new Font("メイリオ", 8F);
            chkisWide.ForeColor = Color.White;
            chkisWide.Location = new Point(54, 441);
            chkisWide.Name = "chkisWide";
            chkisWide.Size = new Size(164, 28);
            chkisWide.TabIndex = 22;
            chkisWide.Text = "横一杯に表示する";
            toolTip1.SetToolTip(chkisWide, "有効にすると左端に表示します。\r\n無効にすると中央に表示します。\r\n");
            chkisWide.UseVisualStyleBackColor = true;
            // lstPage
            lstPage.BackColor = Color.FromArgb(52, 52, 52);
            lstPage.ForeColor = Color.White;
            lstPage.FormattingEnabled = true;
            lstPage.ItemHeight = 18;
            lstPage.Location = new Point(609, 120);
            lstPage.Name = "lstPage";
            lstPage.SelectionMode = SelectionMode.MultiExtended;
            lstPage.Size = new Size(97, 256);
            lstPage.TabIndex = 23;
            toolTip1.SetToolTip(lstPage, "ヘッダー・フッターを表示するページを指定します。CTRLやSHIFTで同時選択ができます。");
            // label4
            label4.AutoSize = true;
            label4.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label4.ForeColor = Color.White;
            label4.Location = new Point(604, 87);
            label4.Name = "label4";
            label4.Size = new Size(102, 27);
            label4.TabIndex = 24;
            label4.Text = "表示ページ";
            // label5
            label5.AutoSize = true;
            label5.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            label5.ForeColor = Color.White;
            label5.Location = new Point(438, 392);
            label5.Name = "label5";
            label5.Size = new Size(138, 27);
            label5.TabIndex = 25;
            label5.Text = "フォントサイズ";
            // cbxFontsize
            cbxFontsize.BackColor = Color.FromArgb(52, 52, 52);
            cbxFontsize.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxFontsize.ForeColor = Color.White;
            cbxFontsize.FormattingEnabled = true;
            cbxFontsize.Location = new Point(582, 390);
            cbxFontsize.Name = "cbxFontsize";
            cbxFontsize.Size = new Size(124, 26);
            cbxFontsize.TabIndex = 26;
            toolTip1.SetToolTip(cbxFontsize, "フォントサイズを指定します。");
            // btnMaxPagenum
            btnMaxPagenum.BackColor = Color.White;
            btnMaxPagenum.Font = new Font("メイリオ", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btnMaxPagenum.ForeColor = Color.Black;
            btnMaxPagenum.Location = new Point(236, 390);
            btnMaxPagenum.Name = "btnMaxPagenum";
            btnMaxPagenum.Size = new Size(164, 32);
            btnMaxPagenum.TabIndex = 21;
            btnMaxPagenum.Text = "総ページ数を挿入";
            btnMaxPagenum.UseVisualStyleBackColor = false;
            btnMaxPagenum.Click += new EventHandler(btnMaxPagenum_Click);
            // btnPagenum
            btnPagenum.BackColor = Color.White;
            btnPagenum.Font = new Font("メイリオ", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            btnPagenum.ForeColor = Color.Black;
            btnPagenum.Location = new Point(56, 390);
            btnPagenum.Name = "btnPagenum";
            btnPagenum.Size = new Size(164, 32);
            btnPagenum.TabIndex = 20;
            btnPagenum.Text = "ページ番号を挿入";
            btnPagenum.UseVisualStyleBackColor = false;
            btnPagenum.Click += new EventHandler(btnPagenum_Click);
            // FrmPageSetting
            AutoScaleDimensions = new SizeF(144F, 144F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(52, 52, 52);
            CancelButton = btnCancel;
            ClientSize = new Size(763, 550);
            ControlBox = false;
            Controls.Add(cbxFontsize);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(lstPage);
            Controls.Add(chkisWide);
            Controls.Add(btnMaxPagenum);
            Controls.Add(btnPagenum);
            Controls.Add(txtFooter);
            Controls.Add(label3);
            Controls.Add(txtHeader);
            Controls.Add(label2);
            Controls.Add(btnCancel);
            Controls.Add(label1);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "FrmPageSetting";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Load += new EventHandler(FrmPageSetting_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        // A structure used to deal with PageSetting.
        private class PAGESETTINGBYTE
        {
            /// <summary>
            /// Scratch byte arrays for each string slot. The strings are UTF-16, so a 16-byte slot
            /// holds 8 characters including the terminator and a 512-byte slot holds 256.
            /// </summary>
            public byte[] contenttype1byte;
            public byte[] headerStrbyte;
            public byte[] contenttype2byte;
            public byte[] footerStrbyte;
            public byte[] fontfacebyte;

            public string contenttype1 = "";
            public string headerStr = "";
            public string contenttype2 = "";
            public string footerStr = "";
            public string fontface = "";
            /// <summary>
            /// Read from the buffer on load; stob replaces it with the value parsed from the combo.
            /// </summary>
            public double fontsize = 0;
            public UInt64 color = 0;             // 色(BGR)
            public double margin_left = 0;			// ページ左余白(インチ単位)
            public double margin_top = 0;			// ページ上余白(インチ単位)
            public double margin_right = 0;			// ページ右余白(インチ単位)
            public double margin_bottom = 0;		// ページ下余白(インチ単位)
            public UInt64 isWide = 0;			// 横一杯に表示する判定
            /// <summary>
            /// One byte per page. 0 means the page gets the header and footer; nonzero means it is
            /// excluded. Entries past maxpage are carried through unchanged.
            /// </summary>
            public byte[] isExceptPage = new byte[512];   // 対象外ページ判定
            /// <summary>
            /// Reads the buffer sequentially with a running offset. Header at 16, second type at
            /// 528, footer at 544, font face at 1056, font size at 1120, colour at 1128, margins at
            /// 1136 to 1160, isWide at 1168, page flags at 1176. BitConverter uses the machine's
            /// byte order.
            /// </summary>
            public PAGESETTINGBYTE(
                byte[] pPageSettingbyte
            )
            {
                contenttype1byte = new byte[16];
                headerStrbyte = new byte[512];
                contenttype2byte = new byte[16];
                footerStrbyte = new byte[512];
                fontfacebyte = new byte[64];
                isExceptPage = new byte[512];

                int pos = 0;
                int ii = 0;

                ii = 16;
                Array.Copy(pPageSettingbyte, pos, contenttype1byte, 0, ii);
                btos(contenttype1byte ,ref contenttype1);
                pos += ii;
                ii = 512;
                Array.Copy(pPageSettingbyte, pos, headerStrbyte, 0, ii);
                btos(headerStrbyte, ref headerStr);
                pos += ii;
                ii = 16;
                Array.Copy(pPageSettingbyte, pos, contenttype2byte, 0, ii);
                btos(contenttype2byte, ref contenttype2);
                pos += ii;		// ID + 16pt分
                ii = 512;
                Array.Copy(pPageSettingbyte, pos, footerStrbyte, 0, ii);
                btos(footerStrbyte, ref footerStr);
                pos += ii;		// ID + 512pt分
                ii = 64;
                Array.Copy(pPageSettingbyte, pos, fontfacebyte, 0, ii);
                btos(fontfacebyte, ref fontface);
                pos += ii;		// ID + 64pt分
                ii = 8;
                fontsize = BitConverter.ToDouble(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 8;
                color = BitConverter.ToUInt64(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 8;
                margin_left = BitConverter.ToDouble(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 8;
                margin_top = BitConverter.ToDouble(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 8;
                margin_right = BitConverter.ToDouble(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 8;
                margin_bottom = BitConverter.ToDouble(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 8;
                isWide = BitConverter.ToUInt64(pPageSettingbyte, pos);
                pos += ii;		// ID + 8pt分
                ii = 512;
                Array.Copy(pPageSettingbyte, pos, isExceptPage, 0, ii);
            }
            /// <summary>
            /// Decodes as UTF-16 little-endian and removes only trailing NULs. A NUL followed by
            /// nonzero bytes stays inside the string.
            /// </summary>
            private void btos(byte[] src, ref string dst)
            {
                dst = Encoding.Unicode.GetString(src);
                dst = dst.TrimEnd('\0');
            }

            // PageSettingをバイト配列に格納する
            public void stob(
                ref byte[] dst,
                bool iisWide,
                string ffontsize,
                ref System.Windows.Forms.ListBox lstPage,
                long maxpage
            )
            {
                // Clears the whole buffer first, so strings shorter than their slot leave zero
                // padding after their terminator.
                Array.Clear(dst, 0, dst.Length);

                int pos = 0;
                int ii = 0;
                ii = 16;
                // A NUL is appended so the terminator is part of the bytes. If the encoded string
                // is longer than the slot, its last two in-slot bytes are zeroed and only the slot
                // length is copied, so the slot still ends in a UTF-16 NUL.
                contenttype1byte = Encoding.Unicode.GetBytes(contenttype1 + "\0");
                if (contenttype1byte.Length > ii)
                {
                    contenttype1byte[ii - 2] = 0;
                    contenttype1byte[ii - 1] = 0;
                    Array.Copy(contenttype1byte, 0, dst, pos, ii);
                }
                else
                {
                    Array.Copy(contenttype1byte, 0, dst, pos, contenttype1byte.Length);
                }
                pos += ii;		// ID + 16pt分
                ii = 512;
                // Example: a 300-character header encodes to 602 bytes, which is more than 512. It
                // is cut to 255 characters plus the NUL.
                headerStrbyte = Encoding.Unicode.GetBytes(headerStr + "\0");
                if (headerStrbyte.Length > ii)
                {
                    headerStrbyte[ii - 2] = 0;
                    headerStrbyte[ii - 1] = 0;
                    Array.Copy(headerStrbyte, 0, dst, pos, ii);
                }
                else
                {
                    Array.Copy(headerStrbyte, 0, dst, pos, headerStrbyte.Length);
                }
                pos += ii;		// ID + 512pt分
                ii = 16;
                contenttype2byte = Encoding.Unicode.GetBytes(contenttype2 + "\0");
                if (contenttype2byte.Length > ii)
                {
                    contenttype2byte[ii - 2] = 0;
                    contenttype2byte[ii - 1] = 0;
                    Array.Copy(contenttype2byte, 0, dst, pos, ii);
                }
                else
                {
                    Array.Copy(contenttype2byte, 0, dst, pos, contenttype2byte.Length);
                }
                pos += ii;		// ID + 16pt分
                ii = 512;
                footerStrbyte = Encoding.Unicode.GetBytes(footerStr + "\0");
                if (footerStrbyte.Length > ii)
                {
                    footerStrbyte[ii - 2] = 0;
                    footerStrbyte[ii - 1] = 0;
                    Array.Copy(footerStrbyte, 0, dst, pos, ii);
                }
                else
                {
                    Array.Copy(footerStrbyte, 0, dst, pos, footerStrbyte.Length);
                }
                pos += ii;		// ID + 512pt分
                ii = 64;
                fontfacebyte = Encoding.Unicode.GetBytes(fontface + "\0");
                if (fontfacebyte.Length > ii)
                {
                    fontfacebyte[ii - 2] = 0;
                    fontfacebyte[ii - 1] = 0;
                    Array.Copy(fontfacebyte, 0, dst, pos, ii);
                }
                else
                {
                    Array.Copy(fontfacebyte, 0, dst, pos, fontfacebyte.Length);
                }
                pos += ii;		// ID + 64pt分
                ii = 8;
                // Parsed with the current culture; the listed integer strings parse the same under
                // any culture.
                fontsize = Double.Parse(ffontsize);
                Array.Copy(BitConverter.GetBytes(fontsize), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 8;
                // The colour and the four margins are written back exactly as the constructor read
                // them; the dialog does not edit them.
                Array.Copy(BitConverter.GetBytes(color), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 8;
                Array.Copy(BitConverter.GetBytes(margin_left), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 8;
                Array.Copy(BitConverter.GetBytes(margin_top), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 8;
                Array.Copy(BitConverter.GetBytes(margin_right), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 8;
                Array.Copy(BitConverter.GetBytes(margin_bottom), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 8;
                // Stored as 1 or 0, matching the single value Load treats as checked.
                if (iisWide == true)
                {
                    isWide = 0x00000001;
                }
                else
                {
                    isWide = 0x00000000;
                }
                Array.Copy(BitConverter.GetBytes(isWide), 0, dst, pos, ii);
                pos += ii;		// ID + 8pt分
                ii = 512;

                // Only the first maxpage flags are rewritten from the list selection. Later
                // entries keep the values loaded from the buffer, and the full 512-byte array is
                // copied back below.
                for (int cnt = 0; cnt < maxpage; cnt++)		// 指定ページ取得
                {
                    if (lstPage.GetSelected(cnt) == true)
                    {
                        isExceptPage[cnt] = 0x00;
                    }
                    else
                    {
                        isExceptPage[cnt] = 0x01;
                    }
                }
                Array.Copy(isExceptPage, 0, dst, pos, ii);
            }
        }
    }
}
