/*
 * Implements an activation and trial check whose state lives in encrypted values under a fixed
 * HKEY_LOCAL_MACHINE subkey. A password comes from using an RSA key, read from a Base64 file
 * beside the executable, to decrypt an embedded Base64 ciphertext. That password then drives
 * TripleDES key and IV bytes derived from its characters. whatuser decrypts USERINFO and, on any
 * failure, writes a trial marker and install timestamp that remaindays later reads. ConfiramText
 * validates five four-character fields before ConfiramKye compares a rearranged form and records
 * owner status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Microsoft.Win32;


namespace PriveTor
{

    public class Pass
    {
        #region キー生成処理
        /// <summary>
        /// Repeats KeyString cyclically to fill len bytes, each being the character code plus one,
        /// truncated to 8 bits; "ab" with len 3 gives 0x62, 0x63, 0x62. An empty KeyString makes
        /// the modulo throw DivideByZeroException.
        /// </summary>
        private static byte[] GenerateKye(string KeyString, int len)
        {
            byte[] key = new byte[len];
            for (int i = 0; i < len; i++)
            {
                key[i] = (byte)(KeyString[i % KeyString.Length] + 1);
            }
            return key;
        }
        #endregion

        #region IV作成
        /// <summary>
        /// Same cyclic fill as GenerateKye but minus one, so key and IV differ for the same string;
        /// "ab" with len 2 gives 0x60, 0x61.
        /// </summary>
        private static byte[] GenerateIV(string KeyString, int len)
        {
            byte[] iv = new byte[len];
            for (int i = 0; i < len; i++)
            {
                iv[i] = (byte)(KeyString[i % KeyString.Length] - 1);
            }
            return iv;
        }
        #endregion

        #region 暗号化
        public static byte[] Encrypt(string password, string key)
        {
            //TripleDESCryptoServiceProviderのインスタンスを作成  
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //Keyプロパティに生成したKeyを設定  
            tdes.Key = GenerateKye(key, tdes.Key.Length);
            //IVプロパティに生成したIVを設定  
            tdes.IV = GenerateIV(key, tdes.IV.Length);
            //文字列を暗号化する  
            //文字列をバイト型配列に変換  
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(password);
            //暗号化ストリーム（CryptoStream）が書き込む暗号化データを受け取る  
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            //実際に暗号化する処理を行うCryptoStreamを作成  
            CryptoStream cs = new CryptoStream(ms,
                tdes.CreateEncryptor(tdes.Key, tdes.IV), CryptoStreamMode.Write);
            //暗号化されたデータを書き出し  
            cs.Write(bytes, 0, bytes.Length);
            //閉じる  
            cs.Close();
            // Close must come before ToArray because it flushes the final padded block; reading
            // earlier would lose the last bytes.
            byte[] encrypted = ms.ToArray();
            return encrypted;
        }
        #endregion

        #region 復号化
        /// <summary>
        /// Reverses Encrypt for the same key string by deriving an identical key and IV, then
        /// decrypting through a write-mode stream and decoding UTF-16.
        /// </summary>
        public static string DecryptString(byte[] source, string key)
        {
            //TripleDESCryptoServiceProviderのインスタンスを作成  
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            //Keyプロパティに生成したKeyを設定  
            tdes.Key = GenerateKye(key, tdes.Key.Length);
            //IVプロパティに生成したIVを設定  
            tdes.IV = GenerateIV(key, tdes.IV.Length);
            //復号化ストリーム（CryptoStream）から書き出された復号化データを受け取る  
            MemoryStream ms = new MemoryStream();
            //実際に復号化する処理を行うCryptoStreamを作成  
            CryptoStream cs = new CryptoStream(
                ms, tdes.CreateDecryptor(tdes.Key, tdes.IV), CryptoStreamMode.Write);
            cs.Write(source, 0, source.Length);
            // Close processes the last block and strips padding, so a wrong key or damaged input
            // usually surfaces here as a CryptographicException, which whatuser's catch depends
            // on.
            cs.Close();
            byte[] decrypted = ms.ToArray();
            //ToArrayで得たバイト型の配列を文字列に変換  
            string word = System.Text.Encoding.Unicode.GetString(decrypted);
            return word;
        }
        #endregion


        public static string GetPSAWord()
        {

            //暗号化した文字列
            string PSA = "TnChBmPNyfKrBdf4Qcp6LTl39HFImOBRMA95M8o7Jru26x/8qUaOJDm5pRZ2bXn49SiP0iYkEOiXrwG0hboBRwdjjovNGvFRWyziCYUJitClYCBWO6VIr6oRLSDvh+UU7a5KwyksM1ZuBQcXQ9b+RXPZ4FTmns2cOoljD6fJtlM=";

            //文字列は秘密鍵で復号化

            string File_path = Application.StartupPath;
            // The file must sit directly in the startup folder; the path is built by plain
            // concatenation.
            File_path = File_path + @"\testnew.tan";

            string filereadAllText = System.IO.File.ReadAllText(File_path);

            // The file holds Base64 of UTF-16 text, decoded in two steps into the XML key string.
            // It must carry private parameters for Decrypt to succeed.
            byte[] b = System.Convert.FromBase64String(filereadAllText);

            string t = System.Text.Encoding.Unicode.GetString(b);

            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(t);


            // Decrypt with false selects PKCS#1 v1.5 padding, so the embedded ciphertext must have
            // been made that way with the matching public key.
            byte[] ASDS = Convert.FromBase64String(PSA);
            // 入力データを復号化。アルゴリズムはRSA
            byte[] m_cypher = rsa.Decrypt(ASDS, false);


            return System.Text.Encoding.Unicode.GetString(m_cypher);
        }




        /// <summary>
        /// OpenSubKey returns null when the subkey is absent, so GetValue then throws
        /// NullReferenceException. A missing value yields null, and a non-string value fails the
        /// cast.
        /// </summary>
        public static string GetregString(string rGetValueName)
        {

            string rSubKey = @"SOFTWARE\MireTix\LOTO6GROUP";
            RegistryKey UserKey = Registry.LocalMachine.OpenSubKey(rSubKey);
            string rReturn = (string)UserKey.GetValue(rGetValueName);
            UserKey.Close();

            return rReturn;
        }
        /// <summary>
        /// Byte-array counterpart whose exceptions whatuser treats as a sign of first run.
        /// </summary>
        public static byte[] Getregbyte(string rGetValueName)
        {

            string rSubKey = @"SOFTWARE\MireTix\LOTO6GROUP";
            RegistryKey UserKey = Registry.LocalMachine.OpenSubKey(rSubKey);
            byte[] rReturn = (byte[])UserKey.GetValue(rGetValueName);
            UserKey.Close();

            return rReturn;
        }
        /// <summary>
        /// CreateSubKey opens or creates the subkey writable; writing under HKLM usually needs
        /// administrative rights, or it throws.
        /// </summary>
        public static void Setreg(string rSetValueName, string rSetValue)
        {

            string rSubKey = @"SOFTWARE\MireTix\LOTO6GROUP";
            RegistryKey UserKey = Registry.LocalMachine.CreateSubKey(rSubKey);
            UserKey.SetValue(rSetValueName, rSetValue);
            UserKey.Close();
        }

        public static void Setreg(string rSetValueName, byte[] rSetValue)
        {

            string rSubKey = @"SOFTWARE\MireTix\LOTO6GROUP";
            RegistryKey UserKey = Registry.LocalMachine.CreateSubKey(rSubKey);
            UserKey.SetValue(rSetValueName, rSetValue);
            UserKey.Close();
        }

        /// <summary>
        /// GetPSAWord runs outside the try, so its failures propagate. Any failure while reading or
        /// decrypting USERINFO restarts the trial state.
        /// </summary>
        public static bool whatuser()
        {
            string pw = GetPSAWord();
            byte[] S;
            string USERINFOword;
            try
            {
                S = Getregbyte("USERINFO");
                USERINFOword = Pass.DecryptString(S, pw);

                // A value that decrypts but is not "OWNER", such as "TRIAL", returns false without
                // touching the install time.
                if (USERINFOword == "OWNER")
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                byte[] Sw;
                Sw = Pass.Encrypt("TRIAL", pw);
                Pass.Setreg("USERINFO", Sw);

                string INSTALLword;
                // This format must match the ParseExact format in remaindays.
                INSTALLword = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                Sw = Pass.Encrypt(INSTALLword, pw);
                Pass.Setreg("INSTALL", Sw);

                return false;
            }
        }

        /// <summary>
        /// ts.Days counts whole elapsed days, so 2 days 23 hours gives 5 remaining, day 7 gives 0,
        /// and 8 or more gives -1. Throws if INSTALL was never written, so whatuser must run first.
        /// </summary>
        public static int remaindays()
        {
            string pw = GetPSAWord();
            byte[] S;
            S = Getregbyte("INSTALL");
            string installdaystr = Pass.DecryptString(S, pw);
            // 文字列→日付 
            string format = "yyyyMMddHHmmss";

            // A null provider means the current culture is used for parsing.
            DateTime dt =
             DateTime.ParseExact(installdaystr, format, null);
            TimeSpan ts = System.DateTime.Now - dt;
            if (ts.Days <= 7)
            {
                return 7 - (ts.Days);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Each field must have at least four characters for the Remove calls, which ConfiramText
        /// ensures. Four-character fields give 3+3+3+3+4 = 16 characters, the comparison string's
        /// length.
        /// </summary>
        public static bool ConfiramKye(string T1, string T2, string T3, string T4, string T5)
        {
            string installwords = T1 + T2 + T3 + T4 + T5;
            string checkwords = T3.Remove(0, 1) + T5.Remove(1, 1)
                     + T1.Remove(2, 1) + T4.Remove(3, 1) + T2;

            if (checkwords == "20LNTO7A655RJ8AN")
            {
                string pw = GetPSAWord();
                string O = "OWNER";
                // After this write, whatuser returns true. The whole entered key is also kept
                // encrypted under INPUTDATA.
                byte[] S = Pass.Encrypt(O, pw);
                Pass.Setreg("USERINFO", S);

                S = Pass.Encrypt(installwords, pw);
                Pass.Setreg("INPUTDATA", S);
                string seikou = "ライセンスキー登録受付完了しました。";
                MessageBox.Show(seikou);

                return true;
            }
            else
            {
                MessageBox.Show("ライセンスキーが正しくありません", "ライセンスキーエラー情報", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Trimming precedes the length test, so padded input still passes.
        /// </summary>
        public static bool ConfiramText(string T1, string T2, string T3, string T4, string T5)
        {
            T1 = T1.Trim();
            T2 = T2.Trim();
            T3 = T3.Trim();
            T4 = T4.Trim();
            T5 = T5.Trim();

            if (T1.Length != 4 || T2.Length != 4 || T3.Length != 4 || T4.Length != 4 || T5.Length != 4)
            {
                MessageBox.Show("すべてのライセンスキーが入力されていません", "ライセンスキーエラー情報", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                return false;
            }
            return true;
        }




    }

}
