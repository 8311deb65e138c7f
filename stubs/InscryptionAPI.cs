// Replacement of the InscryptionAPI mod: textures, cards and starter decks over the stand-in game.
using System;
using System.Collections.Generic;
using System.IO;
using DiskCardGame;
using InscryptionAPI.Helpers;
using UnityEngine;

namespace InscryptionAPI
{
    public class InscryptionAPIPlugin
    {
        public const string PluginGUID = "cyantist.inscryption.api";
    }
}

namespace InscryptionAPI.Helpers
{
    public static class TextureHelper
    {
        public enum SpriteType
        {
            PixelPortrait,
            StarterDeckIcon
        }

        /// <summary>
        /// The sprite type is ignored in this stub, whereas InscryptionAPI uses it to set the
        /// sprite's size and pivot.
        /// </summary>
        public static Sprite GetImageAsSprite(string pathCompat, SpriteType spriteType) => new Sprite { name = pathCompat, texture = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, pathCompat)) };
    }
}

namespace InscryptionAPI.Card
{
    public static class CardManager
    {
        public static List<CardInfo> BaseGameCards => CardLoader.AllData;

        public static CardInfo CardByName(this List<CardInfo> cards, string name) => cards.Find(card => card.name == name);

        public static void SetPixelPortrait(this CardInfo info, string pathToArt) => info.pixelPortrait = TextureHelper.GetImageAsSprite(pathToArt, TextureHelper.SpriteType.PixelPortrait);
    }
}

namespace InscryptionAPI.Ascension
{
    public class StarterDeckInfo : ScriptableObject
    {
        public string title;
        public Sprite iconSprite;
        public List<CardInfo> cards;
    }

    public static class StarterDeckManager
    {
        public static List<StarterDeckInfo> NewDecks = new List<StarterDeckInfo>();

        public static void Add(string pluginGuid, StarterDeckInfo info) => NewDecks.Add(info);
    }
}
