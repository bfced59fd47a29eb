/*
 * Encodes 16-bit PCM into a byte stream that starts with a fixed text header, and decodes such a
 * stream back to PCM, through a native library loaded under the name "amr-codec". encode feeds
 * 160-sample blocks to the native encoder and appends each result after the header. decode walks
 * the stream one frame at a time, with each frame's length taken from its first byte, and appends
 * 160 samples per frame. Both methods work through static buffers shared across calls. Each
 * creates native state at the start and releases it in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public static class OpencoreCodec
{
    private const int SAMPLE_FRAME_RATE = 8000;

    private const string amr = "amr-codec";

    /// <summary>
    /// Lookup from a 4-bit frame index to the byte count that follows the frame's first byte; an
    /// entry of 0 ends decoding.
    /// </summary>
    private static int[] sizes = { 12, 13, 15, 17, 19, 20, 26, 31, 5,
                                   6, 5, 5, 0, 0, 0, 0 };

    /// <summary>
    /// Written at the start of every encoded stream; decode skips exactly this many bytes without
    /// checking them.
    /// </summary>
    private static byte[] FileHeader = Encoding.ASCII.GetBytes("#!AMR\n");

    /// <summary>
    /// Grows by doubling and is returned directly as encode's output, so a later call overwrites
    /// what an earlier caller received.
    /// </summary>
    private static byte[] EncodeOutputBuffer = new byte[DEFAULT_ENCODE_OUTPUT_BUFFER_SIZE];

    private const int DEFAULT_ENCODE_OUTPUT_BUFFER_SIZE = 10240;

    private static short[] EncodeInputProcessBuffer = new short[ENCODE_INPUT_PROCESS_BUFFER];

    private const int ENCODE_INPUT_PROCESS_BUFFER = 160;

    private static byte[] EncodeProcessBuffer = new byte[ENCODE_PROCESS_BUFFER_SIZE];
    
    private const int ENCODE_PROCESS_BUFFER_SIZE = 500;

    /// <summary>
    /// Like EncodeOutputBuffer: doubled when full and handed back by reference from decode.
    /// </summary>
    private static short[] DecodeOutputBuffer = new short[DEFAULT_DECODE_OUTPUT_BUFFER_SIZE];

    private const int DEFAULT_DECODE_OUTPUT_BUFFER_SIZE = 10240;

    /// <summary>
    /// Holds one frame: its first byte plus up to 31 payload bytes, which is the largest entry in
    /// sizes.
    /// </summary>
    private static byte[] DecodeInputProcessBuffer = new byte[DECODE_INPUT_PROCESS_BUFFER_SIZE];

    private const int DECODE_INPUT_PROCESS_BUFFER_SIZE = 32;

    private static short[] DecodeProcessBuffer = new short[DECODE_PROCESS_BUFFER_SIZE];

    private const int DECODE_PROCESS_BUFFER_SIZE = 160;

    [DllImport(amr, EntryPoint="Decoder_Interface_init")]
    private static extern IntPtr Decoder_Interface_init();

    [DllImport(amr, EntryPoint="Decoder_Interface_exit")]
    private static extern void Decoder_Interface_exit(IntPtr state);

    [DllImport(amr, EntryPoint="Decoder_Interface_Decode")]
    private static extern int Decoder_Interface_Decode(IntPtr state, [In, MarshalAs(UnmanagedType.LPArray)] byte[] inputBuffer, [Out, MarshalAs(UnmanagedType.LPArray)] short[] outputBuffer);

    [DllImport(amr, EntryPoint="Encoder_Interface_init")]
    private static extern IntPtr Encoder_Interface_init(int dtx);

    [DllImport(amr, EntryPoint="Encoder_Interface_exit")]
    private static extern void Encoder_Interface_exit(IntPtr state);

    [DllImport(amr, EntryPoint="Encoder_Interface_Encode")]
    private static extern int Encoder_Interface_Encode(IntPtr state, int mode, [In, MarshalAs(UnmanagedType.LPArray)] short[] inputBuffer, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] outputBuffer);

    /// <summary>
    /// Returns true with output holding the shared buffer, where only the first size bytes are
    /// valid, or false with output null if anything throws.
    /// </summary>
    public static bool encode(short[] input, int len, int mode, out byte[] output, out int size)
    {
        output = null;
        size = 0;
        try
        {
            Array.Copy(FileHeader, 0, EncodeOutputBuffer, 0, FileHeader.Length);
            IntPtr encodeState = Encoder_Interface_init(0);
            int inputProcessLastIndex = 0;
            int nextOutputIndex = FileHeader.Length;
            try
            {
                while (inputProcessLastIndex < len)
                {
                    // Trailing input shorter than one block is dropped; for example, len 400
                    // encodes two blocks and discards 80 samples.
                    if (Math.Min(len, input.Length) - inputProcessLastIndex < ENCODE_INPUT_PROCESS_BUFFER)
                    {
                        break;
                    }

                    Array.Copy(input, inputProcessLastIndex, EncodeInputProcessBuffer, 0, ENCODE_INPUT_PROCESS_BUFFER);
                
                    inputProcessLastIndex += ENCODE_INPUT_PROCESS_BUFFER;

                    int encodeSize = Encoder_Interface_Encode(encodeState, mode, EncodeInputProcessBuffer, EncodeProcessBuffer);

                    // A single doubling is enough because each frame is small next to the buffer.
                    if (EncodeOutputBuffer.Length - nextOutputIndex < encodeSize)
                    {
                       byte[] newEncodeOutputBuffer = new byte[EncodeOutputBuffer.Length * 2];

                       Array.Copy(EncodeOutputBuffer, 0, newEncodeOutputBuffer, 0, EncodeOutputBuffer.Length);

                       EncodeOutputBuffer = newEncodeOutputBuffer;
                    }

                    Array.Copy(EncodeProcessBuffer, 0, EncodeOutputBuffer, nextOutputIndex, encodeSize);

                    nextOutputIndex += encodeSize;
                }
            }
            finally
            {
                Encoder_Interface_exit(encodeState);
            }

            // size counts the header too, so an empty input gives size 6.
            output = EncodeOutputBuffer;
            size = nextOutputIndex;
        
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Assumes the stream starts with the header and reads input up to len bytes. Returns 160
    /// samples for each whole frame, in the shared buffer.
    /// </summary>
    public static bool decode(byte[] input, int len, out short[] output, out int size)
    {
        output = null;
        size = 0;
        try
        {
            IntPtr decodeState = Decoder_Interface_init();
            int nextInputIndex = FileHeader.Length;
            int nextOutputIndex = 0;
            try
            {
                while (nextInputIndex < len)
                {
                    // Bits 3 to 6 of the first byte choose the entry in sizes; for example, 0x3C
                    // gives (0x3C>>3)&0x0F = 7, so 31 payload bytes follow, 32 in all.
                    int inputSize = sizes[(input[nextInputIndex] >> 3) & 0x0f];
                    if (inputSize == 0)
                    {
                        break;
                    }

                    DecodeInputProcessBuffer[0] = input[nextInputIndex];

                    // Stops if the frame's last payload byte, at nextInputIndex + inputSize, would
                    // fall at or past the usable end; a truncated final frame is dropped.
                    if (nextInputIndex + inputSize >= Math.Min(len, input.Length))
                    {
                        break;
                    }

                    Array.Copy(input, nextInputIndex + 1, DecodeInputProcessBuffer, 1, inputSize);

                    // Moves past the first byte and the payload to the start of the next frame.
                    nextInputIndex += (inputSize + 1);

                    Decoder_Interface_Decode(decodeState, DecodeInputProcessBuffer, DecodeProcessBuffer);

                    // Grows the buffer before the copy so that a full block of 160 samples always
                    // fits.
                    if (DecodeOutputBuffer.Length - nextOutputIndex < DECODE_PROCESS_BUFFER_SIZE)
                    {
                        short[] newDecodeOutputBuffer = new short[DecodeOutputBuffer.Length * 2];

                        Array.Copy(DecodeOutputBuffer, 0, newDecodeOutputBuffer, 0, DecodeOutputBuffer.Length);

                        DecodeOutputBuffer = newDecodeOutputBuffer;
                    }

                    Array.Copy(DecodeProcessBuffer, 0, DecodeOutputBuffer, nextOutputIndex, DECODE_PROCESS_BUFFER_SIZE);

                    nextOutputIndex += DECODE_PROCESS_BUFFER_SIZE;
                }
            }
            finally
            {
                Decoder_Interface_exit(decodeState);
            }

            output = DecodeOutputBuffer;
            size = nextOutputIndex;
        
            return true;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
}
