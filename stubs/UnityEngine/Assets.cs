// Stand-in for the engine's asset types: TextAsset (bytes), AudioClip (samples in memory),
// Texture/Texture2D and Sprite (sizes and rectangles, no pixels on a GPU), Font, ScriptableObject.
using System;
using System.Text;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        /// <summary>
        /// Only constructs the object, even through a non-public constructor; Unity's
        /// CreateInstance also calls the new object's Awake and OnEnable.
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)Activator.CreateInstance(typeof(T), true);
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;

        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? ""))
        {
        }

        public TextAsset(byte[] bytes)
        {
            data = bytes ?? new byte[0];
        }

        public byte[] bytes
        {
            get { return data; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(data); }
        }
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        float[] data;

        public int samples { get; private set; }

        public int channels { get; private set; }

        public int frequency { get; private set; }

        public float length
        {
            get { return frequency == 0 ? 0 : (float)samples / frequency; }
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip
            {
                name = name,
                samples = lengthSamples,
                channels = channels,
                frequency = frequency,
                data = new float[lengthSamples * channels],
            };
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            int count = Math.Min(data.Length, this.data.Length - offsetSamples * channels);
            Array.Copy(data, 0, this.data, offsetSamples * channels, count);
            return true;
        }
    }

    /// <summary>Plays nothing: it keeps the clip and the settings it is given.</summary>
    public sealed class AudioSource : AudioBehaviour
    {
        public AudioClip clip { get; set; }

        public bool loop { get; set; }

        public float volume { get; set; } = 1f;

        public void Play()
        {
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }

        public void Stop()
        {
        }
    }

    public enum TextureFormat
    {
        RGB24 = 3,
        RGBA32 = 4,
    }

    public enum SpriteMeshType
    {
        FullRect = 0,
        Tight = 1,
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }

        public virtual int height { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            format = textureFormat;
            pixels = new byte[width * height * (textureFormat == TextureFormat.RGB24 ? 3 : 4)];
        }

        readonly byte[] pixels;

        /// <summary>The texture's pixel memory, rows from the bottom (mip level 0 only).</summary>
        public Unity.Collections.NativeArray<T> GetPixelData<T>(int mipLevel) where T : struct
        {
            // mipLevel is ignored, and the cast succeeds only when T is byte; any other T throws
            // InvalidCastException. Unity instead returns the pixel memory read as T.
            return (Unity.Collections.NativeArray<T>)(object)new Unity.Collections.NativeArray<byte>(pixels);
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
            : this(width, height, textureFormat, mipChain)
        {
        }

        public TextureFormat format { get; private set; }

        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }

        /// <summary>Reads the screen into the texture; with no renderer the screen is blank, so the
        /// texture stays blank.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public Rect rect { get; private set; }

        public Vector2 pivot { get; private set; }

        public float pixelsPerUnit { get; private set; }

        public Vector4 border { get; private set; }

        /// <summary>pivot is given as a fraction of the rect, as the engine takes it, and kept in
        /// pixels, as the engine gives it.</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            // extrude and meshType are ignored.
            return new Sprite
            {
                texture = texture,
                rect = rect,
                pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height),
                pixelsPerUnit = pixelsPerUnit,
                border = border,
            };
        }
    }

    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    public class Renderer : Component
    {
    }

    public sealed class SpriteRenderer : Renderer
    {
    }
}
