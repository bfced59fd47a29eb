/*
 * Renders byte data as a classic hex dump and finds positions of 1-bytes. Each dump line holds an
 * eight-digit hex offset, the bytes as two-digit hex pairs with an extra gap after every eight,
 * and a text column. One fixed-width line buffer is rewritten for each row and appended to a
 * StringBuilder sized up front. The string overloads first encode their input as UTF-8.
 */
using System.Collections.Generic;
using System.Text;

public class Binutils {
    public static string HexDump(string bytes, int bytesPerLine = 16)
    {
        // Because the string is encoded as UTF-8, a non-ASCII character appears as two or more
        // byte cells.
        return HexDump(Encoding.UTF8.GetBytes(bytes), bytesPerLine);
    }

    public static string HexDump(byte[] bytes, int bytesPerLine = 16)
    {
        if (bytes == null)
        {   
            return "<null>";
        }
        
        int bytesLength = bytes.Length;

        char[] HexChars = "0123456789ABCDEF".ToCharArray();

        // With the default 16 bytes per line, hex pairs start at column 11.
        int firstHexColumn =
                  8                   // 8 characters for the address
                + 3;                  // 3 spaces

        // For 16 bytes per line this gives 11 + 48 + 15 / 8 (that is, 1) + 2 = 62, so the text
        // column starts at 62.
        int firstCharColumn = firstHexColumn 
            + bytesPerLine * 3       // - 2 digit for the hexadecimal value and 1 space
            + (bytesPerLine - 1) / 8 // - 1 extra space every 8 characters from the 9th
            + 2;                 // 2 spaces 

        // For 16 bytes per line this is 62 + 16 + the newline length: 80 with CRLF and 79 with LF.
        int lineLength = firstCharColumn 
            + bytesPerLine        // - characters to show the ascii value
            + System.Environment.NewLine.Length;     // Carriage return and line feed (should normally be 2)
        
        // The line template is all spaces plus a newline, so the gap cells that are never written
        // stay blank on every row.
        char[] line = (new string(' ', lineLength - System.Environment.NewLine.Length) + 
                       System.Environment.NewLine).ToCharArray();
        
        // Capacity is the row count rounded up times the line length; for example, 20 bytes at 16
        // per line makes 2 rows.
        StringBuilder result = new StringBuilder((bytesLength + bytesPerLine - 1) / bytesPerLine * lineLength);

        int column;
        int columnChar;
        for (int i = 0; i < bytesLength; i += bytesPerLine)
        {
            // The row offset is written as eight hex digits, most significant nibble first; i = 32
            // gives 00000020.
            line[0] = HexChars[(i >> 28) & 0xF];
            line[1] = HexChars[(i >> 24) & 0xF];
            line[2] = HexChars[(i >> 20) & 0xF];
            line[3] = HexChars[(i >> 16) & 0xF];
            line[4] = HexChars[(i >> 12) & 0xF];
            line[5] = HexChars[(i >> 8) & 0xF];
            line[6] = HexChars[(i >> 4) & 0xF];
            line[7] = HexChars[(i >> 0) & 0xF];

            ///hex
            column = firstHexColumn;
            columnChar = firstCharColumn;

            for (int j = 0; j < bytesPerLine; j++)
            {
                // This inserts the extra gap before the 9th, 17th and later bytes of a row; at j =
                // 8 the hex column moves one cell right.
                if (j > 0 && (j & 7) == 0) column++;
                
                // Past the end of the data, the cells of a short last row are blanked so that
                // digits left over from the previous row do not show.
                if (i + j >= bytesLength)
                {
                    line[column] = ' ';
                    line[column + 1] = ' ';
                    line[columnChar] = ' ';
                }
                else
                {
                    var b = bytes[i + j];
                    line[column] = HexChars[(b >> 4) & 0xF];
                    line[column + 1] = HexChars[b & 0xF];
                    // Bytes below 32 show as a middle dot; every other byte is cast straight to a
                    // char, so values of 128 and above show as Latin-1 characters.
                    line[columnChar] = (b < 32 ? '·' : (char) b);
                }
                column += 3;
                columnChar++;
            }
            result.Append(line);
        }

        return result.ToString();
    }

    /// <summary>
    /// Returns the indexes of UTF-8 bytes equal to 1, in ascending order; an empty string gives an
    /// empty array.
    /// </summary>
    public static int[] BytesToIndexArray(string bytes) {
        var byteArray= Encoding.UTF8.GetBytes(bytes);
        
        List<int> indexList = new List<int>();
        for (int i = 0; i < byteArray.Length; i++)
        {
            if (byteArray[i] == 1)
            {
                indexList.Add(i);
            }
        }
        
        return indexList.ToArray();
    }
}
