/*
 * Encrypts data with AES under a random 32-byte key and protects that key with a key derived from
 * a passphrase by PBKDF2. Each output is Base64 of a cipher-type byte, an optional 16-byte salt,
 * then IV plus ciphertext. A caller generates a key with GenerateEncryptKey, stores the output of
 * EncryptKey, and passes the same raw key to EncryptData. Later, DecryptKey recovers the key and
 * DecryptDataString reverses EncryptData. Pack and Unpack build and check this framing, and
 * Encrypt and Decrypt do the AES work.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
    /// <summary>
    /// マイナンバーデータ・ログの暗号化。データは乱数の鍵（GenerateEncryptKey）で暗号化し、
    /// その鍵はパスフレーズから導いた鍵で暗号化して保存する。
    /// 暗号文は Base64 で、先頭1バイトが暗号化方式（ZendaTroType）。
    /// </summary>
    public static class CipherUtility
    {
        /// <summary>
        /// 32 bytes is a 256-bit AES key. It is used both for random data keys and for the length
        /// of PBKDF2 output, so either kind of key fits aes.Key.
        /// </summary>
        private const int KEY_SIZE = 32;
        private const int SALT_SIZE = 16;
        private const int ITERATIONS = 10000;

        public static ZendaTroType DefaultCipherType
        {
            get { return ZendaTroType.AES256; }
        }

        public static byte[] GenerateEncryptKey()
        {
            return GenerateEncryptKey(DefaultCipherType);
        }

        public static byte[] GenerateEncryptKey(ZendaTroType cipherType_)
        {
            // Only values declared in ZendaTroType pass this check. Whatever the type, the key is
            // 32 random bytes.
            CheckCipherType((byte)cipherType_);
            return Random(KEY_SIZE);
        }

        /// <summary>
        /// 鍵をパスフレーズで暗号化する（方式 + ソルト + 暗号文）
        /// </summary>
        public static string EncryptKey(byte[] key_, string passphrase_, ZendaTroType cipherType_)
        {
            // A fresh salt on each call means the same key and passphrase produce different text
            // each time. The salt is stored in the output so DecryptKey can derive the same key
            // again.
            byte[] salt = Random(SALT_SIZE);
            return Pack(cipherType_, salt, Encrypt(key_, DeriveKey(passphrase_, salt)));
        }

        public static byte[] DecryptKey(string encryptedKey_, string passphrase_)
        {
            byte[] data = Unpack(encryptedKey_);
            byte[] salt = new byte[SALT_SIZE];
            // After Unpack the layout is: byte 0 the type, bytes 1 to 16 the salt, then the IV and
            // ciphertext. A 32-byte key pads to 48 bytes of ciphertext, so the total is 1+16+16+48
            // = 81 bytes. Shorter input makes BlockCopy throw.
            Buffer.BlockCopy(data, 1, salt, 0, SALT_SIZE);
            // A different passphrase derives a different key, so decryption either throws or
            // yields wrong bytes.
            return Decrypt(data, 1 + SALT_SIZE, DeriveKey(passphrase_, salt));
        }

        public static string EncryptData(string data_, byte[] key_)
        {
            return EncryptData(data_, key_, DefaultCipherType);
        }

        public static string EncryptData(string data_, byte[] key_, ZendaTroType cipherType_)
        {
            // An empty salt leaves the layout as type byte, IV, ciphertext, which is why
            // DecryptDataString starts reading at offset 1.
            return Pack(cipherType_, new byte[0], Encrypt(Encoding.UTF8.GetBytes(data_), key_));
        }

        public static string DecryptDataString(string data_, byte[] key_)
        {
            return Encoding.UTF8.GetString(Decrypt(Unpack(data_), 1, key_));
        }

        /// <summary>
        /// 新しい一意のID（GUID文字列）
        /// </summary>
        public static string UuidCreate()
        {
            return Guid.NewGuid().ToString();
        }

        private static void CheckCipherType(byte cipherType_)
        {
            // The byte is widened to int because Enum.IsDefined throws when the value's type
            // differs from the enum's underlying type.
            if (!Enum.IsDefined(typeof(ZendaTroType), (int)cipherType_))
            {
                throw new LambdaException("暗号化方式未登録");
            }
        }

        private static byte[] Random(int size_)
        {
            byte[] bytes = new byte[size_];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return bytes;
        }

        private static byte[] DeriveKey(string passphrase_, byte[] salt_)
        {
            // A null passphrase is treated as empty. With these arguments Rfc2898DeriveBytes uses
            // HMAC-SHA1 and 10000 iterations, and the same salt always yields the same key.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(passphrase_ ?? "", salt_, ITERATIONS))
            {
                return pbkdf2.GetBytes(KEY_SIZE);
            }
        }

        private static string Pack(ZendaTroType cipherType_, byte[] salt_, byte[] body_)
        {
            byte[] data = new byte[1 + salt_.Length + body_.Length];
            data[0] = (byte)cipherType_;
            Buffer.BlockCopy(salt_, 0, data, 1, salt_.Length);
            Buffer.BlockCopy(body_, 0, data, 1 + salt_.Length, body_.Length);
            return Convert.ToBase64String(data);
        }

        private static byte[] Unpack(string text_)
        {
            byte[] data = Convert.FromBase64String(text_);
            // Only the first byte is checked. An empty string decodes to zero bytes, so data[0]
            // throws IndexOutOfRangeException.
            CheckCipherType(data[0]);
            return data;
        }

        /// <summary>
        /// AES-CBC。結果は IV + 暗号文。
        /// </summary>
        private static byte[] Encrypt(byte[] plain_, byte[] key_)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key_;
                // A new random IV is made on every call and written ahead of the ciphertext, so
                // Decrypt can read it back from the front.
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(plain_, 0, plain_.Length);
                    }
                    // ToArray runs only after the CryptoStream is disposed, because disposing
                    // writes the final padded block. Read any earlier, the last block would be
                    // missing.
                    return ms.ToArray();
                }
            }
        }

        private static byte[] Decrypt(byte[] data_, int offset_, byte[] key_)
        {
            using (Aes aes = Aes.Create())
            {
                // The block size is 128 bits, giving a 16-byte IV that sits right after the
                // offset.
                byte[] iv = new byte[aes.BlockSize / 8];
                Buffer.BlockCopy(data_, offset_, iv, 0, iv.Length);
                aes.Key = key_;
                aes.IV = iv;
                int start = offset_ + iv.Length;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // TransformFinalBlock decrypts everything after the IV in one call and removes
                    // the PKCS7 padding.
                    return decryptor.TransformFinalBlock(data_, start, data_.Length - start);
                }
            }
        }
    }
}
