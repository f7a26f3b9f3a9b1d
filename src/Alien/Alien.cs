/*
 * Moves the player one unit per key press, reloads MainLevel on p, quits on escape, and on
 * touching a Ufo-tagged collider plays a sound, zeroes the static score and reloads the current
 * scene a second later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Alien : MonoBehaviour {

    public Rigidbody2D rb;
    AudioSource crash;



    void Update() {

        if (Input.GetKeyDown("p")) {
            SceneManager.LoadScene("MainLevel");
        }

        if (Input.GetKey("escape")) {
            Application.Quit();
        }


        // GetKeyDown fires once per press, and the else-if chain applies at most one direction per
        // frame.
        if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown("d")) {
            rb.MovePosition(rb.position + Vector2.right);
        } 
        
        else if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown("a")) {
            rb.MovePosition(rb.position + Vector2.left);
        } 
        
        else if (Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown("w")) {
            rb.MovePosition(rb.position + Vector2.up);
        }

        else if (Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown("s")) {
            rb.MovePosition(rb.position + Vector2.down);
        }
  
    }

    void OnTriggerEnter2D(Collider2D col) {
        if (col.tag == "Ufo") {
            crash = GetComponent<AudioSource>();
            crash.Play();
            Score.CurrentScore = 0;
            // Invoke calls ChangeScene by its name, so renaming that method stops the reload.
            Invoke("ChangeScene", 1f);
        }
    }

    public void ChangeScene() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

}
