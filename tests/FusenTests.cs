/*
 * Tests drive the one shared FrmFusenView instance through loading notes from JSON, each
 * UpdateContents mode, a mouse drag and closing. The helpers build one note's JSON, read the
 * heights of the form's private PictureBox array "PicAry" through Ui.Get, and find the tallest
 * box. The tests use the tallest box's index to show which note is the target. Show sets jsonson
 * and the open position before calling Show, so the form has them when it appears.
 */
using System.Linq;
using System.Windows.Forms;
using ManagedCSharp;
using Xunit;

namespace Tests
{
    /// <summary>Job 6: the sticky-note view, drawn, updated, dragged and closed.</summary>
    public class FusenTests
    {
        /// <summary>
        /// Builds one note wrapped in "data", with fixed font, category, subject and colour. hon is
        /// pasted in raw, so callers write "\\n" to put a JSON newline escape into the text.
        /// </summary>
        static string Note(int oid, string hon)
        {
            return "{\"data\": {\"oid\": " + oid + ", \"fname\": \"DejaVu Sans\", \"fsize\": 12, \"classi\": \"分類\", \"subj\": \"件名\", \"hon\": \"" + hon + "\", \"r\": 255, \"g\": 240, \"b\": 160}}";
        }

        static int[] Heights(FrmFusenView view)
        {
            return Ui.Get<PictureBox[]>(view, "PicAry").Select(box => box.Height).ToArray();
        }

        /// <summary>
        /// Returns the index of the first box with the greatest height; heights {40, 80, 40} give
        /// 1.
        /// </summary>
        static int Tallest(FrmFusenView view)
        {
            int[] heights = Heights(view);
            return System.Array.IndexOf(heights, heights.Max());
        }

        static FrmFusenView Show(string json)
        {
            FrmFusenView view = FrmFusenView.Instance;
            view.jsonson = json;
            view.leftOpenPos = 100;
            view.topOpenPos = 50;
            view.Show();
            return view;
        }

        [Fact]
        public void NotesAreDrawnAndUpdatedByEachMode()
        {
            Ui.Run(() =>
            {
                // The target oid is 2, and only that note has two lines of text, so index 1 is
                // expected to be the tallest box.
                FrmFusenView view = Show("{\"tgoid\": 2, \"a\": [" + Note(1, "one") + ", " + Note(2, "two\\nlines") + ", " + Note(3, "three") + "]}");
                try
                {
                    Assert.Equal(3, Heights(view).Length);
                    Assert.Equal(1, Tallest(view));

                    // After mode 1 there are four boxes and the new last one, index 3, is the
                    // tallest.
                    view.UpdateContents(1, 7, Note(99, "added"));
                    Assert.Equal(4, Heights(view).Length);
                    Assert.Equal(3, Tallest(view));

                    int before = Heights(view)[3];
                    // Mode 2 changes the box at index 3; the four-line text must make it taller
                    // than before.
                    view.UpdateContents(2, 7, Note(0, "replaced\\nwith\\nmore\\nlines"));
                    Assert.True(Heights(view)[3] > before);

                    // Mode 3 leaves one box fewer, three in all.
                    view.UpdateContents(3, 2, "");
                    Assert.Equal(3, Heights(view).Length);

                    // Mode 0 with 1 as the second argument leaves index 0 as the tallest box.
                    view.UpdateContents(0, 1, "");
                    Assert.Equal(0, Tallest(view));

                    int left = view.Left, top = view.Top;
                    // 0x201 and 0x200 are the Win32 WM_LBUTTONDOWN and WM_MOUSEMOVE codes; moving
                    // 30 right and 20 down from the press point must move the form by the same
                    // offsets.
                    Ui.Mouse(view, 0x201, 300, 5, 1);
                    Ui.Mouse(view, 0x200, 330, 25, 1);
                    Assert.Equal(new[] { left + 30, top + 20 }, new[] { view.Left, view.Top });
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving the shared view
                    // open for later tests.
                    view.CloseForm();
                }
                Assert.False(FrmFusenView.IsShown());
            });
        }

        [Fact]
        public void JsonThatDoesNotParseOrLacksTheTargetShowsNoNotesAndCloses()
        {
            Ui.Run(() =>
            {
                // Text that doesn't parse still shows the form, but no boxes are built.
                FrmFusenView view = Show("{not json");
                Assert.True(FrmFusenView.IsShown());
                Assert.Null(Ui.Get<PictureBox[]>(view, "PicAry"));
                view.CloseForm();

                // Valid JSON without "tgoid" also yields no boxes.
                view = Show("{\"a\": [" + Note(1, "one") + "]}");
                Assert.Null(Ui.Get<PictureBox[]>(view, "PicAry"));
                view.CloseForm();
                Assert.False(FrmFusenView.IsShown());
            });
        }
    }
}
