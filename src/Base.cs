/*
 * A MonoBehaviour base that caches the facade singleton on first use. After AppFacade.Destroy, the
 * cached reference still points to the old instance.
 */
using UnityEngine;

    public class Base : MonoBehaviour
    {
        private AppFacade m_Facade;

        protected AppFacade facade
        {
            get
            {
                if (m_Facade == null)
                {
                    m_Facade = AppFacade.Instance;
                }
                return m_Facade;
            }
        }
    }
