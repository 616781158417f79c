/*
 * Checks that Pokedex state chosen in one scene reaches later scenes through statics, since each
 * helper reloads the scene and adds a fresh Pokedex. Load clears the scene and adds a Pokedex,
 * whose Awake runs at once. End also adds the three result texts and question lists, then starts
 * the scene so Start fills the texts. Tests that read totals or mode begin by loading Menu.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Pokedex;

// One class: the scripts' statics and the scene are shared.
public class PokedexTests
{
    static Pokedex Load(string scene)
    {
        SceneManager.LoadScene(scene);
        return new GameObject("Pokedex").AddComponent<Pokedex>();
    }

    static string[] End()
    {
        SceneManager.LoadScene("End");
        Text[] texts = new[] { "ScoreTxt", "StarsTxt", "FailTxt" }.Select(n => new GameObject(n).AddComponent<Text>()).ToArray();
        Pokedex dex = new GameObject("Pokedex").AddComponent<Pokedex>();
        // List sizes 1, 2 and 4 give the per-generation shadow maxima; arag expects their sum, 7,
        // and stars three per question, so 21.
        dex.firstGeneration.Add(new Question());
        dex.secondGeneration.AddRange(Enumerable.Repeat(new Question(), 2));
        dex.thirdGeneration.AddRange(Enumerable.Repeat(new Question(), 4));
        SceneManager.StartScene();
        return texts.Select(t => t.text).ToArray();
    }

    [Fact]
    public void ModeChosenInMenuReachesLaterScene()
    {
        // The mode is set on one instance and read from a new one in another scene, so it passes
        // only if the mode is static.
        Load("Menu").SetStaticState(pokeState.sec_gen);
        Assert.Equal(pokeState.sec_gen, Load("Quiz").currentState);
    }

    [Fact]
    public void TotalsAddUpAcrossQuizScenesUntilMenuClearsThem()
    {
        Load("Menu").SetStaticState(pokeState.first_gen);
        Pokedex quiz = Load("Quiz1");
        quiz.SetCurrentStars(3); quiz.SetNumFails(1); quiz.SetFinalScore(1);
        quiz = Load("Quiz2");
        quiz.SetCurrentStars(2); quiz.SetNumFails(2); quiz.SetFinalScore(2);
        // Stars 3+2=5 and fails 1+2=3 add up, while shadows read 2, the last SetFinalScore value,
        // not 1+2.
        Assert.Equal(new[] { "SHADOWS: 2/1", "STARS: 5/3", "FAILS: 3" }, End());
        // Loading Menu without choosing a mode clears the totals, but first_gen stays, so maxima
        // remain 1 and 3.
        Load("Menu");
        Assert.Equal(new[] { "SHADOWS: 0/1", "STARS: 0/3", "FAILS: 0" }, End());
    }

    [Theory]
    [InlineData(pokeState.sec_gen, "2", "6")]
    [InlineData(pokeState.third_gen, "4", "12")]
    [InlineData(pokeState.arag, "7", "21")]
    public void EndTextsTakeMaximaFromChosenMode(pokeState mode, string maxShadows, string maxStars)
    {
        Load("Menu").SetStaticState(mode);
        Assert.Equal(new[] { "SHADOWS: 0/" + maxShadows, "STARS: 0/" + maxStars, "FAILS: 0" }, End());
    }

    [Fact]
    public void WinPhaseTurnsAnimatorsOutOfShadows()
    {
        SceneManager.LoadScene("Quiz");
        Animator monAnim = new GameObject("ShadowMon").AddComponent<Animator>(), starAnim = new GameObject("Star").AddComponent<Animator>();
        monAnim.SetBool("InShadows", true);
        starAnim.SetBool("InShadows", true);
        ShadowMon mon = monAnim.gameObject.AddComponent<ShadowMon>();
        Star star = starAnim.gameObject.AddComponent<Star>();
        SceneManager.StartScene();
        mon.WinPhase();
        star.WinPhase();
        // Passes only if WinPhase cleared the flag on both animators.
        Assert.False(monAnim.GetBool("InShadows") || starAnim.GetBool("InShadows"));
    }
}
