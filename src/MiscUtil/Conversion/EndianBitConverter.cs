/*
 * Writes and reads 32- and 64-bit integers in byte arrays through one shared loop in each
 * direction. Only the Big instance exists, because the constructor is private.
 */
namespace MiscUtil.Conversion {
    /// <summary>
    /// Copies integers to and from byte arrays in a fixed byte order. Big is network order, which the
    /// archive entries and the TCP frames use.
    /// </summary>
    public class EndianBitConverter {
        public static readonly EndianBitConverter Big = new EndianBitConverter(Endianness.BigEndian);

        private readonly Endianness endianness;

        private EndianBitConverter(Endianness endianness) {
            this.endianness = endianness;
        }

        public void CopyBytes(int value, byte[] buffer, int index) {
            CopyBytes(value, 4, buffer, index);
        }

        public void CopyBytes(long value, byte[] buffer, int index) {
            CopyBytes(value, 8, buffer, index);
        }

        public int ToInt32(byte[] value, int startIndex) {
            return (int)FromBytes(value, startIndex, 4);
        }

        public long ToInt64(byte[] value, int startIndex) {
            return FromBytes(value, startIndex, 8);
        }

        private void CopyBytes(long value, int bytes, byte[] buffer, int index) {
            for (int i = 0; i < bytes; i++) {
                // For big-endian the lowest byte lands last, so 0x01020304 at index 0 becomes 01
                // 02 03 04. Writing starts at index + bytes - 1, so a buffer too short at the end
                // throws before any byte changes.
                int at = endianness == Endianness.BigEndian ? index + bytes - 1 - i : index + i;
                buffer[at] = unchecked((byte)(value & 0xff));
                value >>= 8;
            }
        }

        private long FromBytes(byte[] buffer, int startIndex, int bytes) {
            long ret = 0;
            for (int i = 0; i < bytes; i++) {
                int at = endianness == Endianness.BigEndian ? startIndex + i : startIndex + bytes - 1 - i;
                // Each byte is shifted in without adding sign bits, because buffer[at] is a byte.
                // ToInt32's cast keeps only the low 32 bits, so FF FF FF FF reads back as -1.
                ret = unchecked((ret << 8) | buffer[at]);
            }
            return ret;
        }
    }
}
