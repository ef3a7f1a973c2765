/*
 * Builds and reads product and license keys: six fields are joined with '#', DES-encrypted under a
 * fixed eight-character ASCII key (also used as the IV), Base64-encoded, and the UTF-16 bytes of
 * that Base64 text are written as hex. Extraction runs the same chain backwards and splits the
 * text into ProductInfo or LicenseInfo. The checks compare a product key with a license key, a
 * license expiry with the current time, and an install date with a seven-day window. Every public
 * method catches all exceptions and returns a default value: an empty string, false, or an object
 * with unset fields.
 */
using System;
using System.Text;

namespace RaldaTec
{
    public class LicenseChecker
    {
        /// <summary>
        /// Fields must not contain '#', or the extractors would read shifted fields. Only the
        /// install date, not the time, is encoded.
        /// </summary>
        public string GenerateProductKey(string application, string version, string company, string username, string machine, DateTime installdate)
        {
            string pkey = "";
            try
            {
                // Each Base64 character becomes two UTF-16 bytes, so the key has four hex digits
                // per Base64 character.
                pkey = LicenseEncryption.ConvertStringToHex(LicenseEncryption.EncryptKey(string.Format("{0}#{1}#{2}#{3}#{4}#{5}", application, version, company, username, machine, installdate.ToString("dd-MM-yyyy")), "Prod_Key"));
            }
            catch
            {
            }

            return pkey;
        }

