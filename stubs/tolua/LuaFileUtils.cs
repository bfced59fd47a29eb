// Stands in for tolua's LuaFileUtils: finds a Lua file by module name in the Lua folder,
// <Application.dataPath>/Lua ("a.b" and "a/b" are read from a/b.lua).
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        protected static LuaFileUtils instance = null;
        public bool beZip = false;

        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
        }

        public static string LuaDir
        {
            get { return Path.Combine(UnityEngine.Application.dataPath, "Lua"); }
        }

        /// <summary>The file's bytes, or null when there is none.</summary>
        public virtual byte[] ReadFile(string fileName)
        {
            if (fileName.EndsWith(".lua")) fileName = fileName.Substring(0, fileName.Length - 4);
            string path = Path.Combine(LuaDir, fileName.Replace('.', '/') + ".lua");
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
