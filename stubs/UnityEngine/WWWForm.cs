// Stand-in for the engine's UnityEngine.WWWForm: keeps the fields added to a form.
using System.Collections.Generic;

namespace UnityEngine
{
    public class WWWForm
    {
        /// <summary>Each field as (name, data, file name, MIME type).</summary>
        public readonly List<(string name, byte[] data, string fileName, string mimeType)> fields = new List<(string, byte[], string, string)>();

        public void AddBinaryData(string fieldName, byte[] contents, string fileName = null, string mimeType = null)
        {
            fields.Add((fieldName, contents, fileName, mimeType ?? "application/octet-stream"));
        }
    }
}
