using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using RALNONO.ModbusBase;

namespace RALNONO_License
{
    public static class CheckLicense
    {
        /// <summary>
        /// The vendor's public key; only its private half, which the vendor keeps, signs licences.
        /// </summary>
        const string PublicKey = "<RSAKeyValue><Modulus>i2TQOm0kDKjZihwGOFojiSPgGpMHJDhnRy0E+oA+RhxrKQBU9FtjbK+QpGx/UcD1rWesH8rCJzYOMiBLnuDuHkSwQaKgStXj0e01GCn/kqGJ8sp9KPAq2Mgn1jQxOrJ1zCVNgeRJ9D6mmTFvFQt2e4CMbNGrOLOUHKtxv1W7hyI1qyACIzmXN/ZNIgn48V5bB72ansQRLjJOZQPzBxjyjY/KdFfj2A7dau5F9180PmrfAqvq8czrR6CA5EUE9fTGyb2MVn26+lvJy974pOy8NswNBFpcPbjcHJdKRR99ORf+eexNPduPYNYcLukLd2KNivIMu9gnw3taUVlZZ2TjRw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// True only when this user's licence file holds a Base64 signature (RSA, SHA-256) of the
        /// user name that the vendor's key verifies.
        /// </summary>
        public static bool validateLicenseFile()
        {
            try
            {
                var signature = Convert.FromBase64String(File.ReadAllText(Program._LicenseDir + @"\" + Environment.UserName + "_user.lic"));
                using (var rsa = RSA.Create())
                {
                    rsa.FromXmlString(PublicKey);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(Environment.UserName), signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
