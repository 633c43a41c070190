using UnityEngine;

public class Money : MonoBehaviour {

    public static int m;

    void Start()
    {
        
        m = 1000;
        // A stored value wins. 1000 is used only when "Player Score" is absent.
        m = PlayerPrefs.GetInt("Player Score", 1000);
    }
    void Update()
    {
        // A tap on the guiLing (归零) button takes the balance back to zero once.
        if (guiLingMoney.guiLingA)
        {
            m = 0;
            guiLingMoney.guiLingA = false;
        }
        GetComponent<TextMesh>().text = Money.m.ToString();
        // Saved every frame, so any change to m persists.
        PlayerPrefs.SetInt("Player Score", Money.m);
    }
}
