/*
 * On click, buys an item for 10 from Money.m. If affordable, it shows the overlays, sets the
 * static flag a and loads gameplay2; otherwise it moves Win1 to the origin.
 */
using UnityEngine;

public class frUI4 : MonoBehaviour {
public GameObject wenben;
public GameObject Win1;
public GameObject black;
GameObject Loading;

public static bool a = false;
	// Use this for initialization
	void Start () {
	// Clearing a here means it is true only after a purchase made since this object started.
	a = false;
	Loading = GameObject.Find("loading");
	}
	
	void OnMouseDown(){
	if(Money.m>9)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay2");
	a = true;
	Money.m-=10;
	wenben.GetComponent<TextMesh>().text = Money.m.ToString();
	}else{
	Win1.transform.position = new Vector3(0f,0f,0f);
	black.renderer.enabled = true;
	}
	}
	void Update () {
	}
}
