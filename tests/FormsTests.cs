using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixnelix;
using ScreanCpature;
using Xunit;

public class FormsTests
{
    [Fact]
    public void FormsAndControlsOpenWithTheChildrenTheirCodeNames()
    {
        Control[] all =
        {
            new LoginForm(), new MainForm(), new ErrorReport(), new CommonMessageControl(),
            new AddProjectControl(), new AddSectionControl(), new AddTaskControl(),
            new EditProjectControl(), new EditSectionControl(), new EditTaskControl(),
            new ConfirmControl(), new DownloadControl(), new LoaderControl(),
            new MyPanel(), new MyPictureBox()
        };
        foreach (Control control in all)
        {
            control.CreateControl();
            control.Dispose();
        }

        ErrorReport report = new ErrorReport();
        Assert.True(report.errorTextbox.Multiline);
        CommonMessageControl message = new CommonMessageControl();
        Assert.Contains(message.lblCustomMessage, message.Controls.Cast<Control>());
        Assert.Contains(message.txtMessage, message.Controls.Cast<Control>());
    }

    [Fact]
    public void AddProjectControlDrawsItsGreenBorder()
    {
        AddProjectControl control = new AddProjectControl();
        control.Size = new Size(40, 30);

        using (Bitmap bitmap = new Bitmap(40, 30))
        {
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 30));

            Assert.Equal(Color.FromArgb(153, 211, 33).ToArgb(), bitmap.GetPixel(0, 15).ToArgb());
            Assert.Equal(Color.FromArgb(153, 211, 33).ToArgb(), bitmap.GetPixel(39, 15).ToArgb());
            Assert.NotEqual(Color.FromArgb(153, 211, 33).ToArgb(), bitmap.GetPixel(20, 15).ToArgb());
        }
    }
}
