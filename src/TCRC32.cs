/*
 * Computes the reflected CRC-32 checksum of a stream or a file, and a file's byte length. The
 * constructor builds a 256-entry lookup table once, and the checksum overloads then use it; the
 * path overload opens the file and hands the stream to the stream overload.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace MU_WindowMode {
    public class TCRC32 {
        const int BUFFER_SIZE = 1024;

        private UInt32[] crc32Table;

        public TCRC32() {
            // Reversed form of the CRC-32 polynomial, matching bits processed least significant
            // first.
            UInt32 dwPolynomial = 0xEDB88320;
            crc32Table = new UInt32[256];
            for (UInt32 i = 0; i < 256; i++) {
                UInt32 dwCrc;
                dwCrc = i;

                // Eight shift-and-conditional-xor steps give the remainder for the single byte i;
                // for example i = 0 stays 0.
                for (UInt32 j = 8; j > 0; j--) {
                    if ((dwCrc & 1) == 1) {
                        dwCrc = (dwCrc >> 1) ^ dwPolynomial;
                    } else {
                        dwCrc >>= 1;
                    }
                }

                crc32Table[i] = dwCrc;
            }
        }

        public UInt64 CalcCRC32(Stream stream) {
            UInt32 crc32Result = 0xFFFFFFFF;
            Byte[] buffer = new Byte[BUFFER_SIZE];

            // Reads from the stream's current position until Read returns 0; any chunk may be
            // shorter than the buffer.
            int readSize = stream.Read(buffer, 0, BUFFER_SIZE);
            while (readSize > 0) {
                for (int i = 0; i < readSize; i++) {
                    // The low byte of the running value xor the data byte picks a table entry,
                    // which replaces eight bitwise steps per byte.
                    crc32Result = ((crc32Result >> 8)
                    ^ crc32Table[(buffer[i]) ^ ((crc32Result) & 0x000000FF)]);
                }

                readSize = stream.Read(buffer, 0, BUFFER_SIZE);
            }

            // Final inversion; an empty stream keeps 0xFFFFFFFF and so yields 0.
            return ~crc32Result;
        }

        public UInt64 CalcCRC32(String FPath) {
            UInt64 crc32Out = 0;
            FileStream fs;

            try {
                fs = new FileStream(FPath, FileMode.Open, FileAccess.Read);
                if (fs != null) {
                    crc32Out = CalcCRC32(fs);
                }
                fs.Close();
            } catch (Exception ex) {

            }

            // 0 is returned for an empty file and also when opening or reading throws.
            return crc32Out;
        }

        public UInt64 CalcSize(String FPath) {
            UInt64 Size = 0;
            FileStream fs;

            try {
                fs = new FileStream(FPath, FileMode.Open, FileAccess.Read);
                if (fs != null) {
                    // Size stays 0 when the file cannot be opened.
                    Size = (UInt64)fs.Length;
                }
                fs.Close();
            } catch (Exception ex) {

            }

            return Size;
        }
    }
}
