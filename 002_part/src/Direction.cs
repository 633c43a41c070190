/*
 * Tilts the bird by its vertical speed once isBegin is set: fast rises snap to upDirection, fast
 * falls turn it down gradually, and slower speeds keep the last angle.
 */
using UnityEngine;

public class Direction : MonoBehaviour
{
    public bool isBegin = false;
    // 上升角度
    public float upDirection;
    // 当前下降角度
    private float downAngle = 0;
    // 角度改变
    private float directionChangeSpeed = 150;
    
    // Update is called once per frame
    void Update ()
	{
	    // 游戏开始后，计算小鸟角度
		if(!isBegin){
		    return;
		}
	    // 当小鸟上升时，角度直接变为upDirection
		if(rigidbody2D.velocity.y > 1){
			transform.eulerAngles = new Vector3(0,0,upDirection);
			downAngle=upDirection;
		}
	    // 当小鸟下降时，角度逐渐到一个极限为止
		else if(rigidbody2D.velocity.y<-1.3){
			// Turning stops once downAngle is at or below 0.5, and the last frame's step can
			// overshoot below it.
			if(downAngle>0.5f)
			downAngle = downAngle - Time.deltaTime * directionChangeSpeed;
	 		transform.eulerAngles = new Vector3(0,0,downAngle);
		}
    }
}
