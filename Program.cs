// The start: plays the engine's part (README.md).
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.Component;

// Rebuilt on each LoadScene, which clears the scene first; Start is sent only after every object
// and component exists, so lookups in Start can find the others.
SceneManager.build = () =>
{
    GameObject bird = new(), score = new(), spawner = new() { transform = { position = new(6, 0, 0) } };
    bird.AddComponent<movement>();
    bird.AddComponent<Rigidbody2D>();
    score.AddComponent<Scoreadd>();
    score.AddComponent<TextMeshProUGUI>().text = "0";
    Spawner spawn = spawner.AddComponent<Spawner>();
    spawn.height = 2;
    spawn.objectToSpawn = new() { recipe = copy => copy.AddComponent<ContinuousMovement>().gameobject = copy };
    GameObject.scene.ToList().ForEach(o => o.SendMessage("Start"));
};

int key;
// Console.Read gives -1 at end of input; every character read, newline included, drives one frame.
while (!Application.quitting && (key = Console.Read()) >= 0) {
    // Space counts as held only during the frame of a space character.
    Input.spaceHeld = key == ' ';
    if (key == 'p') new SceneLoader().LoadGameScene();
    if (key == 'q') new quit().quitgame();
    if (key is '+' or 'x')
        FindObjectOfType<movement>()?.gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = key == '+' ? "Point" : "Obstacle" }.AddComponent<Collider2D>());
    GameObject.scene.ToList().ForEach(o => o.SendMessage("Update"));
    Time.time += Time.deltaTime;
    if (FindObjectOfType<movement>() is movement bird)
        Console.WriteLine($"score {FindObjectOfType<Scoreadd>().textMeshPro.text}, rising {bird.rb.velocity.y}, pipes at "
            + string.Join(", ", FindObjectsOfType<ContinuousMovement>().Select(p => p.transform.position)));
}
