namespace Hasher
{
    using System;
    using System.Security.Cryptography;

    /// <summary>
    /// Provides a simple way to hash passwords for storage and authenticate users using PBKDF2.
    /// </summary>
    public static class SecurePasswordHasher
    {
        /// <summary>
        /// The count is not stored in the hash string, and verification always derives with this
        /// value; changing it makes every existing hash fail to verify.
        /// </summary>
        private const int DefaultIterationCount = 128000;

        /// <summary>
        /// Computes a hash and salt using the given password. Can be verified using the Verify method.
        /// </summary>
        /// <param name="password">The password.</param>
        /// <returns>A string containing the salted key.</returns>
        public static string Hash(string password)
        {
            return Hash(password, DefaultIterationCount);
        }

        /// <summary>
        /// Computes a hash and salt using the given password and with specified iterations.
        /// </summary>
        /// <param name="password">The password.</param>
        /// <param name="iterations">Number of iterations used when computing the hash.</param>
        /// <returns>A string containing the salted key.</returns>
        public static string Hash(string password, int iterations)
        {
            byte[] salt;
            byte[] key;

            // This constructor derives with HMAC-SHA1 from the UTF-8 bytes of the password; the
            // 24-byte salt comes back unchanged after the Base64 round trip.
            using (var bytes = new Rfc2898DeriveBytes(password, Convert.FromBase64String(GenerateSalt()), iterations))
            {
                salt = bytes.Salt;
                key = bytes.GetBytes(24);
            }

            // Layout: byte 0 is left 0 as a marker, bytes 1–24 hold the salt, 25–48 the key; 1 +
            // 24 + 24 = 49.
            var hashBytes = new byte[49];

            Buffer.BlockCopy(salt, 0, hashBytes, 1, 24);
            Buffer.BlockCopy(key, 0, hashBytes, 25, 24);

            return Convert.ToBase64String(hashBytes);
        }

        /// <summary>
        /// Verifies the password against the salted key.
        /// </summary>
        /// <param name="password">The password.</param>
        /// <param name="hashedPassword">The salted key.</param>
        /// <returns>A bool indicating if the password is correct.</returns>
        public static bool Verify(string password, string hashedPassword)
        {
            return VerifyHashedPassword(hashedPassword, password);
        }

        /// <summary>
        /// Checks if the hash is supported.
        /// </summary>
        /// <param name="hashString">The hash.</param>
        /// <returns>Is the hash supported.</returns>
        public static bool IsHashSupported(string hashString)
        {
            // Supported is the layout that Hash writes and Verify reads: 49 bytes, the first 0.
            var hashBytes = Convert.FromBase64String(hashString);
            return hashBytes.Length == 49 && hashBytes[0] == 0;
        }

        private static string GenerateSalt()
        {
            const int SaltSize = 24;
            var prng = new RNGCryptoServiceProvider();

            var salt = new byte[SaltSize];
            prng.GetBytes(salt);
            prng.Dispose();

            return Convert.ToBase64String(salt);
        }

        private static bool VerifyHashedPassword(string hashedPassword, string password)
        {
            const int KeyOffset = 25;
            const int SaltOffset = 1;
            const int SaltSize = 24;
            const int KeySize = 24;

            if (hashedPassword == null)
            {
                throw new ArgumentNullException("hashedPassword");
            }

            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            // Input that is not valid Base64 throws FormatException here instead of returning
            // false.
            var hashBytes = Convert.FromBase64String(hashedPassword);

            // Anything outside the 49-byte layout or with a non-zero first byte is rejected before
            // any key is derived.
            if (hashBytes.Length != 49 || hashBytes[0] != 0)
            {
                return false;
            }

            var salt = new byte[SaltSize];

            Buffer.BlockCopy(hashBytes, SaltOffset, salt, 0, SaltSize);
            var storedKey = new byte[KeySize];
            Buffer.BlockCopy(hashBytes, KeyOffset, storedKey, 0, KeySize);

            byte[] derivedKey;

            using (Rfc2898DeriveBytes bytes = new Rfc2898DeriveBytes(password, salt, DefaultIterationCount))
            {
                derivedKey = bytes.GetBytes(KeySize);
            }

            return AreHashesEqual(storedKey, derivedKey);
        }

        private static bool AreHashesEqual(byte[] firstHash, byte[] secondHash)
        {
            int minHashLength = firstHash.Length <= secondHash.Length ? firstHash.Length : secondHash.Length;
            // Folding the length difference into xor makes unequal lengths fail even when the
            // shared prefix matches.
            var xor = firstHash.Length ^ secondHash.Length;
            // No early exit: every byte is compared, so the run time does not depend on where the
            // first difference lies.
            for (int i = 0; i < minHashLength; i++)
            {
                xor |= firstHash[i] ^ secondHash[i];
            }
            return 0 == xor;
        }
    }
}
