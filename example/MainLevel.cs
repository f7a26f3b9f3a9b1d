// Plays the MainLevel scene: type a key a line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The order of this array matters: the loop below prints the position of element 0 (Player) and
// reads the Text of element 2 (Score).
SceneManager.build = () => {
    var alienBody = new Rigidbody2D();
    var ufoBody = new Rigidbody2D();
    var scoreText = new Text();
    // It is built outside the array so that the spawner holds the same Ufo object that is also
    // placed in the scene.
    var ufo = new GameObject("Ufo", new(-9, -1), ufoBody, new Collider2D(), new Ufo { rb = ufoBody });
    return [
        new GameObject("Player", new(0, -3), alienBody, new Collider2D(), new AudioSource(), new Alien { rb = alienBody }),
        new GameObject("Finish", new(0, 3), new Collider2D(), new AudioSource(), new Goal()),
        new GameObject("Score", new(), scoreText, new Score { scoreText = scoreText }),
        ufo,
        new GameObject(null, new(), new UfoSpawner { ufo = ufo, spawnPoints = [new(new(-9, -1)), new(new(-9, 1))] })
    ];
};
SceneManager.LoadScene("MainLevel");
// Each input line is one frame, and the loop ends when ReadLine returns null at the end of input.
while (System.Console.ReadLine() is string key) {
    GameObject.Frame(key);
    System.Console.WriteLine(GameObject.scene[0].position + " " + GameObject.scene[2].GetComponent<Text>().text);
}
