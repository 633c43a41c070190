using UnityEngine;
							// 按钮单击 
public class ButtonClick2 : MonoBehaviour 
{
	void Update () {}				// 场景中，可以 逐帧 调用此方法

    void OnMouseDown()					// 鼠标按下 
    {
		// Set before loading so the next scene's CreatePost and Collide see play as active.
		GameControl.isGamePlaying = true;
        Application.LoadLevel("workplayfood");
		// This still runs after LoadLevel returns.
		gameObject.transform.localScale += new Vector3(-0.1f,-0.1f,0f);// 改变游戏对象尺寸 修改 x,y,z 的值
    }
	void OnMouseUp()					// 鼠标弹起		
    {
		gameObject.transform.localScale += new Vector3(0.1f, 0.1f, 0f);
    }
}
