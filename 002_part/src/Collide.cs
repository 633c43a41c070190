/*
 * Ends the round when this object's 2D collider touches a tagged hazard while
 * GameControl.isGamePlaying is true. A Death tag plays the hit sound and then, 0.2 seconds later,
 * the death sound. A DeathGround tag plays only the hit sound. Both cases call GameOver on
 * cameraA's GameController and set its isGameOver.
 */
using UnityEngine;
using System.Collections;

// 碰撞
public class Collide : MonoBehaviour
{
    public GameObject cameraA;
	private GameController gc;

	void Start()
	{
		gc = cameraA.GetComponent<GameController>();
	}
    void OnCollisionStay2D(Collision2D coll)		// 撞到游戏对象 ，继续执行
    {
		if(coll.gameObject.tag == "Death" && GameControl.isGamePlaying)		// 碰撞到带有 Death 标记的游戏对象，最后死亡
		{
            StartCoroutine(PlayDieSE());				// 播放死亡
            GameOver();								// 游戏结束

		}else if(coll.gameObject.tag == "DeathGround" && GameControl.isGamePlaying)	// 碰撞到带有 DeathGround 标记的游戏对象
		{
			GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioPlayer>().HitAgainst();//碰撞
			GameOver();
		}
    }
    void OnCollisionEnter2D(Collision2D coll)		// 2D 碰撞器，碰撞到 2D 游戏对象
    {
		// Enter and exit reuse the stay handler, so the same tag checks run on first contact,
		// while touching and on separation.
		OnCollisionStay2D (coll);

    }
    void OnCollisionExit2D(Collision2D coll)		// 碰撞到 2D 游戏对象退离
    {
        OnCollisionStay2D(coll);
    }
    void GameOver()									// 游戏结束
    {
            gc.GameOver();
            gc.isGameOver = true;
    }
    IEnumerator PlayDieSE()							// 播放声音 1.死亡提醒 2.死
    {
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioPlayer>().HitAgainst();//碰撞
        yield return new WaitForSeconds(0.2f);
        GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioPlayer>().OverDie();
    }
}
