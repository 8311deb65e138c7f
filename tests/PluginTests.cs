/*
 * Runs the plugin's start-up once, then checks its effects on shared static data: portraits on
 * three pelt cards, two starter decks by list position, and a counter reset by a new run.
 */
using System;
using System.Reflection;
using DiskCardGame;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using MoreStuffsidk;
using Xunit;

public class PluginTests
{
    static PluginTests()
    {
        // Awake is non-public, so reflection reaches it, and the static constructor runs it once
        // before any test.
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
    }

    [Fact]
    public void PeltsGetPortraits()
    {
        Assert.Equal(new[] { "WolfPelt.png", "harepelt.png", "GoldPelt.png" }, Array.ConvertAll(new[] { "PeltWolf", "PeltHare", "PeltGolden" }, name => CardManager.BaseGameCards.CardByName(name).pixelPortrait.name));
    }

    [Theory]
    [InlineData(0, "Pelts", "Pelt_Deck_Icon.png", "PeltWolf")]
    [InlineData(1, "Gold_Pelts", "Rare_Deck_Icon.png", "PeltGolden")]
    public void AddsDeck(int index, string title, string icon, string firstCard)
    {
        // Indexes 0 and 1 require the plugin's decks to be the first two entries of the static
        // NewDecks list.
        StarterDeckInfo deck = StarterDeckManager.NewDecks[index];
        Assert.Equal((title, icon), (deck.title, deck.iconSprite.name));
        Assert.Equal(new[] { firstCard, "PeltHare", "PeltHare" }, deck.cards.ConvertAll(card => card.name));
    }

    [Fact]
    public void AwakePatchesNewRunToResetCounter()
    {
        AscensionSaveData saveData = new AscensionSaveData { numRunsSinceReachedFirstBoss = 3 };
        // NewRun is empty in the stub, so only what Awake patched onto it can set the counter to
        // 0.
        saveData.NewRun();
        Assert.Equal(0, saveData.numRunsSinceReachedFirstBoss);
    }
}
