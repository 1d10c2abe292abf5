/*
 * Checks a binary glTF's 12-byte header (magic, version 2) and returns its first chunk, decoded as
 * UTF-8, when that chunk's type is JSON; every other input throws FormatException.
 */
using System;
using System.Text;

namespace UniGLTF
{
    public static class GlbParser
    {
        const uint Magic = 0x46546C67; // "glTF"
        const uint JsonChunk = 0x4E4F534A; // "JSON"

        // Returns the JSON chunk of a binary glTF (version 2).
        public static string ParseJson(byte[] bytes)
        {
            if (bytes.Length < 20 || BitConverter.ToUInt32(bytes, 0) != Magic)
            {
                throw new FormatException("not a GLB file");
            }
            if (BitConverter.ToUInt32(bytes, 4) != 2)
            {
                throw new FormatException("GLB version is not 2");
            }
            var length = BitConverter.ToInt32(bytes, 12);
            // Length is the first chunk's byte count, read at offset 12; bounding it by
            // bytes.Length - 20 keeps GetString inside the array, so a 100-byte file allows at
            // most 80 bytes of JSON.
            if (BitConverter.ToUInt32(bytes, 16) != JsonChunk || length < 0 || length > bytes.Length - 20)
            {
                throw new FormatException("GLB has no JSON chunk");
            }
            return Encoding.UTF8.GetString(bytes, 20, length);
        }
    }
}
