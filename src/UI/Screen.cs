using UnityEngine;

namespace UI
{
    /// <summary>
    /// The component at the root of each screen prefab.
    /// </summary>
    public class Screen : MonoBehaviour
    {
    }
}
