/*
 * On click, buys an item for 15 from Money.m. If affordable, it shows the overlays, sets the
 * static flag a that buildCake reads, and loads gameplay; otherwise it moves Win1 to the origin.
 */
using UnityEngine;

public class uiButton : MonoBehaviour {
public GameObject wenben;
public GameObject Win1;
public GameObject black;
public GameObject Loading;

public static bool a = false;
	// Use this for initialization
	void Start () {
	a = false;
	// This overwrites any inspector value of Loading with the scene object named loading.
	Loading = GameObject.Find("loading");
	}
	
	void OnMouseDown(){
	if(Money.m>14)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay");
	a = true;
	Money.m-=15;
	wenben.GetComponent<TextMesh>().text = Money.m.ToString();
	}else{
	Win1.transform.position = new Vector3(0f,0f,0f);
	black.renderer.enabled = true;
	}
	}
	void Update () {
	}
}
