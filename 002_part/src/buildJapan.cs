/*
 * Spawns one Japan prefab at scene start from the static flags on JapanUi through JapanUi9. Flags
 * are checked in order, and a later set flag overrides an earlier one by destroying its clone.
 */
using UnityEngine;

public class buildJapan : MonoBehaviour {
private bool b;
private bool b2;
private bool b3;
private bool b4;
private bool b5;
private bool b6;
private bool b7;
private bool b8;
private bool b9;
public GameObject Jap01;
public GameObject Jap02;
public GameObject Jap03;
public GameObject Jap04;
public GameObject Jap05;
public GameObject Jap06;
public GameObject Jap07;
public GameObject Jap08;
public GameObject Jap09;
public GameObject Clone;
	// Use this for initialization
	void Start () {
		// This is a one-time copy of the flags; changes after Start are ignored.
		b = JapanUi.a;
		b2 = JapanUi2.a;
		b3 = JapanUi3.a;
		b4 = JapanUi4.a;
		b5 = JapanUi5.a;
		b6 = JapanUi6.a;
		b7 = JapanUi7.a;
		b8 = JapanUi8.a;
		b9 = JapanUi9.a;
if(b==true)
{
// Clone holds the single live instance, so each branch must destroy it before making a new one.
Destroy(Clone);
Clone = Instantiate(Jap01) as GameObject;
}
if(b2==true)
{
Destroy(Clone);
Clone = Instantiate(Jap02) as GameObject;
}
if(b3==true)
{
Destroy(Clone);
Clone = Instantiate(Jap03) as GameObject;
}
if(b4==true)
{
Destroy(Clone);
Clone = Instantiate(Jap04) as GameObject;
}
if(b5==true)
{
Destroy(Clone);
Clone = Instantiate(Jap05) as GameObject;
}
if(b6==true)
{
Destroy(Clone);
Clone = Instantiate(Jap06) as GameObject;
}
if(b7==true)
{
Destroy(Clone);
Clone = Instantiate(Jap07) as GameObject;
}
if(b8==true)
{
Destroy(Clone);
Clone = Instantiate(Jap08) as GameObject;
}
if(b9==true)
{
Destroy(Clone);
// Jap09 wins whenever b9 is set, because it is checked last.
Clone = Instantiate(Jap09) as GameObject;
}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
