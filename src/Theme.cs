using System.Drawing;

namespace FlashCfgWriter
{
    // The colours that Loader applies to a form and its controls.
    public class Theme
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }
}
