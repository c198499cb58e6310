/*
 * Declares a TextBox with extra settings stored as auto-properties; it behaves as the inherited
 * TextBox, and each setting starts at its type's default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LorneTro.Windows
{
    public class TextBoxWithDefaultText : TextBox
    {
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public string DefaultText { get; set; }
        public Color DefaultTextColor { get; set; }
        public string DisplayName { get; set; }
        public bool IsRequire { get; set; }
        public string ValidatePattern { get; set; }
    }
}
