/*
 * Computes the standard CRC-32 of a stream from a 256-entry lookup table, which the static
 * constructor fills once before any Compute call can use it.
 */
namespace VolcanoVodPlayer
{
    internal class Crc32
    {
        public static readonly uint[] Table;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Crc32()
        {
            Table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint crc = i;
                // Eight shift-and-xor steps with the reflected polynomial give the CRC of the
                // single byte value i.
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc = (crc >> 1) ^ 0xEDB88320;
                    else crc >>= 1;
                }
                Table[i] = crc;
            }
        }

        /// <summary>
        /// 计算字节流的 CRC-32
        /// </summary>
        public static uint Compute(System.IO.Stream stream)
        {
            uint crc = 0xFFFFFFFF;
            byte[] buffer = new byte[4096];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < read; i++)
                    crc = (crc >> 8) ^ Table[(crc ^ buffer[i]) & 0xFF];
            }
            // The final complement pairs with the all-ones start value, so an empty stream yields
            // 0. Reading begins at the stream's current position.
            return ~crc;
        }
    }
}
