using System.Windows.Forms;

/// <summary>
/// The added properties are plain storage; setting them does not change what the box draws.
/// </summary>
public class MyPictureBox : PictureBox
{
    public string BoxName { get; set; }
    public int BoxId { get; set; }
    public string BoxUid { get; set; }
    public string PictureBoxName { get; set; }
    public string LastActivateTime { get; set; }
}
