// One test a job of ../shared/JOBS.md, through the scenes that the console start builds.
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Builds a quiz from seven names and presses start; Press loads the scene the button
    /// requested, so the game returns already in SampleScene.
    /// </summary>
    static Game Quiz()
    {
        Game game = new Game(new[] { "georgia", "france", "japan", "italy", "spain", "chile", "peru" });
        game.Press(game.menu.sstarthegame);
        return game;
    }

    /// <summary>
    /// Game adds one Sprite per country in the same order, so the shown sprite's index in flags is
    /// its country's index.
    /// </summary>
    static string Shown(Game game) => game.countries[game.flags.IndexOf(game.quiz.mainImage.sprite)];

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
        // Upper-casing the right name checks that answers match regardless of case.
        game.Answer(country.ToUpper());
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
        game.Answer("");
        Assert.EndsWith("life4  skip 5  wrong: " + country, game.Screen());
        Assert.DoesNotContain(country, game.quiz.stringmasivi);
        Assert.NotEqual(country, Shown(game));
    }

    [Fact]
    public void LastLifeEndsInWagebaWithSavedScore()
    {
        Game game = Quiz();
        game.Answer(Shown(game));
        // One right answer, then four wrong ones: the quiz must still be open, and the fifth wrong
        // one must end it.
        for (int i = 0; i < 4; i++) game.Answer("x");
        Assert.Equal("SampleScene", game.scene);
        game.Answer("x");
        Assert.Equal(1, PlayerPrefs.GetFloat("jami", 0));
        Assert.Equal("Score 1/195", game.Screen());
        // Seven right answers cover every name in this list, and the test expects the game to end
        // with score 7.
        game = Quiz();
        for (int i = 0; i < 7; i++) game.Answer(Shown(game));
        Assert.Equal("Score 7/195", game.Screen());
    }

    [Fact]
    public void FiveSkipsThenNoMore()
    {
        Game game = Quiz();
        // Six presses against five skips: 7 names minus 5 skipped leaves 2, so the sixth press
        // must not remove one.
        for (int i = 0; i < 6; i++) game.Press(game.quiz.skip2);
        Assert.Equal("skip0", game.quiz.skip1.text);
        Assert.Equal(2, game.quiz.stringmasivi.Count);
    }

    [Fact]
    public void ContinueHidesBothPanels()
    {
        Game game = Quiz();
        game.Answer("");
        game.Press(game.continuer.continue1);
        Assert.EndsWith("life4  skip 5", game.Screen());
    }
}
