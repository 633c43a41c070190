/*
 * Clears ChargeButton.a and loads scene workplayfood when clicked.
 */
using UnityEngine;

public class GoToWork : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }

    void OnMouseDown()
    {
        ChargeButton.a = 0;
        Application.LoadLevel("workplayfood");
    }
}
