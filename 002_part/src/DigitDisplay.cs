/*
 * Draws score as a centered row of digit textures on each GUI pass, and copies score into
 * PlayScore.playScore every frame.
 */
using UnityEngine;

public class DigitDisplay : MonoBehaviour
{
    // grade 显示成绩显示文字
    public int score;
    public string myStringScore = "0";
    public float scale = 1.34f;
    public float x;
    public float y;
    public Texture2D[] myNumber = new Texture2D[10];
    public Color myColor;

    private int width = 24;
    private int height = 36;
    private int screenWidth;
    // Use this for initialization
    void Start()
    {
        screenWidth = Screen.width;
        // Scale grows with screen width: at 336 pixels it stays 1.34, and at 672 it becomes 2.68.
        scale = scale * screenWidth / 336.0f;
        y = Screen.height / 10;
        GUI.color = myColor;
    }

    // Update is called once per frame
    void Update()
    {
        myStringScore = score.ToString();
        PlayScore.playScore = score;
    }

    void OnGUI()
    {
        for (int i = 0; i < myStringScore.Length; i++)
        {
            // Each character minus 48 (the code of '0') indexes myNumber. With scale 1 and score
            // 42, the two 24-wide glyphs start at (screenWidth - 48) / 2.
            GUI.DrawTexture(new Rect((screenWidth - width * scale * myStringScore.Length) / 2 + i * width * scale, y, scale * width, scale * height), myNumber[ myStringScore[i] - 48]
                );
        }
    }
}
