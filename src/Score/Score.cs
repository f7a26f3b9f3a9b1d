/*
 * Shows the static score once per scene load, and the value survives reloads.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {

    public static int CurrentScore;
    public Text scoreText;

    void Start()  {
        scoreText.text = CurrentScore.ToString();
    }

}
