// Stand-in for the Java crypto types that reading the key store needs (java.security.KeyStore and
// Key, javax.crypto.Cipher, javax.crypto.spec.GCMParameterSpec) and the key store's names
// (android.security.keystore.KeyProperties). The key store and the ciphers are Java's: each call
// throws JavaVmUnavailableException; the names are Android's.
using Android.Runtime;
using Java.Interop;

namespace Java.Security
{
    public interface IKey : IJavaObject, IJavaPeerable
    {
    }

    public class KeyStore : Java.Lang.Object
    {
        private KeyStore()
        {
        }

        public static KeyStore? GetInstance(string? type) => throw JavaVm.Unavailable();

        public void Load(ILoadStoreParameter? param) => throw JavaVm.Unavailable();

        public IKey? GetKey(string? alias, char[]? password) => throw JavaVm.Unavailable();

        public interface ILoadStoreParameter : IJavaObject, IJavaPeerable
        {
        }
    }
}

namespace Java.Security.Spec
{
    public interface IAlgorithmParameterSpec : IJavaObject, IJavaPeerable
    {
    }
}

namespace Javax.Crypto
{
    public enum CipherMode
    {
        DecryptMode = 2,
    }

    public class Cipher : Java.Lang.Object
    {
        private Cipher()
        {
        }

        public static Cipher? GetInstance(string? transformation) => throw JavaVm.Unavailable();

        public void Init(CipherMode opmode, Java.Security.IKey? key, Java.Security.Spec.IAlgorithmParameterSpec? @params) =>
            throw JavaVm.Unavailable();

        public byte[]? DoFinal(byte[]? input, int inputOffset, int inputLen) => throw JavaVm.Unavailable();
    }
}

namespace Javax.Crypto.Spec
{
    public class GCMParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec
    {
        /// <summary>A GCM nonce and the length of the tag, in bits, that ends the cipher text.</summary>
        public GCMParameterSpec(int tLen, byte[]? src)
        {
        }
    }
}

namespace Android.Security.Keystore
{
    public static class KeyProperties
    {
        public const string KeyAlgorithmAes = "AES";
        public const string BlockModeGcm = "GCM";
        public const string EncryptionPaddingNone = "NoPadding";
    }
}
