/*
 * Spends 35 from Money.m on a click when more than 34 is held. It shows loading and black,
 * requests gameplay2, raises this class's static a and refreshes the wenben text. Otherwise it
 * moves Win1 to the origin and shows black.
 */
using UnityEngine;
public class frUI7 : MonoBehaviour
{
    public static bool a = false; 
    public GameObject wenben;
    public GameObject Win1;
    public GameObject black;
    GameObject Loading;
    // Use this for initialization
    void Start()
    {
        a = false;
        Loading = GameObject.Find ("loading");    
    }
    void OnMouseDown()
    {
        // For example, 35 passes and leaves 0; 34 falls to the else branch.
        if(Money.m > 34)
        {
            Loading.renderer.enabled = true;
            black.renderer.enabled = true;
            Application.LoadLevel("gameplay2");
            a = true;
            Money.m -= 35;
            wenben.GetComponent<TextMesh>().text = Money.m.ToString();
        }
        else
        {
            Win1.transform.position = new Vector3(0.0f,0.0f,0.0f);
            black.renderer.enabled = true;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
