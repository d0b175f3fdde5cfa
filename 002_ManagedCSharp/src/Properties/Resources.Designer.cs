namespace ManagedCSharp.Properties {
    
    
    /// <summary>
    ///   指定された型の、ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して、自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ManagedCSharp.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string __RFCDateServer {
            get {
                return ResourceManager.GetString("__RFCDateServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string AXELANOTE_HKLM_REGKEY {
            get {
                return ResourceManager.GetString("AXELANOTE_HKLM_REGKEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string AXELANOTE_REGKEY {
            get {
                return ResourceManager.GetString("AXELANOTE_REGKEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_b_noOutSide {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_b_noOutSide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_h {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_l {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_l", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_l_b {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_l_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_l_b_noOutSide {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_l_b_noOutSide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_l_noOutSide {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_l_noOutSide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_l_t {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_l_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_l_t_noOutSide {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_l_t_noOutSide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_r {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_r_b {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_r_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_r_b_noOutSide {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_r_b_noOutSide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_r_noOutside {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_r_noOutside", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_r_t {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_r_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_r_t_noOutSide {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_r_t_noOutSide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cuspicEdge_t {
            get {
                object obj = ResourceManager.GetObject("cuspicEdge_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap dropsown_bottom {
            get {
                object obj = ResourceManager.GetObject("dropsown_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap dropsown_list_check {
            get {
                object obj = ResourceManager.GetObject("dropsown_list_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_exit_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_exit_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_exit_s {
            get {
                object obj = ResourceManager.GetObject("icon_menu_exit_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_figure_square_circle_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_figure_square_circle_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_figure_square_dotted_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_figure_square_dotted_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_figure_square_dottedcircle_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_figure_square_dottedcircle_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_figure_square_fill_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_figure_square_fill_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_figure_square_line_n1 {
            get {
                object obj = ResourceManager.GetObject("icon_menu_figure_square_line_n1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_letter_bordering_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_letter_bordering_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_letter_normal_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_letter_normal_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_line_arrow_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_line_arrow_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_line_dotted_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_line_dotted_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_menu_line_line_n {
            get {
                object obj = ResourceManager.GetObject("icon_menu_line_line_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_arrow_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_arrow_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_arrow_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_arrow_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_black_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_black_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_blue_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_blue_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_green_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_green_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_light_blue_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_light_blue_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_opacity_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_opacity_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_opacity_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_opacity_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_orange_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_orange_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_pink_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_pink_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_purple_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_purple_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_red_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_red_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_trans_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_trans_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_trans_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_trans_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_white_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_white_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_trans128_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_trans128_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_trans128_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_trans128_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_trans32_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_trans32_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_trans32_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_trans32_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_trans64_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_trans64_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_color_yellow_trans64_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_color_yellow_trans64_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_doublestroke_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_doublestroke_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_doublestroke_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_doublestroke_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_arc_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_arc_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_arc_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_arc_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_check_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_check_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_check_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_check_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_circle_line_dot_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_circle_line_dot_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_circle_line_dot_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_circle_line_dot_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_circle_line_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_circle_line_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_circle_line_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_circle_line_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_circle_line_toSub_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_circle_line_toSub_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_circle_line_toSub_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_circle_line_toSub_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_cornerroundsquare_line_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_cornerroundsquare_line_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_cornerroundsquare_line_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_cornerroundsquare_line_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_image_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_image_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_image_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_image_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_dot_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_dot_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_dot_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_dot_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_rbl_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_rbl_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_rbl_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_rbl_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_rl_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_rl_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_rl_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_rl_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_tb_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_tb_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_tb_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_tb_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_tbl_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_tbl_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_tbl_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_tbl_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_toSub_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_toSub_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_toSub_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_toSub_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_trb_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_trb_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_trb_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_trb_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_trl_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_trl_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_trl_rbl {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_trl_rbl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_trl_rl {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_trl_rl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_line_trl_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_line_trl_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_square_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_square_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_date_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_date_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_date_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_date_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_frame_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_frame_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_frame_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_frame_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_seal_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_seal_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_seal_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_seal_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_stampset_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_stampset_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_figure_stamp_stampset_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_figure_stamp_stampset_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_0_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_0_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_0_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_0_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_1_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_1_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_1_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_1_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_2_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_2_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_2_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_2_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_3_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_3_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_3_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_3_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_4_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_4_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_4_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_4_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_5_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_5_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_5_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_5_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_6_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_6_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_6_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_6_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_7_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_7_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_7_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_7_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_8_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_8_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_8_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_8_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_9_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_9_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fillcolor_9_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fillcolor_9_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_font_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_font_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_font_outline_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_font_outline_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_font_outline_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_font_outline_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_font_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_font_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_font_template_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_font_template_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_font_template_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_font_template_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_green_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_green_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_green_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_green_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_orange_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_orange_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_orange_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_orange_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_red_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_red_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_red_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_red_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_yellow_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_yellow_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_fusen_yellow_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_fusen_yellow_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_line_freeform_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_line_freeform_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_line_freeform_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_line_freeform_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_dot_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_dot_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_dot_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_dot_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_cloud_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_cloud_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_cloud_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_cloud_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_dashdot_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_dashdot_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_dashdot_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_dashdot_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_dashdotdot_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_dashdotdot_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_dashdotdot_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_dashdotdot_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_dotted_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_dotted_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_dotted_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_dotted_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_double_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_double_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_double_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_double_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_minidotted_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_minidotted_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_minidotted_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_minidotted_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_solid_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_solid_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_style_solid_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_style_solid_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_1_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_1_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_1_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_1_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_10_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_10_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_10_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_10_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_11_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_11_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_11_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_11_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_12_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_12_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_12_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_12_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_2_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_2_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_2_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_2_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_3_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_3_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_3_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_3_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_4_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_4_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_4_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_4_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_5_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_5_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_5_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_5_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_6_n {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_6_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pd_stroke_weight_6_s {
            get {
                object obj = ResourceManager.GetObject("icon_pd_stroke_weight_6_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap MenuIconForCalcurateDPI {
            get {
                object obj = ResourceManager.GetObject("MenuIconForCalcurateDPI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_check {
            get {
                object obj = ResourceManager.GetObject("parts_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_btm_left {
            get {
                object obj = ResourceManager.GetObject("parts_pd_btm_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_btm_mid {
            get {
                object obj = ResourceManager.GetObject("parts_pd_btm_mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_btm_right {
            get {
                object obj = ResourceManager.GetObject("parts_pd_btm_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_mid_left {
            get {
                object obj = ResourceManager.GetObject("parts_pd_mid_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_mid_right {
            get {
                object obj = ResourceManager.GetObject("parts_pd_mid_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_top_left {
            get {
                object obj = ResourceManager.GetObject("parts_pd_top_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_top_mid {
            get {
                object obj = ResourceManager.GetObject("parts_pd_top_mid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_top_right {
            get {
                object obj = ResourceManager.GetObject("parts_pd_top_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap parts_pd_top_triangle {
            get {
                object obj = ResourceManager.GetObject("parts_pd_top_triangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string REG1KEY {
            get {
                return ResourceManager.GetString("REG1KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string REG1VALIABLE {
            get {
                return ResourceManager.GetString("REG1VALIABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string REG2KEY {
            get {
                return ResourceManager.GetString("REG2KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string REG2VALIABLE {
            get {
                return ResourceManager.GetString("REG2VALIABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string REG3KEY {
            get {
                return ResourceManager.GetString("REG3KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string REG3VALIABLE {
            get {
                return ResourceManager.GetString("REG3VALIABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string RFCDateServer {
            get {
                return ResourceManager.GetString("RFCDateServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string RUNCOUNT {
            get {
                return ResourceManager.GetString("RUNCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRIALDURATION {
            get {
                return ResourceManager.GetString("TRIALDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string WRITELOG2EXPERIMENTAL_URL {
            get {
                return ResourceManager.GetString("WRITELOG2EXPERIMENTAL_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String に似たローカライズされた文字列を検索します。
        /// </summary>
        internal static string WRITELOG2EXPERIMENTAL_VAL {
            get {
                return ResourceManager.GetString("WRITELOG2EXPERIMENTAL_VAL", resourceCulture);
            }
        }
    }
}
