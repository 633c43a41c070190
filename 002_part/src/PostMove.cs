using UnityEngine;

/**
 * prefab 移动
 */
public class PostMove : MonoBehaviour
{
	// 小鸟
	private GameObject bird;
	// 计分器
	private GameObject digit;
	// 速度
	public float speed = 2.0f;
	// 判断是否计分
	private bool flag = true;

	// Use this for initialization
	void Start ()
	{
		// 获取小鸟与计分器
		bird = GameObject.Find("Bird");
		// Both lookups run once per spawned obstacle, so the objects must be named exactly Bird
		// and Digit.
		digit = GameObject.Find("Digit");
	}
	
	// Update is called once per frame
	void Update ()
	{
		// While play is stopped, obstacles freeze and cannot score.
		if(!GameControl.isGamePlaying){
			return;
		}
		// prefab移动
		transform.Translate(Vector3.left * speed *  Time.deltaTime); 
		// 当prefab离开视野时，消除它
		if(transform.position.x<-4)
		Destroy(this.gameObject);
		// 若鸟通过了障碍物，得分+1
		if ((transform.position.x <= bird.transform.position.x && flag)){
			// Scores on the first frame the obstacle reaches the bird's x, and flag limits this to
			// once.
			GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioPlayer>().GetScore();
			// 每个障碍物只计一次分
			flag = false;
			digit.GetComponent<DigitDisplay>().score += 1;
		}
	}
}
