using System;
using System.Text;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
	public static class CryptoUtils
    {
		/// <summary>
		/// Returns the SHA-256 of the UTF-8 bytes as 64 lowercase hex characters.
		/// </summary>
		public static string ComputeSha256Hash(string rawData)
        {
            using SHA256 sha256Hash = SHA256.Create();
            var bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));
            var builder = new StringBuilder();
            for (var i = 0; i < bytes.Length; i++)
            {
                builder.Append(bytes[i].ToString("x2"));
            }
            return builder.ToString();
        }

		/// <summary>
		/// Hashes the whole DER certificate, so any change to the certificate, not just its key,
		/// changes the value.
		/// </summary>
		public static string GetSha2Thumbprint(X509Certificate2 cert)
        {
            byte[] hash;
            using var sha256 = new SHA256Managed();
            hash = sha256.ComputeHash(cert.RawData);
            return hash.Aggregate(string.Empty, (str, hashByte) => str + hashByte.ToString("x2"));
        }

        /// <summary>
        /// Gets the Public Key Pinning hash of an X509 certificate.
        /// </summary>
        /// <param name="x509Cert">The X509 certificate from which the "Public Key Pinning" hash is computed</param>
        /// <returns>The Public Key Pinning hash in a base64 encoded string.</returns>
        public static string GetPublicKeyPinningHash(X509Certificate2 x509Cert)
        {
            // PublicKey pinning is based on the Subject Public Key Information (SPKI) of the X509 certificate.
            var subjectPublicKeyInfoRaw = GetSubjectPublicKeyInfoRaw(x509Cert);

            // Compute the digest
            byte[] digest;
            using var sha256Hasher = new SHA256Managed();
            digest = sha256Hasher.ComputeHash(subjectPublicKeyInfoRaw);

            // Return the base64 encoded derived digest.
            var encodedDigest = Convert.ToBase64String(digest);
            return encodedDigest;
        }

        /// <summary>
        /// Walks the DER structure in order; the number of skipped elements depends on the
        /// certificate carrying the explicit version field, which is expected to be present.
        /// </summary>
        public static byte[] GetSubjectPublicKeyInfoRaw(X509Certificate2 x509Cert)
        {
            // Get the whole certificate
            var rawCert = x509Cert.GetRawCertData();

            // Skip the X509 preamble.
            var certBuffer = AsnNext(ref rawCert, true);

            // Fetch the TBS (to be signed) part of the certificate and unwrap it.
            var tbsSequence = AsnNext(ref certBuffer, false);
            var tbsBuffer = AsnNext(ref tbsSequence, true);

            // Skip the version, the serial number and the AlgorithmIdentifier Sequence.
            AsnNext(ref tbsBuffer, false);
            AsnNext(ref tbsBuffer, false);
            AsnNext(ref tbsBuffer, false);

            // Skip the Issuer name, Validity sequence and Subject name
            AsnNext(ref tbsBuffer, false);
            AsnNext(ref tbsBuffer, false);
            AsnNext(ref tbsBuffer, false);

            // Output the SubjectPublicKeyInfo sequence.
            var subjectPublicKeyInfoSequence = AsnNext(ref tbsBuffer, false);
            return subjectPublicKeyInfoSequence;
        }

        /// <summary>
        /// Takes the next DER element off the front of buffer, replaces buffer with what follows,
        /// and returns the element with its tag and length header (unwrap false) or just its
        /// contents (unwrap true).
        /// </summary>
        public static byte[] AsnNext(ref byte[] buffer, bool unwrap)
        {
            byte[] asn;
            // Fewer than two bytes cannot hold a tag and length, so whatever remains is returned
            // and buffer becomes empty.
            if (buffer.Length < 2)
            {
                asn = buffer;
                buffer = new byte[0];
                return asn;
            }

            // Parse the lead in bytes
            var pos = 0;
            // Skip over the first byte
            ++pos;

            // Parse the length
            int len = buffer[pos];
            ++pos;

            var skip = 1;
            // If the high bit is set, the length is expressed in subsequent bytes or skip > 1
            if (len >= 0x80)
            {
                // Only the low four bits are used, and lengths above four bytes would overflow
                // int.
                skip = len & 0xF; len = 0;
                // Parse up to four bytes of length
                for (var i = 0; i < skip; i++)
                {
                    len = (len << 8) + buffer[2 + i];
                    ++pos;
                }
                ++skip;
            }

            int unwrappedOffset, unwrappedLength;
            if (unwrap)
            {
                // Turning off unwrap means that we don't skip the header
                unwrappedOffset = 1 + skip;
                unwrappedLength = len;
            }
            else
            {
                unwrappedOffset = 0;
                unwrappedLength = 1 + skip + len;
            }

            // Extract the parsed ASN buffer
            asn = new byte[unwrappedLength];
            // A length larger than the remaining bytes makes Array.Copy throw.
            Array.Copy(buffer, unwrappedOffset, asn, 0, unwrappedLength);

            // If there's anything left over in the buffer copy them down over what has been processed
            var remainingLength = buffer.Length - (unwrappedOffset + unwrappedLength);
            var remainingBuffer = new byte[remainingLength];
            if (remainingLength > 0)
            {
                Array.Copy(buffer, unwrappedOffset + unwrappedLength, remainingBuffer, 0, remainingLength);
            }
            buffer = remainingBuffer;

            // Return what we've parsed
            return asn;
        }
    }
}
