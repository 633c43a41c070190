/*
 * Spawns one prefab at scene start from the static flags on SecretUi through SecretUi9. Each set
 * flag, checked in order, swaps the current Clone for its own prefab, leaving only the last match.
 */
using UnityEngine;

public class buildSecret : MonoBehaviour {
private bool b;
private bool b2;
private bool b3;
private bool b4;
private bool b5;
private bool b6;
private bool b7;
private bool b8;
private bool b9;
public GameObject Se01;
public GameObject Se02;
public GameObject Se03;
public GameObject Se04;
public GameObject Se05;
public GameObject Se06;
public GameObject Se07;
public GameObject Se08;
public GameObject Se09;
public GameObject Clone;
	// Use this for initialization
	void Start () {
		// The flags are snapshotted once here and never re-read.
		b = SecretUi.a;
		b2 = SecretUi2.a;
		b3 = SecretUi3.a;
		b4 = SecretUi4.a;
		b5 = SecretUi5.a;
		b6 = SecretUi6.a;
		b7 = SecretUi7.a;
		b8 = SecretUi8.a;
		b9 = SecretUi9.a;
if(b==true)
{
// This also destroys an object assigned to Clone in the inspector once any flag matches.
Destroy(Clone);
Clone = Instantiate(Se01) as GameObject;
}
if(b2==true)
{
Destroy(Clone);
Clone = Instantiate(Se02) as GameObject;
}
if(b3==true)
{
Destroy(Clone);
Clone = Instantiate(Se03) as GameObject;
}
if(b4==true)
{
Destroy(Clone);
Clone = Instantiate(Se04) as GameObject;
}
if(b5==true)
{
Destroy(Clone);
Clone = Instantiate(Se05) as GameObject;
}
if(b6==true)
{
Destroy(Clone);
Clone = Instantiate(Se06) as GameObject;
}
if(b7==true)
{
Destroy(Clone);
Clone = Instantiate(Se07) as GameObject;
}
if(b8==true)
{
Destroy(Clone);
Clone = Instantiate(Se08) as GameObject;
}
if(b9==true)
{
Destroy(Clone);
// If all nine flags are false, no prefab is spawned at all.
Clone = Instantiate(Se09) as GameObject;
}
}
	
	// Update is called once per frame
	void Update () {
	
	}
}
