using System.Collections.Generic;
using Ixnelix;
using Xunit;

public class DatabaseTests
{
    private const string InsertUser = "INSERT INTO tw_users (USER_ID, EMAIL_ADDRESS, PASSWORD, FIRST_NAME, LAST_NAME, TOKEN, IS_REMEMBER, IS_FIRSTTIME) VALUES (@id, @email, 'hash', @first, 'Doe', @token, '1', '0')";

    [Fact]
    public void WrittenUsersComeBackLastRowFirstAndByEmail()
    {
        Database database = TestDatabase.Use();

        Assert.Equal(1, database.ExecuteWrite(InsertUser, new Dictionary<string, object> { { "@id", 1 }, { "@email", "ann@example.com" }, { "@first", "Ann" }, { "@token", "t-ann" } }));
        database.ExecuteWrite(InsertUser, new Dictionary<string, object> { { "@id", 2 }, { "@email", "bob@example.com" }, { "@first", "Bob" }, { "@token", "t-bob" } });
        // a second start keeps what the first wrote
        database.connect();

        UserEntry remembered = database.remberUserInfo();
        Assert.Equal("bob@example.com", remembered.Email);
        Assert.Equal("2", remembered.UserId);
        Assert.Equal("1", remembered.IsRemember);

        UserEntry ann = database.GetUserByEmail("ann@example.com");
        Assert.Equal("Ann", ann.Firstname);
        Assert.Equal("t-ann", ann.Token);
        Assert.Null(database.GetUserByEmail("nobody@example.com").Email);
    }
}
