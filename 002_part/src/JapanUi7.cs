using UnityEngine;

/// <summary>
/// Seventh Japanese dish button, costing 35 coins and loading gameplay3. buildJapan reads the static flag a there.
/// </summary>
public class JapanUi7 : MonoBehaviour {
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
	// Greater than 34 means at least 35, so the balance never goes negative.
	if(Money.m>34)
	{
	Loading.renderer.enabled = true;
	black.renderer.enabled = true;
	Application.LoadLevel("gameplay3");
	a = true;
	Money.m-=35;
	wenben.GetComponent<TextMesh>().text = Money.m.ToString();
	}else{
	Win1.transform.position = new Vector3(0f,0f,0f);
	black.renderer.enabled = true;
	}
	}
	void Update () {
	}
}
