using UnityEngine;

/**
 * 背景循环移动
 */ 
public class PlayMove : MonoBehaviour
{
	// 速度
	public float speed = 1.5f;
	// Update is called once per frame
	void Update ()
	{
	   // 如果开始游戏了，就移动
		if (!GameControl.isGamePlaying){
		    return;
		}
        // 移动
		transform.Translate(Vector3.left * speed * Time.deltaTime);  
	    // 如果背景位置小于X轴多少时，马上变会出现在用户视角
		if(transform.position.x< -7.5f){
			// Past x -7.5 the background wraps to x 7.53, a jump of about 15 units.
			Vector3 temp = transform.position;
			temp.x = 7.53f;
			transform.position = temp;
		}
	}
}
