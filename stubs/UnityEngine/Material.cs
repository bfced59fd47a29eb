// Stand-in for the engine's UnityEngine.Material, Shader, FilterMode and RenderTextureDescriptor as
// the render features use them; nothing is drawn, so a material's values go nowhere.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        public void SetVector(int nameID, Vector4 value)
        {
        }
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> propertyIDs = new Dictionary<string, int>();

        /// <summary>A stable id per property name.</summary>
        public static int PropertyToID(string name)
        {
            lock (propertyIDs)
            {
                if (!propertyIDs.TryGetValue(name, out int id))
                    propertyIDs[name] = id = propertyIDs.Count + 1;
                return id;
            }
        }
    }

    public enum FilterMode
    {
        Bilinear = 1,
    }

    public struct RenderTextureDescriptor
    {
        public int width { get; set; }
        public int height { get; set; }
    }
}
