/*
 * Derives password hashes with PBKDF2 through Rfc2898DeriveBytes and checks passwords against
 * them. Hash produces a random salt and a key, which can be stored as Base64 strings and read back
 * with FromString or CreateFromString. The stored bytes then go to Verify.
 */
using System;
using System.Security.Cryptography;

namespace Daldetro.Dalvalia.Core.Helpers;

public static class CryptoHelper
{
    /// <summary>
    /// Cryptographic helper for hashing and verifying Password
    /// </summary>
    private const int DefaultHashIterations = 1000;
    private const int DefaultSaltLengthInBytes = 16;
    private const int DefaultKeyLengthInBytes = 32;

    /// <summary>
    /// Represents a Hash object
    /// </summary>
    public class HashBytes
    {
        public byte[] Salt;
        public byte[] Key;

        public static HashBytes CreateFromString(string key, string salt)
        {
            return new HashBytes().FromString(key, salt);
        }
    }

    public static string SaltAsString(this HashBytes hashBytes)
    {
        return Convert.ToBase64String(hashBytes.Salt);
    }

    public static string KeyAsString(this HashBytes hashBytes)
    {
        return Convert.ToBase64String(hashBytes.Key);
    }

    /// <summary>
    /// Key comes first, then salt. Convert.FromBase64String throws a FormatException if either
    /// string isn't valid Base64.
    /// </summary>
    public static HashBytes FromString(this HashBytes hashBytes, string key, string salt)
    {
        hashBytes.Key = Convert.FromBase64String(key);
        hashBytes.Salt = Convert.FromBase64String(salt);
        return hashBytes;
    }

    /// <summary>
    /// The constructor generates a random salt of saltLength bytes, and the key is the first
    /// keyLength bytes of output. With the defaults of 16 and 32 bytes, the Base64 strings are 24
    /// and 44 characters long.
    /// </summary>
    public static HashBytes Hash(string password, int saltLength, int keyLength, int iterations)
    {
        using (var algo = new Rfc2898DeriveBytes(password, saltLength, iterations))
        {
            var hashBytes = new HashBytes();
            hashBytes.Salt = algo.Salt;
            hashBytes.Key = algo.GetBytes(keyLength);

            return hashBytes;
        }
    }


    public static HashBytes Hash(string password)
    {
        return Hash(password, DefaultSaltLengthInBytes, DefaultKeyLengthInBytes, DefaultHashIterations);
    }


    /// <summary>
    /// Re-derives as many bytes as the stored key holds, using the stored salt, and compares them
    /// byte by byte. Salt and iterations must match those used when hashing, or the keys differ.
    /// </summary>
    public static bool Verify(string password, byte[] salt, byte[] key, int iterations)
    {
        using (var algo = new Rfc2898DeriveBytes(password, salt, iterations))
        {
            var keyToCheck = algo.GetBytes(key.Length);
            return keyToCheck.AsSpan().SequenceEqual(key);
        }
    }

    public static bool Verify(string password, byte[] salt, byte[] key)
    {
        return Verify(password, salt, key, DefaultHashIterations);
    }
}
