/*
 * Supplies the mesher license string: KeyForMesh appends to a fixed OEM key a code derived from
 * the mesh's vertex, edge, face and volume counts. SimpleDigest folds the four counts into 8
 * bytes, Cypher combines them byte by byte with an 8-byte seed, and Hex renders the result as 16
 * lowercase hex characters. HasValidLicense and KeyForMesh both defer to HasOEMLicense.
 */
using Synevan.Shared;
using SolviVia.Common.Interfaces;
using System;

namespace SolviVia.Meshing.MeshGems
{
    public class MeshGemsLicense : IMeshGemsLicense
    {
        private readonly ISettingService _settingService;

        public string LicenseFileEnvironmentVariable { get; set; } = "DISTENE_LICENSE_FILE";

        public MeshGemsLicense(ISettingService settingService = null)
        {
            _settingService = settingService;
        }

        public bool HasValidLicense()
        {
            return HasOEMLicense();
        }


        public bool HasOEMLicense()
        {
            return true;
        }


        /// <summary>
        /// Throws InvalidOperationException unless the key is exactly 98 characters and the seed
        /// exactly 8 bytes. The returned string is the key followed by 16 hex characters, 114
        /// characters in total.
        /// </summary>
        public string KeyForMesh(int vertices = 0, int edges = 0, int faces = 0, int volumes = 0)
        {
            if (!HasOEMLicense())
            {
                return null;
            }

            var key = @"<MESHGEMS_OEM_LICENSE_KEY>";
            var seed = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

            if (string.IsNullOrEmpty(key) || key.Length != 98 || seed == null || seed.Length != 8)
            {
                throw new InvalidOperationException(Localizer.Tr("Missing or invalid MeshGems OEM license data"));
            }

            return key + Hex(Cypher(SimpleDigest(8, vertices, edges, faces, volumes), seed));
        }

        /// <summary>
        /// Makes four passes over the digest. Pass n adds byte n (bits 0–7, 8–15, 16–23, 24–31) of
        /// the values while cycling through them, and byte addition wraps modulo 256. With the four
        /// counts from KeyForMesh, the passes start at value index 0, 1, 3 and 0. With vertices =
        /// 10 and the rest zero, the digest is [10, 0, 0, 0, 10, 0, 0, 0]. An empty values array
        /// makes eval throw.
        /// </summary>
        private static byte[] SimpleDigest(int digestLength, params int[] values)
        {
            var k = values.Length;
            var digest = new byte[digestLength];

            Func<int, int, byte> eval = delegate (int index, int offset)
            {
                return (byte)((values[index] >> offset) & 0xff);
            };

            var i = 0;
            for (var position = 0; position < digestLength; position++)
            {
                digest[position] = eval(i, 0);
                // The index wraps to 0 after the last value, so 8 positions over 4 values visit
                // each value twice.
                if (++i >= k) i = 0;
            }
            i++;
            for (var position = 0; position < digestLength; position++)
            {
                digest[position] += eval(i, 8);
                if (++i >= k) i = 0;
            }
            i++;
            if (++i >= k) i = 0;
            for (var position = 0; position < digestLength; position++)
            {
                digest[position] += eval(i, 16);
                if (++i >= k) i = 0;
            }
            // i may briefly equal k here. The following ++i check resets it, so with k = 4 it goes
            // 3 → 4 → 5 → 0.
            i++;
            if (++i >= k) i = 0;
            for (var position = 0; position < digestLength; position++)
            {
                digest[position] += eval(i, 24);
                if (++i >= k) i = 0;
            }

            return digest;
        }

        /// <summary>
        /// XORs data with the key repeated cyclically. The output has the same length as data.
        /// </summary>
        private static byte[] Cypher(byte[] data, byte[] key)
        {
            var result = new byte[data.Length];
            for (var i = 0; i < data.Length; i++)
            {
                result[i] = (byte)(data[i] ^ key[i % key.Length]);
            }
            return result;
        }

        /// <summary>
        /// Each byte becomes two lowercase hex digits, for example 10 → "0a", so the output is
        /// twice the input length.
        /// </summary>
        private static string Hex(byte[] data)
        {
            var sb = new System.Text.StringBuilder(2 * data.Length);
            foreach (byte b in data)
            {
                sb.Append($"{b:x2}");
            }
            return sb.ToString();
        }
    }
}
