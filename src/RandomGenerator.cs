using System;
using System.Security.Cryptography;
using System.Text;

public class RandomGenerator
{
    /// <summary>
    /// max is exclusive, as in Random.Next, and min must not exceed max.
    /// </summary>
    public static int RandomNumber(int min, int max)
    {
        Random r = new Random();
        return r.Next(min, max);
    }

    public static string RandomString(int size, bool lowerCase = false)
    {
        StringBuilder segment = new StringBuilder(size);
        char offset = lowerCase ? 'a' : 'A';
        const int lettersOffset = 26;

        for (var i = 0; i < size; i++)
        {
            var @char = (char)(offset + RandomNumber(0, lettersOffset));
            segment.Append(@char);
        }

        // Appends the last six digits of UtcNow.Ticks, so size 4 gives four letters plus six
        // digits, ten characters in all.
        string timeindex = "" + DateTime.UtcNow.Ticks;
        timeindex = timeindex.Substring(timeindex.Length - 6);
        return segment.ToString() + timeindex;
    }

    public static string RandomPassword()
    {
        string passwordChars = "ABCDEFGHJKLMNOPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz1234567890";
        char[] buffer = new char[10];

        for (int i = 0; i < 10; i++)
        {
            buffer[i] = passwordChars[RandomNumberGenerator.GetInt32(passwordChars.Length)];
        }

        return new string(buffer);
    }
}
