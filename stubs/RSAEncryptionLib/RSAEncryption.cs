// Stand-in for RSAEncryptionLib.RSAEncryption (an outside library that is not served): keys are read
// from the XML files the framework's RSACryptoServiceProvider writes (ToXmlString), and the
// private-key encryption / public-key decryption pair the code uses is done on those key parameters
// (PKCS#1 v1.5 block type 1 padding, one block per key length).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;

namespace RSAEncryptionLib
{
    public class RSAEncryption
    {
        private RSAParameters _public;
        private RSAParameters _private;
        private bool _hasPublic;
        private bool _hasPrivate;

        /// <summary>Reads a private key (with its public part) from an XML key file.</summary>
        public void LoadPrivateFromXml(string privateKeyFile)
        {
            using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider())
            {
                csp.FromXmlString(File.ReadAllText(privateKeyFile));
                _private = csp.ExportParameters(true);
                _public = csp.ExportParameters(false);
            }
            _hasPrivate = true;
            _hasPublic = true;
        }

        /// <summary>Reads a public key from an XML key file.</summary>
        public void LoadPublicFromXml(string publicKeyFile)
        {
            using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider())
            {
                csp.FromXmlString(File.ReadAllText(publicKeyFile));
                _public = csp.ExportParameters(false);
            }
            _hasPublic = true;
        }

        /// <summary>Encrypts with the private key; PublicDecryption with the matching public key reverses it.</summary>
        public byte[] PrivateEncryption(byte[] data)
        {
            if (!_hasPrivate)
                throw new CryptographicException("No private key loaded.");
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            BigInteger n = ToBig(_private.Modulus);
            BigInteger d = ToBig(_private.D);
            int k = _private.Modulus.Length;
            int chunk = k - 11;
            List<byte> output = new List<byte>();
            for (int offset = 0; offset < data.Length || offset == 0; offset += chunk)
            {
                int len = Math.Min(chunk, data.Length - offset);
                byte[] block = new byte[k];
                block[0] = 0x00;
                block[1] = 0x01;
                int padEnd = k - len - 1;
                for (int i = 2; i < padEnd; i++)
                    block[i] = 0xFF;
                block[padEnd] = 0x00;
                Buffer.BlockCopy(data, offset, block, padEnd + 1, len);
                output.AddRange(FromBig(BigInteger.ModPow(ToBig(block), d, n), k));
                if (data.Length == 0)
                    break;
            }
            return output.ToArray();
        }

        /// <summary>Decrypts data made by PrivateEncryption, with the public key.</summary>
        public byte[] PublicDecryption(byte[] data)
        {
            if (!_hasPublic)
                throw new CryptographicException("No public key loaded.");
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            BigInteger n = ToBig(_public.Modulus);
            BigInteger e = ToBig(_public.Exponent);
            int k = _public.Modulus.Length;
            if (data.Length % k != 0)
                throw new CryptographicException("Bad data length.");
            List<byte> output = new List<byte>();
            for (int offset = 0; offset < data.Length; offset += k)
            {
                byte[] cipher = new byte[k];
                Buffer.BlockCopy(data, offset, cipher, 0, k);
                byte[] block = FromBig(BigInteger.ModPow(ToBig(cipher), e, n), k);
                if (block[0] != 0x00 || block[1] != 0x01)
                    throw new CryptographicException("Bad padding.");
                int i = 2;
                while (i < k && block[i] == 0xFF)
                    i++;
                if (i >= k || block[i] != 0x00 || i < 10)
                    throw new CryptographicException("Bad padding.");
                for (int j = i + 1; j < k; j++)
                    output.Add(block[j]);
            }
            return output.ToArray();
        }

        // Big-endian unsigned bytes to BigInteger.
        private static BigInteger ToBig(byte[] bigEndian)
        {
            byte[] little = new byte[bigEndian.Length + 1];
            for (int i = 0; i < bigEndian.Length; i++)
                little[i] = bigEndian[bigEndian.Length - 1 - i];
            return new BigInteger(little);
        }

        // BigInteger to big-endian unsigned bytes of the given length.
        private static byte[] FromBig(BigInteger value, int length)
        {
            byte[] little = value.ToByteArray();
            byte[] result = new byte[length];
            for (int i = 0; i < length && i < little.Length; i++)
                result[length - 1 - i] = little[i];
            return result;
        }
    }
}
