using System;
using Hasher;
using Ixnelix;
using Xunit;

public class HasherAndRandomTests
{
    [Fact]
    public void HashVerifiesOnlyItsOwnPassword()
    {
        string hash = SecurePasswordHasher.Hash("secret-1");

        Assert.True(SecurePasswordHasher.Verify("secret-1", hash));
        Assert.False(SecurePasswordHasher.Verify("secret-2", hash));
        Assert.True(SecurePasswordHasher.IsHashSupported(hash));
        // 48 bytes, one short of the layout
        string shortHash = Convert.ToBase64String(new byte[48]);
        Assert.False(SecurePasswordHasher.Verify("secret-1", shortHash));
        Assert.False(SecurePasswordHasher.IsHashSupported(shortHash));
    }

    [Fact]
    public void RandomStringIsLettersThenSixDigits()
    {
        Assert.Matches("^[A-Z]{4}[0-9]{6}$", RandomGenerator.RandomString(4));
        Assert.Matches("^[a-z]{7}[0-9]{6}$", RandomGenerator.RandomString(7, true));
    }

    [Fact]
    public void RandomPasswordIsTenCharactersOfItsAlphabet()
    {
        string password = RandomGenerator.RandomPassword();

        Assert.Matches("^[A-HJ-Za-km-z0-9]{10}$", password);
    }

    [Fact]
    public void IsValidAcceptsOnlyAnEmailAddress()
    {
        LoginForm form = new LoginForm();

        Assert.True(form.IsValid("first.last@example.com"));
        Assert.False(form.IsValid("first last@example"));
        Assert.False(form.IsValid(null));
    }
}
