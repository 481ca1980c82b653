using System.Drawing;
using System.Windows.Forms;

namespace FlashCfgWriter
{
    public static class Loader
    {
        public static Theme CreateDarkTheme()
        {
            return new Theme() { BackColor = Color.FromArgb(45, 45, 48), ForeColor = Color.FromArgb(241, 241, 241) };
        }

        // Applies the theme to the control and to every control nested in it.
        public static void Load(Control control, Theme theme)
        {
            control.BackColor = theme.BackColor;
            control.ForeColor = theme.ForeColor;
            foreach (Control child in control.Controls)
                Load(child, theme);
        }
    }
}
