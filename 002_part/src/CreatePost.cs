using UnityEngine;
							// 创建障碍物
public class CreatePost : MonoBehaviour 
{
	public bool isBegin;									// 开始？
	public float firstWaitTime = 1f;						// 第一次等待时间
	public float postCD = 2.5f;								// post冷却
	public float deviation = 2.2f;							// y轴偏差
	/// <summary>
	/// Starts at 0, so the first post appears as soon as firstWaitTime runs out.
	/// </summary>
	private float postNowCD;								
	public GameObject post;									// post 游戏对象	

	void Update () 								// 场景中，可以 逐帧 调用此方法
	{
		if(!GameControl.isGamePlaying)			// 游戏 未在进行
			return;	

		if(!isBegin)							// 游戏 还没开始
			return;
		
		// Counts down only while playing and begun, so a pause freezes it.
		if(firstWaitTime > 0)					// 第一次等待
		{
			firstWaitTime -= Time.deltaTime;
			return;
		}else
		{
			// Never reset elsewhere, so the wait happens once per component.
			firstWaitTime = 0f;
		}
		
		if(postNowCD > 0)						// post 当前 冷却时间 > 0，post 冷却
		{
			postNowCD -= Time.deltaTime;
		}else									// post 当前 冷却时间 <= 0
		{
			// One post every postCD seconds. With the default, that is one every 2.5 s plus up to
			// one frame.
			postNowCD = postCD;
			CreateNewPost();					// 创建新 post
		}
	}

	void CreateNewPost()
	{
		// The *10 and /10 cancel, so this gives the same range as Range(0, deviation).
		float y = Random.Range(0f,deviation*10)/10;	// post 存在范围 在 0 到 （2.2*10）/10 = 2.2 区间
		Instantiate(post,new Vector3(3.5f,y,1f),post.transform.rotation);// 生成 post 游戏对象 ，位置：(3.5,y,1)，旋转与 post 预制体相同
	}
}
