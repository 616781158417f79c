/*
 * Keeps three lists of sprite-and-answer questions, and keeps the chosen mode and the run totals
 * in static fields so they survive scene loads. In Awake, each instance copies the static mode
 * into currentState, and loading the "Menu" scene zeroes the totals. In the "End" scene, Start
 * finds three Text objects by name and writes each total against a maximum computed from the list
 * sizes. SetStaticState must be called before the next scene loads for its Awake to pick up the
 * new mode.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Pokedex : MonoBehaviour
{
    public enum pokeState
    {
        first_gen,
        sec_gen ,
        third_gen,
        arag
    };
    public pokeState currentState;
    //database of each pokemon
    public List<Question> firstGeneration = new List<Question>();   
    public List<Question> secondGeneration = new List<Question>();   
    public List<Question> thirdGeneration = new List<Question>();    

    #region Statics
    //statics 
    static pokeState static_state;
    static int currentStars;
    static int finalScore;
    static int nFails;
    #endregion

    private void Awake()
    {
        // Before any SetStaticState call this is first_gen, the enum's default value.
        currentState = static_state;

        //if scenename==menu reset statics;
        string sceneName = SceneManager.GetActiveScene().name;
        if (sceneName == "Menu")
        {
            // Only the three totals are cleared here; the saved mode is kept.
            ResetStatics();
        }
    }

    private void Start()
    {
        string sceneName = SceneManager.GetActiveScene().name;
        if (sceneName == "End")
        {
            Text scoreTxt = GameObject.Find("ScoreTxt").GetComponent<Text>();
            Text starTxt = GameObject.Find("StarsTxt").GetComponent<Text>();
            Text failTxt = GameObject.Find("FailTxt").GetComponent<Text>();

            string maxShadows = string.Empty;
            string maxStars= string.Empty;
            // Each question is worth up to 3 stars, so a chosen list of 10 questions shows "10"
            // shadows and "30" stars.
            switch (currentState)
            {
                case pokeState.first_gen:
                    maxShadows = firstGeneration.Count.ToString();
                    maxStars = (firstGeneration.Count * 3).ToString();
                    break;
                case pokeState.sec_gen:
                    maxShadows = secondGeneration.Count.ToString();
                    maxStars = (secondGeneration.Count * 3).ToString();
                    break;
                case pokeState.third_gen:
                    maxShadows = thirdGeneration.Count.ToString();
                    maxStars = (thirdGeneration.Count * 3).ToString();
                    break;
                // arag counts every list, so lists of 10, 8 and 6 give 24 shadows and 72 stars.
                case pokeState.arag:
                    int totalQuestions = 0;
                    totalQuestions += firstGeneration.Count;
                    totalQuestions += secondGeneration.Count;
                    totalQuestions += thirdGeneration.Count;
                    maxStars = (totalQuestions * 3).ToString();
                    maxShadows = totalQuestions.ToString();
                    break;
            }

            scoreTxt.text = "SHADOWS: " + finalScore.ToString() + "/" + maxShadows;
            starTxt.text = "STARS: " + currentStars.ToString()+ "/" + maxStars ;
            failTxt.text = "FAILS: " + nFails.ToString();
        }

    }
    public void ResetStatics()
    {
        //reset statics on the menu
        currentStars = 0;
        finalScore = 0;
        nFails = 0; 
    }
    public void SetStaticState(pokeState s)
    {
        static_state = s;
    }
    public void SetCurrentStars(int nStars)
    {
        // Adds to the running total instead of replacing it, as SetNumFails does.
        currentStars += nStars;
    }
    public void SetFinalScore(int s)
    {
        // Unlike stars and fails, the score is overwritten, not accumulated.
        finalScore = s;
    }
    public void SetNumFails(int n)
    {
        nFails += n;
    }
}

[System.Serializable]
public class Question
{
    public Sprite sprPokemon;
    public string solution;
}
