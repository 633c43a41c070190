using UnityEngine;
							// 音频播放器
public class AudioPlayer : MonoBehaviour
{
	/// <summary>
	/// Every method uses PlayOneShot on this object's AudioSource, which must exist. Clips overlap
	/// instead of cutting each other off.
	/// </summary>
	public AudioClip Score;		// 得分音效
	public AudioClip Die;		// 死亡
	public AudioClip Hit;		// 撞击
	public AudioClip Hu;		// 拍击
	public AudioClip Fly;		// 翅膀振动
    public void GetScore()		// 获取 得分 audio
    {
		audio.PlayOneShot(Score);
    }
    public void OverDie()			// 死亡 audio
    {
		audio.PlayOneShot(Die);
    }
    public void HitAgainst()		// 碰撞 audio
    {
		audio.PlayOneShot(Hit);
    }
    public void HuHu()				// 拍击 audio
    {
		audio.PlayOneShot(Hu);
    }
    public void FlyWing()			// 翅膀振动 audio
    {
		audio.PlayOneShot(Fly);
    }
}
