/*
 * Spawns one prefab when the scene starts, picked by which of the static flags on uiButton through
 * uiButton9 are set. Flags are checked in order. Each set flag destroys the current Clone and
 * instantiates its own prefab, so if several are set, the last one wins.
 */
using UnityEngine;

public class buildCake : MonoBehaviour {
private bool b;
private bool b2;
private bool b3;
private bool b4;
private bool b5;
private bool b6;
private bool b7;
private bool b8;
private bool b9;
public GameObject CK01;
public GameObject CK02;
public GameObject CK03;
public GameObject CK04;
public GameObject CK05;
public GameObject CK06;
public GameObject CK07;
public GameObject CK08;
public GameObject Donut01;
public GameObject Clone;
	// Use this for initialization
	void Start () {
		// The flags are read once here, so later changes to them have no effect on this object.
		b = uiButton.a;
		b2 = uiButton2.a;
		b3 = uiButton3.a;
		b4 = uiButton4.a;
		b5 = uiButton5.a;
		b6 = uiButton6.a;
		b7 = uiButton7.a;
		b8 = uiButton8.a;
		b9 = uiButton9.a;
if(b==true)
{
Destroy(Clone);
Clone = Instantiate(CK01) as GameObject;
}
if(b2==true)
{
Destroy(Clone);
Clone = Instantiate(CK02) as GameObject;
}
if(b3==true)
{
Destroy(Clone);
Clone = Instantiate(CK03) as GameObject;
}
if(b4==true)
{
Destroy(Clone);
// The fourth flag maps to Donut01, which shifts CK04 through CK08 onto flags five through nine.
Clone = Instantiate(Donut01) as GameObject;
}
if(b5==true)
{
Destroy(Clone);
Clone = Instantiate(CK04) as GameObject;
}
if(b6==true)
{
Destroy(Clone);
Clone = Instantiate(CK05) as GameObject;
}
if(b7==true)
{
Destroy(Clone);
Clone = Instantiate(CK06) as GameObject;
}
if(b8==true)
{
Destroy(Clone);
Clone = Instantiate(CK07) as GameObject;
}
if(b9==true)
{
Destroy(Clone);
Clone = Instantiate(CK08) as GameObject;
}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
