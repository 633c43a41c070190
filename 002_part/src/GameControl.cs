using UnityEngine;

/// <summary>
/// Holds the static play flag that the pipe and background movers check every frame.
/// </summary>
public class GameControl : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		// 游戏一开始就开始播放
		isGamePlaying = true;
		// 设置游戏运行时的分辨率
		Screen.SetResolution(450, 800, true);
		Screen.fullScreen = true;
	}

	// 是否进行游戏播放
	public static bool isGamePlaying = true;

}
