/*
 * Any trigger contact plays a clap, adds 100 to the static score and reloads the scene two seconds
 * later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Goal : MonoBehaviour {

    AudioSource clap;


    void OnTriggerEnter2D()  {
        clap = GetComponent<AudioSource>();
        clap.Play();
        Debug.Log("YOU WON!");
        Score.CurrentScore += 100;
        Invoke("ChangeScene", 2f);
    }

    public void ChangeScene() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

}
