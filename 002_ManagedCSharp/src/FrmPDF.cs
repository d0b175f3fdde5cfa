/*
 * Shows a dialog for choosing a PDF or image output quality and a few output options, placed over
 * another window whose bounds and handle the caller puts in the public fields. On load it centers
 * itself over those bounds and clamps to that monitor's working area. It then fills the choices
 * from the General section of the INI file at iniPathFn, with ManagedClass.LicenseMode deciding
 * whether all choices are open or only the low-quality one. The run button turns the checked
 * choice into a number in returnValue, writes the three check boxes back to the INI file and
 * closes. Cancel and the purchase link close with returnValue left at -1, and the print check box
 * greys out every format choice while it is on.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace ManagedCSharp
{
    public class FrmPDF : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to -1 by Load and by cancel, and left so by the purchase link; the run button sets 0
        /// to 4 for rdbPDFType1 to rdbPDFType5 in that order, 10 for JPEG and 11 for PNG.
        /// </summary>
        public int returnValue;              // OutputPDF screen return value
        /// <summary>
        /// Screen rectangle to center the form on; only Load reads it, casting each value to int,
        /// so it must be set before the form is shown.
        /// </summary>
        public long leftAcro, topAcro, rightAcro, bottomAcro;    // Adobe Readerのサイズ
        /// <summary>
        /// Load uses this handle only to pick the monitor whose working area limits the placement.
        /// </summary>
        public IntPtr hwndAcro;             // AdobeReaderのハンドル
        /// <summary>
        /// Path passed to every profile read and write in this form; all keys sit in the General
        /// section.
        /// </summary>
        public string iniPathFn;            // iniファイルのパス
        public int registCount;

        /// <summary>
        /// Mask rectangle shared by every masked radio button, in each button's own client
        /// coordinates; it is sized from rdbPDFType1 in the free-mode branch before any Paint
        /// handler is attached.
        /// </summary>
        Rectangle RectangleForcusrdbPDFType_Paint;

        /// <summary>
        /// Native logging entry point with Cdecl calling; every call in this form uses level 0.
        /// </summary>
        [DllImport("MemoDLL.Dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WriteLog(int level, string str);
        /// <summary>
        /// Win32 profile read: it returns nDefault when the key or file is missing, so each call's
        /// default picks that setting's fallback.
        /// </summary>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
        public static extern int GetPrivateProfileInt(String lpAppName, String lpKeyName, int nDefault, String lpFileName);
        /// <summary>
        /// Win32 profile write; this form only ever stores the strings "0" or "1".
        /// </summary>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
        public static extern int WritePrivateProfileString(String lpAppName, String lpKeyName, String lpString, String lpFileName);

        /// <summary>
        /// Alpha 196 of 255 over the same 52,52,52 gray as the form background, so a masked button
        /// mostly fades into the backdrop while a trace still shows.
        /// </summary>
        private readonly Color DISABLE_ICONMASK_COLOR = Color.FromArgb(196, 52, 52, 52);

        public FrmPDF()
        {
            InitializeComponent();
        }

        // <summary>
        // ロード時の処理
        // </summary>
        private void FrmPDF_Load(object sender, EventArgs e)
        {
            int myDisableOutputPDFHighSpeed;
            int myOutputPDFMode;
            int myOutputPDFOnlyWritedPage;

            WriteLog(0, "OutputPDF screen:open");
            // The monitor comes from the handle, not from the bounds fields, so the clamping below
            // uses the working area of the monitor holding that window.
            Screen acrobatScreen = Screen.FromHandle(hwndAcro);

            // Adobe Reader上に表示
            int left = (int)leftAcro + ((int)rightAcro - (int)leftAcro - this.Width) / 2;
            // left centers the form over the bounds; for example, leftAcro 100, rightAcro 900 and
            // a Width of 440 give 100 + (800 - 440) / 2 = 280. The value is then raised to the
            // working area's left edge, or lowered so the form's right edge stays inside it.
            if( left < acrobatScreen.WorkingArea.Left )
            {
                left = acrobatScreen.WorkingArea.Left;
            }
            else if (acrobatScreen.WorkingArea.Left + acrobatScreen.WorkingArea.Width - this.Width < left)
            {
                left = acrobatScreen.WorkingArea.Left + acrobatScreen.WorkingArea.Width - this.Width;
            }

            // Same centering and clamping vertically, using Height and the working area's Top and
            // Height.
            int top = (int)topAcro + ((int)bottomAcro - (int)topAcro - this.Height) / 2;
            if( top < acrobatScreen.WorkingArea.Top)
            {
                top = acrobatScreen.WorkingArea.Top;
            }
            else if(acrobatScreen.WorkingArea.Top + acrobatScreen.WorkingArea.Height - this.Height < top)
            {
                top = acrobatScreen.WorkingArea.Top + acrobatScreen.WorkingArea.Height - this.Height;
            }

            // Takes effect because InitializeComponent sets StartPosition to Manual.
            this.Location = new Point(left, top);

            // Starts at -1, so a close by any path other than the run button reports no choice.
            returnValue = -1;

            // A missing key gives 0; only 1 checks the box and any other value counts as off.
            myDisableOutputPDFHighSpeed = GetPrivateProfileInt("General", "DisableOutputPDFHighSpeed", 0, iniPathFn);
            // IsPView2 of 0 restores the saved setting and 1 forces high speed and hides the
            // option; any other value leaves the box unchecked and visible.
            if (ManagedClass.IsPView2 == 0)
            {
                switch (myDisableOutputPDFHighSpeed)
                {
                    case 0:
                        chkDisableHighspeed.Checked = false;
                        break;
                    case 1:
                        chkDisableHighspeed.Checked = true;
                        break;
                    default:
                        chkDisableHighspeed.Checked = false;
                        break;
                }
            }
            else if (ManagedClass.IsPView2 == 1)
            {   // 共有サーバの場合は無条件で高速にする
                chkDisableHighspeed.Checked = false;
                chkDisableHighspeed.Visible = false;
            }

            // LicenseMode 0 masks every choice but rdbPDFType4, and 1 to 3 open them all and
            // restore the saved settings. Any other value runs neither branch, so no radio is
            // checked and the run button would leave returnValue at -1.
            if ( ManagedClass.LicenseMode == 0 )
            {   // フリー版
                // The rectangle starts at the control's origin and covers its whole size; it is
                // reused for every masked button.
                RectangleForcusrdbPDFType_Paint = new Rectangle(0, 0, rdbPDFType1.Width, rdbPDFType1.Height);

                rdbPDFType1.Paint += new PaintEventHandler(this.rdbPDFType_Paint);
                // With AutoCheck off a click no longer checks the button, so together with the
                // painted mask only rdbPDFType4 stays selectable.
                rdbPDFType1.AutoCheck = false;
                rdbPDFType2.Paint += new PaintEventHandler(this.rdbPDFType_Paint);
                rdbPDFType2.AutoCheck = false;
                rdbPDFType3.Paint += new PaintEventHandler(this.rdbPDFType_Paint);
                rdbPDFType3.AutoCheck = false;
                rdbPDFType4.Enabled = true;
                rdbPDFType5.Paint += new PaintEventHandler(this.rdbPDFType_Paint);
                rdbPDFType5.AutoCheck = false;
                rdbJPGType1.Paint += new PaintEventHandler(this.rdbPDFType_Paint);
                rdbJPGType1.AutoCheck = false;
                rdbPNGType1.Paint += new PaintEventHandler(this.rdbPDFType_Paint);
                rdbPNGType1.AutoCheck = false;
                // Mono's RadioButton turns Checked over on a click even with AutoCheck off, so a
                // click on a masked choice takes its check off again.
                foreach (RadioButton masked in new[] { rdbPDFType1, rdbPDFType2, rdbPDFType3, rdbPDFType5, rdbJPGType1, rdbPNGType1 })
                    masked.Click += (s, ev) => ((RadioButton)s).Checked = false;
                lblLicenseNotice.Visible = true;
                lnkPurchase.Visible = true;

                // Pre-checked as the one open choice, so the run button returns 3. This branch
                // never reads the last two INI settings, so chkOnlyWritedPage and chkPrint start
                // unchecked.
                rdbPDFType4.Checked = true;
            }
            else if( ManagedClass.LicenseMode == 1 || ManagedClass.LicenseMode == 2 || ManagedClass.LicenseMode == 3 )
            {   // 正式版
                rdbPDFType1.Enabled = true;
                rdbPDFType2.Enabled = true;
                rdbPDFType3.Enabled = true;
                rdbPDFType4.Enabled = true;
                rdbPDFType5.Enabled = true;
                rdbJPGType1.Enabled = true;
                rdbPNGType1.Enabled = true;
                lblLicenseNotice.Visible = false;
                lnkPurchase.Visible = false;

                // A missing key gives -1 and falls to rdbPDFType5. Stored codes map 0 to Type1, 1
                // to Type2, 2 to Type5, 3 to Type3, 4 to Type4, 10 to JPEG and 11 to PNG, and any
                // other value also picks Type5.
                myOutputPDFMode = GetPrivateProfileInt("General", "OutputPDFMode", -1, iniPathFn);
                switch ( myOutputPDFMode )
                {
                    case 0:
                        rdbPDFType1.Checked = true;
                        break;
                    case 1:
                        rdbPDFType2.Checked = true;
                        break;
                    case 2:
                        rdbPDFType5.Checked = true;
                        break;
                    case 3:
                        rdbPDFType3.Checked = true;
                        break;
                    case 4:
                        rdbPDFType4.Checked = true;
                        break;
                    case 10:
                        rdbJPGType1.Checked = true;
                        break;
                    case 11:
                        rdbPNGType1.Checked = true;
                        break;
                    default:
                        rdbPDFType5.Checked = true;
                        break;
                }

                // Same rule as the high-speed setting: only 1 checks the box.
                myOutputPDFOnlyWritedPage = GetPrivateProfileInt("General", "OutputPDFOnlyWritedPage", 0, iniPathFn);
                switch (myOutputPDFOnlyWritedPage)
                {
                    case 0:
                        chkOnlyWritedPage.Checked = false;
                        break;
                    case 1:
                        chkOnlyWritedPage.Checked = true;
                        break;
                    default:
                        chkOnlyWritedPage.Checked = false;
                        break;
                }

                // Checking chkPrint here fires chkPrint_CheckdChange, which disables the format
                // choices and sets the 8pt caption. An unknown value leaves the designer's 10pt
                // caption.
                switch ( GetPrivateProfileInt("General", "OutputPDFPrint", 0, iniPathFn) )
                {
                    case 0:
                        chkPrint.Checked = false;
                        btnRunOutputPDF.Font = new Font("メイリオ", 10, System.Drawing.FontStyle.Regular);
                        btnRunOutputPDF.Text = "出力開始";
                        break;
                    case 1:
                        chkPrint.Checked = true;
                        btnRunOutputPDF.Font = new Font("メイリオ", 8, System.Drawing.FontStyle.Regular);
                        btnRunOutputPDF.Text = "ブラウザで印刷";
                        break;
                    default:
                        chkPrint.Checked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the shared rectangle with the translucent mask each time a masked button paints.
        /// </summary>
        private void rdbPDFType_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SolidBrush DisableBrush = new SolidBrush(DISABLE_ICONMASK_COLOR);
            g.FillRectangle(DisableBrush, RectangleForcusrdbPDFType_Paint);
        }

        private void btnRunOutputPDF_Click(object sender, EventArgs e)
        {
            // The tests run in order and each match overwrites the last, so a later checked button
            // would win; if none is checked, returnValue keeps -1 from Load. A choice disabled by
            // print mode still counts, since Enabled does not clear Checked.
            if (rdbPDFType1.Checked)
            {
                returnValue = 0;
            }
            if (rdbPDFType2.Checked)
            {
                returnValue = 1;
            }
            if (rdbPDFType3.Checked)
            {
                returnValue = 2;
            }
            if (rdbPDFType4.Checked)
            {
                returnValue = 3;
            }
            if (rdbPDFType5.Checked)
            {
                returnValue = 4;
            }
            if (rdbJPGType1.Checked)
            {
                returnValue = 10;
            }
            if (rdbPNGType1.Checked)
            {
                returnValue = 11;
            }

            // All three boxes are written back on every run, in free mode too, so whatever state
            // they show then is saved.
            if ( ! chkDisableHighspeed.Checked )
            {   // 高速出力を無効にする off
                WritePrivateProfileString("General", "DisableOutputPDFHighSpeed", "0", iniPathFn);
            }
            else if ( chkDisableHighspeed.Checked )
            {   // 高速出力を無効にする on
                WritePrivateProfileString("General", "DisableOutputPDFHighSpeed", "1", iniPathFn);
            }

            if (!chkOnlyWritedPage.Checked)
            {   // 書き込みのあるページのみ出力する off
                WritePrivateProfileString("General", "OutputPDFOnlyWritedPage", "0", iniPathFn);
            }
            else if (chkOnlyWritedPage.Checked)
            {   // 書き込みのあるページのみ出力する on
                WritePrivateProfileString("General", "OutputPDFOnlyWritedPage", "1", iniPathFn);
            }

            if ( ! chkPrint.Checked )
            {   // ブラウザで印刷 off
                WritePrivateProfileString( "General", "OutputPDFPrint", "0", iniPathFn );
            }
            else if ( chkPrint.Checked )
            {   // ブラウザで印刷 on
                WritePrivateProfileString("General", "OutputPDFPrint", "1", iniPathFn);
            }

            WriteLog(0, "OutputPDF screen:close by RunOutputPDF button " + returnValue.ToString());
            Close();
        }

        /// <summary>
        /// Esc also reaches this handler because the form's CancelButton is this button, whose
        /// DialogResult of Cancel closes the form as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            WriteLog(0, "OutputPDF screen:close by calcel button");
            returnValue = -1;
            Close();
        }

        /// <summary>
        /// Closes without touching returnValue, so it stays at the -1 that Load set.
        /// </summary>
        private void lnkPurchase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/notes/#purchase");
            WriteLog(0, "license screen:close by lnkPurchase_LinkClicked");
            Close();
        }

        private void lblLicenseNotice_Click(object sender, EventArgs e)
        {

        }

        private void chkPrint_CheckdChange(object sender, EventArgs e)
        {
            // Print mode disables all seven format radios and greys their labels to 128,128,128.
            // Turning it off re-enables them and restores white labels, in free mode too, where
            // AutoCheck off and the mask still keep the masked ones unselectable.
            if (chkPrint.Checked)
            {
                rdbPDFType1.Enabled = false;
                rdbPDFType2.Enabled = false;
                rdbPDFType3.Enabled = false;
                rdbPDFType4.Enabled = false;
                rdbPDFType5.Enabled = false;
                rdbPNGType1.Enabled = false;
                rdbJPGType1.Enabled = false;

                lblPDFType1.ForeColor = Color.FromArgb(255, 128, 128, 128);
                lblPDFType2.ForeColor = Color.FromArgb(255, 128, 128, 128);
                lblPDFType3.ForeColor = Color.FromArgb(255, 128, 128, 128);
                lblPDFType4.ForeColor = Color.FromArgb(255, 128, 128, 128);
                lblPDFType5.ForeColor = Color.FromArgb(255, 128, 128, 128);
                lblPNGType1.ForeColor = Color.FromArgb(255, 128, 128, 128);
                lblJPGType1.ForeColor = Color.FromArgb(255, 128, 128, 128);

                btnRunOutputPDF.Font = new Font("メイリオ", 8, System.Drawing.FontStyle.Regular);
                btnRunOutputPDF.Text = "ブラウザで印刷";
            }
            else
            {
                rdbPDFType1.Enabled = true;
                rdbPDFType2.Enabled = true;
                rdbPDFType3.Enabled = true;
                rdbPDFType4.Enabled = true;
                rdbPDFType5.Enabled = true;
                rdbPNGType1.Enabled = true;
                rdbJPGType1.Enabled = true;

                lblPDFType1.ForeColor = Color.FromArgb(255, 255, 255, 255);
                lblPDFType2.ForeColor = Color.FromArgb(255, 255, 255, 255);
                lblPDFType3.ForeColor = Color.FromArgb(255, 255, 255, 255);
                lblPDFType4.ForeColor = Color.FromArgb(255, 255, 255, 255);
                lblPDFType5.ForeColor = Color.FromArgb(255, 255, 255, 255);
                lblPNGType1.ForeColor = Color.FromArgb(255, 255, 255, 255);
                lblJPGType1.ForeColor = Color.FromArgb(255, 255, 255, 255);

                btnRunOutputPDF.Font = new Font("メイリオ", 10, System.Drawing.FontStyle.Regular);
                btnRunOutputPDF.Text = "出力開始";
            }
        }

        /// <summary>
        /// Owns toolTip1, so the tooltip is released when Dispose runs with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.RadioButton rdbPDFType1;
        public System.Windows.Forms.RadioButton rdbPDFType2;
        private System.Windows.Forms.Button btnRunOutputPDF;
        public System.Windows.Forms.RadioButton rdbPDFType3;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton rdbPDFType4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkPurchase;
        private System.Windows.Forms.Label lblLicenseNotice;
        public System.Windows.Forms.RadioButton rdbPDFType5;
        public System.Windows.Forms.RadioButton rdbJPGType1;
        public System.Windows.Forms.RadioButton rdbPNGType1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkDisableHighspeed;
        private System.Windows.Forms.CheckBox chkOnlyWritedPage;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.Label lblPDFType1;
        private System.Windows.Forms.Label lblPDFType2;
        private System.Windows.Forms.Label lblPDFType5;
        private System.Windows.Forms.Label lblPDFType3;
        private System.Windows.Forms.Label lblPDFType4;
        private System.Windows.Forms.Label lblJPGType1;
        private System.Windows.Forms.Label lblPNGType1;

        /// <summary>
        /// components are disposed only on an explicit Dispose call, before the base form's own
        /// cleanup.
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
        /// The layout was designed at 144 DPI and rescales with AutoScaleMode Dpi. StartPosition
        /// Manual lets Load place the form, and with ControlBox off only the buttons and Esc close
        /// this topmost window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPDF));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rdbPDFType1 = new System.Windows.Forms.RadioButton();
            this.rdbPDFType2 = new System.Windows.Forms.RadioButton();
            this.btnRunOutputPDF = new System.Windows.Forms.Button();
            this.rdbPDFType3 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbPDFType4 = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lnkPurchase = new System.Windows.Forms.LinkLabel();
            this.lblLicenseNotice = new System.Windows.Forms.Label();
            this.rdbPDFType5 = new System.Windows.Forms.RadioButton();
            this.rdbJPGType1 = new System.Windows.Forms.RadioButton();
            this.rdbPNGType1 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDisableHighspeed = new System.Windows.Forms.CheckBox();
            this.chkOnlyWritedPage = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.lblPDFType1 = new System.Windows.Forms.Label();
            this.lblPDFType2 = new System.Windows.Forms.Label();
            this.lblPDFType5 = new System.Windows.Forms.Label();
            this.lblPDFType3 = new System.Windows.Forms.Label();
            this.lblPDFType4 = new System.Windows.Forms.Label();
            this.lblJPGType1 = new System.Windows.Forms.Label();
            this.lblPNGType1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rdbPDFType1
            // 
            this.rdbPDFType1.AutoSize = true;
            this.rdbPDFType1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbPDFType1.ForeColor = System.Drawing.Color.White;
            this.rdbPDFType1.Location = new System.Drawing.Point(54, 155);
            this.rdbPDFType1.Name = "rdbPDFType1";
            this.rdbPDFType1.Size = new System.Drawing.Size(43, 31);
            this.rdbPDFType1.TabIndex = 6;
            this.rdbPDFType1.TabStop = true;
            this.rdbPDFType1.Text = " ";
            this.toolTip1.SetToolTip(this.rdbPDFType1, "文字を明瞭にします。");
            this.rdbPDFType1.UseVisualStyleBackColor = true;
            // 
            // rdbPDFType2
            // 
            this.rdbPDFType2.AutoSize = true;
            this.rdbPDFType2.Font = new System.Drawing.Font("メイリオ", 9F);
            this.rdbPDFType2.ForeColor = System.Drawing.Color.White;
            this.rdbPDFType2.Location = new System.Drawing.Point(54, 201);
            this.rdbPDFType2.Name = "rdbPDFType2";
            this.rdbPDFType2.Size = new System.Drawing.Size(43, 31);
            this.rdbPDFType2.TabIndex = 7;
            this.rdbPDFType2.TabStop = true;
            this.rdbPDFType2.Text = " ";
            this.toolTip1.SetToolTip(this.rdbPDFType2, "画像をできるだけ圧縮します。");
            this.rdbPDFType2.UseVisualStyleBackColor = true;
            // 
            // btnRunOutputPDF
            // 
            this.btnRunOutputPDF.BackColor = System.Drawing.Color.White;
            this.btnRunOutputPDF.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRunOutputPDF.ForeColor = System.Drawing.Color.Black;
            this.btnRunOutputPDF.Location = new System.Drawing.Point(231, 459);
            this.btnRunOutputPDF.Name = "btnRunOutputPDF";
            this.btnRunOutputPDF.Size = new System.Drawing.Size(155, 48);
            this.btnRunOutputPDF.TabIndex = 3;
            this.btnRunOutputPDF.Text = "出力開始";
            this.btnRunOutputPDF.UseVisualStyleBackColor = false;
            this.btnRunOutputPDF.Click += new System.EventHandler(this.btnRunOutputPDF_Click);
            // 
            // rdbPDFType3
            // 
            this.rdbPDFType3.AutoSize = true;
            this.rdbPDFType3.Font = new System.Drawing.Font("メイリオ", 9F);
            this.rdbPDFType3.ForeColor = System.Drawing.Color.White;
            this.rdbPDFType3.Location = new System.Drawing.Point(54, 293);
            this.rdbPDFType3.Name = "rdbPDFType3";
            this.rdbPDFType3.Size = new System.Drawing.Size(43, 31);
            this.rdbPDFType3.TabIndex = 8;
            this.rdbPDFType3.TabStop = true;
            this.rdbPDFType3.Text = " ";
            this.toolTip1.SetToolTip(this.rdbPDFType3, "画質を多少落として高画質に比べファイルサイズを小さくします。（推奨）");
            this.rdbPDFType3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(130, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 36);
            this.label1.TabIndex = 3;
            this.label1.Text = "PDF・画像出力";
            // 
            // rdbPDFType4
            // 
            this.rdbPDFType4.AutoSize = true;
            this.rdbPDFType4.Font = new System.Drawing.Font("メイリオ", 9F);
            this.rdbPDFType4.ForeColor = System.Drawing.Color.White;
            this.rdbPDFType4.Location = new System.Drawing.Point(54, 339);
            this.rdbPDFType4.Name = "rdbPDFType4";
            this.rdbPDFType4.Size = new System.Drawing.Size(43, 31);
            this.rdbPDFType4.TabIndex = 9;
            this.rdbPDFType4.TabStop = true;
            this.rdbPDFType4.Text = " ";
            this.toolTip1.SetToolTip(this.rdbPDFType4, "画質を落としてファイルサイズを最小にします。");
            this.rdbPDFType4.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(54, 459);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(155, 48);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lnkPurchase
            // 
            this.lnkPurchase.AutoSize = true;
            this.lnkPurchase.Font = new System.Drawing.Font("メイリオ", 8F);
            this.lnkPurchase.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lnkPurchase.Location = new System.Drawing.Point(126, 434);
            this.lnkPurchase.Name = "lnkPurchase";
            this.lnkPurchase.Size = new System.Drawing.Size(186, 24);
            this.lnkPurchase.TabIndex = 11;
            this.lnkPurchase.TabStop = true;
            this.lnkPurchase.Text = "今すぐライセンスを購入";
            this.lnkPurchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPurchase_LinkClicked);
            // 
            // lblLicenseNotice
            // 
            this.lblLicenseNotice.AutoSize = true;
            this.lblLicenseNotice.Font = new System.Drawing.Font("メイリオ", 8F);
            this.lblLicenseNotice.ForeColor = System.Drawing.SystemColors.Info;
            this.lblLicenseNotice.Location = new System.Drawing.Point(54, 414);
            this.lblLicenseNotice.Name = "lblLicenseNotice";
            this.lblLicenseNotice.Size = new System.Drawing.Size(330, 24);
            this.lblLicenseNotice.TabIndex = 12;
            this.lblLicenseNotice.Text = "基本機能モードでは低画質のみ利用できます";
            this.lblLicenseNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLicenseNotice.Click += new System.EventHandler(this.lblLicenseNotice_Click);
            // 
            // rdbPDFType5
            // 
            this.rdbPDFType5.AutoSize = true;
            this.rdbPDFType5.Font = new System.Drawing.Font("メイリオ", 9F);
            this.rdbPDFType5.ForeColor = System.Drawing.Color.White;
            this.rdbPDFType5.Location = new System.Drawing.Point(54, 247);
            this.rdbPDFType5.Name = "rdbPDFType5";
            this.rdbPDFType5.Size = new System.Drawing.Size(43, 31);
            this.rdbPDFType5.TabIndex = 13;
            this.rdbPDFType5.TabStop = true;
            this.rdbPDFType5.Text = " ";
            this.toolTip1.SetToolTip(this.rdbPDFType5, "画像の画質をできるだけ落とさずにファイルサイズを小さくします。");
            this.rdbPDFType5.UseVisualStyleBackColor = true;
            // 
            // rdbJPGType1
            // 
            this.rdbJPGType1.AutoSize = true;
            this.rdbJPGType1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbJPGType1.ForeColor = System.Drawing.Color.White;
            this.rdbJPGType1.Location = new System.Drawing.Point(233, 155);
            this.rdbJPGType1.Name = "rdbJPGType1";
            this.rdbJPGType1.Size = new System.Drawing.Size(43, 31);
            this.rdbJPGType1.TabIndex = 14;
            this.rdbJPGType1.TabStop = true;
            this.rdbJPGType1.Text = " ";
            this.toolTip1.SetToolTip(this.rdbJPGType1, "文字を明瞭にします。");
            this.rdbJPGType1.UseVisualStyleBackColor = true;
            // 
            // rdbPNGType1
            // 
            this.rdbPNGType1.AutoSize = true;
            this.rdbPNGType1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbPNGType1.ForeColor = System.Drawing.Color.White;
            this.rdbPNGType1.Location = new System.Drawing.Point(233, 201);
            this.rdbPNGType1.Name = "rdbPNGType1";
            this.rdbPNGType1.Size = new System.Drawing.Size(43, 31);
            this.rdbPNGType1.TabIndex = 15;
            this.rdbPNGType1.TabStop = true;
            this.rdbPNGType1.Text = " ";
            this.toolTip1.SetToolTip(this.rdbPNGType1, "文字を明瞭にします。");
            this.rdbPNGType1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(50, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 27);
            this.label2.TabIndex = 16;
            this.label2.Text = "PDF";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(229, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 27);
            this.label3.TabIndex = 17;
            this.label3.Text = "画像";
            // 
            // chkDisableHighspeed
            // 
            this.chkDisableHighspeed.AutoSize = true;
            this.chkDisableHighspeed.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.chkDisableHighspeed.ForeColor = System.Drawing.Color.White;
            this.chkDisableHighspeed.Location = new System.Drawing.Point(234, 334);
            this.chkDisableHighspeed.Name = "chkDisableHighspeed";
            this.chkDisableHighspeed.Size = new System.Drawing.Size(120, 40);
            this.chkDisableHighspeed.TabIndex = 18;
            this.chkDisableHighspeed.Text = "高速出力を\r\n無効にする";
            this.chkDisableHighspeed.UseVisualStyleBackColor = true;
            // 
            // chkOnlyWritedPage
            // 
            this.chkOnlyWritedPage.AutoSize = true;
            this.chkOnlyWritedPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.chkOnlyWritedPage.ForeColor = System.Drawing.Color.White;
            this.chkOnlyWritedPage.Location = new System.Drawing.Point(233, 288);
            this.chkOnlyWritedPage.Name = "chkOnlyWritedPage";
            this.chkOnlyWritedPage.Size = new System.Drawing.Size(175, 40);
            this.chkOnlyWritedPage.TabIndex = 19;
            this.chkOnlyWritedPage.Text = "書き込みのある\r\nページのみ出力する";
            this.chkOnlyWritedPage.UseVisualStyleBackColor = true;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.chkPrint.ForeColor = System.Drawing.Color.White;
            this.chkPrint.Location = new System.Drawing.Point(233, 251);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(168, 22);
            this.chkPrint.TabIndex = 20;
            this.chkPrint.Text = "ブラウザで印刷する";
            this.chkPrint.UseVisualStyleBackColor = true;
            this.chkPrint.CheckedChanged += new System.EventHandler(this.chkPrint_CheckdChange);
            // 
            // lblPDFType1
            // 
            this.lblPDFType1.AutoSize = true;
            this.lblPDFType1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPDFType1.ForeColor = System.Drawing.Color.White;
            this.lblPDFType1.Location = new System.Drawing.Point(83, 161);
            this.lblPDFType1.Name = "lblPDFType1";
            this.lblPDFType1.Size = new System.Drawing.Size(129, 20);
            this.lblPDFType1.TabIndex = 21;
            this.lblPDFType1.Text = "高画質（標準）";
            // 
            // lblPDFType2
            // 
            this.lblPDFType2.AutoSize = true;
            this.lblPDFType2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPDFType2.ForeColor = System.Drawing.Color.White;
            this.lblPDFType2.Location = new System.Drawing.Point(83, 207);
            this.lblPDFType2.Name = "lblPDFType2";
            this.lblPDFType2.Size = new System.Drawing.Size(129, 20);
            this.lblPDFType2.TabIndex = 22;
            this.lblPDFType2.Text = "高画質（圧縮）";
            // 
            // lblPDFType5
            // 
            this.lblPDFType5.AutoSize = true;
            this.lblPDFType5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPDFType5.ForeColor = System.Drawing.Color.White;
            this.lblPDFType5.Location = new System.Drawing.Point(83, 253);
            this.lblPDFType5.Name = "lblPDFType5";
            this.lblPDFType5.Size = new System.Drawing.Size(129, 20);
            this.lblPDFType5.TabIndex = 23;
            this.lblPDFType5.Text = "高解像度減色";
            // 
            // lblPDFType3
            // 
            this.lblPDFType3.AutoSize = true;
            this.lblPDFType3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPDFType3.ForeColor = System.Drawing.Color.White;
            this.lblPDFType3.Location = new System.Drawing.Point(83, 299);
            this.lblPDFType3.Name = "lblPDFType3";
            this.lblPDFType3.Size = new System.Drawing.Size(129, 20);
            this.lblPDFType3.TabIndex = 24;
            this.lblPDFType3.Text = "中画質【推奨】";
            // 
            // lblPDFType4
            // 
            this.lblPDFType4.AutoSize = true;
            this.lblPDFType4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPDFType4.ForeColor = System.Drawing.Color.White;
            this.lblPDFType4.Location = new System.Drawing.Point(83, 345);
            this.lblPDFType4.Name = "lblPDFType4";
            this.lblPDFType4.Size = new System.Drawing.Size(69, 20);
            this.lblPDFType4.TabIndex = 25;
            this.lblPDFType4.Text = "低画質";
            // 
            // lblJPGType1
            // 
            this.lblJPGType1.AutoSize = true;
            this.lblJPGType1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJPGType1.ForeColor = System.Drawing.Color.White;
            this.lblJPGType1.Location = new System.Drawing.Point(259, 161);
            this.lblJPGType1.Name = "lblJPGType1";
            this.lblJPGType1.Size = new System.Drawing.Size(57, 20);
            this.lblJPGType1.TabIndex = 26;
            this.lblJPGType1.Text = "JPEG";
            // 
            // lblPNGType1
            // 
            this.lblPNGType1.AutoSize = true;
            this.lblPNGType1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPNGType1.ForeColor = System.Drawing.Color.White;
            this.lblPNGType1.Location = new System.Drawing.Point(259, 207);
            this.lblPNGType1.Name = "lblPNGType1";
            this.lblPNGType1.Size = new System.Drawing.Size(48, 20);
            this.lblPNGType1.TabIndex = 27;
            this.lblPNGType1.Text = "PNG";
            // 
            // FrmPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 554);
            this.ControlBox = false;
            this.Controls.Add(this.lblPNGType1);
            this.Controls.Add(this.lblJPGType1);
            this.Controls.Add(this.lblPDFType4);
            this.Controls.Add(this.lblPDFType3);
            this.Controls.Add(this.lblPDFType5);
            this.Controls.Add(this.lblPDFType2);
            this.Controls.Add(this.lblPDFType1);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkOnlyWritedPage);
            this.Controls.Add(this.chkDisableHighspeed);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rdbPNGType1);
            this.Controls.Add(this.rdbJPGType1);
            this.Controls.Add(this.rdbPDFType5);
            this.Controls.Add(this.lblLicenseNotice);
            this.Controls.Add(this.lnkPurchase);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.rdbPDFType4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rdbPDFType3);
            this.Controls.Add(this.btnRunOutputPDF);
            this.Controls.Add(this.rdbPDFType2);
            this.Controls.Add(this.rdbPDFType1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPDF";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmPDF_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
