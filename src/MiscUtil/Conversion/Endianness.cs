/*
 * Byte order choice: little-endian is 0, big-endian 1.
 */
namespace MiscUtil.Conversion {
    public enum Endianness {
        LittleEndian = 0,
        BigEndian = 1,
    }
}
