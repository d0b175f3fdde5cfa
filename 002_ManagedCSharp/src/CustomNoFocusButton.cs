using System.Windows.Forms;

namespace ManagedCSharp
{
    /// <summary>
    /// フォーカスを取らないボタン
    /// A button that never takes the focus, so a click leaves the text box that had it active
    /// (FrmPageSetting inserts its page markers into that box).
    /// </summary>
    public class CustomNoFocusButton : Button
    {
        public CustomNoFocusButton()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
