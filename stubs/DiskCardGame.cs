// Plain stand-in of the game's own code: its cards and the save data of a run.
using System.Collections.Generic;
using UnityEngine;

namespace DiskCardGame
{
    public class CardInfo : ScriptableObject
    {
        public Sprite pixelPortrait;
    }

    public static class CardLoader
    {
        public static List<CardInfo> AllData = new List<CardInfo> { new CardInfo { name = "PeltWolf" }, new CardInfo { name = "PeltHare" }, new CardInfo { name = "PeltGolden" } };

        public static CardInfo GetCardByName(string name) => AllData.Find(card => card.name == name);
    }

    public class AscensionSaveData
    {
        public int numRunsSinceReachedFirstBoss;

        // The game's own set-up of a run is not rebuilt.
        public void NewRun()
        {
        }
    }
}
