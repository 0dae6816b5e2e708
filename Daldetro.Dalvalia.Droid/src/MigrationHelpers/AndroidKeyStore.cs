using Android.Content;
using Android.OS;
using Android.Security.Keystore;
using Java.Security;
using Javax.Crypto;
using Javax.Crypto.Spec;
using System;
using System.Text;

namespace Daldetro.Dalvalia.Droid.MigrationHelpers
{
    /// <summary>
    /// Reads the values that the legacy secure storage encrypted with its AES key in the Android
    /// key store, kept under the alias. A stored value is the 12-byte GCM nonce followed by the
    /// cipher text, which ends in a 128-bit tag; the plain text is UTF-8.
    /// </summary>
    internal class AndroidKeyStore
    {
        private const string KeyStoreName = "AndroidKeyStore";
        private const int NonceLength = 12;
        private const int TagLengthInBits = 128;

        private static readonly string CipherTransformation =
            $"{KeyProperties.KeyAlgorithmAes}/{KeyProperties.BlockModeGcm}/{KeyProperties.EncryptionPaddingNone}";

        private readonly string _alias;
        private readonly bool _alwaysUseAsymmetricKeyStorage;

        /// <summary>
        /// The context is what the asymmetric keys' preferences would be read through; the key store
        /// itself needs none.
        /// </summary>
        public AndroidKeyStore(Context context, string keystoreAlias, bool alwaysUseAsymmetricKeyStorage)
        {
            _alias = keystoreAlias;
            _alwaysUseAsymmetricKeyStorage = alwaysUseAsymmetricKeyStorage;
        }

        /// <summary>
        /// Returns null when the key store holds no key under the alias. Only the symmetric key of
        /// Android 6 (API 23) and later is read; values wrapped with an asymmetric key throw
        /// NotSupportedException, which the migration catches.
        /// </summary>
        public string Decrypt(byte[] data)
        {
            if (_alwaysUseAsymmetricKeyStorage || Build.VERSION.SdkInt < BuildVersionCodes.M)
                throw new NotSupportedException("Values wrapped with an asymmetric key are not migrated");

            if (data == null || data.Length <= NonceLength)
                throw new ArgumentException("The stored value is shorter than its nonce", nameof(data));

            var keyStore = KeyStore.GetInstance(KeyStoreName);
            keyStore.Load(null);
            var key = keyStore.GetKey(_alias, null);
            if (key == null)
                return null;

            var nonce = new byte[NonceLength];
            Buffer.BlockCopy(data, 0, nonce, 0, NonceLength);

            var cipher = Cipher.GetInstance(CipherTransformation);
            cipher.Init(CipherMode.DecryptMode, key, new GCMParameterSpec(TagLengthInBits, nonce));
            var plainText = cipher.DoFinal(data, NonceLength, data.Length - NonceLength);

            return Encoding.UTF8.GetString(plainText);
        }
    }
}
