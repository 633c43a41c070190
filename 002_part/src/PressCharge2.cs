/*
 * Works like PressCharge, moving win2 to the origin and win1 to y 10, and also marks a popup as
 * open by setting ChargeButton.a to 0.1. Each frame, Update keeps the colliders of twelve
 * underlying buttons disabled while the flag holds 0.1 and re-enables them otherwise. This mirrors
 * ChargeButton's loop on the same shared flag.
 */
using UnityEngine;

public class PressCharge2 : MonoBehaviour {
    public GameObject win1;
    public GameObject win2;
    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    public GameObject obj4;
    public GameObject obj5;
    public GameObject obj6;
    public GameObject obj7;
    public GameObject obj8;
    public GameObject obj9;
    public GameObject objCharge;
    public GameObject objhome;
    public GameObject objfanhui;

    void Start()
    {

    }

    void OnMouseDown()
    {
        // The flag is static, so ChargeButton's Update sees this value as well.
        ChargeButton.a = 0.1f;
        win2.transform.position = new Vector3(0, 0, 0);
        win1.transform.position = new Vector3(0f, 10f, 0f);
        gameObject.transform.localScale += new Vector3(-0.1f, -0.1f, 0f);
        // Disables obj1 at once; Update disables all twelve on the next frame.
        obj1.collider.enabled = false;
    }
    void OnMouseUp()
    {
        gameObject.transform.localScale += new Vector3(0.1f, 0.1f, 0f);
    }

    void Update()
    {
        // The exact float compare works because ChargeButton and this class assign the same 0.1f
        // literal. Close, Close2 and GoToWork reset the flag to 0.
        if (ChargeButton.a == 0.1f)
        {
            obj1.collider.enabled = false;
            obj2.collider.enabled = false;
            obj3.collider.enabled = false;
            obj4.collider.enabled = false;
            obj5.collider.enabled = false;
            obj6.collider.enabled = false;
            obj7.collider.enabled = false;
            obj8.collider.enabled = false;
            obj9.collider.enabled = false;
            objCharge.collider.enabled = false;
            objhome.collider.enabled = false;
            objfanhui.collider.enabled = false;
        }
        else
        {
            obj1.collider.enabled = true;
            obj2.collider.enabled = true;
            obj3.collider.enabled = true;
            obj4.collider.enabled = true;
            obj5.collider.enabled = true;
            obj6.collider.enabled = true;
            obj7.collider.enabled = true;
            obj8.collider.enabled = true;
            obj9.collider.enabled = true;
            objCharge.collider.enabled = true;
            objhome.collider.enabled = true;
            objfanhui.collider.enabled = true;
        }
    }
}
