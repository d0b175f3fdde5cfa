/*
 * A settings dialog for the note window: it reads public fields that this file never sets, so the
 * host must fill them before the form loads. On load it centres itself over the rectangle
 * leftAcro/topAcro/rightAcro/bottomAcro, clamped to that monitor's working area. It also colours
 * two indicator labels from useUIAflags and fills the proxy credential boxes from the ini file.
 * The close button, also run by Esc, copies every control into the return* fields as 1/0 or slider
 * values, writes the proxy credentials back and closes. The upload button posts a log file in
 * 262144-character chunks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;
using System.Collections.Specialized;
using System.IO;

namespace ManagedCSharp
{
	public class FrmSetting : System.Windows.Forms.Form
	{
		/// <summary>
		/// Bit masks tested against useUIAflags in FrmSetting_Load; each bit picks the colour of
		/// one indicator label.
		/// </summary>
		const ulong ISUSE_ACRO_UIA_TOOLBARZOOMBUTTON = 1;		//ズームの有無のチェック
		const ulong ISUSE_ACRO_UIA_TAB = 2;						//タブ有無のチェック

		public int returnValue;
		public int returnBackColorNum;
		public int returnIsOffUIA;				//UIA無効化のチェックボックス用
		public int returnIsSaveObjectFile;				//CSVファイル出力のチェックボックス用
		public int returnIsUseIEProxy;
		public int returnDisableRoughview;		//スムーズスクロールを無効にする用
		public int returnIsDrawWithTouch;		//タッチで描画する用
		public int returnIsDisableAutoSelect;	//自動で選択に移らない用
		public int returnTwoFingerSpace;		//二本指の距離用
		public int returnIsTouchErase;			//手をあてで消す用
		public int returnTouchEraseSpace;		//手をあてて消すときの幅用
		public int returnIsHistoryRecord;		//履歴記録を有効にする用
		public int returnIsHistoryView;			//履歴表示を有効にする用

		/// <summary>
		/// Edges of the rectangle the dialog is centred over in FrmSetting_Load; they are cast to
		/// int there before the arithmetic.
		/// </summary>
		public long leftAcro;                       //Axelaノートの表示位置(左)
		public long topAcro;                        //Axelaノートの表示位置(上)
		public long rightAcro;                      //Axelaノートの表示位置(右)
		public long bottomAcro;                     //Axelaノートの表示位置(下)
		public int licenseMode;                 //ライセンスモード
		/// <summary>
		/// Only used to pick the monitor through Screen.FromHandle, whose working area bounds the
		/// dialog position.
		/// </summary>
		public IntPtr hwndAcro;             //Acroのウインドウハンドル
		/// <summary>
		/// Ini file holding ProxyUser and ProxyPass in the General section; it is read on load and
		/// written on close.
		/// </summary>
		public string iniPathFn;            //iniファイルパス

		public UInt64 useUIAflags;                 //UI表示変更の有無
		/// <summary>
		/// Only the value 1 makes the upload button visible; operateLog2DirFn is the full path of
		/// the file that button sends.
		/// </summary>
		public int isWriteLog2;
		public string operateLog2DirFn;

		public int registCount;                      //登録回数(1以上 or 0 or 0未満)
		/// <summary>
		/// Snapshot of chkOffUIA taken at load, compared on close to detect a toggle.
		/// </summary>
		public bool pre_this_chkOffUIA_Checked;

		[DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
		public static extern int WritePrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpString,
			string lpFileName);

		/// <summary>
		/// Copies at most nSize characters into lpReturnedString, or lpDefault when the key is
		/// absent.
		/// </summary>
		[DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
		public static extern int GetPrivateProfileString(
			string lpApplicationName,
			string lpKeyName,
			string lpDefault,
			StringBuilder lpReturnedString,
			int nSize,
			string lpFileName);
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Button btnClose;
		private Label label1;
		public RadioButton rdbColor1;
		public RadioButton rdbColor2;
		private GroupBox groupBox1;
		public RadioButton rdbColor5;
		public RadioButton rdbColor4;
		public RadioButton rdbColor3;
		public Label lblColor5;
		public Label lblColor4;
		public Label lblColor3;
		public Label lblColor2;
		public Label lblColor1;
		public CheckBox chkSkipUpdateAtStartup;
		private GroupBox groupBox2;
		private Label lblTabCheck;
		private Label lblZoomCheck;
		private Label lblTab;
		private Label lblZoom;
		public CheckBox chkOffUIA;
		private Label label2;
		public CheckBox chkSaveObjectFile;
		public CheckBox chkIsUseIEProxy;
		public CheckBox chkDisableRoughview;
		public CheckBox chkInvalidDX;
		private GroupBox groupBox3;
		private Label label7;
		private Label label8;
		private Label label5;
		private Label label4;
		private Label label6;
		private TextBox txtEraseSpace;
		public TrackBar trbEraseSpace;
		public CheckBox chkTouchErase;
		private TextBox txtTwoFinger;
		private Label label3;
		public TrackBar trbTwoFinger;
		public CheckBox chkTouchDraw;
		public CheckBox chkDisableAutoSelect;
		private Button btnUpload;
		private TextBox txtProxyUser;
		private Label label9;
		private Label label10;
		private TextBox txtProxyPass;
		public CheckBox chkHistoryView;
		public CheckBox chkHistoryRecord;

		/// <summary>
		/// Native logger; every call in this form passes level 0.
		/// </summary>
		[DllImport("MemoDLL.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		public static extern int WriteLog(int level, string str);
		
		public FrmSetting()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void FrmSetting_Load(object sender, EventArgs e)
		{
			WriteLog(0,"setting screen:open");
			
			//フォームの位置を決定する
			Screen scr = Screen.FromHandle(this.hwndAcro);
			// Centre horizontally, e.g. leftAcro=100, rightAcro=900, Width=700 gives
			// 100+(800-700)/2=150; the branches below then clamp that value so the form stays
			// inside the working area.
			int tmp = (int)(this.leftAcro) + ((int)(this.rightAcro - this.leftAcro) - this.Width) / 2;		//フォームのLeft決定
			if (tmp < scr.WorkingArea.Left)
			{
				this.Left = scr.WorkingArea.Left;
			}
			else if ((scr.WorkingArea.Left + scr.WorkingArea.Width - this.Width) < tmp)
			{
				this.Left = scr.WorkingArea.Left + scr.WorkingArea.Width - this.Width;
			}
			else
			{
				this.Left = tmp;
			}

			// Same centring and clamping vertically, using Height and the top and bottom edges.
			tmp = (int)(this.topAcro) + ((int)(this.bottomAcro - this.topAcro) - this.Height) / 2;			//フォームのTop決定
			if (tmp < scr.WorkingArea.Top)
			{
				this.Top = scr.WorkingArea.Top;
			}
			else if ((scr.WorkingArea.Top + scr.WorkingArea.Height - this.Height) < tmp)
			{
				this.Top = scr.WorkingArea.Top + scr.WorkingArea.Height - this.Height;
			}
			else
			{
				this.Top = tmp;
			}

			//UIA無効化のチェックボックスの各状態の変更処理
			if ((this.useUIAflags & ISUSE_ACRO_UIA_TOOLBARZOOMBUTTON) == ISUSE_ACRO_UIA_TOOLBARZOOMBUTTON)
			{
				// Green when the zoom bit is set, black otherwise; the designer starts these
				// labels hidden.
				this.lblZoomCheck.ForeColor = Color.FromArgb(0x33, 0xCC, 0x33);
			}
			else
			{
				this.lblZoomCheck.ForeColor = Color.FromArgb(0x00, 0x00, 0x00);
			}

			if ((this.useUIAflags & ISUSE_ACRO_UIA_TAB) == ISUSE_ACRO_UIA_TAB)
			{
				this.lblTabCheck.ForeColor = Color.FromArgb(0x33, 0xCC, 0x33);
			}
			else
			{
				this.lblTabCheck.ForeColor = Color.FromArgb(0x00, 0x00, 0x00);
			}

			// The upload button is shown only when isWriteLog2 is exactly 1; any other value hides
			// it.
			if (this.isWriteLog2 == 1)
			{
				this.btnUpload.Visible = true;
			}
			else
			{
				this.btnUpload.Visible = false;
			}

			// Repeats the CheckedChanged logic, because no event fires if the box is never changed
			// after construction, for example when it stays unchecked.
			if (this.chkIsUseIEProxy.Checked)
			{
				this.txtProxyUser.Enabled = true;
				this.txtProxyUser.BackColor = Color.FromArgb(0xFF, 0xFF, 0xFF);
				this.txtProxyPass.Enabled = true;
				this.txtProxyPass.BackColor = Color.FromArgb(0xFF, 0xFF, 0xFF);
			}
			else
			{
				this.txtProxyUser.Enabled = false;
				this.txtProxyUser.BackColor = Color.FromArgb(0xE1, 0xE1, 0xE1);
				this.txtProxyPass.Enabled = false;
				this.txtProxyPass.BackColor = Color.FromArgb(0xE1, 0xE1, 0xE1);
			}

			// One 1024-character buffer serves both reads; each call overwrites it, and a missing
			// key yields an empty string.
			StringBuilder sb = new StringBuilder(1024);
			GetPrivateProfileString("General", "ProxyUser", "", sb, 1024, this.iniPathFn);
			this.txtProxyUser.Text = sb.ToString();

			GetPrivateProfileString("General", "ProxyPass", "", sb, 1024, this.iniPathFn);
			// The stored password goes through ManagedClass.Fromcry before display; btnClose_Click
			// writes it back through ManagedClass.Tocry.
			this.txtProxyPass.Text = ManagedClass.Fromcry(sb.ToString());

			// Saved after all control state is in place, so a toggle made only by the user
			// triggers the restart message on close.
			this.pre_this_chkOffUIA_Checked = chkOffUIA.Checked;
			// Scroll fires only when the user moves a slider, so the text boxes are synced once
			// here with the initial values.
			txtTwoFinger.Text = trbTwoFinger.Value.ToString();
			txtEraseSpace.Text = trbEraseSpace.Value.ToString();
		}

		/// <summary>
		/// btnClose is also the form's CancelButton, so Esc runs this same path and saves every
		/// setting; there is no discard path.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			//背景色変更処理
			if (rdbColor1.Checked == true)
			{
				// rdbColor1..rdbColor5 map to 0..4; if none is checked, returnBackColorNum keeps
				// whatever value it already held.
				returnBackColorNum = 0;
			}
			if (rdbColor2.Checked == true)
			{
				returnBackColorNum = 1;
			}
			if (rdbColor3.Checked == true)
			{
				returnBackColorNum = 2;
			}
			if (rdbColor4.Checked == true)
			{
				returnBackColorNum = 3;
			}
			if (rdbColor5.Checked == true)
			{
				returnBackColorNum = 4;
			}
			//UIA無効化のチェックボックスの各状態の変更処理
			if (chkOffUIA.Checked == true)
			{
				// Each check box is reported as the int 1 or 0 rather than as a bool.
				returnIsOffUIA = 1;
			}
			else
			{
				returnIsOffUIA = 0;
			}

			//軌跡保存のチェックボックスの各状態の変更処理
			if (chkSaveObjectFile.Checked == true)
			{
				returnIsSaveObjectFile = 1;
			}
			else
			{
				returnIsSaveObjectFile = 0;
			}

			//IEプロキシ利用のチェックボックスの各状態の変更処理
			if (chkIsUseIEProxy.Checked == true)
			{
				returnIsUseIEProxy = 1;
			}
			else
			{
				returnIsUseIEProxy = 0;
			}

			//スムーズスクロールを無効にするチェックボックスの各状態の変更処理
			if (chkDisableRoughview.Checked == true)
			{
				returnDisableRoughview = 1;
			}
			else
			{
				returnDisableRoughview = 0;
			}

			//タッチで描画するチェックボックスの各状態の変更処理
			if (chkTouchDraw.Checked == true)
			{
				returnIsDrawWithTouch = 1;
			}
			else
			{
				returnIsDrawWithTouch = 0;
			}

			//自動で選択に移さないチェックボックスの各状態の変更処理
			if (chkDisableAutoSelect.Checked == true)
			{
				returnIsDisableAutoSelect = 1;
			}
			else
			{
				returnIsDisableAutoSelect = 0;
			}

			//二本指の距離の各状態の変更処理
			returnTwoFingerSpace = trbTwoFinger.Value;

			//手をあてて消すチェックボックスの各状態の変更処理
			if (chkTouchErase.Checked == true)
			{
				// returnTwoFingerSpace above takes the slider value as is, limited by the designer
				// to 3..20.
				returnIsTouchErase = 1;
			}
			else
			{
				returnIsTouchErase = 0;
			}

			//手をあてて消すときの幅の各状態の変更処理
			returnTouchEraseSpace = trbEraseSpace.Value;

			//履歴記録を行うチェックボックスの各状態の変更処理
			if (chkHistoryRecord.Checked == true)
			{
				// returnTouchEraseSpace above comes from trbEraseSpace, limited to 2..30.
				returnIsHistoryRecord = 1;
			}
			else
			{
				returnIsHistoryRecord = 0;
			}

			//履歴を表示するチェックボックスの各状態の変更処理
			if (chkHistoryView.Checked == true)
			{
				returnIsHistoryView = 1;
			}
			else
			{
				returnIsHistoryView = 0;
			}
			WriteLog(0, "setting screen:close by close button");
			//UIA無効化がトグルした時に、メッセージを表示
			if (this.pre_this_chkOffUIA_Checked != chkOffUIA.Checked)
			{
				// Shown only when chkOffUIA differs from the load-time snapshot; checking and then
				// unchecking it shows nothing.
				MessageBox.Show("高速モードの変更を反映するために、AxelaNoteとAcrobat Readerを再起動してください、", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Credentials are written even when the proxy box is unchecked and the text boxes are
			// disabled.
			WritePrivateProfileString("General", "ProxyUser", this.txtProxyUser.Text, this.iniPathFn);
			WritePrivateProfileString("General", "ProxyPass", ManagedClass.Tocry(this.txtProxyPass.Text), this.iniPathFn);

			//ダイアログを閉じる
			Close();
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void FrmSetting_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void chkSkipUpdateAtStartup_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void trbTwoFinger_Scroll(object sender, EventArgs e)
		{
			// Mirrors the slider into its read-only text box.
			txtTwoFinger.Text = trbTwoFinger.Value.ToString();
		}

		private void trbEraseSpace_Scroll(object sender, EventArgs e)
		{
			txtEraseSpace.Text = trbEraseSpace.Value.ToString();
		}

		private void btnUpload_Click(object sender, EventArgs e)
		{
			string url = Properties.Resources.WRITELOG2EXPERIMENTAL_URL;

			NameValueCollection postvar = new NameValueCollection();

			// This setting is process-wide, so it also governs every later
			// ServicePointManager-based connection in the process.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

			// The whole file is read into one string before any chunking.
			FileStream fs = new FileStream(this.operateLog2DirFn, FileMode.Open);
			StreamReader sr = new StreamReader(fs);
			string wlog = sr.ReadToEnd();
			sr.Close();
			fs.Close();

			// Splits the text into 262144-character chunks. For example, a length of 600000 gives
			// dataCount=2 and chunks of 262144, 262144 and 75712. An exact multiple or an empty
			// file leaves a final empty chunk, which is still posted.
			int dataCount = wlog.Length / 262144;
			string[] data = new string[dataCount + 1];
			for(int i=0;i<dataCount;i++)
			{
				data[i] = wlog.Substring(i * 262144, 262144);
			}
			data[dataCount] = wlog.Substring(dataCount * 262144);

			int upldErrCount = 0;
			string upldErrMsg = null;
			for (int i = 0; i < dataCount + 1; i++)
			{ 
				// A new WebClient per chunk; each post carries the fixed axlval, the file name as
				// fn, the chunk as axllog and its zero-based index as num.
				WebClient wc = new WebClient();
				postvar.Clear();
				postvar.Add("axlval", Properties.Resources.WRITELOG2EXPERIMENTAL_VAL);
				WriteLog(0, "writelog2-exp-Set Word");
				postvar.Add("fn", Path.GetFileName(this.operateLog2DirFn));
				WriteLog(0, "writelog2-exp-Set fn");
				postvar.Add("axllog", data[i]);
				WriteLog(0, "writelog2-exp-Set axllog");
				postvar.Add("num", i.ToString());
				try
				{
					byte[] res = wc.UploadValues(url, postvar);
					WriteLog(0, "writelog2-exp-upload done:res="+Encoding.UTF8.GetString(res));
				}
				catch (WebException ex)
				{
					// The first WebException stops the loop, so later chunks are not sent and
					// upldErrCount never exceeds 1.
					WriteLog(0, "writelog2-exp-upload error:"+ex.Message);
					upldErrCount += 1;
					upldErrMsg = ex.Message;
					wc.Dispose();
					break;
				}
				wc.Dispose();
			}

			// Success is reported only when every chunk posted without a WebException.
			if(upldErrCount == 0)
			{
				MessageBox.Show("完了");
			}
			else
			{
				MessageBox.Show("エラー：" + upldErrMsg);
			}
		}

		private void chkIsUseIEProxy_CheckedChanged(object sender, EventArgs e)
		{
			// Enables the credential boxes with a white background when checked, and disables and
			// greys them (0xE1) when unchecked.
			if (this.chkIsUseIEProxy.Checked)
			{
				this.txtProxyUser.Enabled = true;
				this.txtProxyUser.BackColor = Color.FromArgb(0xFF, 0xFF, 0xFF);
				this.txtProxyPass.Enabled = true;
				this.txtProxyPass.BackColor = Color.FromArgb(0xFF, 0xFF, 0xFF);
			}
			else
			{
				this.txtProxyUser.Enabled = false;
				this.txtProxyUser.BackColor = Color.FromArgb(0xE1, 0xE1, 0xE1);
				this.txtProxyPass.Enabled = false;
				this.txtProxyPass.BackColor = Color.FromArgb(0xE1, 0xE1, 0xE1);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Releases designer components before the base form disposes its controls.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetting));
			this.btnClose = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.rdbColor1 = new System.Windows.Forms.RadioButton();
			this.rdbColor2 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblColor5 = new System.Windows.Forms.Label();
			this.lblColor4 = new System.Windows.Forms.Label();
			this.lblColor3 = new System.Windows.Forms.Label();
			this.lblColor2 = new System.Windows.Forms.Label();
			this.lblColor1 = new System.Windows.Forms.Label();
			this.rdbColor5 = new System.Windows.Forms.RadioButton();
			this.rdbColor4 = new System.Windows.Forms.RadioButton();
			this.rdbColor3 = new System.Windows.Forms.RadioButton();
			this.chkSkipUpdateAtStartup = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkInvalidDX = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkOffUIA = new System.Windows.Forms.CheckBox();
			this.lblTabCheck = new System.Windows.Forms.Label();
			this.lblZoomCheck = new System.Windows.Forms.Label();
			this.lblTab = new System.Windows.Forms.Label();
			this.lblZoom = new System.Windows.Forms.Label();
			this.chkSaveObjectFile = new System.Windows.Forms.CheckBox();
			this.chkIsUseIEProxy = new System.Windows.Forms.CheckBox();
			this.chkDisableRoughview = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtEraseSpace = new System.Windows.Forms.TextBox();
			this.trbEraseSpace = new System.Windows.Forms.TrackBar();
			this.chkTouchErase = new System.Windows.Forms.CheckBox();
			this.txtTwoFinger = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.trbTwoFinger = new System.Windows.Forms.TrackBar();
			this.chkTouchDraw = new System.Windows.Forms.CheckBox();
			this.chkDisableAutoSelect = new System.Windows.Forms.CheckBox();
			this.btnUpload = new System.Windows.Forms.Button();
			this.txtProxyUser = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtProxyPass = new System.Windows.Forms.TextBox();
			this.chkHistoryView = new System.Windows.Forms.CheckBox();
			this.chkHistoryRecord = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbEraseSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trbTwoFinger)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("メイリオ", 12F);
			this.btnClose.Location = new System.Drawing.Point(550, 668);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(125, 42);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("メイリオ", 14F);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(248, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(213, 42);
			this.label1.TabIndex = 3;
			this.label1.Text = "AxelaNote設定";
			// 
			// rdbColor1
			// 
			this.rdbColor1.AutoSize = true;
			this.rdbColor1.Location = new System.Drawing.Point(42, 57);
			this.rdbColor1.Name = "rdbColor1";
			this.rdbColor1.Size = new System.Drawing.Size(21, 20);
			this.rdbColor1.TabIndex = 6;
			this.rdbColor1.TabStop = true;
			this.rdbColor1.UseVisualStyleBackColor = true;
			this.rdbColor1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// rdbColor2
			// 
			this.rdbColor2.AutoSize = true;
			this.rdbColor2.Location = new System.Drawing.Point(42, 125);
			this.rdbColor2.Name = "rdbColor2";
			this.rdbColor2.Size = new System.Drawing.Size(21, 20);
			this.rdbColor2.TabIndex = 7;
			this.rdbColor2.TabStop = true;
			this.rdbColor2.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblColor5);
			this.groupBox1.Controls.Add(this.lblColor4);
			this.groupBox1.Controls.Add(this.lblColor3);
			this.groupBox1.Controls.Add(this.lblColor2);
			this.groupBox1.Controls.Add(this.lblColor1);
			this.groupBox1.Controls.Add(this.rdbColor5);
			this.groupBox1.Controls.Add(this.rdbColor4);
			this.groupBox1.Controls.Add(this.rdbColor3);
			this.groupBox1.Controls.Add(this.rdbColor2);
			this.groupBox1.Controls.Add(this.rdbColor1);
			this.groupBox1.Font = new System.Drawing.Font("メイリオ", 12F);
			this.groupBox1.ForeColor = System.Drawing.Color.White;
			this.groupBox1.Location = new System.Drawing.Point(35, 87);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(195, 388);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "背景色";
			// 
			// lblColor5
			// 
			this.lblColor5.BackColor = System.Drawing.Color.Black;
			this.lblColor5.Location = new System.Drawing.Point(68, 323);
			this.lblColor5.Name = "lblColor5";
			this.lblColor5.Size = new System.Drawing.Size(80, 36);
			this.lblColor5.TabIndex = 15;
			// 
			// lblColor4
			// 
			this.lblColor4.BackColor = System.Drawing.Color.Black;
			this.lblColor4.Location = new System.Drawing.Point(68, 255);
			this.lblColor4.Name = "lblColor4";
			this.lblColor4.Size = new System.Drawing.Size(80, 36);
			this.lblColor4.TabIndex = 14;
			// 
			// lblColor3
			// 
			this.lblColor3.BackColor = System.Drawing.Color.Black;
			this.lblColor3.Location = new System.Drawing.Point(68, 187);
			this.lblColor3.Name = "lblColor3";
			this.lblColor3.Size = new System.Drawing.Size(80, 36);
			this.lblColor3.TabIndex = 13;
			// 
			// lblColor2
			// 
			this.lblColor2.BackColor = System.Drawing.Color.Black;
			this.lblColor2.Location = new System.Drawing.Point(68, 119);
			this.lblColor2.Name = "lblColor2";
			this.lblColor2.Size = new System.Drawing.Size(80, 36);
			this.lblColor2.TabIndex = 12;
			// 
			// lblColor1
			// 
			this.lblColor1.BackColor = System.Drawing.Color.Black;
			this.lblColor1.Location = new System.Drawing.Point(68, 51);
			this.lblColor1.Name = "lblColor1";
			this.lblColor1.Size = new System.Drawing.Size(80, 36);
			this.lblColor1.TabIndex = 11;
			// 
			// rdbColor5
			// 
			this.rdbColor5.AutoSize = true;
			this.rdbColor5.Location = new System.Drawing.Point(42, 329);
			this.rdbColor5.Name = "rdbColor5";
			this.rdbColor5.Size = new System.Drawing.Size(21, 20);
			this.rdbColor5.TabIndex = 10;
			this.rdbColor5.TabStop = true;
			this.rdbColor5.UseVisualStyleBackColor = true;
			// 
			// rdbColor4
			// 
			this.rdbColor4.AutoSize = true;
			this.rdbColor4.Location = new System.Drawing.Point(42, 261);
			this.rdbColor4.Name = "rdbColor4";
			this.rdbColor4.Size = new System.Drawing.Size(21, 20);
			this.rdbColor4.TabIndex = 9;
			this.rdbColor4.TabStop = true;
			this.rdbColor4.UseVisualStyleBackColor = true;
			// 
			// rdbColor3
			// 
			this.rdbColor3.AutoSize = true;
			this.rdbColor3.Location = new System.Drawing.Point(42, 193);
			this.rdbColor3.Name = "rdbColor3";
			this.rdbColor3.Size = new System.Drawing.Size(21, 20);
			this.rdbColor3.TabIndex = 8;
			this.rdbColor3.TabStop = true;
			this.rdbColor3.UseVisualStyleBackColor = true;
			// 
			// chkSkipUpdateAtStartup
			// 
			this.chkSkipUpdateAtStartup.AutoSize = true;
			this.chkSkipUpdateAtStartup.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkSkipUpdateAtStartup.ForeColor = System.Drawing.Color.White;
			this.chkSkipUpdateAtStartup.Location = new System.Drawing.Point(334, 535);
			this.chkSkipUpdateAtStartup.Name = "chkSkipUpdateAtStartup";
			this.chkSkipUpdateAtStartup.Size = new System.Drawing.Size(327, 22);
			this.chkSkipUpdateAtStartup.TabIndex = 10;
			this.chkSkipUpdateAtStartup.Text = "起動時のアップデートチェックをスキップする";
			this.chkSkipUpdateAtStartup.UseVisualStyleBackColor = true;
			this.chkSkipUpdateAtStartup.CheckedChanged += new System.EventHandler(this.chkSkipUpdateAtStartup_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkInvalidDX);
			this.groupBox2.Font = new System.Drawing.Font("メイリオ", 12F);
			this.groupBox2.ForeColor = System.Drawing.Color.White;
			this.groupBox2.Location = new System.Drawing.Point(253, 87);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(422, 87);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "高速モード";
			// 
			// chkInvalidDX
			// 
			this.chkInvalidDX.AutoSize = true;
			this.chkInvalidDX.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chkInvalidDX.ForeColor = System.Drawing.Color.White;
			this.chkInvalidDX.Location = new System.Drawing.Point(20, 32);
			this.chkInvalidDX.Name = "chkInvalidDX";
			this.chkInvalidDX.Size = new System.Drawing.Size(248, 40);
			this.chkInvalidDX.TabIndex = 15;
			this.chkInvalidDX.Text = "ハードウェアアクセラレーションを\r\n無効にする（再起動が必要）";
			this.chkInvalidDX.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("メイリオ", 11F);
			this.label2.Location = new System.Drawing.Point(603, 616);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 33);
			this.label2.TabIndex = 12;
			this.label2.Text = "状態";
			this.label2.Visible = false;
			// 
			// chkOffUIA
			// 
			this.chkOffUIA.AutoSize = true;
			this.chkOffUIA.Font = new System.Drawing.Font("MS UI Gothic", 8F);
			this.chkOffUIA.ForeColor = System.Drawing.Color.White;
			this.chkOffUIA.Location = new System.Drawing.Point(546, 626);
			this.chkOffUIA.Name = "chkOffUIA";
			this.chkOffUIA.Size = new System.Drawing.Size(151, 21);
			this.chkOffUIA.TabIndex = 12;
			this.chkOffUIA.Text = "高速モード無効化";
			this.chkOffUIA.UseVisualStyleBackColor = true;
			this.chkOffUIA.Visible = false;
			// 
			// lblTabCheck
			// 
			this.lblTabCheck.AutoSize = true;
			this.lblTabCheck.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.lblTabCheck.Location = new System.Drawing.Point(628, 631);
			this.lblTabCheck.Name = "lblTabCheck";
			this.lblTabCheck.Size = new System.Drawing.Size(26, 18);
			this.lblTabCheck.TabIndex = 12;
			this.lblTabCheck.Text = "✔";
			this.lblTabCheck.Visible = false;
			// 
			// lblZoomCheck
			// 
			this.lblZoomCheck.AutoSize = true;
			this.lblZoomCheck.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.lblZoomCheck.Location = new System.Drawing.Point(596, 626);
			this.lblZoomCheck.Name = "lblZoomCheck";
			this.lblZoomCheck.Size = new System.Drawing.Size(26, 18);
			this.lblZoomCheck.TabIndex = 2;
			this.lblZoomCheck.Text = "✔";
			this.lblZoomCheck.Visible = false;
			// 
			// lblTab
			// 
			this.lblTab.AutoSize = true;
			this.lblTab.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.lblTab.Location = new System.Drawing.Point(620, 649);
			this.lblTab.Name = "lblTab";
			this.lblTab.Size = new System.Drawing.Size(34, 18);
			this.lblTab.TabIndex = 1;
			this.lblTab.Text = "タブ";
			this.lblTab.Visible = false;
			// 
			// lblZoom
			// 
			this.lblZoom.AutoSize = true;
			this.lblZoom.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.lblZoom.Location = new System.Drawing.Point(583, 649);
			this.lblZoom.Name = "lblZoom";
			this.lblZoom.Size = new System.Drawing.Size(80, 18);
			this.lblZoom.TabIndex = 0;
			this.lblZoom.Text = "拡大縮小";
			this.lblZoom.Visible = false;
			// 
			// chkSaveObjectFile
			// 
			this.chkSaveObjectFile.AutoSize = true;
			this.chkSaveObjectFile.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkSaveObjectFile.ForeColor = System.Drawing.Color.White;
			this.chkSaveObjectFile.Location = new System.Drawing.Point(334, 573);
			this.chkSaveObjectFile.Name = "chkSaveObjectFile";
			this.chkSaveObjectFile.Size = new System.Drawing.Size(198, 22);
			this.chkSaveObjectFile.TabIndex = 12;
			this.chkSaveObjectFile.Text = "CSVファイルを保存する";
			this.chkSaveObjectFile.UseVisualStyleBackColor = true;
			// 
			// chkIsUseIEProxy
			// 
			this.chkIsUseIEProxy.AutoSize = true;
			this.chkIsUseIEProxy.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkIsUseIEProxy.ForeColor = System.Drawing.Color.White;
			this.chkIsUseIEProxy.Location = new System.Drawing.Point(35, 497);
			this.chkIsUseIEProxy.Name = "chkIsUseIEProxy";
			this.chkIsUseIEProxy.Size = new System.Drawing.Size(235, 22);
			this.chkIsUseIEProxy.TabIndex = 13;
			this.chkIsUseIEProxy.Text = "IEのプロキシ設定を使用する";
			this.chkIsUseIEProxy.UseVisualStyleBackColor = true;
			this.chkIsUseIEProxy.CheckedChanged += new System.EventHandler(this.chkIsUseIEProxy_CheckedChanged);
			// 
			// chkDisableRoughview
			// 
			this.chkDisableRoughview.AutoSize = true;
			this.chkDisableRoughview.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkDisableRoughview.ForeColor = System.Drawing.Color.White;
			this.chkDisableRoughview.Location = new System.Drawing.Point(442, 640);
			this.chkDisableRoughview.Name = "chkDisableRoughview";
			this.chkDisableRoughview.Size = new System.Drawing.Size(255, 22);
			this.chkDisableRoughview.TabIndex = 14;
			this.chkDisableRoughview.Text = "スムーズスクロールを無効にする";
			this.chkDisableRoughview.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.txtEraseSpace);
			this.groupBox3.Controls.Add(this.trbEraseSpace);
			this.groupBox3.Controls.Add(this.chkTouchErase);
			this.groupBox3.Controls.Add(this.txtTwoFinger);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.trbTwoFinger);
			this.groupBox3.Controls.Add(this.chkTouchDraw);
			this.groupBox3.Font = new System.Drawing.Font("メイリオ", 12F);
			this.groupBox3.ForeColor = System.Drawing.Color.White;
			this.groupBox3.Location = new System.Drawing.Point(253, 192);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(422, 283);
			this.groupBox3.TabIndex = 27;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "画面入力";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(319, 218);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(21, 14);
			this.label7.TabIndex = 39;
			this.label7.Text = "広";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(29, 218);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(21, 14);
			this.label8.TabIndex = 38;
			this.label8.Text = "狭";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(319, 100);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(21, 14);
			this.label5.TabIndex = 37;
			this.label5.Text = "広";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(29, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(21, 14);
			this.label4.TabIndex = 36;
			this.label4.Text = "狭";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(116, 242);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(137, 18);
			this.label6.TabIndex = 35;
			this.label6.Text = "消す時の手の広さ";
			// 
			// txtEraseSpace
			// 
			this.txtEraseSpace.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.txtEraseSpace.Location = new System.Drawing.Point(356, 191);
			this.txtEraseSpace.Name = "txtEraseSpace";
			this.txtEraseSpace.ReadOnly = true;
			this.txtEraseSpace.Size = new System.Drawing.Size(50, 25);
			this.txtEraseSpace.TabIndex = 34;
			this.txtEraseSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// trbEraseSpace
			// 
			this.trbEraseSpace.LargeChange = 1;
			this.trbEraseSpace.Location = new System.Drawing.Point(20, 191);
			this.trbEraseSpace.Maximum = 30;
			this.trbEraseSpace.Minimum = 2;
			this.trbEraseSpace.Name = "trbEraseSpace";
			this.trbEraseSpace.Size = new System.Drawing.Size(329, 69);
			this.trbEraseSpace.TabIndex = 33;
			this.trbEraseSpace.Value = 30;
			this.trbEraseSpace.Scroll += new System.EventHandler(this.trbEraseSpace_Scroll);
			// 
			// chkTouchErase
			// 
			this.chkTouchErase.AutoSize = true;
			this.chkTouchErase.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chkTouchErase.ForeColor = System.Drawing.Color.White;
			this.chkTouchErase.Location = new System.Drawing.Point(20, 159);
			this.chkTouchErase.Name = "chkTouchErase";
			this.chkTouchErase.Size = new System.Drawing.Size(142, 22);
			this.chkTouchErase.TabIndex = 32;
			this.chkTouchErase.Text = "手をあてて消す";
			this.chkTouchErase.UseVisualStyleBackColor = true;
			// 
			// txtTwoFinger
			// 
			this.txtTwoFinger.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.txtTwoFinger.Location = new System.Drawing.Point(356, 71);
			this.txtTwoFinger.Name = "txtTwoFinger";
			this.txtTwoFinger.ReadOnly = true;
			this.txtTwoFinger.Size = new System.Drawing.Size(50, 25);
			this.txtTwoFinger.TabIndex = 31;
			this.txtTwoFinger.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(128, 119);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(113, 18);
			this.label3.TabIndex = 30;
			this.label3.Text = "二本指の間隔";
			// 
			// trbTwoFinger
			// 
			this.trbTwoFinger.LargeChange = 1;
			this.trbTwoFinger.Location = new System.Drawing.Point(20, 71);
			this.trbTwoFinger.Maximum = 20;
			this.trbTwoFinger.Minimum = 3;
			this.trbTwoFinger.Name = "trbTwoFinger";
			this.trbTwoFinger.Size = new System.Drawing.Size(329, 69);
			this.trbTwoFinger.TabIndex = 29;
			this.trbTwoFinger.Value = 5;
			this.trbTwoFinger.Scroll += new System.EventHandler(this.trbTwoFinger_Scroll);
			// 
			// chkTouchDraw
			// 
			this.chkTouchDraw.AutoSize = true;
			this.chkTouchDraw.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chkTouchDraw.ForeColor = System.Drawing.Color.White;
			this.chkTouchDraw.Location = new System.Drawing.Point(20, 39);
			this.chkTouchDraw.Name = "chkTouchDraw";
			this.chkTouchDraw.Size = new System.Drawing.Size(376, 22);
			this.chkTouchDraw.TabIndex = 27;
			this.chkTouchDraw.Text = "タッチで描画する（一部機種でペンを有効にする）";
			this.chkTouchDraw.UseVisualStyleBackColor = true;
			// 
			// chkDisableAutoSelect
			// 
			this.chkDisableAutoSelect.AutoSize = true;
			this.chkDisableAutoSelect.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkDisableAutoSelect.ForeColor = System.Drawing.Color.White;
			this.chkDisableAutoSelect.Location = new System.Drawing.Point(334, 497);
			this.chkDisableAutoSelect.Name = "chkDisableAutoSelect";
			this.chkDisableAutoSelect.Size = new System.Drawing.Size(296, 22);
			this.chkDisableAutoSelect.TabIndex = 28;
			this.chkDisableAutoSelect.Text = "自動で選択に遷移しない(連続描画)";
			this.chkDisableAutoSelect.UseVisualStyleBackColor = true;
			// 
			// btnUpload
			// 
			this.btnUpload.Font = new System.Drawing.Font("メイリオ", 12F);
			this.btnUpload.Location = new System.Drawing.Point(255, 668);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(206, 42);
			this.btnUpload.TabIndex = 29;
			this.btnUpload.Text = "アップロード";
			this.btnUpload.UseVisualStyleBackColor = true;
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// txtProxyUser
			// 
			this.txtProxyUser.BackColor = System.Drawing.Color.White;
			this.txtProxyUser.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProxyUser.Location = new System.Drawing.Point(123, 527);
			this.txtProxyUser.MaxLength = 32;
			this.txtProxyUser.Name = "txtProxyUser";
			this.txtProxyUser.Size = new System.Drawing.Size(161, 29);
			this.txtProxyUser.TabIndex = 30;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(21, 533);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(94, 20);
			this.label9.TabIndex = 32;
			this.label9.Text = "ユーザー名";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(25, 564);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(86, 20);
			this.label10.TabIndex = 33;
			this.label10.Text = "パスワード";
			// 
			// txtProxyPass
			// 
			this.txtProxyPass.BackColor = System.Drawing.Color.White;
			this.txtProxyPass.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProxyPass.Location = new System.Drawing.Point(123, 561);
			this.txtProxyPass.MaxLength = 32;
			this.txtProxyPass.Name = "txtProxyPass";
			this.txtProxyPass.PasswordChar = '*';
			this.txtProxyPass.Size = new System.Drawing.Size(161, 29);
			this.txtProxyPass.TabIndex = 34;
			// 
			// chkHistoryView
			// 
			this.chkHistoryView.AutoSize = true;
			this.chkHistoryView.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkHistoryView.ForeColor = System.Drawing.Color.White;
			this.chkHistoryView.Location = new System.Drawing.Point(334, 612);
			this.chkHistoryView.Name = "chkHistoryView";
			this.chkHistoryView.Size = new System.Drawing.Size(199, 22);
			this.chkHistoryView.TabIndex = 35;
			this.chkHistoryView.Text = "履歴表示を有効にする";
			this.chkHistoryView.UseVisualStyleBackColor = true;
			// 
			// chkHistoryRecord
			// 
			this.chkHistoryRecord.AutoSize = true;
			this.chkHistoryRecord.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.chkHistoryRecord.ForeColor = System.Drawing.Color.White;
			this.chkHistoryRecord.Location = new System.Drawing.Point(35, 612);
			this.chkHistoryRecord.Name = "chkHistoryRecord";
			this.chkHistoryRecord.Size = new System.Drawing.Size(199, 22);
			this.chkHistoryRecord.TabIndex = 36;
			this.chkHistoryRecord.Text = "履歴記録を有効にする";
			this.chkHistoryRecord.UseVisualStyleBackColor = true;
			// 
			// FrmSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(709, 736);
			this.ControlBox = false;
			this.Controls.Add(this.chkHistoryRecord);
			this.Controls.Add(this.chkHistoryView);
			this.Controls.Add(this.txtProxyPass);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtProxyUser);
			this.Controls.Add(this.btnUpload);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.chkDisableRoughview);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkIsUseIEProxy);
			this.Controls.Add(this.lblZoomCheck);
			this.Controls.Add(this.lblTabCheck);
			this.Controls.Add(this.chkOffUIA);
			this.Controls.Add(this.chkSaveObjectFile);
			this.Controls.Add(this.lblTab);
			this.Controls.Add(this.chkDisableAutoSelect);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.lblZoom);
			this.Controls.Add(this.chkSkipUpdateAtStartup);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmSetting";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Load += new System.EventHandler(this.FrmSetting_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSetting_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbEraseSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trbTwoFinger)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
