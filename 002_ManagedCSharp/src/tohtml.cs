/*
 * Runs an external PDF-to-HTML converter on a background task and reports the outcome to a native
 * window through a custom message. wParam is 1 once the converter exits and 0 if the task faults,
 * with the error logged through WriteLog. ExecToHtml returns before conversion finishes, so the
 * caller must wait for the message. FrmHtmlOpen then shows a single shared form at a given
 * position and loads an HTML file into it.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace ManagedCSharp
{
    public class tohtml
    {
        private const Int32 WM_APP = 0x8000;               //Reference = msdn.microsoft.com/en-us/library/ms644930.aspx#_win32_Character_Sets
        /// <summary>
        /// Message id is 0x8000 + 101 = 0x8065; the receiving window must test for this same value.
        /// </summary>
        private const Int32 WM_APP_DONE_TOHTML = WM_APP + 101; //custom wm_app event

        [DllImport("User32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);   //Reference : http://pinvoke.net/default.aspx/user32/sendmessage.html

        [DllImport("MemoDLL.Dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern int WriteLog(int level, [MarshalAs(UnmanagedType.LPWStr)][In] String str);

        public static int ExecToHtml(IntPtr hwndOutMoat, string strPDFPath, string strPDFFn, string htmlout, string password)
        {
            var TaskWaitAndLoadClose = Task.Run(() =>
            {

                System.Diagnostics.Process pdfToHTML = new System.Diagnostics.Process();
                // The converter is looked up in poppler\bin beside the executing assembly, not on
                // the PATH.
                pdfToHTML.StartInfo.FileName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\poppler\\bin\\pdftohtml.exe";
                pdfToHTML.StartInfo.UseShellExecute = false;
                pdfToHTML.StartInfo.RedirectStandardOutput = false;
                pdfToHTML.StartInfo.RedirectStandardInput = false;
                pdfToHTML.StartInfo.CreateNoWindow = true;
                // Path and file name are joined with no separator, so strPDFPath must end with
                // one; quotes keep paths with spaces intact.
                pdfToHTML.StartInfo.Arguments = "-s -i -p -noframes \"" + strPDFPath + strPDFFn + "\" \"" + htmlout + "\"";
                pdfToHTML.Start();
                // The exit code is not read, so wParam 1 only means the converter exited.
                pdfToHTML.WaitForExit();
                pdfToHTML.Close();

                SendMessage(hwndOutMoat, WM_APP_DONE_TOHTML, (IntPtr)1, (IntPtr)0);
            });
            // When the converter cannot be started the host is still told, with wParam 0.
            TaskWaitAndLoadClose.ContinueWith(t =>
            {
                WriteLog(2, "tohtml error:" + t.Exception.GetBaseException().Message);
                SendMessage(hwndOutMoat, WM_APP_DONE_TOHTML, (IntPtr)0, (IntPtr)0);
            }, TaskContinuationOptions.OnlyOnFaulted);

            // Returns before the conversion completes.
            return 0;

        }

        public static void FrmHtmlOpen(IntPtr hwndOwner, IntPtr hwndToolbar,int xsDisp, int ysDisp, ref int value, string htmlPathFn)
        {
            WriteLog(0, "Open Html");
            // A second call while the form is visible keeps its current position and file.
            if(FrmHtml.IsShown())
            {
                return;
            }
            FrmHtml.Instance.hwndOwner = hwndOwner;
            FrmHtml.Instance.hwndToolbar = hwndToolbar;
            FrmHtml.Instance.leftOpenPos = xsDisp;
            FrmHtml.Instance.topOpenPos = ysDisp;
            FrmHtml.Instance.htmlPathFn = htmlPathFn;
            FrmHtml.Instance.Show();
            FrmHtml.Instance.loadhtml(htmlPathFn);
        }

    }

   
}
