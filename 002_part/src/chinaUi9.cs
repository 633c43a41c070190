using UnityEngine;

/// <summary>
/// Ninth Chinese dish button, costing 55 coins and loading gameplay4. buildChina reads the static flag a there.
/// </summary>
public class chinaUi9 : MonoBehaviour {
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
	// Greater than 54 means at least 55, so the balance never goes negative.
	if(Money.m>54)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay4");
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
