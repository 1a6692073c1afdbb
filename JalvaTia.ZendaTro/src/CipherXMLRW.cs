/*
 * Saves and loads a CipherDataManager as one XML file. The manager's named text items go into IT
 * as plain text. Its DataSet T is serialized with its schema, encrypted under a fresh random key
 * and stored in DB. Write creates the key, a salted PBKDF2 hash of the password and a
 * passphrase-wrapped copy of the key, and puts both values in the items and the file. Read loads
 * the items, checks the password against the hash, unwraps the key and decrypts DB back into T.
 * ReadIT loads only the items.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using JalvaTia.VelsaLia;

namespace JalvaTia.ZendaTro
{
    /// <summary>
    /// 暗号化マイナンバーデータファイルの読み書き。
    /// &lt;ZendaTro&gt;&lt;IT&gt;項目（平文）&lt;/IT&gt;&lt;DB&gt;DataSet（スキーマ付きXML）の暗号文&lt;/DB&gt;&lt;/ZendaTro&gt;
    /// DB の鍵は X_EncryptedKey（パスワードで暗号化）、パスワードは X_HashValue（ソルト付きハッシュ）で照合する。
    /// </summary>
    public class CipherXMLRW
    {
        private const string HASHVALUE = "X_HashValue";
        private const string ENCRYPTEDKEY = "X_EncryptedKey";

        /// <summary>
        /// X_HashValue の方式（先頭1バイト）：PBKDF2（HMAC-SHA1）
        /// </summary>
        private const byte HASH_PBKDF2 = 1;
        private const int SALT_SIZE = 16;
        private const int HASH_SIZE = 32;
        private const int ITERATIONS = 10000;

        /// <summary>
        /// 項目とデータを読み込む。パスワードが違う場合は「パスワードが一致しません」。
        /// </summary>
        public void Read(CipherDataManager cipherD_, string filePath_)
        {
            XmlDocument doc = Load(cipherD_, filePath_);
            ReadItems(cipherD_, doc);

            XmlElement it = doc.DocumentElement["IT"];
            string password = cipherD_.GetPassword();
            // A missing X_HashValue element reads as no text and decodes to zero bytes. IsPassword
            // then throws its unregistered-hash error instead of returning false.
            if (!IsPassword(Text(it, HASHVALUE), password))
            {
                throw new LambdaException("パスワードが一致しません");
            }
            // The key is unwrapped only after the password has matched the stored hash.
            byte[] key = CipherUtility.DecryptKey(Text(it, ENCRYPTEDKEY), password);
            string xml = CipherUtility.DecryptDataString(doc.DocumentElement["DB"].InnerText, key);

            // Tables already defined by SetXMLSchema are kept; otherwise they come from the schema
            // stored with the data.
            bool hasSchema = cipherD_.T.Tables.Count > 0;
            // Clear removes rows but keeps the tables and columns. When tables exist, IgnoreSchema
            // loads data into them and drops what does not fit their schema.
            cipherD_.T.Clear();
            using (StringReader sr = new StringReader(xml))
            {
                cipherD_.T.ReadXml(sr, hasSchema ? XmlReadMode.IgnoreSchema : XmlReadMode.ReadSchema);
            }
            // Marks the loaded rows Unchanged, so the DataSet starts with no pending changes.
            cipherD_.T.AcceptChanges();
        }

        /// <summary>
        /// 項目（IT）だけを読み込む。パスワードは要らない。
        /// </summary>
        public void ReadIT(CipherDataManager cipherD_, string filePath_)
        {
            // No password is needed. Because ReadItems copies every element, the hash and the
            // wrapped key also land in the items.
            ReadItems(cipherD_, Load(cipherD_, filePath_));
        }

        /// <summary>
        /// 現在のパスワードで新しい鍵を作り、項目とデータを書き込む
        /// </summary>
        public void Write(CipherDataManager cipherD_, string filePath_)
        {
            string password = cipherD_.GetPassword();
            // Every save makes a new key, salt and hash, so two saves with the same password never
            // produce the same DB or key text.
            byte[] key = CipherUtility.GenerateEncryptKey();
            string encryptedKey = CipherUtility.EncryptKey(key, password, CipherUtility.DefaultCipherType);
            string hashValue = HashPassword(password);
            cipherD_[HASHVALUE].S = hashValue;
            // Storing both values in the items keeps the manager in step with the file. The loop
            // below skips them so each is written once, after the other items.
            cipherD_[ENCRYPTEDKEY].S = encryptedKey;

            StringBuilder db = new StringBuilder();
            using (StringWriter sw = new StringWriter(db))
            {
                // WriteSchema lets Read rebuild the tables when the manager has none defined.
                cipherD_.T.WriteXml(sw, XmlWriteMode.WriteSchema);
            }

            // UTF8Encoding(false) writes no byte-order mark. The writer creates the file,
            // replacing an existing one.
            using (XmlTextWriter w = new XmlTextWriter(filePath_, new UTF8Encoding(false)))
            {
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteStartElement("ZendaTro");
                w.WriteStartElement("IT");
                cipherD_.EnumDataItemProc(delegate (string key_, CipherDataItem item_)
                {
                    // EncodeLocalName turns keys that are not legal element names into legal ones,
                    // for example "a b" becomes "a_x0020_b". ReadItems reverses this with
                    // DecodeName.
                    if (key_ != HASHVALUE && key_ != ENCRYPTEDKEY) w.WriteElementString(XmlConvert.EncodeLocalName(key_), item_.S);
                });
                w.WriteElementString(HASHVALUE, hashValue);
                w.WriteElementString(ENCRYPTEDKEY, encryptedKey);
                w.WriteEndElement();
                w.WriteElementString("DB", CipherUtility.EncryptData(db.ToString(), key));
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        /// <summary>
        /// CipherDataManager がロックしているストリームがあればそれを（閉じずに）使う
        /// </summary>
        private static XmlDocument Load(CipherDataManager cipherD_, string filePath_)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            // Because DTD processing is prohibited, a file containing a DTD throws XmlException.
            // CloseInput false leaves a borrowed stream open for its owner.
            XmlReaderSettings settings = new XmlReaderSettings { CloseInput = false, DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            FileStream fs = cipherD_.DataFile;
            if (fs != null)
            {
                // The shared stream may already have been read, so it is rewound before parsing.
                fs.Position = 0;
                using (XmlReader reader = XmlReader.Create(fs, settings)) doc.Load(reader);
            }
            else
            {
                // FileShare.ReadWrite lets the read succeed while another handle has the file open
                // for writing.
                using (FileStream own = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (XmlReader reader = XmlReader.Create(own, settings)) doc.Load(reader);
            }
            return doc;
        }

        private static void ReadItems(CipherDataManager cipherD_, XmlDocument doc_)
        {
            foreach (XmlNode node in doc_.DocumentElement["IT"].ChildNodes)
            {
                // Only element nodes are copied. If two elements decode to the same name, the
                // later one overwrites the earlier.
                if (node.NodeType == XmlNodeType.Element) cipherD_[XmlConvert.DecodeName(node.Name)].S = node.InnerText;
            }
            // X_Version is also copied as an ordinary item, and a missing element gives an empty
            // FileVersion.
            cipherD_.FileVersion = Text(doc_.DocumentElement["IT"], "X_Version");
        }

        private static string Text(XmlElement it_, string name_)
        {
            // The indexer returns the first child element with that name, or null.
            XmlElement e = it_[name_];
            return e == null ? "" : e.InnerText;
        }

        private static string HashPassword(string password_)
        {
            byte[] salt = new byte[SALT_SIZE];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            // The stored form is 1 format byte, 16 bytes of salt and a 32-byte hash: 49 bytes,
            // which is 68 Base64 characters.
            byte[] data = new byte[1 + SALT_SIZE + HASH_SIZE];
            data[0] = HASH_PBKDF2;
            Buffer.BlockCopy(salt, 0, data, 1, SALT_SIZE);
            Buffer.BlockCopy(Hash(password_, salt), 0, data, 1 + SALT_SIZE, HASH_SIZE);
            return Convert.ToBase64String(data);
        }

        private static bool IsPassword(string hashValue_, string password_)
        {
            byte[] data = Convert.FromBase64String(hashValue_);
            // Only that exact 49-byte layout with format byte 1 is accepted; anything else throws
            // instead of returning false.
            if (data.Length != 1 + SALT_SIZE + HASH_SIZE || data[0] != HASH_PBKDF2)
            {
                throw new LambdaException("ハッシュ関数未登録");
            }
            byte[] salt = new byte[SALT_SIZE];
            Buffer.BlockCopy(data, 1, salt, 0, SALT_SIZE);
            byte[] hash = Hash(password_, salt);
            // Compares the 32 hash bytes in order and returns false at the first one that differs.
            for (int i = 0; i < HASH_SIZE; i++)
            {
                if (hash[i] != data[1 + SALT_SIZE + i]) return false;
            }
            return true;
        }

        private static byte[] Hash(string password_, byte[] salt_)
        {
            // A null password hashes the same as an empty one.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password_ ?? "", salt_, ITERATIONS))
            {
                return pbkdf2.GetBytes(HASH_SIZE);
            }
        }
    }
}
