// Stands in for Unity's SceneManager.
namespace UnityEngine.SceneManagement;

public record Scene(string name);

public static class SceneManager {
    public static System.Func<GameObject[]> build;
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string name) {
        active = new Scene(name);
        // The name is only recorded here, unlike Unity, which loads that scene's contents.
        GameObject.scene = build();
        System.Array.ForEach(GameObject.scene, each => each.SendMessage("Start"));
    }
}
