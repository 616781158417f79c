// Plays the engine's part: loads the scenes and calls the scripts as Unity would.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Menu: the player picks the mode.
SceneManager.LoadScene("Menu");
new GameObject("Pokedex").AddComponent<Pokedex>().SetStaticState(Enum.Parse<Pokedex.pokeState>(args.Length > 0 ? args[0] : "arag"));

// A quiz scene: the round is won.
SceneManager.LoadScene("Quiz");
Pokedex quiz = new GameObject("Pokedex").AddComponent<Pokedex>();
Animator monAnim = new GameObject("ShadowMon").AddComponent<Animator>(), starAnim = new GameObject("Star").AddComponent<Animator>();
monAnim.SetBool("InShadows", true); // the Animator Controller's starting value
starAnim.SetBool("InShadows", true);
ShadowMon mon = monAnim.gameObject.AddComponent<ShadowMon>();
Star star = starAnim.gameObject.AddComponent<Star>();
SceneManager.StartScene();
mon.WinPhase();
star.WinPhase();
quiz.SetCurrentStars(2);
quiz.SetNumFails(1);
quiz.SetFinalScore(1);
Console.WriteLine($"Mode: {quiz.currentState}");
Console.WriteLine($"InShadows: ShadowMon {monAnim.GetBool("InShadows")}, Star {starAnim.GetBool("InShadows")}");

// End: the results, out of the question lists set in the scene's Inspector.
SceneManager.LoadScene("End");
Text[] texts = new[] { "ScoreTxt", "StarsTxt", "FailTxt" }.Select(n => new GameObject(n).AddComponent<Text>()).ToArray();
Pokedex end = new GameObject("Pokedex").AddComponent<Pokedex>();
end.firstGeneration.AddRange(Questions("Leafy", "Sparky", "Puddle"));
end.secondGeneration.AddRange(Questions("Ember", "Pebble"));
end.thirdGeneration.AddRange(Questions("Breeze", "Thorn", "Glimmer", "Dusk"));
SceneManager.StartScene();
foreach (Text text in texts)
    Console.WriteLine(text.text);

static IEnumerable<Question> Questions(params string[] solutions) =>
    solutions.Select(s => new Question { sprPokemon = new Sprite(), solution = s });
