using UnityEngine;

/// <summary>
/// Second secret dish button, costing 55 coins and loading gameplay6. buildSecret reads the static flag a there.
/// </summary>
public class SecretUi2 : MonoBehaviour {
    public static bool a = false;
    public GameObject wenben;
    public GameObject Win1;       //确认窗口
    public GameObject black;      //黑屏窗口
    GameObject Loading;

    void Start()
    {
        a = false;
        Loading = GameObject.Find("loading");
    }

    void OnMouseDown()
    {
        // Only a balance of 55 or more passes, so it never goes negative here. For example, 60
        // leaves 5.
        if (Money.m > 54)
        {
            Loading.renderer.enabled = true;
            black.renderer.enabled = true;
            // The lines after LoadLevel still run in this call, so the charge is applied before
            // the scene changes.
            Application.LoadLevel("gameplay6");
            a = true;
            Money.m = Money.m - 55;
            wenben.GetComponent<TextMesh>().text = Money.m.ToString();
        }
        else
        {
            // Win1 is placed at the origin. Close moves it back to y 10.
            Win1.transform.position = new Vector3(0f, 0f, 0f);
            black.renderer.enabled = true;
        }
    }

    void Update()
    {

    }
}
