using System.Windows.Forms;

namespace DeliveryRoutePlanApplication.UserControls
{
    /// <summary>
    /// A double-buffered panel, so the map that is repainted every 100 ms does not flicker.
    /// </summary>
    public class FastPanel : Panel
    {
        public FastPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
