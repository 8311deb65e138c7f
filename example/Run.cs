#:project ../src/MoreStuffsidk.csproj
#:property PublishAot=false
// The host's part: calls the plugin's Awake as Unity does, then shows the decks and a new run.
using System.Reflection;
using DiskCardGame;
using InscryptionAPI.Ascension;
using MoreStuffsidk;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);
foreach (StarterDeckInfo deck in StarterDeckManager.NewDecks)
{
    Console.WriteLine($"{deck.title} ({deck.iconSprite.name}):");
    foreach (CardInfo card in deck.cards)
    {
        Console.WriteLine($"  {card.name} ({card.pixelPortrait.name})");
    }
}
AscensionSaveData saveData = new AscensionSaveData { numRunsSinceReachedFirstBoss = 3 };
saveData.NewRun();
Console.WriteLine($"numRunsSinceReachedFirstBoss: {saveData.numRunsSinceReachedFirstBoss}");
