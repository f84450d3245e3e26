/*
 * Stores each game's best score in PlayerPrefs behind a singleton set in Awake; every setter
 * writes only when the new score beats the stored one.
 */
using UnityEngine;

public class DataManager : MonoBehaviour {

    public static DataManager instance;

    public void Awake()
    {
        instance = this;
    }

    public int GetJogo1BestScore()
    {
        // GetInt returns 0 for a missing key, so before any save the best is 0 and a score of 0 is
        // never written.
        return PlayerPrefs.GetInt("Jogo1BestScore");
    }

    public void SetJogo1BestScore(int newScore)
    {
        // Strictly greater, so a tie leaves the stored value as it is.
        if(newScore > GetJogo1BestScore())
            PlayerPrefs.SetInt("Jogo1BestScore", newScore);
    }

    public int GetJogo2Score()
    {
        return PlayerPrefs.GetInt("Jogo2BestScore");
    }

    public void SetJogo2Score(int score)
    {
        if(score > GetJogo2Score())
            PlayerPrefs.SetInt("Jogo2BestScore", score);
    }

    public int GetJogo3Score()
    {
        return PlayerPrefs.GetInt("Jogo3BestScore");
    }

    public void SetJogo3Score(int score)
    {
        if(score > GetJogo3Score())
            PlayerPrefs.SetInt("Jogo3BestScore", score);
    }

    public int GetJogo4Score()
    {
        return PlayerPrefs.GetInt("Jogo4BestScore");
    }

    public void SetJogo4Score(int score)
    {
        if(score > GetJogo4Score())
            PlayerPrefs.SetInt("Jogo4BestScore", score);
    }
}
