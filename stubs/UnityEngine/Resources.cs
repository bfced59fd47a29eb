// Stand-in for the engine's UnityEngine.Resources. The game's packaged prefabs are not part of the
// source: Load gives a blank placeholder GameObject (inactive, as a prefab is) under the asked name.
namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path)
        {
            var placeholder = new GameObject(path);
            placeholder.SetActive(false);
            return placeholder;
        }
    }
}
