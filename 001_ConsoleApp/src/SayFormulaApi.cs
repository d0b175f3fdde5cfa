/*
 * Runs a console front end for the library's dialogs. SolvePrimalProblem makes a hidden host form
 * and forces its window handle into being. It then starts a background thread that reads standard
 * input, and runs a message loop that has no main form. Each line is split on spaces and handed to
 * RunCommand through Invoke on the UI thread, so commands run strictly one after another. Results
 * print as name=value lines, a failed command prints "error: " plus its innermost message, and
 * reading goes on. "quit" or the end of input posts ExitThread, which ends the loop and lets the
 * method return.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ManagedCSharp;

namespace SayFormulaApi
{
    /// <summary>
    /// プログラムの開始。ホストアプリケーションの役をする: 隠れたホストウィンドウを一つ持ち、
    /// 標準入力から打たれたコマンドを一つずつUIスレッドで実行する。
    /// The program's start, in the host application's part: it owns one hidden host window, whose
    /// handle goes wherever a dialog asks for a host, owner or toolbar window, and runs the typed
    /// commands one after another on the UI thread. The bounds it passes are the primary screen's
    /// working area.
    /// </summary>
    public class Program
    {
        const string USAGE = "usage: setting <ini> [<log file>] | pdf <ini> | page <block file> <pages> | fusen <json file> | fusen-update <mode> <oid> [<json file>] | fusen-close | tohtml <pdf file> <html out> | html <html file> | quit";

        /// <summary>
        /// Created once in SolvePrimalProblem and never shown. Its handle is the hwnd every dialog
        /// receives, and its Invoke and BeginInvoke carry work from the reader thread onto the UI
        /// thread.
        /// </summary>
        static Form host;

        public static int SolvePrimalProblem(object[] args)
        {
            host = new Form();
            // Reading Handle creates the window now. Invoke from the reader thread needs a created
            // handle, so the handle must exist before the thread on the next line starts.
            IntPtr hwnd = host.Handle;     // ホストウィンドウ(表示しない)
            // A background thread, so it never keeps the process alive once the message loop has
            // ended.
            new Thread(ReadCommands) { IsBackground = true }.Start();
            // Runs until ReadCommands posts ExitThread; only then does the method return 0.
            Application.Run();
            return 0;
        }

        // 標準入力を一行ずつ読む。quit か入力の終わりで終了する
        static void ReadCommands()
        {
            string line;
            // Surrounding spaces are ignored only when testing for quit: " quit " stops the loop,
            // but "QUIT" does not and goes on to RunCommand.
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit")
            {
                try
                {
                    // Invoke waits until RunCommand returns, so no new line is read while a
                    // ShowDialog is open. An exception thrown inside RunCommand comes back to this
                    // thread and is caught below.
                    host.Invoke(new Action(() => RunCommand(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
                }
                catch (Exception ex)
                {
                    // For example, "page b.bin x" fails in long.Parse, prints the format error's
                    // message, and reading continues.
                    Console.WriteLine("error: " + ex.GetBaseException().Message);
                }
            }
            host.BeginInvoke(new Action(Application.ExitThread));
        }

        static void RunCommand(string[] w)
        {
            IntPtr hwnd = host.Handle;
            // Every dialog gets the hidden form as its host and the primary screen's working area
            // as its bounds. For example, a 1920x1080 screen with a 40-pixel taskbar at the bottom
            // gives left 0, top 0, right 1920 and bottom 1040.
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            // An empty or all-space line yields no words and falls to default. A known command
            // with too few words also fails its when clause and prints USAGE.
            switch (w.Length > 0 ? w[0] : "")
            {
                case "setting" when w.Length > 1:
                    var setting = new FrmSetting { hwndAcro = hwnd, iniPathFn = w[1], leftAcro = wa.Left, topAcro = wa.Top, rightAcro = wa.Right, bottomAcro = wa.Bottom };
                    // A third word switches the log flag on and passes that word as the log path.
                    if (w.Length > 2)
                    {
                        setting.isWriteLog2 = 1;
                        setting.operateLog2DirFn = w[2];
                    }
                    using (setting)
                        setting.ShowDialog();
                    // After the dialog closes, every public field of FrmSetting whose name starts
                    // with "return" prints as name=value. The values are read by reflection from
                    // the object even though it has been disposed.
                    foreach (FieldInfo field in typeof(FrmSetting).GetFields())
                        if (field.Name.StartsWith("return"))
                            Console.WriteLine(field.Name + "=" + field.GetValue(setting));
                    break;
                case "pdf" when w.Length > 1:
                    var pdf = new FrmPDF { hwndAcro = hwnd, iniPathFn = w[1], leftAcro = wa.Left, topAcro = wa.Top, rightAcro = wa.Right, bottomAcro = wa.Bottom };
                    using (pdf)
                        pdf.ShowDialog();
                    Console.WriteLine("returnValue=" + pdf.returnValue);
                    break;
                case "page" when w.Length > 2:
                    var page = new FrmPageSetting { hwndAcro = hwnd, leftAcro = wa.Left, topAcro = wa.Top, rightAcro = wa.Right, bottomAcro = wa.Bottom };
                    // A missing block file starts as 1688 zero bytes. The bytes are written back
                    // to that path, creating the file, only when returnValue is 0. So "page
                    // new.bin 5" leaves no file unless the dialog returns 0.
                    page.pPageSettingbyte = File.Exists(w[1]) ? File.ReadAllBytes(w[1]) : new byte[1688];
                    page.maxpage = long.Parse(w[2]);
                    using (page)
                        page.ShowDialog();
                    Console.WriteLine("returnValue=" + page.returnValue);
                    if (page.returnValue == 0)
                        File.WriteAllBytes(w[1], page.pPageSettingbyte);
                    break;
                case "fusen" when w.Length > 1:
                    // The fusen view is shown with Show, not ShowDialog, so this command returns
                    // at once and later lines can update or close the view while it stays open.
                    FrmFusenView.Instance.jsonson = File.ReadAllText(w[1]);
                    FrmFusenView.Instance.hwndOwner = hwnd;
                    FrmFusenView.Instance.hwndToolbar = hwnd;
                    FrmFusenView.Instance.leftOpenPos = wa.Left;
                    FrmFusenView.Instance.topOpenPos = wa.Top;
                    FrmFusenView.Instance.Show();
                    break;
                case "fusen-update" when w.Length > 2:
                    // Mode and oid must parse as int, otherwise the error line is printed. Without
                    // a fourth word the contents passed are an empty string.
                    FrmFusenView.Instance.UpdateContents(int.Parse(w[1]), int.Parse(w[2]), w.Length > 3 ? File.ReadAllText(w[3]) : "");
                    break;
                case "fusen-close":
                    if (FrmFusenView.IsShown())
                        FrmFusenView.Instance.CloseForm();
                    break;
                case "tohtml" when w.Length > 2:
                    string pdfPath = Path.GetFullPath(w[1]);
                    // The PDF path is made absolute and split into its folder, ending with a
                    // separator, and its file name. For example, "tohtml doc.pdf out" run in
                    // C:\work passes "C:\work\" and "doc.pdf". The printed line only echoes the
                    // third word with ".html" appended.
                    tohtml.ExecToHtml(hwnd, Path.GetDirectoryName(pdfPath) + Path.DirectorySeparatorChar, Path.GetFileName(pdfPath), w[2], "");
                    Console.WriteLine("tohtml started: " + w[2] + ".html");
                    break;
                case "html" when w.Length > 1:
                    int value = 0;
                    // value goes in by reference but is not printed afterwards.
                    tohtml.FrmHtmlOpen(hwnd, hwnd, wa.Left, wa.Top, ref value, Path.GetFullPath(w[1]));
                    break;
                default:
                    Console.WriteLine(USAGE);
                    break;
            }
        }
    }
}
