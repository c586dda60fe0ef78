// The console start: it does the engine's part, building each scene, starting its scripts
// and pressing the buttons that typed lines name.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Game game = new Game(args);
Console.WriteLine("type start, then a country, skip or continue");
for (string line; (line = Console.ReadLine()) != null;)
{
    if (game.scene == "menu")
    {
        if (line == "start") game.Press(game.menu.sstarthegame);
        if (game.scene == "menu") continue;
    }
    else if (line == "skip") game.Press(game.quiz.skip2);
    else if (line == "continue") game.Press(game.continuer.continue1);
    else game.Answer(line);
    Console.WriteLine(game.Screen());
    if (game.scene == "wageba") break;
}

// The scenes as Unity would hold them: the menu, the quiz "SampleScene" and the game over "wageba".
public class Game
{
    public readonly string[] countries;
    public readonly List<Sprite> flags = new List<Sprite>();
    public string scene;
    public startgame menu;
    public droshebismasivi quiz;
    public continue2 continuer;
    public Text score;

    public Game(string[] countries)
    {
        this.countries = countries;
        foreach (string country in countries) flags.Add(new Sprite());
        Load("menu");
    }

    // Runs a button, then loads the scene it asked for, as Unity does at the end of the frame.
    public void Press(Action button)
    {
        button();
        if (SceneManager.requestedScene == null) return;
        Load(SceneManager.requestedScene);
        SceneManager.requestedScene = null;
    }

    // Types the text into the answer field and submits it.
    public void Answer(string text)
    {
        quiz.input.text = text;
        Press(quiz.buttonPush);
    }

    void Load(string name)
    {
        scene = name;
        GameObject root = new GameObject();
        if (name == "menu") menu = root.AddComponent<startgame>();
        if (name == "SampleScene")
        {
            quiz = root.AddComponent<droshebismasivi>();
            quiz.flagmasivi = new List<Sprite>(flags);
            quiz.stringmasivi = new List<string>(countries);
            quiz.mainImage = root.AddComponent<Image>();
            quiz.input = root.AddComponent<InputField>();
            quiz.life2 = new GameObject().AddComponent<Text>();
            quiz.skip1 = new GameObject().AddComponent<Text>();
            quiz.pasuxi = new GameObject().AddComponent<Text>();
            quiz.swori = new GameObject();
            quiz.araswori = new GameObject();
            continuer = root.AddComponent<continue2>();
            continuer.swori = quiz.swori;
            continuer.araswori = quiz.araswori;
        }
        if (name == "wageba")
        {
            score = root.AddComponent<Text>();
            root.AddComponent<JamiScript>();
        }
        root.SendMessage("Start");
    }

    // One line of the screen: the quiz's flag, texts and panels, or the final score.
    public string Screen()
    {
        if (scene == "wageba") return score.text;
        string line = "flag " + (flags.IndexOf(quiz.mainImage.sprite) + 1) + "  " + quiz.life2.text + "  " + quiz.skip1.text;
        if (quiz.swori.activeSelf) line += "  right";
        if (quiz.araswori.activeSelf) line += "  wrong: " + quiz.pasuxi.text;
        return line;
    }
}
