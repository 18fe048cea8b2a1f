using System.Windows.Forms;
using System.Drawing;

public class MyPanel : Panel
{

    /// <summary>
    /// Returning the current origin keeps the panel from scrolling when a child control gains
    /// focus.
    /// </summary>
    protected override Point ScrollToControl(Control activeControl)
    {
        return DisplayRectangle.Location;
    }

    public string PanelName { get; set; }
    public int PanelId { get; set; }
    public string PanelUid { get; set; }
    public string LastActivateTime { get; set; }
}
