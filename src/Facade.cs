using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The registry of named managers. Manager components live on the AppGameManager GameObject, which
/// the facade creates; the registry belongs to the instance, so a new facade starts with no managers.
/// </summary>
public class Facade
{
    private readonly Dictionary<string, object> m_Managers = new Dictionary<string, object>();
    private GameObject m_GameManager;

    protected Facade()
    {
    }

    public GameObject AppGameManager
    {
        get
        {
            if (m_GameManager == null)
            {
                m_GameManager = new GameObject("GameManager");
                Object.DontDestroyOnLoad(m_GameManager);
            }
            return m_GameManager;
        }
    }

    /// <summary>
    /// Adds the component under the name, or gives the one already registered there. The component
    /// wakes before this returns.
    /// </summary>
    public T AddManager<T>(string typeName) where T : Component
    {
        object result;
        if (m_Managers.TryGetValue(typeName, out result))
        {
            return result as T;
        }
        T c = AppGameManager.AddComponent<T>();
        m_Managers.Add(typeName, c);
        return c;
    }

    public void AddManager(string typeName, object obj)
    {
        if (!m_Managers.ContainsKey(typeName))
        {
            m_Managers.Add(typeName, obj);
        }
    }

    public T GetManager<T>(string typeName) where T : class
    {
        object manager;
        return m_Managers.TryGetValue(typeName, out manager) ? manager as T : null;
    }

    public object GetManagerByName(string typeName)
    {
        object manager;
        return m_Managers.TryGetValue(typeName, out manager) ? manager : null;
    }

    /// <summary>
    /// Unregisters the manager; a component is destroyed with it.
    /// </summary>
    public void RemoveManager(string typeName)
    {
        object manager;
        if (!m_Managers.TryGetValue(typeName, out manager))
        {
            return;
        }
        m_Managers.Remove(typeName);
        Component component = manager as Component;
        if (component != null)
        {
            Object.Destroy(component);
        }
    }
}
