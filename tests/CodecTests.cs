/*
 * Round-trips a 440 Hz sine sampled at 8000 Hz through OpencoreCodec's encode and decode. The test
 * checks the AMR header, that output covers only whole 160-sample frames, and that the signal
 * level stays within 40%.
 */
using System;
using Xunit;

public class CodecTests
{
    static double Rms(short[] samples, int from, int to)
    {
        double sum = 0;
        for (int i = from; i < to; i++)
            sum += (double)samples[i] * samples[i];
        return Math.Sqrt(sum / (to - from));
    }

    [Fact]
    public void EncodeThenDecodeKeepsWholeFramesAndLevel()
    {
        const int frames = 10;
        // Ten whole frames plus 70 leftover samples that cannot fill an eleventh frame, so
        // decoding gives exactly 1600 samples.
        var input = new short[frames * 160 + 70];
        for (int i = 0; i < input.Length; i++)
            input[i] = (short)(8000 * Math.Sin(2 * Math.PI * 440 * i / 8000.0));

        Assert.True(OpencoreCodec.encode(input, input.Length, 7, out byte[] encoded, out int encodedSize));
        Assert.Equal("#!AMR\n", System.Text.Encoding.ASCII.GetString(encoded, 0, 6));
        var amr = new byte[encodedSize];
        Array.Copy(encoded, amr, encodedSize);

        Assert.True(OpencoreCodec.decode(amr, amr.Length, out short[] decoded, out int decodedSize));
        Assert.Equal(frames * 160, decodedSize);
        double inLevel = Rms(input, 0, frames * 160);
        // Decoded level is measured from sample 640 onward, so the codec's first four frames do
        // not count toward it.
        double outLevel = Rms(decoded, 4 * 160, decodedSize);
        Assert.InRange(outLevel, inLevel * 0.6, inLevel * 1.4);

        // A last frame cut short is left out; the whole frames before it still decode.
        Assert.True(OpencoreCodec.decode(amr, amr.Length - 5, out decoded, out decodedSize));
        Assert.Equal((frames - 1) * 160, decodedSize);

        // Encoding stops at len, though the array holds more samples.
        Assert.True(OpencoreCodec.encode(input, 3 * 160 + 10, 7, out encoded, out encodedSize));
        Assert.True(OpencoreCodec.decode(encoded, encodedSize, out decoded, out decodedSize));
        // 3 × 160 + 10 = 490 samples make three whole frames, and the last 10 samples are dropped.
        Assert.Equal(3 * 160, decodedSize);
    }
}
