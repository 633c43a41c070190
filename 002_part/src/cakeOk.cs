/*
 * Enables this object's collider once all three cakes are destroyed or null; nothing here disables
 * it again.
 */
using UnityEngine;

public class cakeOk : MonoBehaviour
{
    public GameObject cake1;
    public GameObject cake2;
    public GameObject cake3;
    void Start()
    {


    }

    void Update()
    {
        if (cake1 == null && cake2 == null && cake3 == null)
        {
            gameObject.collider.enabled = true;
        }
    }
}
