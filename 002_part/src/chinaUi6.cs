using UnityEngine;

/// <summary>
/// Sixth Chinese dish button, costing 30 coins and loading gameplay4. buildChina reads the static flag a there.
/// </summary>
public class chinaUi6 : MonoBehaviour {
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
	// Greater than 29 means at least 30, so the balance never goes negative.
	if(Money.m>29)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay4");
	a = true;
	Money.m-=30;
	wenben.GetComponent<TextMesh>().text = Money.m.ToString();
	}else{
	Win1.transform.position = new Vector3(0f,0f,0f);
	black.renderer.enabled = true;
	}
	}
	void Update () {
	}
}
