/*
 * On click, buys an item for 55 from Money.m. If affordable, it shows the overlays, sets the
 * static flag a that buildCake reads, and loads gameplay; otherwise it moves Win1 to the origin.
 */
using UnityEngine;

public class uiButton9 : MonoBehaviour {
public GameObject wenben;
public GameObject Win1;
public GameObject black;
GameObject Loading;

public static bool a = false;
	// Use this for initialization
	void Start () {
	a = false;
	Loading = GameObject.Find("loading");
	}
	
	void OnMouseDown(){
	// A balance of 55 passes and leaves 0; a balance of 54 fails.
	if(Money.m>54)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay");
	a = true;
	Money.m-=55;
	wenben.GetComponent<TextMesh>().text = Money.m.ToString();
	}else{
	Win1.transform.position = new Vector3(0f,0f,0f);
black.renderer.enabled = true;
	}
	}
	void Update () {
	}
}
