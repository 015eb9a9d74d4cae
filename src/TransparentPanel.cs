using System.Drawing;
using System.Windows.Forms;

namespace SelveNo
{
    /// <summary>
    /// A panel whose background lets what is behind it show through.
    /// </summary>
    public class TransparentPanel : Panel
    {
        public TransparentPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