        public ProductInfo ExtractProductKey(string productkey)
        {
            ProductInfo info = new ProductInfo();
            try
            {
                string hexstr = LicenseEncryption.DecryptKey(LicenseEncryption.ConvertHexToString(productkey), "Prod_Key");

                info.Application = hexstr.Split('#')[0];
                info.Version = hexstr.Split('#')[1];
                info.Company = hexstr.Split('#')[2];
                info.Username = hexstr.Split('#')[3];
                info.Machine = hexstr.Split('#')[4];
                info.InstallDate = DateTime.ParseExact(hexstr.Split('#')[5], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }

            return info;
        }

        public LicenseInfo ExtractLicenseKey(string licensekey)
        {
            LicenseInfo info = new LicenseInfo();
            try
            {
                // Uses a different key from product keys, so a product key never decrypts as a
                // license.
                string hexstr = LicenseEncryption.DecryptKey(LicenseEncryption.ConvertHexToString(licensekey), "Lcns_Key");

                info.Application = hexstr.Split('#')[0];
                info.Version = hexstr.Split('#')[1];
                info.Company = hexstr.Split('#')[2];
                info.Username = hexstr.Split('#')[3];
                info.Machine = hexstr.Split('#')[4];
                info.ExpiryDate = DateTime.ParseExact(hexstr.Split('#')[5], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }

            return info;
        }

        /// <summary>
        /// Version matches on the part before the first dot: "2.5" against "2.1" passes, "3.0"
        /// against "2.9" fails. Install and expiry dates are not compared here.
        /// </summary>
        public bool IsLicenseValid(string productkey, string licensekey)
        {
            bool bResult = false;
            try
            {
                ProductInfo pinfo = ExtractProductKey(productkey);
                LicenseInfo linfo = ExtractLicenseKey(licensekey);

                // A key that failed extraction leaves Version null, so Split throws and the catch
                // returns false.
                if (pinfo.Application == linfo.Application
                    && pinfo.Company == linfo.Company
                    && pinfo.Username == linfo.Username
                    && pinfo.Machine == linfo.Machine
                    && pinfo.Version.Split('.')[0] == linfo.Version.Split('.')[0])
                {
                    bResult = true;
                }
            }
            catch
            {
            }

            return bResult;
        }

        public bool IsLicenseActive(string licensekey)
        {
            bool bResult = false;

            try
            {
                if (!string.IsNullOrEmpty(licensekey))
                {
                    LicenseInfo info = ExtractLicenseKey(licensekey);

                    // ExpiryDate is midnight at the start of the stored day, so the license counts
                    // as active only until that moment. A failed extraction gives
                    // DateTime.MinValue, which yields false.
                    if (DateTime.Now <= info.ExpiryDate)
                    {
                        bResult = true;
                    }
                }
            }
            catch
            {
            }

            return bResult;
        }

        public bool IsTrialRemain(string productkey)
        {
            bool bResult = false;

            try
            {
                ProductInfo info = ExtractProductKey(productkey);
                // Installed ten days ago gives ts.Days = 10, so no trial remains. A failed
                // extraction gives a huge span and also false.
                TimeSpan ts = DateTime.Today - info.InstallDate;

                bResult = (ts.Days <= 7); //set for 1 week trial
            }
            catch
            {
            }

            return bResult;
        }
    }

    public static class LicenseEncryption
    {
        public static string EncryptKey(string plainString, string cryptoKey)
        {
            string base64str = "";
            try
            {
                // DES needs an 8-byte key, and both fixed keys are exactly eight ASCII characters.
                // Any other length throws and yields "".
                byte[] key = System.Text.Encoding.ASCII.GetBytes(cryptoKey);
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, des.CreateEncryptor(key, key), System.Security.Cryptography.CryptoStreamMode.Write);
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(cryptoStream);
                streamWriter.Write(plainString);
                streamWriter.Flush();
                // Writes the final padded block. Without it the ciphertext would be cut short.
                cryptoStream.FlushFinalBlock();
                streamWriter.Flush();
                // GetBuffer can be larger than the data written, so only Length bytes are encoded.
                base64str = Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
            }
            catch
            {
            }

            return base64str;
        }

        public static string DecryptKey(string hashString, string cryptoKey)
        {
            string plainstr = "";
            try
            {
                byte[] key = System.Text.Encoding.ASCII.GetBytes(cryptoKey);
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

                // Expects Base64 of ciphertext made with the same key. A wrong key or corrupt
                // input throws during padding removal, and the method returns "".
                plainstr = new System.IO.StreamReader(new System.Security.Cryptography.CryptoStream(new System.IO.MemoryStream(System.Convert.FromBase64String(hashString)), des.CreateDecryptor(key, key), System.Security.Cryptography.CryptoStreamMode.Read)).ReadToEnd();
            }
            catch
            {
            }

            return plainstr;
        }

        public static string ConvertStringToHex(string stringChar)
        {
            string hexstr = "";
            try
            {
                // Encoding.Unicode is little-endian UTF-16: "A" becomes bytes 41 00 and the hex
                // "4100".
                byte[] bytes = System.Text.Encoding.Unicode.GetBytes(stringChar);

                StringBuilder sb = new StringBuilder(bytes.Length * 2);
                foreach (byte b in bytes)
                {
                    sb.AppendFormat("{0:X2}", b);
                }

                hexstr = sb.ToString();
            }
            catch
            {
            }

            return hexstr;
        }

        public static string ConvertHexToString(string hexChar)
        {
            string str = "";
            try
            {
                int numChars = hexChar.Length;
                // An odd length makes the last Substring throw, so the method returns "".
                byte[] bytes = new byte[numChars / 2];

                for (int i = 0; i < numChars; i += 2)
                {
                    bytes[i / 2] = Convert.ToByte(hexChar.Substring(i, 2), 16);
                }

                // Reverses ConvertStringToHex by reading the bytes back as little-endian UTF-16.
                str = System.Text.Encoding.Unicode.GetString(bytes);
            }
            catch
            {
            }

            return str;
        }
    }

    /// <summary>
    /// Holds the fields decoded from a product key. Unparsed fields stay null or default.
    /// </summary>
    public class ProductInfo
    {
        public string Application;
        public string Version;
        public string Company;
        public string Username;
        public string Machine;
        public DateTime InstallDate;
    }

    /// <summary>
    /// Holds the fields of a license key. ExpiryDate is read where the product key has its install
    /// date.
    /// </summary>
    public class LicenseInfo
    {
        public string Application;
        public string Version;
        public string Company;
        public string Username;
        public string Machine;
        public DateTime ExpiryDate;
    }
}
