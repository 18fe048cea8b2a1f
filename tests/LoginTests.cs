using System.Collections.Generic;
using System.Windows.Forms;
using Hasher;
using Ixnelix;
using Xunit;

public class LoginTests
{
    [Fact]
    public void OnlyTheRightPasswordLogsInAndClosesTheForm()
    {
        Database database = TestDatabase.Use();
        database.ExecuteWrite("INSERT INTO tw_users (USER_ID, EMAIL_ADDRESS, PASSWORD, FIRST_NAME, LAST_NAME, TOKEN) VALUES (7, 'ann@example.com', @hash, 'Ann', 'Doe', 't-ann')",
            new Dictionary<string, object> { { "@hash", SecurePasswordHasher.Hash("right") } });
        LoginUser.LoggedIn = false;
        LoginForm form = new LoginForm();
        form.Show();

        Assert.Equal("The email is not valid.", LogIn(form, "ann at example.com", "right"));
        Assert.Equal("The email or password is wrong.", LogIn(form, "ann@example.com", "wrong"));
        Assert.Equal("The email or password is wrong.", LogIn(form, "bob@example.com", "right"));
        Assert.False(LoginUser.LoggedIn);
        Assert.False(form.IsDisposed);

        LogIn(form, "ann@example.com", "right");
        Assert.True(LoginUser.LoggedIn);
        Assert.Equal("t-ann", LoginUser.Token);
        Assert.Equal("Ann Doe", LoginUser.FullName);
        Assert.True(form.IsDisposed);
    }

    private static string LogIn(LoginForm form, string email, string password)
    {
        Control message = form.Controls["lblMessage"];
        form.Controls["txtEmail"].Text = email;
        form.Controls["txtPassword"].Text = password;
        ((Button)form.Controls["btnLogin"]).PerformClick();
        return message.Text;
    }
}
