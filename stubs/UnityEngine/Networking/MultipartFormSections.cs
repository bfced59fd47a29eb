// Stand-in for the engine's UnityEngine.Networking.MultipartFormDataSection and
// MultipartFormFileSection: the name, bytes, file name and content type of one part of a
// multipart/form-data request body (text is encoded to bytes when the section is made).
using System.Text;

namespace UnityEngine.Networking
{
    public class MultipartFormDataSection : IMultipartFormSection
    {
        readonly string name;
        readonly byte[] data;
        readonly string content;

        public MultipartFormDataSection(string name, byte[] data, string contentType)
        {
            // No check on data here, so null or empty bytes are kept, unlike Unity, which throws
            // ArgumentException for a section without body data.
            this.name = name;
            this.data = data;
            content = contentType;
        }

        public MultipartFormDataSection(string name, byte[] data) : this(name, data, null)
        {
        }

        public MultipartFormDataSection(byte[] data) : this(null, data)
        {
        }

        public MultipartFormDataSection(string name, string data, Encoding encoding, string contentType)
            : this(name, (encoding ?? Encoding.UTF8).GetBytes(data), contentType)
        {
        }

        public MultipartFormDataSection(string name, string data, string contentType) : this(name, data, Encoding.UTF8, contentType)
        {
        }

        public MultipartFormDataSection(string name, string data) : this(name, data, "text/plain; charset=utf-8")
        {
        }

        public MultipartFormDataSection(string data) : this(null, data)
        {
        }

        public string sectionName { get { return name; } }

        public byte[] sectionData { get { return data; } }

        public string fileName { get { return null; } }

        public string contentType { get { return content; } }
    }

    public class MultipartFormFileSection : IMultipartFormSection
    {
        readonly string name;
        readonly byte[] data;
        readonly string file;
        readonly string content;

        /// <summary>A missing name, file name or content type takes the form's defaults.</summary>
        public MultipartFormFileSection(string name, byte[] data, string fileName, string contentType)
        {
            this.name = string.IsNullOrEmpty(name) ? "file" : name;
            // As in the data section, null or empty data is accepted here, where Unity throws
            // ArgumentException.
            this.data = data;
            file = string.IsNullOrEmpty(fileName) ? "file.dat" : fileName;
            content = string.IsNullOrEmpty(contentType) ? "application/octet-stream" : contentType;
        }

        public MultipartFormFileSection(string fileName, byte[] data) : this(null, data, fileName, null)
        {
        }

        public MultipartFormFileSection(byte[] data) : this(null, data, null, null)
        {
        }

        public MultipartFormFileSection(string name, string data, Encoding dataEncoding, string fileName)
            : this(name, (dataEncoding ?? Encoding.UTF8).GetBytes(data), fileName, "text/plain; charset=" + (dataEncoding ?? Encoding.UTF8).WebName)
        {
        }

        public MultipartFormFileSection(string data, Encoding dataEncoding, string fileName) : this(null, data, dataEncoding, fileName)
        {
        }

        public MultipartFormFileSection(string data, string fileName) : this(data, null, fileName)
        {
        }

        public string sectionName { get { return name; } }

        public byte[] sectionData { get { return data; } }

        public string fileName { get { return file; } }

        public string contentType { get { return content; } }
    }
}
