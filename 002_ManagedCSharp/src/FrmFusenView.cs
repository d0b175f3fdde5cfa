/*
 * Shows a movable, borderless tool window that lists notes parsed from a JSON string, drawing each
 * element of the "a" array as a colored PictureBox, with an edit link on the one note whose oid
 * matches the target id. The caller takes the form from Instance, sets hwndToolbar, hwndOwner,
 * leftOpenPos, topOpenPos and jsonson, and then shows it. Load positions the window, parses and
 * counts the notes, builds the boxes and renders them through Updateview. UpdateContents later
 * retargets, appends, replaces or removes a note and rebuilds. JsonsonObj, TotalCountjson and
 * PicAry are shared across these methods and must stay in step: PicAry has exactly TotalCountjson
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;

namespace ManagedCSharp {
    public class FrmFusenView : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Backing field for Instance; it is replaced whenever the previous form is null or
		/// disposed.
		/// </summary>
		private static FrmFusenView _instance = null;

        public int returnValue;

        /// <summary>
        /// Requested screen position; Load clamps it into the working area of the screen that holds
        /// hwndToolbar.
        /// </summary>
        public int leftOpenPos;

        public int topOpenPos;

        public string  txt;

        /// <summary>
        /// Load installs this handle as the window's owner through SetWindowLong.
        /// </summary>
        public System.IntPtr hwndOwner;

        public System.IntPtr hwndToolbar;

        public int value;

        /// <summary>
        /// Read only once, in Load; it must be an object with an array "a", whose elements carry a
        /// "data" object, and with an integer "tgoid".
        /// </summary>
        public string jsonson;

        /// <summary>
        /// Parsed form of jsonson; UpdateContents edits it in place, so it is the live model that
        /// Updateview draws.
        /// </summary>
        private Newtonsoft.Json.Linq.JObject JsonsonObj;

        /// <summary>
        /// Number of notes; DeletePicAry and Updateview loop up to this value, so it must equal
        /// PicAry's length.
        /// </summary>
        private int TotalCountjson = 0;

        private System.Windows.Forms.PictureBox[] PicAry;

        private System.Windows.Forms.LinkLabel Lnk;

        /// <summary>
        /// oid of the note drawn at full height with the link; taken from tgoid at load and changed
        /// by UpdateContents.
        /// </summary>
        private int TgtObjId = 0;

        /// <summary>
        /// Client coordinates of the last left-button press; they anchor the window drag.
        /// </summary>
        private Point mousePoint;

		// 上マージン行間を設定する
		int Marginwidth = 20;
		/// <summary>
		/// Margins in pixels: Marginheight is the gap above the first box and between boxes,
		/// Marginwidth is the left inset, and four Marginwidths are subtracted from the box width.
		/// </summary>
		int Marginheight = 20;
		
		// スタイル設定
		[DllImport("user32.dll", EntryPoint = "SetWindowLong")]
		static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

		// ログバッファに書く
		[DllImport("MemoDLL.Dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int WriteLog(int level, [In][MarshalAs(UnmanagedType.LPWStr)] string str);
		
		// 任意のメッセージを送信する
		[DllImport("MemoDLL.Dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int SendMessageFromCCsharpToHwndToolbar(int mode, int value, [In][MarshalAs(UnmanagedType.LPWStr)] string str);
		
		
        // プロパティー用プログラム
        /// <summary>
        /// The Instance for singleton.
        /// </summary>
        public static FrmFusenView Instance
        {
            get
            {
                // static変数の設定
                if (_instance == null || _instance.IsDisposed)
                {
                	// A disposed form cannot be shown again, so a new one is built; its public
                	// fields must then be set again, because Load reads them.
                	_instance = new FrmFusenView();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Determines wether a form of Instance is shown.
        /// </summary>
        /// <returns> true if Form is not null
        /// and Visible property is true otherwise false.</returns>
        public static bool IsShown()
        {
            // A form that was closed but not yet replaced reports false through Visible.
            if (_instance == null)
            {
                return false;
            }
            if (!_instance.Visible)
            {
                return false;
            }
            return true;
        }
        
        public FrmFusenView ()
        {
                InitializeComponent();
        }

        /// <summary>
        /// Runs once before first display; if the JSON is bad, it returns early and the window
        /// shows only the close button.
        /// </summary>
        private void FrmFusenView_Load ( object sender, EventArgs e )
        {
            // Notepadの表示されているスクリーンを取得する
            Screen scr = Screen.FromHandle(hwndToolbar);
            // 横軸座標作る
            int tmp_left = leftOpenPos;
            // Clamps left into the working area. For example, with Left 0, Width 1920 and a form
            // width of 613, a leftOpenPos of 1500 becomes 1307 and -50 becomes 0. The first test
            // wins when the form is wider than the area.
            if ( tmp_left < scr.WorkingArea.Left )
            	tmp_left = scr.WorkingArea.Left;
			//                               画面幅                     フォーム幅
			else if ( scr.WorkingArea.Left+scr.WorkingArea.Width-Width < tmp_left )
				tmp_left = scr.WorkingArea.Left+scr.WorkingArea.Width-Width;

			// 縦座標作る
            int tmp_top = topOpenPos;
            // Same clamping on the vertical axis, using the form height.
            if ( tmp_top < scr.WorkingArea.Top )
            	tmp_top = scr.WorkingArea.Top;
			//                                画面高                       フォーム高
			else if ( scr.WorkingArea.Top+scr.WorkingArea.Height-Height < tmp_top )
				tmp_top = scr.WorkingArea.Top+scr.WorkingArea.Height-Height;

            // このスクリーンに再配置する。
            Location = new System.Drawing.Point(tmp_left,tmp_top);
            
			// タイトルバーを抑制する
			this.ControlBox = false;
			// With ControlBox false, an empty Text leaves no title bar.
			this.Text = "";
			
			// Notepadにモーダレス設定する		
			SetWindowLong(Handle, -8, (int)(System.IntPtr)hwndOwner);

			
			// LinkLabel生成
			Lnk = new System.Windows.Forms.LinkLabel();
			Lnk.BackColor = System.Drawing.Color.Transparent;
			Lnk.Text = "編集";
			Lnk.Font = new System.Drawing.Font("メイリオ", 10f);
			// Lnk is not added to Controls here; Updateview gives it a parent only when it finds
			// the target note.
			Lnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LnkClicked);

			try {
                // On a parse failure the error is logged at level 2 and the method returns,
                // leaving PicAry null and TotalCountjson at 0.
                JsonsonObj = JObject.Parse(jsonson);
            } catch (Exception ex) {
                WriteLog(2, "jsonson Parse error:" + ex.Message);
                return; 
            }
			try {
                // A missing "a" or a missing "tgoid" throws here, which sends control to the catch
                // below.
                foreach(JToken childs in (IEnumerable<JToken>)JsonsonObj["a"]) {
                    TotalCountjson++;
                }
                TgtObjId = (int)JsonsonObj["tgoid"];
			} catch (Exception ex) {
                 WriteLog(2, "jsonson totalcount error:" + ex.Message);
                // No boxes are made, so the count goes back to 0 as well.
                TotalCountjson = 0;
                return; 
            }
            // The boxes must exist before Updateview runs, because it indexes PicAry directly.
            CreatePicAry();
            Updateview();
        }

        // フォームを閉じるとき
        public void CloseForm()
        {
            cancelform();
        }
        
        private void CreatePicAry()
        {
        	// 吹き出しを描画するための描画エレメントを確保する
            PicAry = new System.Windows.Forms.PictureBox[TotalCountjson];
            for (int i = 0; i < TotalCountjson; i++) {
                PicAry[i] = new System.Windows.Forms.PictureBox();                
                Controls.Add(PicAry[i]);
            }        	
        }
        
        private void DeletePicAry()
        {
			// 吹き出しを描画するための描画エレメントを開放する        	
			for (int i = 0; i < TotalCountjson; i++) {
    			if (PicAry[i].Image != null) PicAry[i].Image.Dispose();
    			PicAry[i].Dispose();
			}
        }

        //　onpaintの代わり
        private void Updateview()
       {
            System.Drawing.Font thisfont;
            string txt;
       	
       	this.SuspendLayout();
	
		// need for rescaling
        this.AutoScrollPosition = new System.Drawing.Point (0, 0);
            
        // This tiny bitmap only supplies a Graphics for MeasureString; its size has no effect on
        // the measurement.
        Bitmap CalcBmp = new Bitmap(10,10);
		Graphics CalcGra = Graphics.FromImage(CalcBmp);
       		
        for (int i=0; i<TotalCountjson; i++) {
			try {
            	var childs = (JObject)JsonsonObj["a"][i]["data"];
            	var fontname = childs["fname"];
            	var fsize = (int)childs["fsize"];
            	thisfont =  new Font(fontname.ToString(), fsize/ManagedClass.rateSpD);
            	
               	RectangleF stringRect = new RectangleF();
               	StringFormat sf2 = new StringFormat();
            	SizeF size2 = new SizeF();

               	// The first line holds classi and subj, and hon follows on the next line; a
               	// missing field is concatenated as empty text.
               	txt = childs["classi"] + " " + childs["subj"] + "\n" + childs["hon"];               	
               	
            	Bitmap OneBmp;
            	   	
               	// 対象付箋は、立ち上げ時と、編集時に入る
               	if ((int)childs["oid"] == TgtObjId) {
               	
					// 変更点は、対象付箋の時に
					// 全体幅						太枠				隙間
               		stringRect.X = (float)0;
               		stringRect.Y = (float)0;
               		// Wrap width is the form width minus five margins; for example, 613 - 20 - 60
               		// = 533 px.
               		stringRect.Width = (float)(this.Width - Marginwidth - Marginwidth*3);
               		// A very tall limit keeps the measurement from cutting the wrapped text
               		// vertically.
               		stringRect.Height = 32768;// デフォルト32768だった

               		// 描画領域の指定
               		sf2.Alignment = StringAlignment.Near;
               		sf2.LineAlignment = StringAlignment.Near;
               		// windows のc#でウィンドウ幅に実フォントを表示する時のサイズを算出する
               		// 折り返しは[横幅(pix)][行間(pix)]で決定する
               		// Bitmapは、状況にあわせて、作られているので、毎回演算する必要がある
               		size2 = CalcGra.MeasureString(txt,  thisfont, (int)stringRect.Width, sf2);	
               		
					// 対象付箋は、フォントサイズが違うこともある				
					OneBmp = new Bitmap(this.MaximumSize.Width, (int)size2.Height+Lnk.Font.Height);					
				}
               	else {
					// A non-target note gets a bitmap only one font line tall, so its text beyond
					// the first line is clipped.
					OneBmp = new Bitmap(this.MaximumSize.Width, thisfont.Height);                				
				}
        		Graphics TgtGrap = Graphics.FromImage(OneBmp);

    			// Draws text without antialiasing.
    			TgtGrap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;

                // 付箋の新規作成
                PicAry[i].Left = Marginwidth;
                // Boxes stack downward with a 20 px gap. With heights 30 and 100, the tops are 20,
                // 70 and 190.
                if ( i == 0 )
                    PicAry [i].Top = Marginheight;
                else
                    PicAry [i].Top = PicAry[i-1].Top + PicAry[i-1].Height + Marginheight;
					
				// 原寸大の画像を設定
               	// 対象付箋は、立ち上げ時と、編集時に入る
               	if ((int)childs["oid"] == TgtObjId) {
                	//(太枠                              隙間)     
                	PicAry [i].Width = this.Width - Marginwidth-Marginwidth*3;
               		PicAry [i].Height = (int)size2.Height+Lnk.Font.Height;
               	}
               	else {
                	//(太枠                              隙間)     
                	PicAry [i].Width = this.Width - Marginwidth-Marginwidth*3;
               		PicAry [i].Height = thisfont.Height;
               	}
               	
				// 色情報を設定
				int r = (int)childs["r"];
				int g = (int)childs["g"];
				int b = (int)childs["b"];		
    			// Opaque color from r, g and b; a value outside 0–255 makes FromArgb throw, which
    			// is caught below.
    			Brush bushNext = new SolidBrush(Color.FromArgb(255,r,g,b));
                        		            
                // 色情報を送る
                TgtGrap.FillRectangle(bushNext, 0, 0, PicAry[i].Width, PicAry[i].Height);
                
                // Text is drawn in a box-sized rectangle, so the target note wraps at the same
                // width it was measured with; for other notes the rectangle clips to one line.
                stringRect = new RectangleF(0, 0, (float)PicAry[i].Width, (float)PicAry [i].Height);

               	TgtGrap.DrawString(txt,  thisfont, Brushes.Black, stringRect, sf2);   

				// グラフィクスを開放する
				TgtGrap.Dispose();
				thisfont.Dispose();
				bushNext.Dispose();
				sf2.Dispose();
                                
                // The previous bitmap is freed before being replaced, so repeated redraws do not
                // accumulate images.
                if (PicAry [i].Image != null) PicAry [i].Image.Dispose();
                PicAry [i].Image = OneBmp;
                
				// 変更点は、対象付箋の時に
               	if ((int)childs["oid"] == TgtObjId) {
	                // The link moves into the target box's bottom-right corner. If no note matches
	                // TgtObjId, the link keeps its previous parent and visibility.
	                Lnk.Parent = PicAry [i];
	                Lnk.Left = PicAry [i].Width - Lnk.Width;
	                Lnk.Top = PicAry [i].Height - Lnk.Height;
	                Lnk.Visible = true;
                }
                
			} catch (Exception ex) {
                 // Logs the failing index and stops; the remaining boxes keep their earlier
                 // position, size and image, or stay empty.
                 WriteLog(2, "jsonson totalcount error:" + ex.Message+ " fusen:"+i.ToString());
                break; 
            }
        }
		CalcGra.Dispose();
        CalcBmp.Dispose();
       	this.ResumeLayout();
       }
       

        // 編集は、カレンダに移行して、カレンダから付箋ビリュへ移行する
        private void LnkClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
       		// 付箋ビュー・一覧画面から付箋編集を開始する
        	SendMessageFromCCsharpToHwndToolbar(58,TgtObjId,"");
        }

		// オーナーmouseを捕獲する
		private void FrmFusenView_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the form's background raises this; clicks on a note box go to the PictureBox
			// instead.
			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
				// カーソルの座標を記憶
				mousePoint = new Point(e.X, e.Y);
		}

		// ウィンドウ移動をする
		private void FrmFusenView_MouseMove(object sender, MouseEventArgs e)
		{
			// Moves the window by the cursor's offset from the anchor. Because the window follows
			// the cursor, each event applies only the newest step.
			if((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// マウスがどれだけ移動したかを計算しフォームの座標を移動させる
				Left = Left + (e.X - mousePoint.X);
				Top = Top + (e.Y - mousePoint.Y);
			}
		}

        private void btnCancel_Click ( object sender, EventArgs e )
        {
            cancelform();
        }

        // 付箋描画閉じる用メソッド
        private void cancelform ()
        {
            // The boxes and their bitmaps are freed first, then the link, and only then is the
            // form closed.
            DeletePicAry();
            Lnk.Dispose();
            Close();
            GC.Collect();
        }

		/// <summary>
		/// Mode 0 retargets and redraws, mode 1 appends a note, mode 2 replaces the note with oid
		/// cv, and mode 3 removes it; any other mode does nothing. Parse errors here are not
		/// caught.
		/// </summary>
		public void UpdateContents(int mode, int cv, string json)
        {
            if (mode == 0)
            {
            	TgtObjId = cv;
            	Updateview();
            }
            else if (mode == 1)
            {
                // After the cast, section is the same array that JsonsonObj already holds, so Add
                // appends in place.
                Newtonsoft.Json.Linq.JArray section = new Newtonsoft.Json.Linq.JArray();
                //JSONオブジェクトを配列型にパースする
                section = (Newtonsoft.Json.Linq.JArray)JsonsonObj["a"];

                JObject iobj = JObject.Parse(json);
                // The caller's cv overrides any oid in the JSON; the JSON must contain a "data"
                // object.
                iobj["data"]["oid"] = cv;
                section.Add(iobj);
                JsonsonObj["a"].Replace(section);

                // 付箋対象は、新規なので編集ボタンは解除している
                Lnk.Parent = this;
                Lnk.Visible = false;

                TgtObjId = cv;
                // The old array is freed using the old count before the count changes. For
                // example, with 3 notes, 3 boxes are freed, the count becomes 4 and 4 are built.
                DeletePicAry();
                TotalCountjson++;
                CreatePicAry();
                Updateview();
            }
            else if (mode == 2)
            {
            	// jsonsの配列より、当該objid番目を抽出して、jsonに置き換える
	            for (int i = 0; i < TotalCountjson; i++) {
                    // Only the first note with a matching oid is replaced; the count is unchanged,
                    // so the existing boxes are reused. If nothing matches, nothing happens.
                    if ((int)JsonsonObj["a"][i]["data"]["oid"] == cv) {
	                    JObject iobj = JObject.Parse(json);
	                    iobj["data"]["oid"] = cv;
	                    JsonsonObj["a"][i].Replace(iobj);
	                    Updateview();
	                    break;
	                }    
	            }
	        }
	        else if (mode == 3)
            {
                
	            // jsonsの配列より、当該objid番目を抽出して、削除する
	            for (int i = 0; i < TotalCountjson; i++) {
                    if ((int)JsonsonObj["a"][i]["data"]["oid"] == cv) {

				        // 削除要素配列
				        JsonsonObj["a"][i].Remove();
		        
		                // 付箋対象は、削除なので編集ボタンは解除している
		                Lnk.Parent = this;
		                Lnk.Visible = false;

		                DeletePicAry();
		                TotalCountjson--;
		                CreatePicAry();
		                Updateview();
	                    break;
	                }    
	            }
	        	
	        }
        }
        
        private void FrmFusenView_Resize(object sender, EventArgs e)
        {
        }

        private void FrmFusenView_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose ( bool disposing )
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent ()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            // The negative Y places the close button partly above the client area, at its
            // top-right.
            this.btnCancel.Location = new System.Drawing.Point(525, -13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(38, 40);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "×";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // Sizes are defined for 144 DPI and scaled by the ratio to the actual DPI; at 96 DPI
            // they shrink to two thirds.
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // A scrollbar appears once the stacked boxes run past the window's height.
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ClientSize = new System.Drawing.Size(591, 968);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            // Minimum and maximum widths are equal, so only the height can be resized; Updateview
            // also uses this width for every note bitmap.
            this.MaximumSize = new System.Drawing.Size(591+22, 1536);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(591+22, 300);            
            this.Name = "FrmFusenView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FrmFusenView_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmFusenView_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmFusenView_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmFusenView_MouseMove);
            this.Resize += new System.EventHandler(this.FrmFusenView_Resize);            
            this.ResumeLayout(false);
        }
    }
}
