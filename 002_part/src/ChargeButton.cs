/*
 * Opens a popup window. A press sets the shared flag a to 0.1, moves Win1 to y 0.1 and shows the
 * black overlay. Each frame, Update disables the colliders of twelve underlying buttons while the
 * flag holds 0.1 and re-enables them otherwise. Close, Close2, GoToWork and PressCharge2 write the
 * same flag.
 */
using UnityEngine;

public class ChargeButton : MonoBehaviour {
    /// <summary>
    /// Shared popup state: 0.1 while a window is open, 0 after closing. It is static, so it
    /// outlives this instance and is read by PressCharge2 too.
    /// </summary>
    public static float a;
    public GameObject Win1;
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
    public GameObject black;      

    void Start()
    {

    }
    void OnMouseDown()
    {
        a = 0.1f;
        Win1.transform.position = new Vector3(0f, a, 0f);
        black.renderer.enabled = true;
        gameObject.transform.localScale += new Vector3(-0.1f, -0.1f, 0f);
    }
    void OnMouseUp()
    {
        gameObject.transform.localScale += new Vector3(0.1f, 0.1f, 0f);
    }

    void Update()
    {
        // The exact float compare holds because every writer assigns the same 0.1f literal. Any
        // other value, including the default 0, counts as closed.
        if (a == 0.1f)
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
