/*
 * Runs a round of play like GameController, adding the baoZi animator and the black object. The
 * first click hides info and calls GameStart, which turns on pipe creation, bird tilting, gravity
 * and GameControl.isGamePlaying; every click calls Jump. GameOver turns those off and starts
 * ShowScore, which picks a baoZi animation by comparing the score with the best, saves a new best
 * and adds the score to the static coin total.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameController2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Read once here; ShowScore compares against it before writing a new best, then reloads
		// it.
		HS = PlayerPrefs.GetInt("HighestScore");
		// 赋值
		direction = bird.GetComponent("Direction") as Direction;
		createPost = gameObject.GetComponent("CreatePost")as CreatePost;
		birdRigidbody =bird.GetComponent("Rigidbody2D") as Rigidbody2D;
		obj_animator = bird.GetComponent<Animator>();
		// Start must run before GameOver, which uses these cached components.
		baoZi_animator = baoZi.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if (isGameOver)
			return;                         //如果游戏已经结束，直接停止执行
		if (Input.GetMouseButtonDown(0))    //当用户按下按钮时
		{
			// flag is true before the first tap of a round, and GameOver sets it back to true.
			if(flag){
				info.SetActive(false);
				GameStart();
			}// 使用启动游戏的按钮，添加力
			Jump();
		}   
	}
	
	void GameStart(){
		flag = false;
		// 让管道继续生成
		createPost.isBegin =true;
		// 让小鸟角度继续变化
		direction.isBegin = true;
		// 使用重力加速度下落
		bird.rigidbody2D.isKinematic = false;
		// 设置游戏已经启动
		GameControl.isGamePlaying = true;		
	}
	
	/*
	 * 游戏结束
	 */ 
	public void GameOver() {
		if (!PlayerPrefs.HasKey("HighestScore")) {
			PlayerPrefs.SetInt("HighestScore",0);
		}
		// 防止与管道并列重叠
		Vector3 BF = bird.transform.position; //小鸟位置
		BF.z = -2.0f;
		bird.transform.position = BF;
		// 还原初始状态
		flag = true;
		// 停止角度变化
		direction.isBegin = false;
		// 停止创建管道
		createPost.isBegin = false;
		// 停止管道与背景的移动
		GameControl.isGamePlaying = false;
		// 显示分数
		StartCoroutine("ShowScore");
		// 小鸟死亡动画交互
		obj_animator.SetBool("Die",true);
		// Turns on the black object's renderer as part of the game-over view.
		black.renderer.enabled = true;
	}
	
	/// <summary>
	/// Plays one sound and sets the baoZi bools 0.5 s in, then shows the button 0.7 s later.
	/// </summary>
	private IEnumerator ShowScore()
	{
		// 先显示此时的分数
		yield return new WaitForSeconds(0.5f);
		Instantiate(gameOver);
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioPlayer>().HuHu();
		// 面板从上方滚动进入
		scorePanel.transform.position = new Vector3(0,0.5f, 0);
		
		//宝子动画
		if(PlayScore.playScore>HS){
			// Comparisons are strict, so exactly one bool is true unless the score ties HS. With
			// HS 30: 31 sets sbest, 3 sets s5-, 7 sets s5+, 25 sets s20+, and 30 sets none.
			baoZi_animator.SetBool("sbest",true);
		}else{
			baoZi_animator.SetBool("sbest",false);
		}
		if(PlayScore.playScore<5&&PlayScore.playScore<HS)
		{
			baoZi_animator.SetBool("s5-",true);
		}else{
			baoZi_animator.SetBool("s5-",false);
		}
		if(PlayScore.playScore>=5&&PlayScore.playScore<20&&PlayScore.playScore<HS){
			baoZi_animator.SetBool("s5+",true);
		}else{
			baoZi_animator.SetBool("s5+",false);
		}
		if(PlayScore.playScore>=20&&PlayScore.playScore<HS){
			baoZi_animator.SetBool("s20+",true);
		}else{
			baoZi_animator.SetBool("s20+",false);
		}
		
		// 更新分数
		if(HS<PlayScore.playScore){
			PlayerPrefs.SetInt("HighestScore",PlayScore.playScore);
		}
		HS = PlayerPrefs.GetInt("HighestScore");
		wenben.GetComponent<TextMesh>().text = PlayScore.playScore.ToString();
		wenben2.GetComponent<TextMesh>().text = HS.ToString();
		
		//添加金币
		int ps = PlayScore.playScore;
		// Coins accumulate across rounds: 10 coins plus a score of 7 gives 17.
		Money.m = Money.m + ps;
		wenbenM.GetComponent<TextMesh>().text = Money.m.ToString();
		
		// 等待0.7秒，显示按钮
		yield return new WaitForSeconds(0.7f);
		Instantiate(button);
	}

	private void Jump(){
		// Above y 4.5 the tap is ignored entirely, so there is no force and no wing sound.
		if(bird.transform.position.y>4.5){	// 防止飞过屏幕
			return;
		}
		// 让鸟先静止下来
		birdRigidbody.velocity = Vector2.zero;
		birdRigidbody.AddForce(Vector2.up*270);
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioPlayer>().FlyWing();
	}
	
	// 所有变量
	private CreatePost createPost ;          // 管道生成
	private Rigidbody2D birdRigidbody;      // 用来对鸟的刚体进行控制，使得飞翔时符合射体运动
	private Direction direction;            // 获取小鸟 飞翔角度
	private Animator obj_animator;          // 获取死亡状态
	public GameObject baoZi;                 //宝子状态
	private Animator baoZi_animator;
	private int HS;                         // 获取HighestScore
	
	public GameObject black;   
	
	private bool flag = true;               // 判断是否按下开始按钮
	public bool isGameOver = false;         // 是否游戏结束
	public GameObject info;                 // 开始时：scorePanel.prefab ，结束后：info
	public GameObject bird;                 // 鸟
	public GameObject gameOver;             // 提示GameOver
	public GameObject scorePanel;           // 分数栏
	public GameObject button;               // 开始按钮
	public GameObject digit;                // 栏中分数
	public GameObject wenben;               // 文本分数1 
	public GameObject wenben2;              // 文本分数2 
	public GameObject wenbenM;              // 文本金币
	public GameObject medal;                // 奖牌
}
