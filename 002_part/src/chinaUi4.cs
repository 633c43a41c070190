using UnityEngine;

/// <summary>
/// Fourth Chinese dish button, costing 25 coins and loading gameplay4. buildChina reads the static flag a there.
/// </summary>
public class chinaUi4 : MonoBehaviour {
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
	// Greater than 24 means at least 25, so the balance never goes negative.
	if(Money.m>24)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay4");
	a = true;
	Money.m-=25;
	wenben.GetComponent<TextMesh>().text = Money.m.ToString();
	}else{
	Win1.transform.position = new Vector3(0f,0f,0f);
	black.renderer.enabled = true;
	}
	}
	void Update () {
	}
}
