// One test a job of ../shared/JOBS.md, through the scenes that the console start builds.
using UnityEngine;
using Xunit;

public class GameTests
{
    static Game Quiz()
    {
        Game game = new Game(new[] { "georgia", "france", "japan", "italy", "spain", "chile", "peru" });
        game.Press(game.menu.sstarthegame);
        return game;
    }

    static string Shown(Game game) => game.countries[game.flags.IndexOf(game.quiz.mainImage.sprite)];

    static void Answer(Game game, string text)
    {
        game.quiz.input.text = text;
        game.Press(game.quiz.buttonPush);
    }

    [Fact]
    public void StartButtonOpensQuiz()
    {
        Game game = Quiz();
        Assert.Equal("SampleScene", game.scene);
        Assert.Contains(game.quiz.mainImage.sprite, game.flags);
        Assert.EndsWith("life: 5  skip 5", game.Screen());
    }

    [Fact]
    public void RightAnswerInAnyCaseScoresAndShowsAnotherFlag()
    {
        Game game = Quiz();
        string country = Shown(game);
        Answer(game, country.ToUpper());
        Assert.DoesNotContain(country, game.quiz.stringmasivi);
        Assert.NotEqual(country, Shown(game));
        Assert.EndsWith("life: 5  skip 5  right", game.Screen());
        Assert.Equal("", game.quiz.input.text);
    }

    [Fact]
    public void EmptyAnswerShowsRightNameAndCostsALife()
    {
        Game game = Quiz();
        string country = Shown(game);
        Answer(game, "");
        Assert.EndsWith("life4  skip 5  wrong: " + country, game.Screen());
        Assert.DoesNotContain(country, game.quiz.stringmasivi);
        Assert.NotEqual(country, Shown(game));
    }

    [Fact]
    public void LastLifeEndsInWagebaWithSavedScore()
    {
        Game game = Quiz();
        Answer(game, Shown(game));
        for (int i = 0; i < 4; i++) Answer(game, "x");
        Assert.Equal("SampleScene", game.scene);
        Answer(game, "x");
        Assert.Equal(1, PlayerPrefs.GetFloat("jami", 0));
        Assert.Equal("Score 1/195", game.Screen());
    }

    [Fact]
    public void FiveSkipsThenNoMore()
    {
        Game game = Quiz();
        for (int i = 0; i < 6; i++) game.Press(game.quiz.skip2);
        Assert.Equal("skip0", game.quiz.skip1.text);
        Assert.Equal(2, game.quiz.stringmasivi.Count);
    }

    [Fact]
    public void ContinueHidesBothPanels()
    {
        Game game = Quiz();
        Answer(game, "");
        game.Press(game.continuer.continue1);
        Assert.EndsWith("life4  skip 5", game.Screen());
    }
}
