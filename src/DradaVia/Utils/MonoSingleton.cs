using UnityEngine;

namespace DradaVia.Utils
{
    /// <summary>
    /// Base of a MonoBehaviour that has one instance: Instance makes it on a new GameObject the
    /// first time it is asked for and gives the same one after.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (!instance)
                    instance = new GameObject(typeof(T).Name).AddComponent<T>();
                return instance;
            }
        }
    }
}
