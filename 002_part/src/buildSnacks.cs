/*
 * Spawns one snack prefab at scene start from the static flags on SnacksUI through SnacksUI9.
 * Flags are checked in order; every set flag destroys the current Clone and instantiates its own
 * prefab, so the highest-numbered set flag decides the result.
 */
using UnityEngine;

public class buildSnacks : MonoBehaviour {
private bool b;
private bool b2;
private bool b3;
private bool b4;
private bool b5;
private bool b6;
private bool b7;
private bool b8;
private bool b9;
public GameObject Snacks01;
public GameObject Snacks02;
public GameObject Snacks03;
public GameObject Snacks04;
public GameObject Snacks05;
public GameObject Snacks06;
public GameObject Snacks07;
public GameObject Snacks08;
public GameObject Snacks09;
public GameObject Clone;
	// Use this for initialization
	void Start () {
		// The flags are read once, so a flag set after this Start runs has no effect here.
		b = SnacksUI.a;
		b2 = SnacksUI2.a;
		b3 = SnacksUI3.a;
		b4 = SnacksUI4.a;
		b5 = SnacksUI5.a;
		b6 = SnacksUI6.a;
		b7 = SnacksUI7.a;
		b8 = SnacksUI8.a;
		b9 = SnacksUI9.a;
if(b==true)
{
// Without this destroy, each extra set flag would leave another snack object in the scene.
Destroy(Clone);
Clone = Instantiate(Snacks01) as GameObject;
}
if(b2==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks02) as GameObject;
}
if(b3==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks03) as GameObject;
}
if(b4==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks04) as GameObject;
}
if(b5==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks05) as GameObject;
}
if(b6==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks06) as GameObject;
}
if(b7==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks07) as GameObject;
}
if(b8==true)
{
Destroy(Clone);
Clone = Instantiate(Snacks08) as GameObject;
}
if(b9==true)
{
Destroy(Clone);
// For example, if flags 3 and 9 are both set, only Snacks09 remains.
Clone = Instantiate(Snacks09) as GameObject;
}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
