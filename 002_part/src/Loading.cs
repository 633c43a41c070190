/*
 * Component whose Start and Update are both empty, so it does no work.
 */
using UnityEngine;

public class Loading : MonoBehaviour {

    void Start()
    {
        

    }

    void Update()
    {

    }
}
